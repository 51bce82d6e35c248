<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_zhaopinedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>招聘管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>招聘管理</h3>
        <p><asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="jobinfoedit.aspx">招聘信息管理</asp:HyperLink></p>
        <p><asp:HyperLink ID="HyperLink2" runat="server" NavigateUrl="userresumeedit.aspx">应聘简历管理</asp:HyperLink></p>
    </form>
</body>
</html>
