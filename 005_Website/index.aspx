<%@ Page Language="C#" AutoEventWireup="true" Inherits="index" %>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>首页</title>
</head>
<body>
    <%= strgun %>
    <form id="form1" runat="server">
        <p>
            <a href="index.aspx">首页</a> | <a href="aboutzhixin.aspx">关于智信</a> | <a href="newscenter.aspx">新闻中心</a> |
            <a href="building.aspx">产业领域</a> | <a href="HumanResources.aspx">人力资源</a> | <a href="clientcenter.aspx">客户中心</a> |
            <a href="friends.aspx">友情链接</a>
        </p>
        <asp:FormView ID="FormView2" runat="server" Visible="false">
            <ItemTemplate>
                <a href='<%# Eval("LinkUrl") %>'><embed src='zhixinimages/<%# Eval("LinkValue") %>' type="application/x-shockwave-flash" width="800" height="250" title='<%# Eval("LinkTitle") %>' /></a>
            </ItemTemplate>
        </asp:FormView>
        <asp:Panel ID="Panel1" runat="server" Visible="false">
            <%= getImgs() %>
            <a id="bannerLink" href="#"><img id="bannerImg" src="" alt="" width="800" height="250" style="border:0" /></a>
            <script type="text/javascript">
                if (typeof pics != 'undefined') {
                    var bannerPics = pics.split('|'), bannerLinks = links.split('|'), bannerTexts = texts.split('|'), bannerIndex = 0;
                    var showBanner = function () {
                        document.getElementById('bannerImg').src = bannerPics[bannerIndex];
                        document.getElementById('bannerImg').alt = bannerTexts[bannerIndex];
                        document.getElementById('bannerLink').href = bannerLinks[bannerIndex];
                        bannerIndex = (bannerIndex + 1) % bannerPics.length;
                    };
                    showBanner();
                    setInterval(showBanner, 4000);
                }
            </script>
        </asp:Panel>
        <p>
            <asp:TextBox ID="tbxSearch" runat="server" />
            <asp:ImageButton ID="imgbtnSearch" runat="server" AlternateText="搜索" OnClick="imgbtnSearch_Click" />
        </p>
        <h3>公司新闻 <a href="newsinfolist.aspx?id=gsxw">更多</a></h3>
        <asp:DataList ID="DataList1" runat="server">
            <ItemTemplate>
                <a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %>
            </ItemTemplate>
        </asp:DataList>
        <h3>项目新闻 <a href="newsinfolist.aspx?id=xmxw">更多</a></h3>
        <asp:DataList ID="DataList2" runat="server">
            <ItemTemplate>
                <a href='newscontent.aspx?id=<%# Eval("NewsId") %>'><%# Eval("NewsTitle") %></a> <%# Eval("NewsInsertTime", "{0:yyyy-MM-dd}") %>
            </ItemTemplate>
        </asp:DataList>
        <h3>产业领域 <a href="building.aspx">更多</a></h3>
        <asp:DataList ID="DataList3" runat="server" RepeatDirection="Horizontal">
            <ItemTemplate>
                <img src='zhixinimages/<%# Eval("ImageUrl") %>' alt='<%# Eval("ImageTitle") %>' width="150" /><br /><%# Eval("ImageTitle") %>
            </ItemTemplate>
        </asp:DataList>
        <p>示例成员：<asp:DropDownList ID="links" runat="server" onchange="if (this.value != '') window.open(this.value);" /></p>
    </form>
    <%= str %>
</body>
</html>
