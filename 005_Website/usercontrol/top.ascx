<%@ Control Language="C#" AutoEventWireup="true" Inherits="usercontrol_top" %>
<div>
    <asp:Image ID="Image1" runat="server" AlternateText="智信" />
    <a href="<%= ResolveUrl("~/index.aspx") %>">首页</a> |
    <a href="<%= ResolveUrl("~/aboutzhixin.aspx") %>">关于智信</a> |
    <a href="<%= ResolveUrl("~/newscenter.aspx") %>">新闻中心</a> |
    <a href="<%= ResolveUrl("~/building.aspx") %>">产业领域</a> |
    <a href="<%= ResolveUrl("~/HumanResources.aspx") %>">人力资源</a> |
    <a href="<%= ResolveUrl("~/clientcenter.aspx") %>">客户中心</a> |
    <a href="<%= ResolveUrl("~/jobcrop.aspx") %>">招聘</a> |
    <a href="<%= ResolveUrl("~/MessageBoard.aspx") %>">留言</a> |
    <a href="<%= ResolveUrl("~/PollIndex.aspx") %>">投票</a>
</div>
