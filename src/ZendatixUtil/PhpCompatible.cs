using System;
using System.Security.Cryptography;
using System.Text;

namespace ZendatixUtil
{
    public static class PhpCompatible
    {
        /// <summary>
        /// De MD5-hash van de tekst als 32 kleine hexadecimale tekens, zoals md5() in PHP.
        /// </summary>
        public static string Md5Hash(string tekst)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder hash = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(tekst)))
                    hash.Append(b.ToString("x2"));
                return hash.ToString();
            }
        }
    }
}
