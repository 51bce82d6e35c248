<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_sy" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>首页横幅</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>首页横幅</h3>
        <p>显示方式：
            <asp:RadioButton ID="RadioButton1" runat="server" GroupName="syshow" Text="动画" AutoPostBack="True" OnCheckedChanged="RadioButton1_CheckedChanged" />
            <asp:RadioButton ID="RadioButton2" runat="server" GroupName="syshow" Text="图片" AutoPostBack="True" OnCheckedChanged="RadioButton2_CheckedChanged" /></p>
        <asp:HiddenField ID="HiddenField1" runat="server" />
        <asp:DataList ID="DataList1" runat="server" RepeatColumns="4" OnItemCommand="DataList1_ItemCommand">
            <ItemTemplate>
                <p><img src='<%# ResolveUrl("~/zhixinimages/" + Eval("LinkValue")) %>' alt="" width="160" /></p>
                <p><%# Eval("LinkTitle") %>
                    <asp:LinkButton ID="lkbtnUse" runat="server" CommandName="use" CommandArgument='<%# Eval("LinkId") %>'>编辑</asp:LinkButton></p>
            </ItemTemplate>
        </asp:DataList>
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate>
                <p><%# Eval("LinkTitle") %></p>
                <embed src='<%# ResolveUrl("~/zhixinimages/" + Eval("LinkValue")) %>' type="application/x-shockwave-flash" width="600" height="200" />
            </ItemTemplate>
        </asp:FormView>
        <p><asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click">添加图片</asp:LinkButton></p>
        <p>标题：<asp:TextBox ID="tbxLinkTitle" runat="server" /></p>
        <p>文件：<asp:FileUpload ID="FileUpload1" runat="server" />
            <asp:Button ID="btnUpload" runat="server" Text="上传" OnClick="btnUpload_Click" /></p>
        <p><asp:Image ID="imgLinkValue" runat="server" Width="300" /></p>
        <p>链接地址：<asp:TextBox ID="tbxLinkUrl" runat="server" /></p>
        <asp:HiddenField ID="hideLinkID" runat="server" />
        <p>
            <asp:Button ID="btnUpdate" runat="server" Text="提交" OnClick="btnUpdate_Click" />
            <asp:Button ID="btnDel" runat="server" Text="删除" OnClick="btnDel_Click" />
        </p>
    </form>
</body>
</html>
