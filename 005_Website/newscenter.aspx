<%@ Page Language="C#" AutoEventWireup="true" Inherits="newscenter" %>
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
        <h3><asp:Image ID="imggsxw" runat="server" AlternateText="公司新闻" /> 公司新闻 <a href="newsinfolist.aspx?id=gsxw">更多</a></h3>
        <asp:DataList ID="dlgsxw" runat="server">
            <ItemTemplate><a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %></ItemTemplate>
        </asp:DataList>
        <h3><asp:Image ID="imgxmxw" runat="server" AlternateText="项目新闻" /> 项目新闻 <a href="newsinfolist.aspx?id=xmxw">更多</a></h3>
        <asp:DataList ID="dlxmxw" runat="server">
            <ItemTemplate><a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %></ItemTemplate>
        </asp:DataList>
        <h3><asp:Image ID="imgmtkzx" runat="server" AlternateText="媒体看置信" /> 媒体看置信 <a href="newsinfolist.aspx?id=mtkzx">更多</a></h3>
        <asp:DataList ID="dlmtkzx" runat="server">
            <ItemTemplate><a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %></ItemTemplate>
        </asp:DataList>
        <h3><asp:Image ID="imgzxwh" runat="server" AlternateText="置信文化" /> 置信文化 <a href="newsinfolist.aspx?id=zxwh">更多</a></h3>
        <asp:DataList ID="dlzxwh" runat="server">
            <ItemTemplate><a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %></ItemTemplate>
        </asp:DataList>
        <h3><asp:Image ID="imgspzx" runat="server" AlternateText="视频中心" /> 视频中心 <a href="newsinfolist.aspx?id=spzx">更多</a></h3>
        <asp:DataList ID="dlspzx" runat="server">
            <ItemTemplate><a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %></ItemTemplate>
        </asp:DataList>
        <p><a href="ActivityNews.aspx">活动新闻</a></p>
    </form>
</body>
</html>
