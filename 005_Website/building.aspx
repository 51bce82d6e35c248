<%@ Page Language="C#" AutoEventWireup="true" Inherits="building" %>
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
        <h3>地标项目 <a href="buildinglist.aspx?id=dbxm">更多</a></h3>
        <asp:DataList ID="dldbxm" runat="server">
            <ItemTemplate><a href='content.aspx?id=<%# Eval("ContentId") %>'><%# Eval("ContentTitle") %></a></ItemTemplate>
        </asp:DataList>
        <h3>招商项目 <a href="buildinglist.aspx?id=zsxm">更多</a></h3>
        <asp:DataList ID="dlzsxm" runat="server">
            <ItemTemplate><a href='content.aspx?id=<%# Eval("ContentId") %>'><%# Eval("ContentTitle") %></a></ItemTemplate>
        </asp:DataList>
        <h3>物业管理 <a href="buildinglist.aspx?id=wygl">更多</a></h3>
        <asp:DataList ID="dlwygl" runat="server">
            <ItemTemplate><a href='content.aspx?id=<%# Eval("ContentId") %>'><%# Eval("ContentTitle") %></a></ItemTemplate>
        </asp:DataList>
        <h3>资产管理 <a href="buildinglist.aspx?id=zcgl">更多</a></h3>
        <asp:DataList ID="dlzcgl" runat="server">
            <ItemTemplate><a href='content.aspx?id=<%# Eval("ContentId") %>'><%# Eval("ContentTitle") %></a></ItemTemplate>
        </asp:DataList>
        <h3>最新动态 <a href="newsinfolist.aspx?id=zxdt">更多</a></h3>
        <asp:DataList ID="dlzxdt" runat="server">
            <ItemTemplate><a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %></ItemTemplate>
        </asp:DataList>
        <h3>项目图片</h3>
        <asp:DataList ID="DataList1" runat="server" RepeatDirection="Horizontal">
            <ItemTemplate><img src='zhixinimages/<%# Eval("ImageUrl") %>' alt='<%# Eval("ImageTitle") %>' width="150" /><br /><%# Eval("ImageTitle") %></ItemTemplate>
        </asp:DataList>
    </form>
</body>
</html>
