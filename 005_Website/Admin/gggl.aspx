<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_gggl" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>广告管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>广告管理</h3>
        <p><asp:Image ID="Image1" runat="server" /></p>
        <p>广告标题：<asp:TextBox ID="tbxLinkTitle" runat="server" /></p>
        <p>广告图片：<asp:FileUpload ID="FileUpload1" runat="server" />
            <asp:Button ID="btnUpload" runat="server" Text="上传" OnClick="btnUpload_Click" /></p>
        <p><asp:Image ID="imgLinkValue" runat="server" Width="300" /></p>
        <p>链接地址：<asp:TextBox ID="tbxLinkUrl" runat="server" /></p>
        <asp:HiddenField ID="hideLinkID" runat="server" />
        <p>
            <asp:Button ID="btnUpdate" runat="server" Text="提交" OnClick="btnUpdate_Click" />
            <asp:Button ID="btnDel" runat="server" Text="删除" OnClick="btnDel_Click" />
        </p>
    </form>
</body>
</html>
