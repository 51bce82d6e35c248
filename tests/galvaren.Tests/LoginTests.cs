/*
 * Signs in to the back office; SiteClient's cookies carry the session from the login post into
 * later requests.
 */
using System.Collections.Generic;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The admin login of the started site, with the seeded administrator.
	/// </summary>
	public class LoginTests
	{
		[Fact]
		public void WrongPasswordShowsTheMessageRightOneReachesTheAdminFrame()
		{
			SiteClient browser = new SiteClient();
			// Without a session the admin page only sends its parent frame to the login page.
			browser.Get("Admin/admn_rightsedit.aspx");
			Assert.Contains("parent.location.href='login.aspx'", browser.Html);
			Assert.DoesNotContain("新闻管理", browser.Html);
			browser.Get("Admin/login.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxAdminUserName", "admin" }, { "tbxAdminUserPassword", "wrong" } }, "Button1");
			Assert.Contains("用户名和密码不正确", browser.Html);

			// The failed attempt returns the login form again, so no fresh Get is needed.
			browser.Post(new Dictionary<string, string> { { "tbxAdminUserName", "admin" }, { "tbxAdminUserPassword", "admin888" } }, "Button1");
			Assert.EndsWith("/Admin/default.html", browser.Url.AbsolutePath);
			Assert.Contains("houtai_1.aspx", browser.Html);

			browser.Get("Admin/login.aspx");
			Assert.EndsWith("/Admin/default.html", browser.Url.AbsolutePath);
		}
	}
}
