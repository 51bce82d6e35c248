<%@ Page Language="C#" AutoEventWireup="true" Inherits="other" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>其他</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate>
                <a href='<%# Eval("LinkUrl") %>'><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' style="border:0" /></a>
            </ItemTemplate>
        </asp:FormView>
        <asp:FormView ID="FormView1" runat="server">
            <ItemTemplate>
                <h2><%# Eval("ContentTitle") %></h2>
                <div><%# Eval("ContentDetails") %></div>
            </ItemTemplate>
        </asp:FormView>
    </form>
</body>
</html>
