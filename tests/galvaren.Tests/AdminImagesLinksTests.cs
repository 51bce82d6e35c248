/*
 * Exercises the back office pages that take file uploads: images, logo, links, ad slots and the
 * home banner. Uploads are posted under the FileUpload1 input, and the stored files are fetched
 * back from zhixinimages/ by an anonymous client. Every upload is the same image bytes followed by
 * a mark, so a fetched file that contains the mark is the one the test sent. Rows are found in
 * GridView1 by text, or through a DataList item's edit link located with LinkAfter. Seeding and
 * final checks go through the galvaren services.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using galvaren.Entities;
using galvaren.Services;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The back office's images, logo, links, ad slots and home banner pages on the started site.
	/// </summary>
	public class AdminImagesLinksTests
	{
		/// <summary>
		/// The first image is uploaded with btnUpload and added by a later btnAdd post that carries
		/// no file, so the page must hold the uploaded name between posts. The second image is
		/// uploaded and added in one btnAdd post.
		/// </summary>
		[Fact]
		public void ImagesOfACategoryAreUploadedEditedAndDeleted()
		{
			string key = TestData.Unique("i");
			ImageCategory category = new ImageCategory();
			category.IcategoryId = Guid.NewGuid();
			category.IcategoryKey = key;
			new ImageCategoryService().Insert(category);
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/imagesedit.aspx?cid=" + key);
			browser.Post(new Dictionary<string, string> { { "tbxImageTitle", "一号" } }, Upload("a.png", key), "btnUpload");
			// The stored name is read from the page's zhixinimages/ link: hex digits and dashes
			// ending in .png. With no match the value is empty, and the later asserts fail.
			string file = Regex.Match(browser.Html, "zhixinimages/([0-9a-f-]+\\.png)").Groups[1].Value;
			browser.Post(new Dictionary<string, string>(), "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxImageTitle", "二号" } }, Upload("b.png", "b"), "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			Assert.Contains("/zhixinimages/" + file, browser.Html);
			// The first upload's mark was the category key, so finding the key in the fetched file
			// shows that the first upload was stored under that name.
			Assert.Contains(key, new SiteClient().Get("zhixinimages/" + file));

			// DataList edit links post back through __doPostBack, so their target is sent as the
			// event target.
			browser.Post(new Dictionary<string, string>(), eventTarget: LinkAfter(browser.Html, "一号", "编辑"));
			Assert.Contains("value=\"一号\"", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxImageTitle", "一号改" } }, "btnUpdate");
			Assert.Contains("修改成功", browser.Html);
			browser.Post(new Dictionary<string, string>(), eventTarget: LinkAfter(browser.Html, "二号", "编辑"));
			// btnDelete acts on the item loaded for editing, here 二号.
			browser.Post(new Dictionary<string, string>(), "btnDelete");
			Assert.Contains("删除成功", browser.Html);
			Assert.DoesNotContain("二号", browser.Html);
			Assert.Contains("一号改", browser.Html);
		}

		[Fact]
		public void LogoIsSavedOnceAndThenReplaced()
		{
			// Needs a category with key logo already present, or the [0] index throws. Every image
			// in it is deleted so the single-row check counts only this test's uploads.
			Guid logoId = new ImageCategoryService().GetByIcategoryKey("logo")[0].IcategoryId;
			ImagesService images = new ImagesService();
			foreach (Images old in images.GetByIcategoryId(logoId))
				images.Delete(old.ImageId);
			// A fresh GUID as the mark lets the fetch tell the second file from the first.
			string mark = Guid.NewGuid().ToString("N");
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/logoedit.aspx");
			browser.Post(new Dictionary<string, string>(), Upload("a.png", "first"), "btnUpdate");
			Assert.Contains("提交成功", browser.Html);
			browser.Post(new Dictionary<string, string>(), Upload("b.png", mark), "btnUpdate");
			Assert.Contains("提交成功", browser.Html);

			// Two uploads in a row must leave one row, and its file must carry the second mark.
			TList<Images> saved = images.GetByIcategoryId(logoId);
			Assert.Single(saved);
			browser.Get("Admin/logoedit.aspx");
			Assert.Contains("zhixinimages/" + saved[0].ImageUrl, browser.Html);
			Assert.Contains(mark, new SiteClient().Get("zhixinimages/" + saved[0].ImageUrl));
		}

		[Fact]
		public void LinksOfAnAdCategoryAreAddedEditedAndDeleted()
		{
			string key = TestData.Unique("l");
			AdCategory category = new AdCategory();
			category.AdCategoryId = Guid.NewGuid();
			category.AdCategoryKey = key;
			new AdCategoryService().Insert(category);
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/linksedit.aspx?cid=" + key);
			// A post with a URL but no title and no file must not give the add message.
			browser.Post(new Dictionary<string, string> { { "tbxLinkUrl", "http://x.example/" } }, "btnAdd");
			Assert.DoesNotContain("添加成功", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxLinkTitle", "甲站" }, { "tbxLinkUrl", "http://a.example/" } }, Upload("a.png", key), "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxLinkTitle", "乙站" }, { "tbxLinkUrl", "http://b.example/" } }, Upload("b.png", "b"), "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			// The file name comes from the saved link's LinkValue rather than from the page.
			string file = new LinksService().GetByAdCategoryId(category.AdCategoryId).Find("LinkTitle", "甲站").LinkValue;
			Assert.Contains("zhixinimages/" + file, browser.Html);
			Assert.Contains(key, new SiteClient().Get("zhixinimages/" + file));

			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", "甲站"));
			Assert.Contains("value=\"甲站\"", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxLinkTitle", "甲站改" } }, "btnUpdate");
			Assert.Contains("修改成功", browser.Html);
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", "乙站"));
			Assert.Contains("删除成功", browser.Html);
			Assert.Equal(-1, browser.RowOf("GridView1", "乙站"));
			Assert.NotEqual(-1, browser.RowOf("GridView1", "甲站改"));
		}

		[Fact]
		public void AdSlotsAreSavedUnderTheirKeys()
		{
			// Each cid value is its own slot. Slots key+"1" and key+"2" are saved, then slot 1 is
			// saved again with a new title and no file. It must stay a single row and keep its
			// .png, while slot 2 keeps its title.
			string key = TestData.Unique("g");
			SiteClient browser = SiteClient.Admin();
			foreach (string slot in new[] { "1", "2" })
			{
				browser.Get("Admin/gggl.aspx?cid=" + key + slot);
				browser.Post(new Dictionary<string, string> { { "tbxLinkTitle", "广告" + slot }, { "tbxLinkUrl", "http://a.example/" } }, Upload("a.png", slot), "btnUpdate");
				Assert.Contains("提交成功", browser.Html);
			}
			browser.Get("Admin/gggl.aspx?cid=" + key + "1");
			Assert.Contains("value=\"广告1\"", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxLinkTitle", "广告1改" } }, "btnUpdate");
			Assert.Contains("提交成功", browser.Html);

			LinksService links = new LinksService();
			TList<Links> saved = links.GetByLinkKey(key + "1");
			Assert.Single(saved);
			Assert.Equal("广告1改", saved[0].LinkTitle);
			Assert.EndsWith(".png", saved[0].LinkValue);
			Assert.Contains("zhixinimages/" + saved[0].LinkValue, browser.Html);
			Assert.Equal("广告2", links.GetByLinkKey(key + "2")[0].LinkTitle);
		}

		[Fact]
		public void HomeBannerImagesAreAddedEditedDeletedAndSwitchedOff()
		{
			// RadioButton2 puts the page in image-list mode before the uploads. RadioButton1 hides
			// the list and stores LinkIsActive as false on the banner image, and RadioButton2
			// shows it again.
			string name = TestData.Unique("s");
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/sy.aspx");
			// A radio button posts its group name syshow with its own ID as the value, and names
			// itself as the event target.
			browser.Post(new Dictionary<string, string> { { "syshow", "RadioButton2" } }, eventTarget: "RadioButton2");
			foreach (string item in new[] { "甲", "乙" })
			{
				browser.Post(new Dictionary<string, string> { { "tbxLinkTitle", name + item } }, Upload("a.png", item), "btnUpdate");Assert.Contains("提交成功", browser.Html);
			}
			Assert.Contains(name + "甲", browser.Html);

			browser.Post(new Dictionary<string, string>(), eventTarget: LinkAfter(browser.Html, name + "甲", "编辑"));
			Assert.Contains("value=\"" + name + "甲\"", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxLinkTitle", name + "丙" } }, "btnUpdate");
			Assert.Contains("提交成功", browser.Html);
			browser.Post(new Dictionary<string, string>(), eventTarget: LinkAfter(browser.Html, name + "乙", "编辑"));
			browser.Post(new Dictionary<string, string>(), "btnDel");
			Assert.Contains("删除成功", browser.Html);
			Assert.DoesNotContain(name + "乙", browser.Html);
			Assert.Contains(name + "丙", browser.Html);

			browser.Post(new Dictionary<string, string> { { "syshow", "RadioButton1" } }, eventTarget: "RadioButton1");
			Assert.DoesNotContain(name + "丙", browser.Html);
			Assert.False(new LinksService().GetAll().Find("LinkTitle", name + "丙").LinkIsActive.Value);
			browser.Post(new Dictionary<string, string> { { "syshow", "RadioButton2" } }, eventTarget: "RadioButton2");
			Assert.Contains(name + "丙", browser.Html);
		}

		[Fact]
		public void HomeBannerFlashIsReplacedOnALaterVisit()
		{
			// In RadioButton1 mode, an upload on a later visit replaces the earlier one: the old
			// title has no row left and the new one is active. The final post puts the page back
			// in RadioButton2 mode.
			string title = TestData.Unique("f");
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/sy.aspx");
			browser.Post(new Dictionary<string, string> { { "syshow", "RadioButton1" } }, eventTarget: "RadioButton1");
			browser.Post(new Dictionary<string, string> { { "tbxLinkTitle", title } }, Upload("a.swf", "a"), "btnUpdate");
			Assert.Contains("提交成功", browser.Html);
			browser.Get("Admin/sy.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxLinkTitle", title + "新" } }, Upload("b.swf", "b"), "btnUpdate");
			Assert.Contains("提交成功", browser.Html);

			LinksService links = new LinksService();
			Assert.Null(links.GetAll().Find("LinkTitle", title));
			Assert.True(links.GetAll().Find("LinkTitle", title + "新").LinkIsActive.Value);
			browser.Post(new Dictionary<string, string> { { "syshow", "RadioButton2" } }, eventTarget: "RadioButton2");
		}

		/// <summary>A file input's upload: a one-pixel PNG followed by the mark.</summary>
		private static Dictionary<string, KeyValuePair<string, byte[]>> Upload(string fileName, string mark)
		{
			// The base64 literal gives the fixed image bytes, and the mark's ASCII bytes are
			// appended. The result maps the input name FileUpload1 to the file name and those
			// bytes.
			List<byte> png = new List<byte>(Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg=="));
			png.AddRange(Encoding.ASCII.GetBytes(mark));
			return new Dictionary<string, KeyValuePair<string, byte[]>> { { "FileUpload1", new KeyValuePair<string, byte[]>(fileName, png.ToArray()) } };
		}

		/// <summary>The __doPostBack target of the first link of that text after the text (a DataList item's command).</summary>
		private static string LinkAfter(string html, string text, string linkText)
		{
			// Cuts the HTML at the first occurrence of text and decodes entities so the quotes
			// around the __doPostBack call can match. It then takes the target of the first link
			// whose text starts with linkText. If text is absent, IndexOf gives -1 and Substring
			// throws; if no link matches, the target is empty.
			return Regex.Match(WebUtility.HtmlDecode(html.Substring(html.IndexOf(text))), "__doPostBack\\('([^']+)',''\\)\"[^>]*>" + linkText).Groups[1].Value;
		}
	}
}
