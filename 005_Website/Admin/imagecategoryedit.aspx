<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_imagecategoryedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>图片类别管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>图片类别管理</h3>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="IcategoryId"
            OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowDeleting="GridView1_RowDeleting">
            <Columns>
                <asp:BoundField DataField="IcategoryTitle" HeaderText="类别名称" />
                <asp:BoundField DataField="IcategoryKey" HeaderText="类别代码" />
                <asp:CommandField ShowSelectButton="True" SelectText="编辑" ShowDeleteButton="True" DeleteText="删除" />
            </Columns>
        </asp:GridView>
        <p><asp:LinkButton ID="lkbtnAddNew" runat="server" OnClick="lkbtnAddNew_Click">添加图片类别</asp:LinkButton></p>
        <p>类别名称：<asp:TextBox ID="tbxICategoryTitle" runat="server" /></p>
        <p>类别代码：<asp:TextBox ID="tbxICategoryKey" runat="server" /></p>
        <asp:HiddenField ID="hideICategoryID" runat="server" />
        <p>
            <asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" />
            <asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" />
            <asp:Button ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" />
        </p>
    </form>
</body>
</html>
