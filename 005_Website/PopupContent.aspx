<%@ Page Language="C#" AutoEventWireup="true" Inherits="PopupContent" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>公告</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:FormView ID="FormView1" runat="server">
            <ItemTemplate>
                <h2><%# Eval("ContentTitle") %></h2>
                <div><%# Eval("ContentDetails") %></div>
            </ItemTemplate>
        </asp:FormView>
        <p><a href="javascript:window.close();">关闭</a></p>
    </form>
</body>
</html>
