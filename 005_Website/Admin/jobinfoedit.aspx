<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_jobinfoedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>招聘职位管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>招聘职位管理</h3>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="JobId"
            OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowDeleting="GridView1_RowDeleting"
            OnRowCommand="GridView1_RowCommand">
            <Columns>
                <asp:BoundField DataField="JobCode" HeaderText="职位编号" />
                <asp:BoundField DataField="JobName" HeaderText="职位名称" />
                <asp:BoundField DataField="JobProjectName" HeaderText="所属项目" />
                <asp:BoundField DataField="JobStartTime" HeaderText="发布日期" DataFormatString="{0:yyyy-MM-dd}" />
                <asp:BoundField DataField="JobEndTime" HeaderText="截止日期" DataFormatString="{0:yyyy-MM-dd}" />
                <asp:TemplateField HeaderText="状态">
                    <ItemTemplate>
                        <%# Convert.ToString(Eval("JobProjectKey")) == "stop" ? "已停用" : "招聘中" %>
                        <asp:LinkButton ID="lkbtnState" runat="server" CommandName="state" CommandArgument='<%# Eval("JobId") %>'
                            Text='<%# Convert.ToString(Eval("JobProjectKey")) == "stop" ? "启用" : "停用" %>' />
                        <asp:LinkButton ID="lkbtnUse" runat="server" CommandName="use" CommandArgument='<%# Eval("JobId") %>'>重新发布</asp:LinkButton>
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:CommandField ShowSelectButton="True" SelectText="编辑" ShowDeleteButton="True" DeleteText="删除" />
            </Columns>
        </asp:GridView>
        <p><asp:LinkButton ID="lkbtnAddNew" runat="server" OnClick="lkbtnAddNew_Click">添加职位</asp:LinkButton></p>
        <asp:HiddenField ID="hideJobID" runat="server" />
        <table>
            <tr><td>职位名称：</td><td><asp:TextBox ID="tbxJobName" runat="server" /></td>
                <td>职位编号：</td><td><asp:TextBox ID="tbxJobCode" runat="server" /></td></tr>
            <tr><td>所属项目：</td><td><asp:DropDownList ID="ddlJobProject" runat="server" /></td>
                <td>工作性质：</td><td><asp:DropDownList ID="ddlJobNature" runat="server">
                    <asp:ListItem>全职</asp:ListItem>
                    <asp:ListItem>兼职</asp:ListItem>
                    <asp:ListItem>实习</asp:ListItem>
                </asp:DropDownList></td></tr>
            <tr><td>发布日期：</td><td><asp:TextBox ID="tbxJobStartTime" runat="server" />
                    <asp:ImageButton ID="imgbtnstarttime" runat="server" AlternateText="选择日期" /></td>
                <td>截止日期：</td><td><asp:TextBox ID="tbxJobEndTime" runat="server" />
                    <asp:ImageButton ID="imgbtnendtime" runat="server" AlternateText="选择日期" /></td></tr>
            <tr><td>工作地点：</td><td><asp:DropDownList ID="ddlJobCity" runat="server">
                    <asp:ListItem>北京</asp:ListItem>
                    <asp:ListItem>上海</asp:ListItem>
                    <asp:ListItem>天津</asp:ListItem>
                    <asp:ListItem>广州</asp:ListItem>
                    <asp:ListItem>深圳</asp:ListItem>
                    <asp:ListItem>其他</asp:ListItem>
                </asp:DropDownList></td>
                <td>招聘人数：</td><td><asp:TextBox ID="tbxJobPersonCount" runat="server" /></td></tr>
            <tr><td>工作经验：</td><td><asp:TextBox ID="tbxJobExperience" runat="server" /></td>
                <td>所属部门：</td><td><asp:TextBox ID="tbxJobDepartmentName" runat="server" /></td></tr>
            <tr><td>专业要求：</td><td><asp:TextBox ID="tbxJobProfession" runat="server" /></td>
                <td>电子邮件：</td><td><asp:TextBox ID="tbxJobEmail" runat="server" /></td></tr>
            <tr><td>其它联系方式：</td><td colspan="3"><asp:TextBox ID="tbxJobOtherContact" runat="server" /></td></tr>
            <tr><td>职位描述：</td><td colspan="3"><asp:TextBox ID="tbxJobRemark" runat="server" TextMode="MultiLine" Rows="5" Columns="60" /></td></tr>
        </table>
        <p>
            <asp:Button ID="btnAdd" runat="server" Text="添加" OnClick="btnAdd_Click" />
            <asp:Button ID="btnUpdate" runat="server" Text="修改" OnClick="btnUpdate_Click" />
            <asp:Button ID="btnDelete" runat="server" Text="删除" OnClick="btnDelete_Click" />
            <asp:Button ID="btnStart" runat="server" Text="启用" OnClick="btnStart_Click" Visible="False" />
        </p>
    </form>
</body>
</html>
