<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_adcategoryedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>广告类别管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <h3>广告类别管理</h3>
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="AdCategoryId"
                    OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowDeleting="GridView1_RowDeleting">
                    <Columns>
                        <asp:BoundField DataField="AdCategoryTile" HeaderText="类别名称" />
                        <asp:BoundField DataField="AdCategoryKey" HeaderText="类别代码" />
                        <asp:CommandField ShowSelectButton="True" SelectText="编辑" ShowDeleteButton="True" DeleteText="删除" CausesValidation="False" />
                    </Columns>
                </asp:GridView>
                <p><asp:LinkButton ID="lkbtnAddNew" runat="server" OnClick="lkbtnAddNew_Click" CausesValidation="False">添加广告类别</asp:LinkButton></p>
                <p>类别名称：<asp:TextBox ID="tbxAdCategoryTitle" runat="server" />
                    <compat:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="tbxAdCategoryTitle" ErrorMessage="请输入类别名称" Display="Dynamic" />
                    <ajaxToolkit:ValidatorCalloutExtender ID="ValidatorCalloutExtender1" runat="server" TargetControlID="RequiredFieldValidator1" /></p>
                <p>类别代码：<asp:TextBox ID="tbxAdCategoryKey" runat="server" /></p>
                <asp:HiddenField ID="hideAdCategoryID" runat="server" />
                <p>
                    <asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" />
                    <asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" />
                    <asp:Button ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" CausesValidation="False" />
                </p>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
