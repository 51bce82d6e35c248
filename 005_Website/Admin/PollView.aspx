<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_PollView" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>调查内容</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>调查内容：<asp:Label ID="labPollCategoryTitle" runat="server" /></h3>
        <p><a href="admn_PollManage.aspx">返回投票管理</a></p>
        <asp:HiddenField ID="hdPollCategoryID" runat="server" />
        <asp:GridView ID="gvPollTitle" runat="server" AutoGenerateColumns="False" DataKeyNames="PollTitleId"
            OnRowCommand="gvPollTitle_RowCommand" OnRowEditing="gvPollTitle_RowEditing"
            OnRowDeleting="gvPollTitle_RowDeleting" OnSelectedIndexChanging="gvPollTitle_SelectedIndexChanging">
            <Columns>
                <asp:BoundField DataField="PollTitleTitle" HeaderText="调查内容" />
                <asp:CheckBoxField DataField="PollTitleIsCheck" HeaderText="多选" />
                <asp:CommandField ShowSelectButton="True" SelectText="答案选项" ShowEditButton="True" EditText="编辑"
                    ShowDeleteButton="True" DeleteText="删除" />
            </Columns>
        </asp:GridView>
        <asp:HiddenField ID="hdPollTitleID" runat="server" />
        <p>调查内容：<asp:TextBox ID="txPollTitleName" runat="server" />
            <asp:CheckBox ID="chkPollTitleIsCheck" runat="server" Text="多选" /></p>
        <p><asp:Button ID="btnPollTitleSave" runat="server" Text="添加新的调查内容" OnClick="btnPollTitleSave_Click1" /></p>
        <asp:HiddenField ID="hdSelectedPollTitleID" runat="server" />
        <asp:GridView ID="gvPollItem" runat="server" AutoGenerateColumns="False" DataKeyNames="PollTitleItemId"
            OnRowEditing="gvPollItem_RowEditing" OnRowDeleting="gvPollItem_RowDeleting">
            <Columns>
                <asp:BoundField DataField="PollTitleItemName" HeaderText="答案选项" />
                <asp:BoundField DataField="PollTitleItemCount" HeaderText="票数" />
                <asp:CommandField ShowEditButton="True" EditText="编辑" ShowDeleteButton="True" DeleteText="删除" />
            </Columns>
        </asp:GridView>
        <asp:Panel ID="Panel2" runat="server" Visible="False">
            <asp:HiddenField ID="hdPollTitleItemID" runat="server" />
            <p>答案选项：<asp:TextBox ID="txtPollTitleItemName" runat="server" /></p>
            <p><asp:Button ID="btnPollTitleItemSave" runat="server" Text="添加新的答案选项" OnClick="btnPollTitleItemSave_Click1" /></p>
        </asp:Panel>
    </form>
</body>
</html>
