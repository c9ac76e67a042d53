<%-- 替身：管理员登录属于 CMS 的另一部分，不在本仓库；这里按 web.config 中的账号登录 --%>
<%@ Page Language="C#" %>
<script runat="server">
    string msg = "";
    void Page_Load(object sender, EventArgs e)
    {
        if (Request.Form["UserName"] == null)
        {
            return;
        }
        if (FormsAuthentication.Authenticate(Request.Form["UserName"], Request.Form["Password"]))
        {
            FormsAuthentication.RedirectFromLoginPage(Request.Form["UserName"], false);
        }
        else
        {
            msg = "用户名或密码错误";
        }
    }
</script>
<html>
<body>
<form method="post">
用户名：<input name="UserName" /> 密码：<input name="Password" type="password" /> <input type="submit" value="登录" /> <%= msg %>
</form>
</body>
</html>
