<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_linksedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>链接管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <jeffz:AjaxFileUploadHelper ID="AjaxFileUploadHelper1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>链接管理</h3>
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="LinkId"
                    OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowDeleting="GridView1_RowDeleting">
                    <Columns>
                        <asp:BoundField DataField="LinkTitle" HeaderText="链接名称" />
                        <asp:BoundField DataField="LinkUrl" HeaderText="链接地址" />
                        <asp:ImageField DataImageUrlField="LinkValue" DataImageUrlFormatString="~/zhixinimages/{0}" HeaderText="图片" ControlStyle-Width="80" />
                        <asp:CommandField ShowSelectButton="True" SelectText="编辑" ShowDeleteButton="True" DeleteText="删除" />
                    </Columns>
                </asp:GridView>
                <p><asp:LinkButton ID="lkbtnAddNew" runat="server" OnClick="lkbtnAddNew_Click">添加链接</asp:LinkButton></p>
                <p>链接名称：<asp:TextBox ID="tbxLinkTitle" runat="server" /></p>
                <p>链接图片：<asp:FileUpload ID="FileUpload1" runat="server" />
                    <asp:Button ID="btnUpload" runat="server" Text="上传" OnClick="btnUpload_Click" /></p>
                <p><asp:Image ID="imgLinkValue" runat="server" Width="200" /></p>
                <p>链接地址：<asp:TextBox ID="tbxLinkUrl" runat="server" /></p>
                <asp:HiddenField ID="hideLinkID" runat="server" />
                <p>
                    <asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" />
                    <asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" />
                </p>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnUpload" />
                <asp:PostBackTrigger ControlID="btnAdd" />
                <asp:PostBackTrigger ControlID="btnUpdate" />
            </Triggers>
        </asp:UpdatePanel>
    </form>
</body>
</html>
