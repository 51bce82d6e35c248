<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>后台管理登录</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>后台管理登录</h3>
                <p>用户名：<asp:TextBox ID="tbxAdminUserName" runat="server" />
                    <compat:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbxAdminUserName" ErrorMessage="请输入用户名" Display="Dynamic" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1" /></p>
                <p>密　码：<asp:TextBox ID="tbxAdminUserPassword" runat="server" TextMode="Password" />
                    <compat:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="tbxAdminUserPassword" ErrorMessage="请输入密码" Display="Dynamic" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="ValidatorCalloutExtender2" runat="server" TargetControlID="RequiredFieldValidator2" /></p>
                <p><asp:Button ID="Button1" runat="server" Text="登录" OnClick="Button1_Click" />
                    <asp:Label ID="Label1" runat="server" ForeColor="Red" /></p>
                <p><asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/index.aspx">返回首页</asp:HyperLink></p>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
