<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_PollManage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>投票管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>投票管理</h3>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="PollCategoryId"
            OnRowEditing="GridView1_RowEditing" OnRowDeleting="GridView1_RowDeleting">
            <Columns>
                <asp:BoundField DataField="PollCategoryTitle" HeaderText="投票主题" />
                <asp:BoundField DataField="PollCategoryStartDate" HeaderText="开始日期" DataFormatString="{0:yyyy-MM-dd}" />
                <asp:BoundField DataField="PollCategoryEndDate" HeaderText="结束日期" DataFormatString="{0:yyyy-MM-dd}" />
                <asp:HyperLinkField Text="调查内容" DataNavigateUrlFields="PollCategoryId" DataNavigateUrlFormatString="PollView.aspx?PollCategoryID={0}" />
                <asp:HyperLinkField Text="投票结果" DataNavigateUrlFields="PollCategoryId" DataNavigateUrlFormatString="pollresult.aspx?id={0}" />
                <asp:CommandField ShowEditButton="True" EditText="编辑" ShowDeleteButton="True" DeleteText="删除" />
            </Columns>
        </asp:GridView>
        <p><asp:Button ID="Button1" runat="server" Text="添加新主题" OnClick="Button1_Click" /></p>
        <asp:Panel ID="Panel1" runat="server">
            <asp:HiddenField ID="hdPollCategoryID" runat="server" />
            <p>投票主题：<asp:TextBox ID="txPollCategoryTitle" runat="server" /></p>
            <p>开始日期：<asp:TextBox ID="txPollCategoryStartDate" runat="server" />
                <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="选择日期" /></p>
            <p>结束日期：<asp:TextBox ID="txPollCategoryEndDate" runat="server" />
                <asp:ImageButton ID="ImageButton2" runat="server" AlternateText="选择日期" /></p>
            <p>说明：<asp:TextBox ID="txPollCategoryDesctiption" runat="server" TextMode="MultiLine" /></p>
            <p><asp:Button ID="ButtonUpdate" runat="server" Text="添加新主题" OnClick="ButtonUpdate_Click" /></p>
        </asp:Panel>
    </form>
</body>
</html>
