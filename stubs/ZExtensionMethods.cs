// Stand-in for the Z.ExtensionMethods library, which no registry here serves: the two string
// extensions the options dialog calls. DecryptRSA takes the cipher text as Base64, decrypts it
// with OAEP padding under the RSA key pair kept in the key container named by key, and reads the
// plain text as UTF-8.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Z.ExtensionMethods
{
    public static class StringExtensions
    {
        public static string[] Split(this string source, string separator, StringSplitOptions options)
        {
            return source.Split(new[] { separator }, options);
        }

        public static string DecryptRSA(this string source, string key)
        {
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(source), true));
            }
        }
    }
}
