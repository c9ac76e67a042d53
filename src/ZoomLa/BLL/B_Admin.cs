/*
 * Sends unauthenticated requests to the forms-authentication login page, with the current raw URL
 * URL-encoded as ReturnUrl so the user can be brought back after signing in.
 */
using System.Web;
using System.Web.Security;

namespace ZoomLa.BLL
{
    public class B_Admin
    {
        /// <summary>
        /// 未登录的管理员转到登录页
        /// </summary>
        public void CheckIsLogin()
        {
            if (!HttpContext.Current.Request.IsAuthenticated)
            {
                HttpContext.Current.Response.Redirect(FormsAuthentication.LoginUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(HttpContext.Current.Request.RawUrl));
            }
        }
    }
}
