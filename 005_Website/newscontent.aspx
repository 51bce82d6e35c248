<%@ Page Language="C#" AutoEventWireup="true" Inherits="newscontent" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>新闻</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <uc:top ID="Top1" runat="server" />
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate>
                <a href='<%# Eval("LinkUrl") %>'><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' style="border:0" /></a>
            </ItemTemplate>
        </asp:FormView>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:FormView ID="FormView1" runat="server">
                    <ItemTemplate>
                        <h2><%# Eval("NewsTitle") %></h2>
                        <p>发布时间：<%# Eval("NewsInsertTime", "{0:yyyy-MM-dd HH:mm}") %> 作者：<%# Eval("NewsAuthor") %> 来源：<%# Eval("NewsFrom") %></p>
                        <div><%# Eval("NewsContent") %></div>
                    </ItemTemplate>
                </asp:FormView>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
