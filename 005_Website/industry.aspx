<%@ Page Language="C#" AutoEventWireup="true" Inherits="industry" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>产业</title>
</head>
<body>
    <form id="form1" runat="server">
        <p><a href="index.aspx">首页</a> | <a href="building.aspx">产业领域</a></p>
    </form>
</body>
</html>
