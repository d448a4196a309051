/*
 * Turns a string into the lowercase hexadecimal text of its MD5 hash, 32 characters long, either
 * through the constructor and Sifre or through the static method; the two read the string's bytes
 * with different encodings.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.Cryptography;

namespace valdevo
{
    class cevirmd5
    {
        private string sifre;
        public string Sifre
        {
            get
            {
                return sifre;
            }
        }
        public cevirmd5(string kelime)
        {
            Byte[] sifrelenecek;
            Byte[] cozulecek;
            MD5 md5 = new MD5CryptoServiceProvider();
            // Encoding.Default is the system code page, while the static method uses ASCII, which
            // turns each non-ASCII character into '?', so the two results can differ for such
            // input.
            sifrelenecek = System.Text.Encoding.Default.GetBytes(kelime);
            cozulecek = md5.ComputeHash(sifrelenecek);
            sifre = Regex.Replace(BitConverter.ToString(cozulecek), "-", "").ToLower();
        }
        public static string ConvertStringToMD5(string ClearText)
        {
            byte[] ClearBytes = Encoding.ASCII.GetBytes(ClearText);
            MD5 md5 = MD5.Create();
            byte[] hashedBytes = md5.ComputeHash(ClearBytes);
            StringBuilder hashedText = new StringBuilder();
            for (int i = 0; i < hashedBytes.Length; i++)
            {
                hashedText.Append(hashedBytes[i].ToString("x2"));
            }
            return hashedText.ToString();
        }
    }
}
