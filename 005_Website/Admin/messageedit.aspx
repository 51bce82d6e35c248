<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_messageedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>留言管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>留言管理</h3>
        <asp:DataList ID="DataList1" runat="server" OnItemCommand="DataList1_ItemCommand">
            <ItemTemplate>
                <table>
                    <tr><td><asp:CheckBox ID="chkmsg" runat="server" OnCheckedChanged="chkmsg_CheckedChanged" />
                        <asp:Label ID="lbmsg" runat="server" Visible="False" Text='<%# Eval("MessageId") %>' />
                        <%# Eval("MsgTitle") %></td></tr>
                    <tr><td>留言人：<%# Eval("MsgName") %>　电话：<%# Eval("MsgPhone") %>　邮箱：<%# Eval("MsgEmail") %>　时间：<%# Eval("MsgCreateTime") %></td></tr>
                    <tr><td><%# Eval("MsgContent") %></td></tr>
                    <tr><td>回复：<asp:TextBox ID="tbxReplay" runat="server" TextMode="MultiLine" Rows="3" Columns="60" Text='<%# Eval("MsgReplayContent") %>' /></td></tr>
                    <tr><td>
                        <asp:LinkButton ID="lkbtnReplay" runat="server" CommandName="replay" CommandArgument='<%# Eval("MessageId") %>'>回复</asp:LinkButton>
                        <asp:LinkButton ID="lkbtnDel" runat="server" CommandName="del" CommandArgument='<%# Eval("MessageId") %>' OnClientClick="return confirm('确定删除吗？');">删除</asp:LinkButton></td></tr>
                </table>
            </ItemTemplate>
        </asp:DataList>
        <webdiyer:AspNetPager ID="AspNetPager1" runat="server" PageSize="10" OnPageChanged="AspNetPager1_PageChanged" />
        <p><asp:Button ID="btnDelAll" runat="server" Text="删除选中" OnClick="btnDelAll_Click" OnClientClick="return confirm('确定删除吗？');" /></p>
    </form>
</body>
</html>
