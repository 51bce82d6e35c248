<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_adminuseredit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>管理员管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>管理员管理</h3>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="AdminUserId"
            OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowDeleting="GridView1_RowDeleting">
            <Columns>
                <asp:BoundField DataField="AdminUserName" HeaderText="用户名" />
                <asp:CommandField ShowSelectButton="True" SelectText="编辑" ShowDeleteButton="True" DeleteText="删除" />
            </Columns>
        </asp:GridView>
        <p><asp:LinkButton ID="lkbtnAddNew" runat="server" OnClick="lkbtnAddNew_Click">添加管理员</asp:LinkButton></p>
        <p>用户名：<asp:TextBox ID="tbxAdminUserName" runat="server" /></p>
        <p>密码：<asp:TextBox ID="tbxAdminUserPwd" runat="server" /></p>
        <p>确认密码：<asp:TextBox ID="tbxConfirmPwd" runat="server" TextMode="Password" /></p>
        <asp:HiddenField ID="hideAdminUserID" runat="server" />
        <p>
            <asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" />
            <asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" />
            <asp:Button ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" />
        </p>
        <asp:Panel ID="Panel1" runat="server">
            <table>
                <tr>
                    <td>已有权限<br /><asp:ListBox ID="ListBox1" runat="server" Rows="10" SelectionMode="Multiple" /></td>
                    <td>
                        <asp:Button ID="btnAddRights" runat="server" Text="&lt;&lt; 授予" OnClick="btnAddRights_Click" /><br />
                        <asp:Button ID="btnDelRights" runat="server" Text="收回 &gt;&gt;" OnClick="btnDelRights_Click" />
                    </td>
                    <td>可选权限<br /><asp:ListBox ID="ListBox2" runat="server" Rows="10" SelectionMode="Multiple" /></td>
                </tr>
            </table>
            <p><asp:Button ID="Button1" runat="server" Text="保存权限" OnClick="Button1_Click" /></p>
        </asp:Panel>
    </form>
</body>
</html>
