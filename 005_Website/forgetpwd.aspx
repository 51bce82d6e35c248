<%@ Page Language="C#" AutoEventWireup="true" Inherits="forgetpwd" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>忘记密码</title>
</head>
<body>
    <form id="form1" runat="server">
        <h3>忘记密码</h3>
        <p>请与网站管理员联系找回密码。</p>
        <p><a href="jobcrop.aspx">返回</a></p>
    </form>
</body>
</html>
