#!/bin/bash
# Builds everything, starts the site (start.sh) and runs the tests against it under Mono.
set -e
cd "$(dirname "$0")"
./start.sh
dotnet build tests/PolizaTests.csproj -nologo -v q
mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/PolizaTests.dll -parallel none "$@"
