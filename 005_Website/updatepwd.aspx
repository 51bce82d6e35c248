<%@ Page Language="C#" AutoEventWireup="true" Inherits="updatepwd" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>修改会员信息</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' /></ItemTemplate>
        </asp:FormView>
        <h3>修改用户名和密码</h3>
        <p><asp:Label ID="Label1" runat="server" ForeColor="Red" Text="原密码不正确，请重新输入" /></p>
        <p>用户名：<asp:TextBox ID="tbxUserName" runat="server" MaxLength="20" /></p>
        <p>原密码：<asp:TextBox ID="tbxOldPwd" runat="server" TextMode="Password" /></p>
        <p>新密码：<asp:TextBox ID="tbxNewPwd" runat="server" TextMode="Password" MaxLength="20" /></p>
        <p>确认新密码：<asp:TextBox ID="tbxConfirmPwd" runat="server" TextMode="Password" MaxLength="20" /></p>
        <p><asp:Button ID="btnRegister" runat="server" Text="修改" OnClick="btnRegister_Click" /></p>
        <p><a href="jobcrop.aspx">返回招聘职位</a></p>
    </form>
</body>
</html>
