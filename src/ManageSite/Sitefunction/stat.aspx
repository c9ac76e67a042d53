<%@ Page Language="C#" Inherits="ManageSite_Sitefunction_stat" %>
<html>
<head id="Head1" runat="server"><title>内容统计</title></head>
<body>
<form id="form1" runat="server">
从 <asp:TextBox ID="TextBox1" runat="server" /> 到 <asp:TextBox ID="TextBox2" runat="server" />
<asp:Button ID="Button1" runat="server" Text="统计" OnClick="Button1_Click" />
<table>
<tr><th>节点</th><th>父节点ID</th><th>内容总数</th><th>新增</th><th>更新</th></tr>
<asp:Repeater ID="Repeater1" runat="server"><ItemTemplate>
<tr><td><input type="checkbox" name="Item" value="<%# Eval("NodeID") %>" /><%# GetIcon(Eval("NodeName") + "", Eval("NodeID") + "", Eval("Depth") + "", Eval("NodeType") + "") %></td><td><%# Getprname(Eval("NodeID")) %></td><td><%# GetNum(Eval("NodeID") + "", 1) %></td><td><%# GetNum(Eval("NodeID") + "", 2) %></td><td><%# GetNum(Eval("NodeID") + "", 3) %></td></tr>
</ItemTemplate></asp:Repeater>
</table>
<asp:Button ID="Button6" runat="server" Text="提交选中节点" OnClick="Button6_Click" />
</form>
</body>
</html>
