<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_userresumeedit" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>应聘简历管理</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <h3>应聘简历管理</h3>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <p>
                    <asp:DropDownList ID="ddlSearch" runat="server">
                        <asp:ListItem>姓名</asp:ListItem>
                        <asp:ListItem>职位名称</asp:ListItem>
                        <asp:ListItem>毕业学校</asp:ListItem>
                        <asp:ListItem>户口所在地</asp:ListItem>
                        <asp:ListItem>籍贯</asp:ListItem>
                    </asp:DropDownList>
                    <asp:TextBox ID="tbxSearch" runat="server" />
                    <asp:DropDownList ID="ddlGender" runat="server">
                        <asp:ListItem>性别</asp:ListItem>
                        <asp:ListItem Value="0">男</asp:ListItem>
                        <asp:ListItem Value="1">女</asp:ListItem>
                    </asp:DropDownList>
                    <asp:DropDownList ID="ddlAge" runat="server">
                        <asp:ListItem>年龄</asp:ListItem>
                        <asp:ListItem>18-25岁</asp:ListItem>
                        <asp:ListItem>26-30岁</asp:ListItem>
                        <asp:ListItem>31-35岁</asp:ListItem>
                        <asp:ListItem>36-40岁</asp:ListItem>
                        <asp:ListItem>41-50岁</asp:ListItem>
                        <asp:ListItem>50岁以上</asp:ListItem>
                    </asp:DropDownList>
                    <asp:DropDownList ID="ddlDegree" runat="server">
                        <asp:ListItem>学历</asp:ListItem>
                        <asp:ListItem>博士</asp:ListItem>
                        <asp:ListItem>硕士</asp:ListItem>
                        <asp:ListItem>本科</asp:ListItem>
                        <asp:ListItem>大专</asp:ListItem>
                        <asp:ListItem>高中</asp:ListItem>
                        <asp:ListItem>中专</asp:ListItem>
                    </asp:DropDownList>
                    <asp:DropDownList ID="ddlWorkYear" runat="server">
                        <asp:ListItem>工作年限</asp:ListItem>
                        <asp:ListItem>在校学生</asp:ListItem>
                        <asp:ListItem>应届毕业生</asp:ListItem>
                        <asp:ListItem>1年</asp:ListItem>
                        <asp:ListItem>2年</asp:ListItem>
                        <asp:ListItem>3年</asp:ListItem>
                        <asp:ListItem>4年</asp:ListItem>
                        <asp:ListItem>5年以上</asp:ListItem>
                        <asp:ListItem>8年以上</asp:ListItem>
                        <asp:ListItem>10年以上</asp:ListItem>
                    </asp:DropDownList>
                    <asp:DropDownList ID="ddlMajor" runat="server"><asp:ListItem>专业类别</asp:ListItem></asp:DropDownList>
                    <asp:Button ID="btnSearch" runat="server" Text="查询" OnClick="btnSearch_Click" />
                </p>
                <asp:UpdateProgress ID="UpdateProgress1" runat="server" AssociatedUpdatePanelID="UpdatePanel1">
                    <ProgressTemplate><asp:Image ID="Image2" runat="server" AlternateText="正在加载..." /></ProgressTemplate>
                </asp:UpdateProgress>
                <p><asp:CheckBox ID="chkall" runat="server" Text="全选" AutoPostBack="True" OnCheckedChanged="CheckBox2_CheckedChanged" />
                    <asp:Label ID="lbms" runat="server" /></p>
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="UserId"
                    AllowPaging="True" PageSize="20" OnPageIndexChanging="GridView1_PageIndexChanging"
                    OnSelectedIndexChanging="GridView1_SelectedIndexChanging" OnRowCommand="GridView1_RowCommand">
                    <Columns>
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:CheckBox ID="chkuser" runat="server" Checked='<%# Eval("check") %>' OnCheckedChanged="chkjob_CheckedChanged" />
                                <asp:Label ID="lbuserresume" runat="server" Text='<%# Eval("UserJobId") %>' Visible="False" />
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="RealName" HeaderText="姓名" />
                        <asp:TemplateField HeaderText="性别">
                            <ItemTemplate><%# Eval("Gender") == null ? "" : ((bool)Eval("Gender") ? "女" : "男") %></ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="BirthDate" HeaderText="出生日期" DataFormatString="{0:yyyy-MM-dd}" />
                        <asp:BoundField DataField="EducatioinDegred" HeaderText="学历" />
                        <asp:BoundField DataField="School" HeaderText="毕业学校" />
                        <asp:BoundField DataField="WorkYear" HeaderText="工作年限" />
                        <asp:BoundField DataField="JobName" HeaderText="应聘职位" />
                        <asp:BoundField DataField="CreateTime" HeaderText="应聘时间" DataFormatString="{0:yyyy-MM-dd}" />
                        <asp:CommandField ShowSelectButton="True" SelectText="查看简历" />
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:LinkButton ID="lkbtnDel" runat="server" CommandName="del" CommandArgument='<%# Eval("UserJobId") %>'
                                    OnClientClick="return confirm('确定删除吗？');">删除</asp:LinkButton>
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <p><asp:Button ID="btnAllWord" runat="server" Text="导出选中的简历到Word" OnClick="btnAllWord_Click" /></p>
                <asp:Panel ID="Panel1" runat="server">
                    <h4>简历：<asp:Label ID="lbUserName" runat="server" /></h4>
                    <asp:FormView ID="FormView1" runat="server">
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
                    <asp:Panel ID="pldownload" runat="server" />
                    <h4>工作经历</h4>
                    <asp:DataList ID="DataList1" runat="server">
                        <ItemTemplate>
                            <%# Eval("WorkDate") %> <%# Eval("WorkCompanyName") %> <%# Eval("WorkJobTitle") %> <%# Eval("WorkLocation") %>
                            <br /><%# Eval("WorkResponsibilities") %>
                        </ItemTemplate>
                    </asp:DataList>
                    <h4>教育经历</h4>
                    <asp:DataList ID="DataList2" runat="server">
                        <ItemTemplate>
                            <%# Eval("StartDate") %>-<%# Eval("EndDate") %> <%# Eval("SchoolName") %> <%# Eval("Major") %>
                            (<%# Eval("MajorCategoryName") %>) <%# Eval("Degree") %> <%# Eval("City") %>
                        </ItemTemplate>
                    </asp:DataList>
                </asp:Panel>
                <p><asp:Button ID="btnWord" runat="server" Text="导出此简历到Word" OnClick="btnWord_Click" Visible="False" /></p>
                <asp:Panel ID="Panel2" runat="server">
                    <asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="False" ShowHeader="False">
                        <Columns>
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <asp:Label ID="lbid" runat="server" Text='<%# Eval("UserResumeId") %>' Visible="False" />
                                    <table>
                                        <tr><td>姓名：</td><td><%# Eval("RealName") %></td>
                                            <td>性别：</td><td><%# Eval("Gender") == null ? "" : ((bool)Eval("Gender") ? "女" : "男") %></td></tr>
                                        <tr><td>出生日期：</td><td><%# Eval("BirthDate", "{0:yyyy-MM-dd}") %></td>
                                            <td>应聘职位：</td><td><%# Eval("JobName") %></td></tr>
                                        <tr><td>学历：</td><td><%# Eval("EducatioinDegred") %></td>
                                            <td>毕业学校：</td><td><%# Eval("School") %></td></tr>
                                        <tr><td>工作年限：</td><td><%# Eval("WorkYear") %></td>
                                            <td>户口所在地：</td><td><%# Eval("NativePlace") %></td></tr>
                                        <tr><td>手机：</td><td><%# Eval("MobilePhone") %></td>
                                            <td>电子邮件：</td><td><%# Eval("Email") %></td></tr>
                                    </table>
                                    <h4>工作经历</h4>
                                    <asp:DataList ID="dl1" runat="server">
                                        <ItemTemplate>
                                            <%# Eval("WorkDate") %> <%# Eval("WorkCompanyName") %> <%# Eval("WorkJobTitle") %> <%# Eval("WorkLocation") %>
                                            <br /><%# Eval("WorkResponsibilities") %>
                                        </ItemTemplate>
                                    </asp:DataList>
                                    <h4>教育经历</h4>
                                    <asp:DataList ID="dl2" runat="server">
                                        <ItemTemplate>
                                            <%# Eval("StartDate") %>-<%# Eval("EndDate") %> <%# Eval("SchoolName") %> <%# Eval("Major") %>
                                            <%# Eval("Degree") %> <%# Eval("City") %>
                                        </ItemTemplate>
                                    </asp:DataList>
                                </ItemTemplate>
                            </asp:TemplateField>
                        </Columns>
                    </asp:GridView>
                </asp:Panel>
            </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnWord" />
                <asp:PostBackTrigger ControlID="btnAllWord" />
            </Triggers>
        </asp:UpdatePanel>
    </form>
</body>
</html>
