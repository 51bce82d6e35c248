<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_pollresult" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>投票结果</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>投票结果：<asp:Label ID="lbPollCategory" runat="server" /></h3>
        <p><a href="admn_PollManage.aspx">返回投票管理</a></p>
        <asp:DataList ID="DataList1" runat="server">
            <ItemTemplate>
                <asp:Label ID="lbid" runat="server" Text='<%# Eval("PollTitleId") %>' Visible="False" />
                <p><b><%# Eval("PollTitleTitle") %></b>（共 <asp:Label ID="lbTotal" runat="server" Text="0" /> 票）</p>
                <asp:DataList ID="DataList2" runat="server">
                    <ItemTemplate>
                        <%# Eval("PollTitleItemName") %>
                        <asp:Image ID="Image1" runat="server" Height="12" Width="0" BackColor="#3366CC" AlternateText=""
                            ImageUrl="data:image/gif;base64,R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7" />
                        <asp:Label ID="Label2" runat="server" Text='<%# Eval("PollTitleItemCount") %>' /> 票
                        <asp:Label ID="Label1" runat="server" />
                    </ItemTemplate>
                </asp:DataList>
            </ItemTemplate>
        </asp:DataList>
    </form>
</body>
</html>
