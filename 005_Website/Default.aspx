<%@ Page Language="C#" AutoEventWireup="true" Inherits="galvaren.Website._Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>galvaren</title>
</head>
<body>
    <form id="form1" runat="server">
        <p><a href="index.aspx">首页</a> | <a href="Admin/login.aspx">后台管理</a></p>
    </form>
</body>
</html>
