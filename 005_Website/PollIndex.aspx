<%@ Page Language="C#" AutoEventWireup="true" Inherits="PollIndex" ClientIDMode="AutoID" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>在线投票</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <uc:top ID="Top1" runat="server" />
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' /></ItemTemplate>
        </asp:FormView>
        <h3>当前投票</h3>
        <asp:Repeater ID="nowRepeater" runat="server">
            <ItemTemplate>
                <p><%# Eval("PollCategoryTitle") %>（<%# Eval("PollCategoryStartDate", "{0:yyyy-MM-dd}") %> 至 <%# Eval("PollCategoryEndDate", "{0:yyyy-MM-dd}") %>）
                    <asp:LinkButton ID="btnVote" runat="server" OnCommand="btnVote_Click" CommandArgument='<%# Eval("PollCategoryId") %>'>参与投票</asp:LinkButton></p>
            </ItemTemplate>
        </asp:Repeater>
        <h3>历史投票</h3>
        <asp:Repeater ID="oldRepeater" runat="server">
            <ItemTemplate>
                <p><%# Eval("PollCategoryTitle") %>（<%# Eval("PollCategoryStartDate", "{0:yyyy-MM-dd}") %> 至 <%# Eval("PollCategoryEndDate", "{0:yyyy-MM-dd}") %>）
                    <asp:LinkButton ID="btnVote" runat="server" OnCommand="btnVote_Click" CommandArgument='<%# Eval("PollCategoryId") %>'>查看</asp:LinkButton></p>
            </ItemTemplate>
        </asp:Repeater>
        <asp:HiddenField ID="hidePollID" runat="server" />
        <asp:Panel ID="Panel1" runat="server" Visible="false">
            <h4><asp:Label ID="labPollTitleName" runat="server" /></h4>
            <p><asp:Label ID="labPollTitleDescription" runat="server" /></p>
            <asp:DataList ID="DataList1" runat="server" OnItemDataBound="DataList1_ItemDataBound">
                <ItemTemplate>
                    <p><b><%# Eval("PollTitleTitle") %></b> <%# Eval("PollTitleDescription") %></p>
                    <asp:HiddenField ID="hdPollTitleIsCheck" runat="server" Value='<%# Eval("PollTitleIsCheck") %>' />
                    <asp:HiddenField ID="hdPollTitleID" runat="server" Value='<%# Eval("PollTitleId") %>' />
                    <asp:Panel ID="ItemPanel" runat="server" />
                </ItemTemplate>
            </asp:DataList>
            <p><asp:Button ID="VoteBtn" runat="server" Text="投票" OnClick="VoteBtn_Click" /></p>
        </asp:Panel>
    </form>
</body>
</html>
