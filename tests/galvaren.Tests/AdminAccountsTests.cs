using System;
using System.Collections.Generic;
using galvaren.Entities;
using galvaren.Services;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The back office's accounts, rights and menu pages on the started site.
	/// </summary>
	public class AdminAccountsTests
	{
		[Fact]
		public void RightsCodesAreAddedEditedAndDeleted()
		{
			SiteClient browser = SiteClient.Admin();
			string code = "r" + Guid.NewGuid().ToString("N").Substring(0, 8);
			browser.Get("Admin/admn_rightsedit.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxRightsName", "测试权限" }, { "tbxRightsCode", code } }, "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			Assert.Contains(code, browser.Html);

			int row = browser.RowOf("GridView1", code);
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + row);
			Assert.Contains("value=\"" + code + "\"", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxRightsName", "改名权限" } }, "btnUpdate");
			Assert.Contains("修改成功", browser.Html);
			Assert.Contains("改名权限", browser.Html);

			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + row);
			Assert.Contains("删除成功", browser.Html);
			Assert.DoesNotContain(code, browser.Html);
		}
	
		[Fact]
		public void MenuShowsTheItemsOfTheGrantedRightsOnly()
		{
			RightsService rightsService = new RightsService();
			TList<Rights> news = rightsService.GetByRightsCode("1");
			if (news.Count == 0)
			{
				Rights right = new Rights();
				right.RightsId = Guid.NewGuid();
				right.RightsCode = "1";
				right.RightsName = "新闻管理";
				rightsService.Insert(right);
				news = rightsService.GetByRightsCode("1");
			}
			AdminUser admin = new AdminUser();
			admin.AdminUserId = Guid.NewGuid();
			admin.AdminUserName = "m" + Guid.NewGuid().ToString("N").Substring(0, 8);
			admin.AdminUserPassword = "pw";
			new AdminUserService().Insert(admin);
			AdminUserRights grant = new AdminUserRights();
			grant.AdminUserRightsId = Guid.NewGuid();
			grant.AdminUserId = admin.AdminUserId;
			grant.RightsId = news[0].RightsId;
			new AdminUserRightsService().Insert(grant);

			SiteClient browser = new SiteClient();
			browser.Get("Admin/login.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxAdminUserName", admin.AdminUserName }, { "tbxAdminUserPassword", "pw" } }, "Button1");
			browser.Get("Admin/houtai_1.aspx");
			Assert.Contains("id=\"li1\"", browser.Html);
			Assert.DoesNotContain("id=\"li7\"", browser.Html);

			new AdminUserRightsService().Delete(grant);
			browser.Get("Admin/houtai_1.aspx");
			Assert.DoesNotContain("id=\"li1\"", browser.Html);
			Assert.Contains("id=\"li10\"", browser.Html);
		}
	}
}
