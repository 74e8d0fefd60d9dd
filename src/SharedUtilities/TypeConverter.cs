/*
 * Static helpers that turn text into a bool or a double, mapping null or empty text to false or
 * zero.
 */
using System;

namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// 文本到值的转换，空文本给出缺省值
    /// </summary>
    public static class TypeConverter
    {
        /// <summary>
        /// 空文本为false，否则按文本转成bool
        /// </summary>
        public static bool NullToBool(string value)
        {
            if (string.IsNullOrEmpty(value)) return false;
            // Accepts "True" or "False" in any case; whitespace-only or other text throws
            // FormatException.
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// 空文本为0，否则按文本转成double
        /// </summary>
        public static double NullToDbl(string value)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            // Parses using the current culture's number format; non-numeric text throws
            // FormatException.
            return Convert.ToDouble(value);
        }
    }
}
