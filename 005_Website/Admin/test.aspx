<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_test" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>应聘简历</title>
</head>
<body>
    <form id="form1" runat="server">
        <h3>应聘简历</h3>
        <p><asp:CheckBox ID="chkall" runat="server" Text="全选" AutoPostBack="True" OnCheckedChanged="CheckBox2_CheckedChanged" /></p>
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="UserJobId"
            OnSelectedIndexChanging="GridView1_SelectedIndexChanging">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate>
                        <asp:CheckBox ID="chkjob" runat="server" Checked='<%# Eval("check") %>' OnCheckedChanged="chkjob_CheckedChanged" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="RealName" HeaderText="姓名" />
                <asp:BoundField DataField="EducatioinDegred" HeaderText="学历" />
                <asp:BoundField DataField="School" HeaderText="毕业学校" />
                <asp:BoundField DataField="JobName" HeaderText="应聘职位" />
                <asp:BoundField DataField="CreateTime" HeaderText="应聘时间" DataFormatString="{0:yyyy-MM-dd}" />
                <asp:CommandField ShowSelectButton="True" SelectText="查看简历" />
            </Columns>
        </asp:GridView>
        <asp:Panel ID="Panel1" runat="server">
            <asp:FormView ID="FormView1" runat="server">
                <ItemTemplate>
                    <table>
                        <tr><td>姓名：</td><td><%# Eval("RealName") %></td>
                            <td>性别：</td><td><%# Eval("Gender") == null ? "" : ((bool)Eval("Gender") ? "女" : "男") %></td></tr>
                        <tr><td>出生日期：</td><td><%# Eval("BirthDate", "{0:yyyy-MM-dd}") %></td>
                            <td>户口所在地：</td><td><%# Eval("NativePlace") %></td></tr>
                        <tr><td>学历：</td><td><%# Eval("EducatioinDegred") %></td>
                            <td>毕业学校：</td><td><%# Eval("School") %></td></tr>
                        <tr><td>专业类别：</td><td><%# Eval("MajorCategoryName") %></td>
                            <td>工作年限：</td><td><%# Eval("WorkYear") %></td></tr>
                        <tr><td>手机：</td><td><%# Eval("MobilePhone") %></td>
                            <td>电子邮件：</td><td><%# Eval("Email") %></td></tr>
                    </table>
                </ItemTemplate>
            </asp:FormView>
            <asp:Panel ID="pldownload" runat="server" />
        </asp:Panel>
        <p><asp:Button ID="Button1" runat="server" Text="导出到Word" OnClick="Button1_Click" /></p>
    </form>
</body>
</html>
