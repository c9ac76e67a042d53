/*
 * Converts any value to int through its string form; null, non-numeric or out-of-range text gives
 * 0, so "12.5" gives 0.
 */
using System;

namespace ZoomLa.Common
{
    public class DataConverter
    {
        /// <summary>
        /// 转为整数，不是整数时为0
        /// </summary>
        public static int CLng(object value)
        {
            int result;
            int.TryParse(Convert.ToString(value), out result);
            return result;
        }
    }
}
