<%@ Page Language="C#" AutoEventWireup="true" Inherits="confirm" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>职位申请</title>
</head>
<body>
    <form id="form1" runat="server">
        <h3>职位申请</h3>
        <p><asp:Label ID="Label1" runat="server" /></p>
        <p><a href="jobcrop.aspx">返回招聘职位</a> | <a href="register.aspx">会员注册</a></p>
    </form>
</body>
</html>
