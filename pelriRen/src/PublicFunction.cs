/*
 * Null-tolerant converters for database values, plus a licence check. The check compares the
 * stored serial code with one computed from this machine's code.
 */
using System;
using dorteRen.SN;

namespace pelriRen
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public static class PublicFunction
    {
        /// <summary>
        /// 软件自身的加密键（7位，加上序号位共8位）
        /// </summary>
        private const string SerialKey = "pelriRe";

        public static string ConvertToString(object value, string defaultValue)
        {
            // DBNull counts as missing just like null, so both return the caller's default.
            if (value == null || value == DBNull.Value)
                return defaultValue;
            return value.ToString();
        }

        public static Guid ConvertToGuid(object value, Guid defaultValue)
        {
            Guid result;
            // Any value is parsed from its string form. DBNull's ToString is empty, so it fails
            // the parse and gives defaultValue.
            if (value != null && Guid.TryParse(value.ToString(), out result))
                return result;
            return defaultValue;
        }

        public static bool GuidIsEmpty(Guid value)
        {
            return value == Guid.Empty;
        }

        /// <summary>
        /// 检查授权：加密码必须等于本机器码在软件键下的加密结果
        /// </summary>
        public static bool CheckSerial()
        {
            // Depends on Program.Main having set MachineCode and SnCode first. The last argument
            // passed to GetSerialCode is 0.
            return AppSettings.SnCode == SnControl.GetSerialCode(AppSettings.MachineCode, SerialKey, 0);
        }
    }
}
