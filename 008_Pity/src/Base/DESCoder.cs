/*
 * Encrypts and decrypts strings with DES, using the same fixed byte array as both key and IV.
 * DESEncrypt writes the text through a CryptoStream into memory and returns the ciphertext as
 * Base64, and DESDecrypt reverses those steps.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Pity.Base
{
    public class DESCoder
    {
        private static byte[] bytes = Encoding.ASCII.GetBytes("CHANGEME");
        public static string DESEncrypt(string pValue)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            MemoryStream memStream = new MemoryStream();
            CryptoStream encStream = new CryptoStream(memStream, DES.CreateEncryptor(bytes, bytes), CryptoStreamMode.Write);
            StreamWriter sWriter = new StreamWriter(encStream);
            sWriter.Write(pValue);
            sWriter.Flush();
            // FlushFinalBlock writes the padded last block; without it the tail of the ciphertext
            // would be missing from memStream.
            encStream.FlushFinalBlock();
            sWriter.Flush();
            // GetBuffer can be longer than the data written, so only the first Length bytes are
            // encoded.
            return Convert.ToBase64String(memStream.GetBuffer(), 0, (int)memStream.Length);
        }
        public static string DESDecrypt(string pValue)
        {
            // Null or empty input yields an empty string without any decryption, and input that is
            // not valid Base64 also returns an empty string.
            if (string.IsNullOrEmpty(pValue)) return string.Empty;
            StreamReader Reader;
            try
            {
                DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
                Reader = new StreamReader(new CryptoStream(new MemoryStream(Convert.FromBase64String(pValue)),
                    DES.CreateDecryptor(bytes, bytes), CryptoStreamMode.Read));
            }
            catch
            {
                return "";
            }
            return Reader.ReadToEnd();
        }
    }
}
