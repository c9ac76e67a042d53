/*
 * Returns the SiteID request value unparsed, as raw text from query string, form, cookies or
 * server variables, or "0" when absent or empty.
 */
using System.Web;

namespace ZoomLa.Common
{
    public class function
    {
        /// <summary>
        /// 当前站点根节点ID，无则为0（全部节点）
        /// </summary>
        public static string GetSiteID
        {
            get
            {
                string id = HttpContext.Current.Request["SiteID"];
                return string.IsNullOrEmpty(id) ? "0" : id;
            }
        }
    }
}
