<%@ Page Language="C#" AutoEventWireup="true" Inherits="ActivityNews" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>活动新闻</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <uc:top ID="Top1" runat="server" />
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate>
                <a href='<%# Eval("LinkUrl") %>'><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' style="border:0" /></a>
            </ItemTemplate>
        </asp:FormView>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3><asp:Label ID="lbnewsCategory" runat="server" /></h3>
                <asp:DataList ID="DataList1" runat="server">
                    <ItemTemplate><a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %></ItemTemplate>
                </asp:DataList>
                <webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
