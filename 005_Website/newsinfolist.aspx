<%@ Page Language="C#" AutoEventWireup="true" Inherits="newsinfolist" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>新闻中心</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate>
                <a href='<%# Eval("LinkUrl") %>'><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' style="border:0" /></a>
            </ItemTemplate>
        </asp:FormView>
        <h3><asp:Label ID="lbnewsCategory" runat="server" /></h3>
        <asp:DataList ID="DataList1" runat="server">
            <ItemTemplate><a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %></ItemTemplate>
        </asp:DataList>
        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanging="AspNetPager1_PageChanging" OnPageChanged="AspNetPager1_PageChanged" />
    </form>
</body>
</html>
