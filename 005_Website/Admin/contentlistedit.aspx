<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_contentlistedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>内容管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>内容管理</h3>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="ContentId"
            OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowDeleting="GridView1_RowDeleting">
            <Columns>
                <asp:BoundField DataField="ContentTitle" HeaderText="标题" />
                <asp:CommandField ShowSelectButton="True" SelectText="编辑" ShowDeleteButton="True" DeleteText="删除" />
            </Columns>
        </asp:GridView>
        <p><asp:LinkButton ID="lkbtnAddNew" runat="server" OnClick="lkbtnAddNew_Click">添加内容</asp:LinkButton></p>
        <table>
            <tr><td>标题：</td><td><asp:TextBox ID="tbxContentTitle" runat="server" Width="400" /></td></tr>
            <tr><td>内容：</td><td><FCKeditorV2:FCKeditor ID="FCKeditor1" runat="server" /></td></tr>
            <tr><td>图片：</td><td>
                <asp:Image ID="imgContentImg" runat="server" /><br />
                <asp:FileUpload ID="FileUpload1" runat="server" />
                <asp:Button ID="btnUpload" runat="server" Text="上传" OnClick="btnUpload_Click" /></td></tr>
        </table>
        <asp:HiddenField ID="hideContentID" runat="server" />
        <p>
            <asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" />
            <asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" />
            <asp:Button ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" />
        </p>
    </form>
</body>
</html>
