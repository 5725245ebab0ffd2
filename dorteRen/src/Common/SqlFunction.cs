/*
 * Turns raw column values into CLR values, mapping null and DBNull to a default: empty string, 0,
 * or null for dates and GUIDs. Values not already of the target type are parsed from their string
 * form, so text that does not parse throws.
 */
using System;

namespace Common.SQL
{
    /// <summary>
    /// Reads column values that may be DBNull.
    /// </summary>
    public static class SqlFunction
    {
        public static string GetString(object value)
        {
            return IsNull(value) ? string.Empty : value.ToString();
        }

        public static int GetInt(object value)
        {
            return IsNull(value) ? 0 : Convert.ToInt32(value);
        }

        public static DateTime? GetDateTime(object value)
        {
            if (IsNull(value)) return null;
            return value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString());
        }

        public static Guid? GetGuid(object value)
        {
            // An empty string counts as missing here, so "" gives null rather than reaching
            // Guid.Parse.
            if (IsNull(value) || value.ToString() == string.Empty) return null;
            return value is Guid ? (Guid)value : Guid.Parse(value.ToString());
        }

        private static bool IsNull(object value)
        {
            return value == null || value == DBNull.Value;
        }
    }
}
