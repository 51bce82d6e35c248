<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_updatepwd" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>修改密码</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>修改密码</h3>
        <p>用户名：<asp:TextBox ID="tbxUserName" runat="server" /></p>
        <p>原密码：<asp:TextBox ID="tbxOldPwd" runat="server" TextMode="Password" /></p>
        <p>新密码：<asp:TextBox ID="tbxNewPwd" runat="server" TextMode="Password" /></p>
        <p>确认新密码：<asp:TextBox ID="tbxNewPwd2" runat="server" TextMode="Password" /></p>
        <p><asp:Label ID="lbmsg" runat="server" ForeColor="Red" /></p>
        <p>
            <asp:Button ID="btnSave" runat="server" Text="保存" OnClick="btnSave_Click" />
            <asp:Button ID="btnBack" runat="server" Text="返回登录" OnClick="btnBack_Click" />
        </p>
    </form>
</body>
</html>
