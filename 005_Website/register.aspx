<%@ Page Language="C#" AutoEventWireup="true" Inherits="register" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>会员注册</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <uc:top ID="Top1" runat="server" />
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' /></ItemTemplate>
        </asp:FormView>
        <h3>会员注册</h3>
        <asp:Panel ID="Panel1" runat="server">
            <p><asp:Label ID="lb1" runat="server" ForeColor="Red" Visible="false" /></p>
            <p>用户名：<asp:TextBox ID="tbxUserName" runat="server" MaxLength="20" />
                <compat:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbxUserName" ErrorMessage="请输入用户名" Display="Dynamic" /></p>
            <p>密码：<asp:TextBox ID="tbxPassword" runat="server" TextMode="Password" MaxLength="20" />（至少6位）
                <compat:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="tbxPassword" ErrorMessage="请输入密码" Display="Dynamic" /></p>
            <p>确认密码：<asp:TextBox ID="tbxConfirmPwd" runat="server" TextMode="Password" MaxLength="20" /></p>
            <p>密码提示问题：<asp:TextBox ID="tbxQuestion" runat="server" MaxLength="50" /></p>
            <p>密码提示答案：<asp:TextBox ID="tbxAnswer" runat="server" MaxLength="50" /></p>
            <p><asp:Button ID="btnRegister" runat="server" Text="注册" OnClick="btnRegister_Click" /></p>
            <ajaxToolkit:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1" />
            <ajaxToolkit:ValidatorCalloutExtender ID="ValidatorCalloutExtender2" runat="server" TargetControlID="RequiredFieldValidator2" />
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server" Visible="false">
            <p>注册成功，您已登录。</p>
            <p><a href="registerresume.aspx">填写简历</a> | <a href="jobcrop.aspx">查看招聘职位</a> | <a href="updatepwd.aspx">修改密码</a></p>
        </asp:Panel>
    </form>
</body>
</html>
