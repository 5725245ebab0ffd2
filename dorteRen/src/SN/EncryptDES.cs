/*
 * Encrypts and decrypts text with DES. Text is handled as UTF-8, and the ASCII bytes of the key
 * string serve as both key and IV. Ciphertext travels as hyphen-separated hex in BitConverter
 * format, such as "1F-A0-3C". Given the same key, DecryptString reverses EncryptString, and
 * SnControl.GetSerialCode uses EncryptString.
 */
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System;

namespace dorteRen.SN
{
    /// <summary>
    /// DES密钥算法
    /// </summary>
    class EncryptDES
    {
        /// <summary>
        /// default key/key必须是8位的字符串
        /// </summary>
        public string GenerateKey()
        {
            // The cast expects DES.Create() to return a DESCryptoServiceProvider, whose Key is a
            // freshly generated 8-byte value.
            DESCryptoServiceProvider desCrypto = (DESCryptoServiceProvider)DES.Create();
            return System.Text.Encoding.ASCII.GetString(desCrypto.Key, 0, desCrypto.Key.Length); ;
        }

        /// <summary>
        /// 加密方法
        /// </summary>
        /// <param name="sInputString"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public string EncryptString(string sInputString, string sKey)
        {
            Byte[] data = System.Text.Encoding.UTF8.GetBytes(sInputString);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            // DES needs an 8-byte key and IV, so sKey must encode to exactly 8 ASCII bytes or
            // these assignments throw.
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            ICryptoTransform desEncrypt = des.CreateEncryptor();
            // With the default PKCS7 padding, output rounds up to the next multiple of 8 bytes. A
            // 3-byte input gives 8 bytes, and an 8-byte input gives 16.
            Byte[] result = desEncrypt.TransformFinalBlock(data, 0, data.Length);
            // Produces hex pairs joined by hyphens, the form that DecryptString splits and parses.
            return BitConverter.ToString(result);
        }

        /// <summary>
        /// 解密方法
        /// </summary>
        /// <param name="sInputString"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public string DecryptString(string sInputString, string sKey)
        {
            // Each hyphen-separated piece becomes one byte. An empty input yields a single empty
            // piece, and byte.Parse throws on it.
            string[] sInput = sInputString.Split("-".ToCharArray());
            Byte[] data = new Byte[sInput.Length];
            for (int i = 0; i < sInput.Length; i++)
            {
                data[i] = byte.Parse(sInput[i], System.Globalization.NumberStyles.HexNumber);
            }
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            DES.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            DES.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            ICryptoTransform desencrypt = DES.CreateDecryptor();
            // A different key or altered data usually fails the padding check and throws
            // CryptographicException.
            byte[] result = desencrypt.TransformFinalBlock(data, 0, data.Length);
            return Encoding.UTF8.GetString(result);
        }
    }
}
