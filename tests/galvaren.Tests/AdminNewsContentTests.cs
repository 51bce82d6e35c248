/*
 * Drives the back office's news, content, floating-ad and message pages through an admin
 * SiteClient and checks both the returned HTML and the rows read back through the services. Each
 * test seeds what it needs through the services, loads a page with Get and then posts to the
 * controls of the last page, either by naming a button or by an event target and argument such as
 * "GridView1" with "Page$2". The order of posts matters, because each one acts on what the
 * previous response showed, for example a Select$ before an update or delete. Upload, Count and
 * ItemOf are shared helpers for file fields, literal counting and locating DataList items.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using galvaren.Entities;
using galvaren.Services;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The back office's news, contents and messages pages on the started site.
	/// </summary>
	public class AdminNewsContentTests
	{
		/// <summary>
		/// Fixed bytes sent as the body of the uploaded file "a.gif".
		/// </summary>
		private static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

		/// <summary>
		/// Builds a new files dictionary on each call, keyed by the form field name FileUpload1,
		/// with the file name and body as the pair.
		/// </summary>
		private static Dictionary<string, KeyValuePair<string, byte[]>> Upload()
		{
			return new Dictionary<string, KeyValuePair<string, byte[]>> { { "FileUpload1", new KeyValuePair<string, byte[]>("a.gif", Gif) } };
		}

		/// <summary>
		/// Regex.Escape makes the text literal, so the "$" in "Select$" is matched as a character
		/// rather than an end anchor. Matches do not overlap, so a page with ten select links
		/// counts 10.
		/// </summary>
		private static int Count(string html, string text)
		{
			return Regex.Matches(html, Regex.Escape(text)).Count;
		}

		/// <summary>
		/// Ten seeded news items plus one added on the page give eleven rows, so the first grid
		/// page shows ten select links and page 2 shows one.
		/// </summary>
		[Fact]
		public void NewsOfACategoryAreAddedWithAnImagePagedEditedAndDeleted()
		{
			NewsCategory category = new NewsCategory();
			category.NcategoryId = Guid.NewGuid();
			category.NcategoryKey = TestData.Unique("n");
			category.NcategoryTitle = "测试新闻类别";
			new NewsCategoryService().Insert(category);
			for (int i = 0; i < 10; i++)
			{
				News news = new News();
				news.NewsId = Guid.NewGuid();
				news.NcategoryId = category.NcategoryId;
				news.NewsTitle = "批量新闻" + i;
				news.NewsInsertTime = new DateTime(2020, 1, 1);
				new NewsService().Insert(news);
			}
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/newslistedit.aspx?cid=" + category.NcategoryKey);
			Assert.Equal(10, Count(browser.Html, "Select$"));

			string title = TestData.Unique("图片新闻");
			browser.Post(new Dictionary<string, string> { { "tbxNewsTitle", title }, { "FCKeditor1", "<p>正文</p>" }, { "chkNewsIsHot", "on" } }, Upload(), "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			// Find looks the new row up by its NewsTitle, which is unique through TestData.Unique.
			News added = new NewsService().GetByGetByNcategoryKey(category.NcategoryKey).Find("NewsTitle", title);
			Assert.True(added.NewsIsHot.Value);
			Assert.Equal("<p>正文</p>", added.NewsContent);
			// A new client without the admin login fetches the stored image, so an OK status shows
			// the upload was written under zhixinimages.
			SiteClient image = new SiteClient();
			image.Get("zhixinimages/" + added.NewsImage);
			Assert.Equal(System.Net.HttpStatusCode.OK, image.Status);
			// Gives the added item the same insert time as the ten seeded ones before the paging
			// checks.
			added.NewsInsertTime = new DateTime(2020, 1, 1);
			new NewsService().Update(added);

			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Page$2");
			Assert.Equal(1, Count(browser.Html, "Select$"));
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$0");
			browser.Post(new Dictionary<string, string> { { "tbxNewsTitle", "改过的新闻" } }, "btnUpdate");
			Assert.Contains("修改成功", browser.Html);
			// Only the title was posted, so this shows that updating keeps the stored insert time
			// instead of resetting it.
			Assert.Equal(new DateTime(2020, 1, 1), new NewsService().GetByGetByNcategoryKey(category.NcategoryKey).Find("NewsTitle", "改过的新闻").NewsInsertTime);

			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$0");
			browser.Post(new Dictionary<string, string>(), "btnDelete");
			Assert.Contains("删除成功", browser.Html);
			// Eleven rows less the deleted one leaves ten.
			Assert.Equal(10, new NewsService().GetByGetByNcategoryKey(category.NcategoryKey).Count);
		}

		/// <summary>
		/// The cid key is new, so the first save creates the news row and the second must update
		/// that same row; Assert.Single confirms that only one row carries the key.
		/// </summary>
		[Fact]
		public void KeyedNewsIsSavedOnceAndFoundAgainAndAnEmptyTitleIsFlagged()
		{
			string key = TestData.Unique("k");
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/newsedit.aspx?cid=" + key);
			browser.Post(new Dictionary<string, string> { { "tbxNewsTitle", "第一次" }, { "chkNewsIsNew", "on" } }, "btnUpdate");
			Assert.Contains("保存成功", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxNewsTitle", "第二次" } }, "btnUpdate");
			Assert.Contains("保存成功", browser.Html);

			browser.Get("Admin/newsedit.aspx?cid=" + key);
			Assert.Contains("value=\"第二次\"", browser.Html);
			Assert.Single(new NewsService().GetByNewsKey(key));

			// An empty title is stopped by the required-field validator, whose message is matched
			// inside its span.
			browser.Post(new Dictionary<string, string> { { "tbxNewsTitle", "" } }, "btnUpdate");
			Assert.Matches("<span id=\"RequiredFieldValidator1\"[^>]*>请输入标题", browser.Html);
		}

		[Fact]
		public void ContentsOfACategoryAreAddedWithAnImageEditedAndDeleted()
		{
			ContentCategory category = new ContentCategory();
			category.CcategoryId = Guid.NewGuid();
			category.CcategoryKey = TestData.Unique("c");
			new ContentCategoryService().Insert(category);
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/contentlistedit.aspx?cid=" + category.CcategoryKey);
			browser.Post(new Dictionary<string, string> { { "tbxContentTitle", "项目甲" }, { "FCKeditor1", "<p>甲</p>" } }, Upload(), "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxContentTitle", "项目乙" } }, "btnAdd");
			Assert.Contains("项目甲", browser.Html);
			Assert.Contains("项目乙", browser.Html);

			// RowOf supplies the grid row index, so the select targets the row titled 项目甲 wherever
			// it falls in the list.
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", "项目甲"));
			// Selecting the item that was added with the upload shows its image from zhixinimages.
			Assert.Contains("src=\"../zhixinimages/", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxContentTitle", "项目丙" } }, "btnUpdate");
			Assert.Contains("修改成功", browser.Html);
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", "项目乙"));
			Assert.Contains("删除成功", browser.Html);

			// After one item is renamed and the other deleted, exactly one row must remain, with
			// the new title and the stored .gif image name.
			TList<Contents> contents = new ContentsService().GetByCcategoryId(category.CcategoryId);
			Assert.Single(contents);
			Assert.Equal("项目丙", contents[0].ContentTitle);
			Assert.EndsWith(".gif", contents[0].ContentImage);
		}

		/// <summary>
		/// The second post sends only the editor body, yet the save still keeps a single row for
		/// the key.
		/// </summary>
		[Fact]
		public void KeyedContentIsSavedOnceAndFoundAgain()
		{
			string key = TestData.Unique("k");
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/ContentEdit.aspx?cid=" + key);
			browser.Post(new Dictionary<string, string> { { "tbxContentTitle", "简介" }, { "FCKeditor1", "<p>一</p>" } }, "btnUpdate");
			Assert.Contains("保存成功", browser.Html);
			browser.Post(new Dictionary<string, string> { { "FCKeditor1", "<p>二</p>" } }, "btnUpdate");
			Assert.Contains("保存成功", browser.Html);

			browser.Get("Admin/ContentEdit.aspx?cid=" + key);
			// The editor value is rendered HTML-encoded, so the check looks for the escaped form
			// of "<p>二</p>".
			Assert.Contains("&lt;p&gt;二&lt;/p&gt;", browser.Html);
			Assert.Single(new ContentsService().GetByContentKey(key));
		}

		[Fact]
		public void PopupTextIsSavedOnceDeletedAndSavedAgain()
		{
			ContentsService contentsService = new ContentsService();
			// "tanchu" is a fixed key shared with the rest of the site. If no row exists, the
			// first save creates one, so at least one is expected; if rows already exist, saving
			// adds none. For example, 0 existing rows gives rows = 1, and 2 existing rows gives
			// rows = 2.
			int rows = Math.Max(1, contentsService.GetByContentKey("tanchu").Count);
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/tcck.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxContentTitle", "弹窗" }, { "FCKeditor1", "<p>欢迎</p>" } }, "btnUpdate");
			Assert.Contains("保存成功", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxContentTitle", "弹窗二" } }, "btnUpdate");
			// A second save must update the row instead of adding one.
			Assert.Equal(rows, contentsService.GetByContentKey("tanchu").Count);

			browser.Post(new Dictionary<string, string>(), "btndel");
			Assert.Contains("删除成功", browser.Html);
			// After deletion, the page no longer renders the delete button.
			Assert.DoesNotContain("name=\"btndel\"", browser.Html);
			Assert.Equal(rows - 1, contentsService.GetByContentKey("tanchu").Count);
			browser.Post(new Dictionary<string, string> { { "tbxContentTitle", "弹窗三" } }, "btnUpdate");
			Assert.Contains("保存成功", browser.Html);
			Assert.NotNull(contentsService.GetByContentKey("tanchu").Find("ContentTitle", "弹窗三"));
		}

		/// <summary>
		/// Text and image ads are stored as Contents rows under the key "fudong", and the image
		/// ad's link is kept in ContentDescription.
		/// </summary>
		[Fact]
		public void FloatingAdsAreAddedAsTextAndImageEditedAndDeleted()
		{
			string text = TestData.Unique("文字广告");
			string image = TestData.Unique("图片广告");
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/scroll.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxTitleText", text }, { "FCKeditor1", "<p>漂浮</p>" } }, "btnAddText");
			Assert.Contains("添加成功", browser.Html);
			// Posting the radio list as event target switches the page to the image form, whose
			// panel plImg becomes visible.
			browser.Post(new Dictionary<string, string> { { "RadioButtonList1", "img" } }, eventTarget: "RadioButtonList1");
			Assert.Contains("id=\"plImg\" style=\"display:block;\"", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxTitleImg", image }, { "tbxLinkUrl", "http://example.com/a" } }, Upload(), "btnAddImg");
			Assert.Contains("添加成功", browser.Html);
			Assert.Contains(text, browser.Html);

			// Selecting the image ad fills the form with its stored link.
			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", image));
			Assert.Contains("value=\"http://example.com/a\"", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxLinkUrl", "http://example.com/b" } }, "btnSaveImg");
			Assert.Contains("修改成功", browser.Html);
			Contents ad = new ContentsService().GetByContentKey("fudong").Find("ContentTitle", image);
			Assert.Equal("http://example.com/b", ad.ContentDescription);
			Assert.EndsWith(".gif", ad.ContentImage);

			browser.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", text));
			Assert.Contains("删除成功", browser.Html);
			Assert.DoesNotContain(text, browser.Html);
		}

		[Fact]
		public void MessagesShowNewestFirstPagedAndAreRepliedAndDeleted()
		{
			MessageInfoService messageService = new MessageInfoService();
			string tag = TestData.Unique("留言");
			List<Guid> ids = new List<Guid>();
			try
			{
				// eleven messages dated after all others: page 1 holds the ten newest, page 2 the oldest of them
				for (int i = 0; i < 11; i++)
				{
					MessageInfo message = new MessageInfo();
					message.MessageId = Guid.NewGuid();
					message.MsgTitle = tag + "-" + i + "号";
					message.MsgCreateTime = DateTime.Now.AddYears(50).AddMinutes(i);
					messageService.Insert(message);
					ids.Add(message.MessageId);
				}
				SiteClient browser = SiteClient.Admin();
				browser.Get("Admin/messageedit.aspx");
				// The ids count up with their creation minutes, so 10号 appearing before 9号 shows
				// the newest-first order.
				Assert.True(browser.Html.IndexOf(tag + "-10号") < browser.Html.IndexOf(tag + "-9号"));
				Assert.DoesNotContain(tag + "-0号", browser.Html);
				browser.Post(new Dictionary<string, string>(), eventTarget: "AspNetPager1", eventArgument: "2");
				// Item prefixes are read from the current page, because postback field names such
				// as "$tbxReplay" must carry the prefix of the item being answered.
				string item = ItemOf(browser.Html, tag + "-0号");
				browser.Post(new Dictionary<string, string> { { item + "$tbxReplay", "谢谢" } }, eventTarget: item + "$lkbtnReplay");
				Assert.Contains("回复成功", browser.Html);
				Assert.Equal("谢谢", messageService.GetByMessageId(ids[0]).MsgReplayContent);

				browser.Post(new Dictionary<string, string>(), eventTarget: "AspNetPager1", eventArgument: "1");
				browser.Post(new Dictionary<string, string>(), eventTarget: ItemOf(browser.Html, tag + "-10号") + "$lkbtnDel");
				Assert.Contains("删除成功", browser.Html);
				Assert.DoesNotContain(tag + "-10号", browser.Html);
				// Pressing the bulk delete with no checkbox ticked is reported as a failure.
				browser.Post(new Dictionary<string, string>(), "btnDelAll");
				Assert.Contains("删除失败", browser.Html);
				browser.Post(new Dictionary<string, string> { { ItemOf(browser.Html, tag + "-9号") + "$chkmsg", "on" }, { ItemOf(browser.Html, tag + "-8号") + "$chkmsg", "on" } }, "btnDelAll");
				Assert.Contains("删除成功", browser.Html);
				Assert.Null(messageService.GetByMessageId(ids[9]));
				Assert.Null(messageService.GetByMessageId(ids[8]));
				Assert.NotNull(messageService.GetByMessageId(ids[7]));
			}
			finally
			{
				// Deletes every seeded id, including those already removed on the page, so none of
				// the far-future messages outlive the test.
				foreach (Guid id in ids)
					messageService.Delete(id);
			}
		}

		/// <summary>
		/// The name prefix of the DataList1 item holding the text ("DataList1$ctl03").
		/// </summary>
		private static string ItemOf(string html, string text)
		{
			// Cuts the HTML just before the first occurrence of the text and keeps the last chkmsg
			// checkbox name found before it. That is the item whose checkbox precedes the text. If
			// the text is missing, IndexOf returns -1 and Substring throws. If no checkbox comes
			// before it, items[-1] throws.
			MatchCollection items = Regex.Matches(html.Substring(0, html.IndexOf(text)), "name=\"(DataList1\\$ctl\\d+)\\$chkmsg\"");
			return items[items.Count - 1].Groups[1].Value;
		}
	}
}
