using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TeldaTia
{
    /// <summary>
    /// Encryption Of The Host Pipe Data (AES) And Of The Widget Parameters (DES).
    /// </summary>
    public static class Cryptography
    {
        /// <summary>
        /// Pipe Data, With The Key Shared By The Host And TeldaTia. Block data is one whole cipher;
        /// stream data is zero-padded to whole blocks and is read up to its closing tag.
        /// </summary>
        public static class AES
        {
            private static readonly byte[] Key = FromHex("c1fc456a1acf7ba0fb403a4bab7425f4d2102bcc221c2360155718293cc27381");
            private static readonly byte[] IV = FromHex("fcbb447af53ba28e1cf57bba9c8f2493");

            public static string DecryptBlockDataIn(byte[] Cipher)
            {
                return Encoding.UTF8.GetString(Transform(Cipher, System.Security.Cryptography.PaddingMode.PKCS7, false));
            }

            public static string DecryptStreamDataIn(byte[] Cipher, string sEndTag)
            {
                string sClearText = Encoding.UTF8.GetString(Transform(Cipher, System.Security.Cryptography.PaddingMode.None, false));
                int iEnd = sClearText.IndexOf(sEndTag);
                return iEnd >= 0 ? sClearText.Substring(0, iEnd + sEndTag.Length) : sClearText;
            }

            public static byte[] EncryptBlockDataOut(string sClearText)
            {
                return Transform(Encoding.UTF8.GetBytes(sClearText), System.Security.Cryptography.PaddingMode.PKCS7, true);
            }

            public static byte[] EncryptStreamDataOut(string sClearText)
            {
                return Transform(Encoding.UTF8.GetBytes(sClearText), System.Security.Cryptography.PaddingMode.Zeros, true);
            }

            private static byte[] Transform(byte[] Data, System.Security.Cryptography.PaddingMode Padding, bool bEncrypt)
            {
                using (System.Security.Cryptography.Aes Aes = System.Security.Cryptography.Aes.Create())
                {
                    Aes.Padding = Padding;
                    return Run(bEncrypt ? Aes.CreateEncryptor(Key, IV) : Aes.CreateDecryptor(Key, IV), Data);
                }
            }
        }

        /// <summary>
        /// Widget Parameters, With The Keys Shared By TeldaTia And The Gateway, Chosen By Key Index (EIndex).
        /// The text is Base64, escaped to stand in a URL's query.
        /// </summary>
        public static class DES
        {
            /// <summary>
            /// Key Index Of The Widget Parameter (The Widget Url's EIndex).
            /// </summary>
            private const int iParameterKeyIndex = 102;
            /// <summary>
            /// Key And IV By Key Index.
            /// </summary>
            private static readonly Dictionary<int, byte[]> Keys = new Dictionary<int, byte[]>
            {
                { iParameterKeyIndex, FromHex("a8717bdcc3227cabe65438502514546b") }
            };

            public static string encryptParameter(string sParameter)
            {
                return Uri.EscapeDataString(Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(sParameter), iParameterKeyIndex, true)));
            }

            public static string decryptParameter(string sParameter, int iKeyIndex)
            {
                return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(Uri.UnescapeDataString(sParameter)), iKeyIndex, false));
            }

            private static byte[] Transform(byte[] Data, int iKeyIndex, bool bEncrypt)
            {
                byte[] KeyIV = Keys[iKeyIndex];
                byte[] Key = new byte[8], IV = new byte[8];
                Buffer.BlockCopy(KeyIV, 0, Key, 0, 8);
                Buffer.BlockCopy(KeyIV, 8, IV, 0, 8);
                using (System.Security.Cryptography.DES Des = System.Security.Cryptography.DES.Create())
                {
                    return Run(bEncrypt ? Des.CreateEncryptor(Key, IV) : Des.CreateDecryptor(Key, IV), Data);
                }
            }
        }

        private static byte[] Run(System.Security.Cryptography.ICryptoTransform Transform, byte[] Data)
        {
            using (Transform)
            using (MemoryStream Stream = new MemoryStream())
            {
                using (System.Security.Cryptography.CryptoStream Crypto = new System.Security.Cryptography.CryptoStream(Stream, Transform, System.Security.Cryptography.CryptoStreamMode.Write))
                {
                    Crypto.Write(Data, 0, Data.Length);
                }
                return Stream.ToArray();
            }
        }

        private static byte[] FromHex(string sHex)
        {
            byte[] Bytes = new byte[sHex.Length / 2];
            for (int i = 0; i < Bytes.Length; i++)
            {
                Bytes[i] = Convert.ToByte(sHex.Substring(i * 2, 2), 16);
            }
            return Bytes;
        }
    }
}
