<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_scroll" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>漂浮广告</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>漂浮广告</h3>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="ContentId"
            OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowDeleting="GridView1_RowDeleting">
            <Columns>
                <asp:BoundField DataField="ContentTitle" HeaderText="标题" />
                <asp:BoundField DataField="ContentKeyWord" HeaderText="类型" />
                <asp:CommandField ShowSelectButton="True" SelectText="编辑" ShowDeleteButton="True" DeleteText="删除" />
            </Columns>
        </asp:GridView>
        <p><asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">添加广告</asp:LinkButton></p>
        <p>广告类型：<asp:RadioButtonList ID="RadioButtonList1" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow"
            AutoPostBack="True" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged">
            <asp:ListItem Value="text" Selected="True">文字</asp:ListItem>
            <asp:ListItem Value="img">图片</asp:ListItem>
        </asp:RadioButtonList></p>
        <asp:Panel ID="plText" runat="server">
            <table>
                <tr><td>标题：</td><td><asp:TextBox ID="tbxTitleText" runat="server" Width="400" /></td></tr>
                <tr><td>内容：</td><td><FCKeditorV2:FCKeditor ID="FCKeditor1" runat="server" /></td></tr>
            </table>
            <asp:HiddenField ID="hideText" runat="server" />
            <p>
                <asp:Button ID="btnAddText" runat="server" Text="添加" OnClick="btnAddText_Click" />
                <asp:Button ID="btnSaveText" runat="server" Text="修改" OnClick="btnSaveText_Click" />
                <asp:Button ID="btnDelText" runat="server" Text="删除" OnClick="btnDelText_Click" />
            </p>
        </asp:Panel>
        <asp:Panel ID="plImg" runat="server">
            <table>
                <tr><td>标题：</td><td><asp:TextBox ID="tbxTitleImg" runat="server" Width="400" /></td></tr>
                <tr><td>链接：</td><td><asp:TextBox ID="tbxLinkUrl" runat="server" Width="400" /></td></tr>
                <tr><td>图片：</td><td>
                    <asp:Image ID="Image1" runat="server" /><br />
                    <asp:FileUpload ID="FileUpload1" runat="server" />
                    <asp:Button ID="Button1" runat="server" Text="上传" OnClick="Button1_Click" /></td></tr>
            </table>
            <asp:HiddenField ID="hideImg" runat="server" />
            <p>
                <asp:Button ID="btnAddImg" runat="server" Text="添加" OnClick="btnAddImg_Click" />
                <asp:Button ID="btnSaveImg" runat="server" Text="修改" OnClick="btnSaveImg_Click" />
                <asp:Button ID="btnDelImg" runat="server" Text="删除" OnClick="btnDelImg_Click" />
            </p>
        </asp:Panel>
    </form>
</body>
</html>
