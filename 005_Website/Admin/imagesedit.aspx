<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_imagesedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>图片管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <jeffz:AjaxFileUploadHelper ID="AjaxFileUploadHelper1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>图片管理</h3>
                <asp:DataList ID="DataList1" runat="server" RepeatColumns="4" OnItemCommand="DataList1_ItemCommand">
                    <ItemTemplate>
                        <p><img src='<%# ResolveUrl("~/zhixinimages/" + Eval("ImageUrl")) %>' alt="" width="120" /></p>
                        <p><%# Eval("ImageTitle") %>
                            <asp:LinkButton ID="lkbtnEdit" runat="server" CommandArgument='<%# Eval("ImageId") %>' CausesValidation="False">编辑</asp:LinkButton></p>
                    </ItemTemplate>
                </asp:DataList>
                <p><asp:LinkButton ID="lkbtnAddNew" runat="server" OnClick="lkbtnAddNew_Click" CausesValidation="False">添加图片</asp:LinkButton></p>
                <p>图片标题：<asp:TextBox ID="tbxImageTitle" runat="server" />
                    <compat:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbxImageTitle" ErrorMessage="请输入图片标题" Display="Dynamic" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1" /></p>
                <p>图片描述：<asp:TextBox ID="tbxImgDescription" runat="server" TextMode="MultiLine" /></p>
                <p>图片：<asp:FileUpload ID="FileUpload1" runat="server" />
                    <asp:Button ID="btnUpload" runat="server" Text="上传" OnClick="btnUpload_Click" CausesValidation="False" />
                    <asp:Label ID="Label1" runat="server" Text="选择图片后点上传，可预览" /></p>
                <p><asp:Image ID="imgImageUrl" runat="server" Width="200" /></p>
                <asp:HiddenField ID="hideImageID" runat="server" />
                <p>
                    <asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" />
                    <asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" />
                    <asp:Button ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" CausesValidation="False" />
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
