<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_logoedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>网站标志</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <jeffz:AjaxFileUploadHelper ID="AjaxFileUploadHelper1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>网站标志</h3>
                <p><asp:Image ID="imgImageUrl" runat="server" /></p>
                <p>标志图片：<asp:FileUpload ID="FileUpload1" runat="server" />
                    <asp:Button ID="btnUpload" runat="server" Text="上传" OnClick="btnUpload_Click" />
                    <asp:Label ID="Label1" runat="server" Text="选择图片后点上传，可预览" /></p>
                <asp:HiddenField ID="hideImageID" runat="server" />
                <p><asp:Button ID="btnUpdate" runat="server" Text="提交" OnClick="btnUpdate_Click" /></p>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnUpload" />
                <asp:PostBackTrigger ControlID="btnUpdate" />
            </Triggers>
        </asp:UpdatePanel>
    </form>
</body>
</html>
