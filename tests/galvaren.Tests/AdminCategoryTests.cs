/*
 * Runs one shared add, rename and delete scenario against each of the five category editor pages.
 * Each test passes the page, the title box name and the key box name. Every editor lists its
 * categories in GridView1, which the scenario drives with Select$ and Delete$ commands.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The five category editors of the back office on the started site.
	/// </summary>
	public class AdminCategoryTests
	{
		[Fact]
		public void NewsCategoriesAreAddedEditedAndDeleted()
		{
			EditorWorks("admn_newscategoryedit.aspx", "tbxNCategoryTitle", "tbxNCategoryKey");
		}

		[Fact]
		public void ContentCategoriesAreAddedEditedAndDeleted()
		{
			EditorWorks("contentcategoryedit.aspx", "tbxCCategoryTitle", "tbxCCategoryKey");
		}

		[Fact]
		public void ImageCategoriesAreAddedEditedAndDeleted()
		{
			EditorWorks("imagecategoryedit.aspx", "tbxICategoryTitle", "tbxICategoryKey");
		}

		[Fact]
		public void AdCategoriesAreAddedEditedAndDeleted()
		{
			EditorWorks("adcategoryedit.aspx", "tbxAdCategoryTitle", "tbxAdCategoryKey");
		}

		[Fact]
		public void MajorCategoriesAreAddedEditedAndDeleted()
		{
			// The major category editor has no key box, so null makes EditorWorks post only the
			// title.
			EditorWorks("majorcategoryedit.aspx", "tbxNCategoryTitle", null);
		}

		/// <summary>
		/// Adds two categories, renames one, deletes it from its row while the other is selected
		/// (the clicked row goes), then deletes the other in a stale page after a second window did ("删除失败").
		/// </summary>
		private static void EditorWorks(string page, string titleBox, string keyBox)
		{
			SiteClient browser = SiteClient.Admin();
			string name = TestData.Unique("c");
			browser.Get("Admin/" + page);
			foreach (string item in new[] { name + "甲", name + "乙" })
			{
				Dictionary<string, string> fields = new Dictionary<string, string> { { titleBox, item } };
				if (keyBox != null)
					fields[keyBox] = "k" + item;
				browser.Post(fields, "btnAdd");
				Assert.Contains("添加成功", browser.Html);
			}
			Assert.Contains(name + "乙", browser.Html);

			// 甲 is selected and renamed to 丙; the title box value shows that the selection loaded.
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", name + "甲"));
			Assert.Contains("value=\"" + name + "甲\"", browser.Html);
			browser.Post(new Dictionary<string, string> { { titleBox, name + "丙" } }, "btnUpdate");
			Assert.Contains("修改成功", browser.Html);

			// Selecting 乙 first means the delete of 丙 must follow the clicked row's index, not the
			// selection.
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", name + "乙"));
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", name + "丙"));
			Assert.Contains("删除成功", browser.Html);
			Assert.Equal(-1, browser.RowOf("GridView1", name + "丙"));
			Assert.NotEqual(-1, browser.RowOf("GridView1", name + "乙"));

			// A second client deletes 乙 while the first client's last page still lists it. The
			// first client's delete then targets a row already gone, using the index RowOf reads
			// from that old HTML.
			SiteClient other = SiteClient.Admin();
			other.Get("Admin/" + page);
			other.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + other.RowOf("GridView1", name + "乙"));
			Assert.Contains("删除成功", other.Html);
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", name + "乙"));
			Assert.Contains("删除失败", browser.Html);
		}
	}
}
