<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_tcck" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>弹出窗口</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>弹出窗口</h3>
        <table>
            <tr><td>标题：</td><td><asp:TextBox ID="tbxContentTitle" runat="server" Width="400" /></td></tr>
            <tr><td>内容：</td><td><FCKeditorV2:FCKeditor ID="FCKeditor1" runat="server" /></td></tr>
        </table>
        <asp:HiddenField ID="hideContentID" runat="server" />
        <p>
            <asp:Button ID="btnUpdate" runat="server" Text="保存" OnClick="btnUpdate_Click" />
            <asp:Button ID="btndel" runat="server" Text="删除" OnClick="btndel_Click" />
        </p>
    </form>
</body>
</html>
