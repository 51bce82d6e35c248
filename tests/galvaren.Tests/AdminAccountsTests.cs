/*
 * Drives the back office of the started site through HTTP clients and checks two things: the HTML
 * that comes back, and the rows the pages wrote, read through the galvaren services. Most tests
 * seed admins, rights and grants directly with the services. They then act like a browser: a GET
 * loads a page, and later posts name the button or the GridView command that the page must handle.
 * Rows are found by their text with RowOf, and the asserts treat -1 as no such row. Each
 * SiteClient keeps its own session, so a test that needs a second user makes a second client.
 */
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
		/// <summary>
		/// Adds a right through the form, selects its row, renames it and deletes it. The row index
		/// found before the rename is reused for the delete.
		/// </summary>
		[Fact]
		public void RightsCodesAreAddedEditedAndDeleted()
		{
			SiteClient browser = SiteClient.Admin();
			string code = TestData.Unique("r");
			browser.Get("Admin/admn_rightsedit.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxRightsName", "测试权限" }, { "tbxRightsCode", code } }, "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			Assert.Contains(code, browser.Html);

			// GridView commands are posted as the event target GridView1 with an argument of
			// Select$ or Delete$ followed by the row index, the same form the grid's own links
			// post.
			int row = browser.RowOf("GridView1", code);
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + row);
			// The selected code appearing as a text box value shows that the row was loaded into
			// the form.
			Assert.Contains("value=\"" + code + "\"", browser.Html);
			// Only the name box is posted with the update.
			browser.Post(new Dictionary<string, string> { { "tbxRightsName", "改名权限" } }, "btnUpdate");
			Assert.Contains("修改成功", browser.Html);
			Assert.Contains("改名权限", browser.Html);

			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + row);
			Assert.Contains("删除成功", browser.Html);
			Assert.DoesNotContain(code, browser.Html);
		}
	
		/// <summary>
		/// The seeded client must see every listed menu section. A fresh admin granted only the
		/// right with code "1" then sees li1 but not li7. The grant is then deleted while that
		/// admin stays signed in. The next load drops li1 but keeps li10, so the menu follows the
		/// stored grants on each request.
		/// </summary>
		[Fact]
		public void MenuShowsTheItemsOfTheGrantedRightsOnly()
		{
			SiteClient seeded = SiteClient.Admin();
			seeded.Get("Admin/houtai_1.aspx");
			foreach (string section in new[] { "li1", "li2", "li3", "li5", "li6", "li7", "li8", "li9", "li10" })
				Assert.Contains("id=\"" + section + "\"", seeded.Html);

			AdminUser admin = new AdminUser();
			admin.AdminUserId = Guid.NewGuid();
			admin.AdminUserName = TestData.Unique("m");
			admin.AdminUserPassword = "pw";
			new AdminUserService().Insert(admin);
			AdminUserRights grant = new AdminUserRights();
			grant.AdminUserRightsId = Guid.NewGuid();
			grant.AdminUserId = admin.AdminUserId;
			// Takes the first right with code "1"; it must already be in the database, or the [0]
			// index throws.
			grant.RightsId = new RightsService().GetByRightsCode("1")[0].RightsId;
			new AdminUserRightsService().Insert(grant);

			// A new client signs in through the login form as the new admin, apart from the seeded
			// client above.
			SiteClient browser = new SiteClient();
			browser.Get("Admin/login.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxAdminUserName", admin.AdminUserName }, { "tbxAdminUserPassword", "pw" } }, "Button1");
			browser.Get("Admin/houtai_1.aspx");
			Assert.Contains("id=\"li1\"", browser.Html);
			Assert.DoesNotContain("id=\"li7\"", browser.Html);

			// The grant is removed through the service, not through a page, so only the next page
			// load can reflect it.
			new AdminUserRightsService().Delete(grant);
			browser.Get("Admin/houtai_1.aspx");
			Assert.DoesNotContain("id=\"li1\"", browser.Html);
			Assert.Contains("id=\"li10\"", browser.Html);
		}

		/// <summary>
		/// Grants only the right with code "5". Both the menu and the job page must then link to
		/// the job editor, while no link to the resume editor appears.
		/// </summary>
		[Fact]
		public void ZhaopinPageShowsTheLinksOfRightsFiveAndSix()
		{
			Rights jobs = new RightsService().GetByRightsCode("5")[0];
			AdminUser admin = NewAdmin("pw");
			AdminUserRights grant = new AdminUserRights();
			grant.AdminUserRightsId = Guid.NewGuid();
			grant.AdminUserId = admin.AdminUserId;
			grant.RightsId = jobs.RightsId;
			new AdminUserRightsService().Insert(grant);

			SiteClient browser = SignIn(admin.AdminUserName, "pw");
			browser.Get("Admin/houtai_1.aspx");
			Assert.Contains("href=\"zhaopinedit.aspx\"", browser.Html);
			browser.Get("Admin/zhaopinedit.aspx");
			Assert.Contains("href=\"jobinfoedit.aspx\"", browser.Html);
			Assert.DoesNotContain("userresumeedit.aspx", browser.Html);
		}

		/// <summary>
		/// The same client first reaches user_edit.aspx without the script that sends the parent
		/// frame to login.aspx. After logout.aspx it ends on the login page, and the same admin
		/// page now answers with that script.
		/// </summary>
		[Fact]
		public void LogoutEndsTheSessionAndAdminPagesSendBackToLogin()
		{
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/user_edit.aspx");
			Assert.DoesNotContain("parent.location.href='login.aspx'", browser.Html);
			browser.Get("Admin/logout.aspx");
			Assert.EndsWith("/Admin/login.aspx", browser.Url.AbsolutePath);
			browser.Get("Admin/user_edit.aspx");
			Assert.Contains("parent.location.href='login.aspx'", browser.Html);
		}

		/// <summary>
		/// Posts one form three times, changing one box between posts: a wrong old password, then
		/// two different new passwords, then a matching pair. Each post asserts its own message.
		/// Afterwards, signing in with the old password fails and signing in with the new one lands
		/// on default.html.
		/// </summary>
		[Fact]
		public void PasswordChangesOnlyWithTheOldOneAndTwoEqualNewOnes()
		{
			AdminUser admin = NewAdmin("old");
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/updatepwd.aspx");
			// The account is named in tbxUserName, so the seeded admin changes another admin's
			// password here.
			Dictionary<string, string> form = new Dictionary<string, string> { { "tbxUserName", admin.AdminUserName }, { "tbxOldPwd", "wrong" }, { "tbxNewPwd", "new1" }, { "tbxNewPwd2", "new1" } };
			browser.Post(form, "btnSave");
			Assert.Contains("用户名和密码不匹配", browser.Html);
			form["tbxOldPwd"] = "old";
			form["tbxNewPwd2"] = "new2";
			browser.Post(form, "btnSave");
			Assert.Contains("新密码错误", browser.Html);
			form["tbxNewPwd2"] = "new1";
			browser.Post(form, "btnSave");
			Assert.Contains("修改密码成功", browser.Html);

			Assert.Contains("用户名和密码不正确", SignIn(admin.AdminUserName, "old").Html);
			Assert.EndsWith("default.html", SignIn(admin.AdminUserName, "new1").Url.AbsolutePath);
		}

		[Fact]
		public void AdminUsersAreAddedEditedGrantedRightsAndDeleted()
		{
			// Two fresh rights are made so the grant count below can expect exactly two rows for
			// the new admin.
			string stamp = TestData.Unique("");
			Rights first = NewRight("a" + stamp, "甲" + stamp);
			Rights second = NewRight("b" + stamp, "乙" + stamp);
			string name = "u" + stamp;
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/user_edit.aspx");
			// A confirm password that differs from the password is refused, and no row with the
			// name is added.
			browser.Post(new Dictionary<string, string> { { "tbxAdminUserName", name }, { "tbxAdminUserPwd", "p1" }, { "tbxConfirmPwd", "p2" } }, "btnAdd");
			Assert.Contains("密码错误", browser.Html);
			Assert.Equal(-1, browser.RowOf("GridView1", name));
			browser.Post(new Dictionary<string, string> { { "tbxAdminUserName", name }, { "tbxAdminUserPwd", "p1" }, { "tbxConfirmPwd", "p1" } }, "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			Assert.NotEqual(-1, browser.RowOf("GridView1", name));

			// Each btnAddRights post sends one right ID from ListBox2; the service is read only
			// after the Button1 save.
			browser.Post(new Dictionary<string, string> { { "ListBox2", first.RightsId.ToString() } }, "btnAddRights");
			browser.Post(new Dictionary<string, string> { { "ListBox2", second.RightsId.ToString() } }, "btnAddRights");
			browser.Post(new Dictionary<string, string>(), "Button1");
			Assert.Contains("保存成功", browser.Html);
			// The name is spliced into the filter text as is.
			Guid id = new AdminUserService().Find("AdminUserName = '" + name + "'")[0].AdminUserId;
			Assert.Equal(2, new AdminUserRightsService().GetByAdminUserId(id).Count);
			// Sending the first right back through ListBox1 and saving again must leave only the
			// second right.
			browser.Post(new Dictionary<string, string> { { "ListBox1", first.RightsId.ToString() } }, "btnDelRights");
			browser.Post(new Dictionary<string, string>(), "Button1");
			TList<AdminUserRights> granted = new AdminUserRightsService().GetByAdminUserId(id);
			Assert.Equal(second.RightsId, Assert.Single(granted).RightsId);

			// The row index is looked up again before each command because adds and renames change
			// the list.
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", name));
			// The rename posts the new name plus tbxConfirmPwd holding p1, the password set when
			// the admin was added.
			browser.Post(new Dictionary<string, string> { { "tbxAdminUserName", name + "x" }, { "tbxConfirmPwd", "p1" } }, "btnUpdate");
			Assert.Contains("修改成功", browser.Html);
			Assert.NotEqual(-1, browser.RowOf("GridView1", name + "x"));

			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", name + "x"));
			Assert.Contains("删除成功", browser.Html);
			Assert.Equal(-1, browser.RowOf("GridView1", name));
		}

		/// <summary>
		/// Selects one admin's row and then deletes another's; the delete must act on the clicked
		/// row, not the selected one.
		/// </summary>
		[Fact]
		public void RowDeleteRemovesTheClickedRowWhileAnotherIsSelected()
		{
			AdminUser selected = NewAdmin("pw");
			AdminUser clicked = NewAdmin("pw");
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/user_edit.aspx");
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", selected.AdminUserName));
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", clicked.AdminUserName));
			Assert.Contains("删除成功", browser.Html);
			Assert.Equal(-1, browser.RowOf("GridView1", clicked.AdminUserName));
			Assert.NotEqual(-1, browser.RowOf("GridView1", selected.AdminUserName));
		}

		/// <summary>
		/// Inserts a right with a fresh ID through the service and returns the same object so
		/// callers can use its RightsId.
		/// </summary>
		private static Rights NewRight(string code, string name)
		{
			Rights right = new Rights();
			right.RightsId = Guid.NewGuid();
			right.RightsCode = code;
			right.RightsName = name;
			new RightsService().Insert(right);
			return right;
		}

		/// <summary>
		/// Inserts an admin named by TestData.Unique("m") with the given password and returns it
		/// for its ID and name.
		/// </summary>
		private static AdminUser NewAdmin(string password)
		{
			AdminUser admin = new AdminUser();
			admin.AdminUserId = Guid.NewGuid();
			admin.AdminUserName = TestData.Unique("m");
			admin.AdminUserPassword = password;
			new AdminUserService().Insert(admin);
			return admin;
		}

		/// <summary>
		/// Posts the login form from a new client and returns it; callers read Html or Url to tell
		/// whether sign-in worked.
		/// </summary>
		private static SiteClient SignIn(string name, string password)
		{
			SiteClient browser = new SiteClient();
			browser.Get("Admin/login.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxAdminUserName", name }, { "tbxAdminUserPassword", password } }, "Button1");
			return browser;
		}
	}
}
