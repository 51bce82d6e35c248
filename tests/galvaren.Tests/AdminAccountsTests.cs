using System;
using System.Collections.Generic;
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
	}
}
