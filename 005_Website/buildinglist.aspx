<%@ Page Language="C#" AutoEventWireup="true" Inherits="buildinglist" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>产业领域</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate>
                <a href='<%# Eval("LinkUrl") %>'><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' style="border:0" /></a>
            </ItemTemplate>
        </asp:FormView>
        <h3><asp:Label ID="lbContentCategory" runat="server" /></h3>
        <asp:DataList ID="DataList1" runat="server">
            <ItemTemplate><a href='content.aspx?id=<%# Eval("ContentId") %>'><%# Eval("ContentTitle") %></a></ItemTemplate>
        </asp:DataList>
        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
    </form>
</body>
</html>
