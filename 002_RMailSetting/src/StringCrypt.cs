/*
 * Converts strings to and from Base64 text of TripleDES ciphertext, using one key and IV shared by
 * every call. Decrypt reverses Encrypt only for text made with the same key and IV, and both
 * methods return "" for null or "" without touching the cipher.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace RMailSetting
{
    class StringCrypt
    {
        /// <summary>
        /// Encoding.Unicode yields two bytes per character, so the key string needs 8 or 12
        /// characters for a 16- or 24-byte TripleDES key, and the IV string needs 4 characters for
        /// the 8-byte block.
        /// </summary>
        private static byte[] DesKey = Encoding.Unicode.GetBytes("KEY_PLACEHLD");
        private static byte[] DesIV = Encoding.Unicode.GetBytes("IV_P");

        /// <summary>
        /// 문자열 Encrypt
        /// </summary>
        public static string Encrypt(string str)
        {
            if (str == null || str == "")
                return "";


            byte[] data = Encoding.Unicode.GetBytes(str);
            TripleDESCryptoServiceProvider cryptic = new TripleDESCryptoServiceProvider();

            MemoryStream memStream = new MemoryStream();
            CryptoStream encStream = new CryptoStream(
                                                memStream,
                                                cryptic.CreateEncryptor(DesKey, DesIV),
                                                CryptoStreamMode.Write);

            encStream.Write(data, 0, data.Length);
            // Closing the stream flushes the final padded block into memStream, so ToArray must
            // come after this.
            encStream.Close();

            // With the provider's default PKCS7 padding, "ab" gives 4 UTF-16 bytes padded to one
            // 8-byte block, which Base64 renders as 12 characters.
            byte[] results = memStream.ToArray();

            memStream.Close();

            return Convert.ToBase64String(results);
        }

        /// <summary>
        /// 문자열 Decrypt
        /// </summary>
        public static string Decrypt(string str)
        {
            if (str == null || str == "")
                return "";


            // Text that is not valid Base64 throws FormatException here, and ciphertext made under
            // another key can fail the padding check when decStream closes.
            byte[] data = Convert.FromBase64String(str);
            TripleDESCryptoServiceProvider cryptic = new TripleDESCryptoServiceProvider();

            MemoryStream memStream = new MemoryStream();
            CryptoStream decStream = new CryptoStream(
                                                memStream,
                                                cryptic.CreateDecryptor(DesKey, DesIV),
                                                CryptoStreamMode.Write);

            decStream.Write(data, 0, data.Length);
            decStream.Close();

            byte[] results = memStream.ToArray();

            memStream.Close();

            return Encoding.Unicode.GetString(results);
        }

    }
}
