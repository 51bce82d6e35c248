<%@ Page Language="C#" AutoEventWireup="true" Inherits="friends" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>友情链接</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <uc:top ID="Top1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>友情链接</h3>
                <asp:DataList ID="DataList1" runat="server" OnItemDataBound="DataList1_ItemDataBound">
                    <ItemTemplate><asp:HyperLink ID="hyperLink" runat="server" Target="_blank" NavigateUrl='<%# Eval("LinkUrl") %>' Text='<%# Eval("LinkTitle") %>' /></ItemTemplate>
                </asp:DataList>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
