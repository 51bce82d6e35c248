<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_newslistedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>新闻管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>新闻管理</h3>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="NewsId"
            AllowPaging="True" PageSize="10" OnPageIndexChanging="GridView1_PageIndexChanging"
            OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowDeleting="GridView1_RowDeleting">
            <Columns>
                <asp:BoundField DataField="NewsTitle" HeaderText="标题" />
                <asp:BoundField DataField="NewsAuthor" HeaderText="作者" />
                <asp:BoundField DataField="NewsPublishtime" HeaderText="发布时间" />
                <asp:CommandField ShowSelectButton="True" SelectText="编辑" ShowDeleteButton="True" DeleteText="删除" />
            </Columns>
        </asp:GridView>
        <p><asp:LinkButton ID="lkbtnAddNew" runat="server" OnClick="lkbtnAddNew_Click">添加新闻</asp:LinkButton></p>
        <table>
            <tr><td>标题：</td><td><asp:TextBox ID="tbxNewsTitle" runat="server" Width="400" /></td></tr>
            <tr><td>内容：</td><td><FCKeditorV2:FCKeditor ID="FCKeditor1" runat="server" /></td></tr>
            <tr><td>作者：</td><td><asp:TextBox ID="tbxNewsAuthor" runat="server" /></td></tr>
            <tr><td>来源：</td><td><asp:TextBox ID="tbxNewsFrom" runat="server" /></td></tr>
            <tr><td>链接：</td><td><asp:TextBox ID="tbxNewsUrl" runat="server" Width="400" /></td></tr>
            <tr><td>属性：</td><td>
                <asp:CheckBox ID="chkNewsIsIndex" runat="server" Text="首页显示" />
                <asp:CheckBox ID="chkNewsIsNew" runat="server" Text="最新" />
                <asp:CheckBox ID="chkNewsIsHot" runat="server" Text="热点" /></td></tr>
            <tr><td>图片：</td><td>
                <asp:Image ID="imgNewsImg" runat="server" /><br />
                <asp:FileUpload ID="FileUpload1" runat="server" />
                <asp:Button ID="btnUpload" runat="server" Text="上传" OnClick="btnUpload_Click" /></td></tr>
        </table>
        <asp:HiddenField ID="hideNewsID" runat="server" />
        <p>
            <asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" />
            <asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" />
            <asp:Button ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" />
        </p>
    </form>
</body>
</html>
