<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_newsedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>新闻编辑</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>新闻编辑</h3>
                <table>
                    <tr><td>标题：</td><td><asp:TextBox ID="tbxNewsTitle" runat="server" Width="400" />
                        <compat:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbxNewsTitle" ErrorMessage="请输入标题" Display="Dynamic" />
                        <ajaxToolkit:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1" /></td></tr>
                    <tr><td>内容：</td><td><FCKeditorV2:FCKeditor ID="FCKeditor1" runat="server" /></td></tr>
                    <tr><td>作者：</td><td><asp:TextBox ID="tbxNewsAuthor" runat="server" /></td></tr>
                    <tr><td>来源：</td><td><asp:TextBox ID="tbxNewsFrom" runat="server" /></td></tr>
                    <tr><td>链接：</td><td><asp:TextBox ID="tbxNewsUrl" runat="server" Width="400" /></td></tr>
                    <tr><td>属性：</td><td>
                        <asp:CheckBox ID="chkNewsIsIndex" runat="server" Text="首页显示" />
                        <asp:CheckBox ID="chkNewsIsNew" runat="server" Text="最新" /> <asp:Image ID="Image1" runat="server" AlternateText="新" />
                        <asp:CheckBox ID="chkNewsIsHot" runat="server" Text="热点" /> <asp:Image ID="Image2" runat="server" AlternateText="热" /></td></tr>
                </table>
                <asp:HiddenField ID="hideNewsID" runat="server" />
                <p><asp:Button ID="btnUpdate" runat="server" Text="保存" OnClick="btnUpdate_Click" /></p>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
