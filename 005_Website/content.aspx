<%@ Page Language="C#" AutoEventWireup="true" Inherits="content" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>内容</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <uc:top ID="Top1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h2 id="_contentTitle" runat="server"></h2>
                <div id="_contentDetails" runat="server"></div>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
