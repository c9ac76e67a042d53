/*
 * Builds comma-separated lists: a comma goes before a value only when the builder already has
 * text, so "a" then "b" gives "a,b".
 */
using System.Text;

namespace ZoomLa.Common
{
    public class StringHelper
    {
        /// <summary>
        /// 以逗号分隔追加
        /// </summary>
        public static void AppendString(StringBuilder sb, string value)
        {
            if (sb.Length > 0)
            {
                sb.Append(",");
            }
            sb.Append(value);
        }
    }
}
