#!/bin/bash
# Builds the site and starts it on loopback: PostgreSQL with the schema, fastcgi-mono-server4 on
# 127.0.0.1:9089 and nginx on 127.0.0.1:8089. Prints the page's URL.
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build src/Poliza.csproj -nologo -v q
pg_lsclusters -h | grep -q " online" || pg_ctlcluster 15 main start
su postgres -c "psql -q -tc \"SELECT 1 FROM pg_roles WHERE rolname='poliza'\"" | grep -q 1 ||
   su postgres -c "psql -q -c \"CREATE ROLE poliza LOGIN PASSWORD 'poliza'\""
su postgres -c "psql -q -tc \"SELECT 1 FROM pg_database WHERE datname='poliza'\"" | grep -q 1 ||
   su postgres -c "psql -q -c 'CREATE DATABASE poliza OWNER poliza'"
PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=poliza psql -q -h 127.0.0.1 -U poliza -d poliza -f src/poliza.sql
mkdir -p run
[ -f run/nginx.pid ] && kill "$(cat run/nginx.pid)" 2>/dev/null || true
pkill -f "fastcgi-mono-server4.*127.0.0.1:9089" || true
sleep 1
nohup fastcgi-mono-server4 --applications=/:"$PWD/site" --socket=tcp:127.0.0.1:9089 > run/fastcgi.log 2>&1 &
nginx -p "$PWD/" -c conf/nginx.conf
for i in $(seq 60); do
   curl -s -o /dev/null -w "%{http_code}" http://127.0.0.1:8089/poliza.aspx | grep -q 200 && break
   sleep 1
done
echo "http://127.0.0.1:8089/poliza.aspx"
