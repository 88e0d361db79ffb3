// Stand-in for the runtime library that src/ was generated against (not to be had): keys and
// encryption for the GX_SESSION_ID cookie and ajax calls, and loading classes by name.
using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      static readonly string serverKey = GetEncryptionKey( );

      /// <summary>This server's key, made anew when the application starts.</summary>
      public static string GetServerKey( ) { return serverKey; }

      /// <summary>A new random 128-bit key, as 32 hex digits.</summary>
      public static string GetEncryptionKey( )
      {
         byte[] b = new byte[16];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() ) rng.GetBytes( b);
         return BitConverter.ToString( b).Replace( "-", "");
      }

      static Aes Cipher( string key )
      {
         Aes aes = Aes.Create();
         byte[] k = new byte[16];
         for ( int i = 0; i < 16; i++ ) k[i] = Convert.ToByte( key.Substring( 2 * i, 2), 16);
         aes.Key = k;
         return aes;
      }

      /// <summary>AES-CBC with a random IV put before the cipher text, in base 64.</summary>
      public static string Encrypt64( string value, string key )
      {
         using ( Aes aes = Cipher( key) )
         {
            aes.GenerateIV();
            byte[] plain = Encoding.UTF8.GetBytes( value);
            byte[] enc = aes.CreateEncryptor().TransformFinalBlock( plain, 0, plain.Length);
            byte[] all = new byte[16 + enc.Length];
            aes.IV.CopyTo( all, 0);
            enc.CopyTo( all, 16);
            return Convert.ToBase64String( all);
         }
      }

      /// <summary>The plain text, or "" when value was not encrypted with key.</summary>
      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] all = Convert.FromBase64String( value ?? "");
            if ( all.Length < 32 ) return "";
            using ( Aes aes = Cipher( key) )
            {
               byte[] iv = new byte[16];
               Array.Copy( all, iv, 16);
               aes.IV = iv;
               return Encoding.UTF8.GetString( aes.CreateDecryptor().TransformFinalBlock( all, 16, all.Length - 16));
            }
         }
         catch ( Exception )
         {
            return "";
         }
      }
   }
}

namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      /// <summary>A new instance of the class of that full name, or null when there is none.</summary>
      public static object GetInstance( string assemblyName, string className, object[] args )
      {
         foreach ( System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies() )
         {
            Type t = a.GetType( className);
            if ( t != null ) return Activator.CreateInstance( t, args);
         }
         return null;
      }
   }
}
