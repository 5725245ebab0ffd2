/*
 * Derives a machine code from the network card's MAC address and turns it into a serial code by
 * DES encryption. GetMacString reorders the MAC groups, GetMachineCode inserts hyphens, and
 * GetSerialCode encrypts a code with the key plus one digit taken from an index.
 */
using System;
using System.Management;

namespace dorteRen.SN
{
    public static class SnControl
    {
        /// <summary>
        /// 获取机器码
        /// </summary>
        /// <returns></returns>
        public static string GetMachineCode()
        {
            GetMac mac = new GetMac();
            string strMac = GetMacString();
            // For "AACCEEBBDDFF" this gives "AAC-CEEB-BDDFF". At least 7 characters are needed, or
            // Substring throws.
            strMac = strMac.Substring(0, 3) + "-" + strMac.Substring(3, 4) + "-" + strMac.Substring(7, strMac.Length - 7);
            return strMac;
        }

        /// <summary>
        /// 获取MAC地址
        /// </summary>
        /// <returns></returns>
        private static string GetMacString()
        {
            GetMac mac = new GetMac();
            string macStr = mac.GetNetCardMacAddress();
            string[] strBills = macStr.Split(':');
            string strMac = string.Empty;
            // Even-position groups come first, then odd ones, so "11:22:33:44:55:66" becomes
            // "113355" + "224466".
            for (int i = 0; i < strBills.Length; i += 2)
            {
                strMac = strMac + strBills[i];
            }
            for (int i = 1; i < strBills.Length; i += 2)
            {
                strMac = strMac + strBills[i];
            }
            return strMac;
        }

        /// <summary>
        /// 获取加密结果
        /// </summary>
        /// <param name="MacCode"></param>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public static string GetSerialCode(string MacCode, string strKey, int indexPos)
        {
            EncryptDES des = new EncryptDES();
            // indexPos % 10 appends one digit, so 23 adds "3", and strKey then needs 7 ASCII
            // characters to make the 8-byte DES key. Removing hyphens leaves bare hex: a
            // 14-character machine code pads to 16 bytes and gives 32 characters.
            string packCode = des.EncryptString(MacCode, strKey + Convert.ToString(indexPos % 10)).Replace("-", "");
            return packCode;
        }
    }
}
