<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_useredit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>会员与简历</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>会员与简历</h3>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="uid"
                    OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowDeleting="GridView1_RowDeleting">
                    <Columns>
                        <asp:BoundField DataField="username" HeaderText="用户名" />
                        <asp:BoundField DataField="RealName" HeaderText="姓名" />
                        <asp:BoundField DataField="EducatioinDegred" HeaderText="学历" />
                        <asp:BoundField DataField="School" HeaderText="毕业学校" />
                        <asp:BoundField DataField="WorkYear" HeaderText="工作年限" />
                        <asp:BoundField DataField="MobilePhone" HeaderText="手机" />
                        <asp:BoundField DataField="Email" HeaderText="电子邮件" />
                        <asp:CommandField ShowSelectButton="True" SelectText="查看简历" ShowDeleteButton="True" DeleteText="删除" />
                    </Columns>
                </asp:GridView>
                <asp:Panel ID="Panel1" runat="server" Visible="False">
                    <h4>个人简历</h4>
                    <asp:FormView ID="FormView1" runat="server" EnableViewState="False">
                        <ItemTemplate>
                            <table>
                                <tr><td>姓名：</td><td><%# Eval("RealName") %></td>
                                    <td>性别：</td><td><%# Eval("Gender") == null ? "" : ((bool)Eval("Gender") ? "女" : "男") %></td></tr>
                                <tr><td>出生日期：</td><td><%# Eval("BirthDate", "{0:yyyy-MM-dd}") %></td>
                                    <td>身高：</td><td><%# Eval("PersonHeight") %></td></tr>
                                <tr><td>婚否：</td><td><%# Eval("IsMarry") == null ? "" : ((bool)Eval("IsMarry") ? "已婚" : "未婚") %></td>
                                    <td>户口所在地：</td><td><%# Eval("NativePlace") %></td></tr>
                                <tr><td>籍贯：</td><td><%# Eval("RegisterPlace") %></td>
                                    <td>证件：</td><td><%# Eval("IdType") %> <%# Eval("IdNumber") %></td></tr>
                                <tr><td>学历：</td><td><%# Eval("EducatioinDegred") %></td>
                                    <td>毕业学校：</td><td><%# Eval("School") %></td></tr>
                                <tr><td>专业类别：</td><td><%# Eval("MajorCategoryName") %></td>
                                    <td>工作年限：</td><td><%# Eval("WorkYear") %></td></tr>
                                <tr><td>外语：</td><td><%# Eval("Language") %> <%# Eval("LanguageLevel") %></td>
                                    <td>期望月薪：</td><td><%# Eval("Pay") %></td></tr>
                                <tr><td>工作性质：</td><td><%# Eval("WorkNature") %></td>
                                    <td>电话：</td><td><%# Eval("Phone") %></td></tr>
                                <tr><td>手机：</td><td><%# Eval("MobilePhone") %></td>
                                    <td>电子邮件：</td><td><%# Eval("Email") %></td></tr>
                                <tr><td>地址：</td><td><%# Eval("Address") %> <%# Eval("ZipCode") %></td>
                                    <td>其它联系方式：</td><td><%# Eval("OtherContact") %></td></tr>
                            </table>
                        </ItemTemplate>
                    </asp:FormView>
                    <h4>工作经历</h4>
                    <asp:DataList ID="DataList1" runat="server" EnableViewState="False">
                        <ItemTemplate>
                            <%# Eval("WorkDate") %> <%# Eval("WorkCompanyName") %> <%# Eval("WorkJobTitle") %> <%# Eval("WorkLocation") %>
                            <br /><%# Eval("WorkResponsibilities") %>
                        </ItemTemplate>
                    </asp:DataList>
                    <h4>教育经历</h4>
                    <asp:DataList ID="DataList2" runat="server" EnableViewState="False">
                        <ItemTemplate>
                            <%# Eval("StartDate") %>-<%# Eval("EndDate") %> <%# Eval("SchoolName") %> <%# Eval("Major") %>
                            (<%# Eval("MajorCategoryName") %>) <%# Eval("Degree") %> <%# Eval("City") %>
                        </ItemTemplate>
                    </asp:DataList>
                </asp:Panel>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
