<%@ Page Language="C#" AutoEventWireup="true" Inherits="MessageBoard" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>留言板</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' /></ItemTemplate>
        </asp:FormView>
        <h3>留言板</h3>
        <asp:DataList ID="DataList1" runat="server">
            <ItemTemplate>
                <p><b><%# Eval("MsgTitle") %></b> —— <%# Eval("MsgName") %> <%# Eval("MsgCreateTime", "{0:yyyy-MM-dd HH:mm:ss}") %></p>
                <p><%# Eval("MsgContent") %></p>
                <p>回复：<%# Eval("MsgReplayContent") %></p>
            </ItemTemplate>
        </asp:DataList>
        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
        <asp:Panel ID="Panel1" runat="server">
            <h4>我要留言</h4>
            <p>姓名：<asp:TextBox ID="tbxMsgName" runat="server" MaxLength="20" /></p>
            <p>标题：<asp:TextBox ID="tbxMsgTitle" runat="server" MaxLength="100" /></p>
            <p>内容：<asp:TextBox ID="tbxMsgContent" runat="server" TextMode="MultiLine" Rows="5" Columns="40" /></p>
            <p><asp:Button ID="btnSave" runat="server" Text="提交留言" OnClick="btnSave_Click" /></p>
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server" Visible="false">
            <p>留言成功，谢谢您的留言！</p>
        </asp:Panel>
    </form>
</body>
</html>
