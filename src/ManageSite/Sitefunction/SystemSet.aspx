<%@ Page Language="C#" Inherits="ManageSite_Sitefunction_SystemSet" %>
<html>
<head id="Head1" runat="server"><title>站点设置</title></head>
<body>
<form id="form1" runat="server">
移动文件：<asp:RadioButtonList ID="MoveFile" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="1">是</asp:ListItem><asp:ListItem Value="0">否</asp:ListItem></asp:RadioButtonList>
下载时间：<asp:TextBox ID="GetDownTime" runat="server" />
<asp:Button ID="EBtnSubmit" runat="server" Text="保存" OnClick="EBtnSubmit_Click" />
</form>
</body>
</html>
