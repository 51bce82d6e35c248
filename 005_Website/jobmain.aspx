<%@ Page Language="C#" AutoEventWireup="true" Inherits="jobmain" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>职位详情</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <uc:top ID="Top1" runat="server" />
        <asp:FormView ID="FormView2" runat="server">
            <ItemTemplate><img src='zhixinimages/<%# Eval("LinkValue") %>' alt='<%# Eval("LinkTitle") %>' /></ItemTemplate>
        </asp:FormView>
        <asp:FormView ID="FormView1" runat="server">
            <ItemTemplate>
                <h3><%# Eval("JobName") %></h3>
                <table>
                    <tr><td>职位编号：</td><td><%# Eval("JobCode") %></td></tr>
                    <tr><td>所属项目：</td><td><%# Eval("JobProjectName") %></td></tr>
                    <tr><td>所属部门：</td><td><%# Eval("JobDepartmentName") %></td></tr>
                    <tr><td>工作性质：</td><td><%# Eval("JobNature") %></td></tr>
                    <tr><td>工作地区：</td><td><%# Eval("JobCity") %></td></tr>
                    <tr><td>招聘人数：</td><td><%# Eval("JobPersonCount") %></td></tr>
                    <tr><td>发布日期：</td><td><%# Eval("JobStartTime", "{0:yyyy-MM-dd}") %></td></tr>
                    <tr><td>截止日期：</td><td><%# Eval("JobEndTime", "{0:yyyy-MM-dd}") %></td></tr>
                    <tr><td>工作经验：</td><td><%# Eval("JobExperience") %></td></tr>
                    <tr><td>专业要求：</td><td><%# Eval("JobProfession") %></td></tr>
                    <tr><td>联系邮箱：</td><td><%# Eval("JobEmail") %></td></tr>
                    <tr><td>其他联系方式：</td><td><%# Eval("JobOtherContact") %></td></tr>
                    <tr><td>职位描述：</td><td><%# Eval("JobRemark") %></td></tr>
                </table>
            </ItemTemplate>
        </asp:FormView>
        <p><asp:LinkButton ID="SaveLinkButton" runat="server" OnClick="lkbtnsave_Click">申请该职位</asp:LinkButton>
            <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="jobcrop.aspx">返回职位列表</asp:HyperLink></p>
    </form>
</body>
</html>
