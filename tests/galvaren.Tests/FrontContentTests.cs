/*
 * Drives the front site's public pages through SiteClient against the running site and the shared
 * database. Each test puts rows in through the service classes, requests pages, searches the
 * returned HTML for those rows' values, and mostly deletes what it added. The category helpers
 * look a category up by key and insert it only when absent, so categories are reused across tests
 * and runs, and pages tied to fixed category keys find them. The newest-first and paging checks
 * rely on AddNews's minutesAgo, which spaces insert times apart, and on lists of 10 rows per page,
 * as the eleven-row tests show.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using galvaren.Entities;
using galvaren.Services;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The front site's home, content and news pages on the started site, on data put in through the services.
	/// </summary>
	public class FrontContentTests
	{
		/// <summary>
		/// Returns the first category with the key, or inserts one with a title built from the key.
		/// The list pages show that title, which the paging tests look for.
		/// </summary>
		private static NewsCategory NewsCategoryOf(string key)
		{
			NewsCategoryService service = new NewsCategoryService();
			TList<NewsCategory> found = service.GetByNcategoryKey(key);
			if (found.Count > 0)
				return found[0];
			NewsCategory category = new NewsCategory();
			category.NcategoryId = Guid.NewGuid();
			category.NcategoryKey = key;
			category.NcategoryTitle = "栏目" + key;
			service.Insert(category);
			return category;
		}

		private static ContentCategory ContentCategoryOf(string key)
		{
			ContentCategoryService service = new ContentCategoryService();
			TList<ContentCategory> found = service.GetByCcategoryKey(key);
			if (found.Count > 0)
				return found[0];
			ContentCategory category = new ContentCategory();
			category.CcategoryId = Guid.NewGuid();
			category.CcategoryKey = key;
			category.CcategoryTitle = "类别" + key;
			service.Insert(category);
			return category;
		}

		/// <summary>
		/// Same find-or-insert as for news categories, but the new image category gets no title.
		/// </summary>
		private static ImageCategory ImageCategoryOf(string key)
		{
			ImageCategoryService service = new ImageCategoryService();
			TList<ImageCategory> found = service.GetByIcategoryKey(key);
			if (found.Count > 0)
				return found[0];
			ImageCategory category = new ImageCategory();
			category.IcategoryId = Guid.NewGuid();
			category.IcategoryKey = key;
			service.Insert(category);
			return category;
		}

		/// <summary>
		/// Unlike the other helpers, this one does not create the category. Callers read
		/// AdCategoryId straight off the result, so the key must already exist in the database.
		/// </summary>
		private static AdCategory AdCategoryOf(string key)
		{
			return new AdCategoryService().GetEntityByKey(key);
		}

		/// <summary>
		/// minutesAgo moves the insert time back from now, so larger values sort later in
		/// newest-first lists. Negative values put the time in the future, ahead of any rows
		/// already there.
		/// </summary>
		private static News AddNews(NewsCategory category, string title, string content, bool onHome, int minutesAgo)
		{
			News news = new News();
			news.NewsId = Guid.NewGuid();
			news.NcategoryId = category.NcategoryId;
			news.NewsTitle = title;
			news.NewsContent = content;
			news.NewsIsIndex = onHome;
			news.NewsInsertTime = DateTime.Now.AddMinutes(-minutesAgo);
			new NewsService().Insert(news);
			return news;
		}

		/// <summary>
		/// The category is optional; pages that look content up by ContentKey are given a null
		/// category.
		/// </summary>
		private static Contents AddContent(Guid? category, string key, string title, string details)
		{
			Contents content = new Contents();
			content.ContentId = Guid.NewGuid();
			content.CcategoryId = category;
			content.ContentKey = key;
			content.ContentTitle = title;
			content.ContentDetails = details;
			new ContentsService().Insert(content);
			return content;
		}

		/// <summary>
		/// The unique file name ends up in the page as the image path, which is how the tests find
		/// the image in the HTML.
		/// </summary>
		private static Images AddImage(ImageCategory category, string title)
		{
			Images image = new Images();
			image.ImageId = Guid.NewGuid();
			image.IcategoryId = category.IcategoryId;
			image.ImageTitle = title;
			image.ImageUrl = TestData.Unique("i") + ".png";
			new ImagesService().Insert(image);
			return image;
		}

		/// <summary>
		/// LinkValue gets a unique file name for the same reason. A null adCategory leaves the link
		/// outside any ad category, which suits the pages that pick links by LinkKey or by id.
		/// </summary>
		private static Links AddLink(Guid? adCategory, string key, string title, string url, bool active)
		{
			Links link = new Links();
			link.LinkId = Guid.NewGuid();
			link.AdCategoryId = adCategory;
			link.LinkKey = key;
			link.LinkTitle = title;
			link.LinkUrl = url;
			link.LinkValue = TestData.Unique("l") + ".png";
			link.LinkIsActive = active;
			new LinksService().Insert(link);
			return link;
		}

		[Fact]
		public void HomeShowsHomeMarkedNewsImagesMemberLinksAndSearchesFromItsBox()
		{
			string word = TestData.Unique("w");
			// The search word goes only into this news's content, so the search below must list it
			// and not company2. company2 is one minute older. notHome is left off the home page
			// because its NewsIsIndex is false.
			News company = AddNews(NewsCategoryOf("gsxw"), TestData.Unique("公司"), "内容" + word, true, 0);
			News company2 = AddNews(NewsCategoryOf("gsxw"), TestData.Unique("公司"), "内容", true, 1);
			News notHome = AddNews(NewsCategoryOf("gsxw"), TestData.Unique("公司"), "内容", false, 0);
			News project = AddNews(NewsCategoryOf("xmxw"), TestData.Unique("项目"), "内容", true, 0);
			Images image = AddImage(ImageCategoryOf("sy"), TestData.Unique("首页图"));
			// The member link appears as an option of a drop-down list, with its URL as the value.
			Links member = AddLink(AdCategoryOf("zxcy").AdCategoryId, null, TestData.Unique("成员"), "http://" + TestData.Unique("m") + ".example/", false);

			SiteClient browser = new SiteClient();
			browser.Get("index.aspx");
			Assert.Contains("newscontent.aspx?id=" + company.NewsId + "'>" + company.NewsTitle, browser.Html);
			Assert.Contains(company2.NewsTitle, browser.Html);
			Assert.DoesNotContain(notHome.NewsTitle, browser.Html);
			Assert.Contains(project.NewsTitle, browser.Html);
			Assert.Contains("zhixinimages/" + image.ImageUrl, browser.Html);
			Assert.Contains("<option value=\"" + member.LinkUrl + "\">" + member.LinkTitle + "</option>", browser.Html);

			// An image button posts its click point as name.x and name.y. Sending these together
			// with the text box fires the search, which ends at searchresult.aspx.
			browser.Post(new Dictionary<string, string> { { "tbxSearch", word }, { "imgbtnSearch.x", "5" }, { "imgbtnSearch.y", "5" } });
			Assert.EndsWith("/searchresult.aspx", browser.Url.AbsolutePath);
			Assert.Contains(company.NewsTitle, browser.Html);
			Assert.DoesNotContain(company2.NewsTitle, browser.Html);
			// Cleanup deletes the rows this test made; the categories stay for reuse.
			new NewsService().Delete(new TList<News> { company, company2, notHome, project });
			new ImagesService().Delete(image.ImageId);
			new LinksService().Delete(member.LinkId);
		}

		[Fact]
		public void HomeBannerRotatesTheActiveImagesOrShowsTheActiveFlash()
		{
			LinksService links = new LinksService();
			// Every existing syflash link is switched off first, so that only the syimg images are
			// active for the first half of the test.
			TList<Links> flashes = links.GetByLinkKey("syflash");
			foreach (Links flash in flashes)
				flash.LinkIsActive = false;
			links.Update(flashes);
			Guid? ads = AdCategoryOf("gggl").AdCategoryId;
			Links first = AddLink(ads, "syimg", TestData.Unique("横幅"), "http://a.example/", true);
			Links second = AddLink(ads, "syimg", TestData.Unique("横幅"), "http://b.example/", true);

			SiteClient browser = new SiteClient();
			browser.Get("index.aspx");
			// The rotated image paths are written with the SiteUrl app setting in front, unlike
			// the relative image paths elsewhere on the page.
			string site = ConfigurationManager.AppSettings["SiteUrl"];
			Assert.Contains(site + "/zhixinimages/" + first.LinkValue, browser.Html);
			Assert.Contains(site + "/zhixinimages/" + second.LinkValue, browser.Html);
			Assert.DoesNotContain("<embed", browser.Html);

			links.Delete(first.LinkId);
			links.Delete(second.LinkId);
			// Deleting this test's images is not enough. Every remaining syimg link, including
			// those from earlier runs, is switched off so that only the flash is active.
			TList<Links> images = links.GetByLinkKey("syimg");
			foreach (Links old in images)
				old.LinkIsActive = false;
			links.Update(images);
			Links movie = AddLink(ads, "syflash", TestData.Unique("动画"), "http://c.example/", true);
			browser.Get("index.aspx");
			Assert.Contains("<embed src='zhixinimages/" + movie.LinkValue + "'", browser.Html);
			Assert.DoesNotContain("var pics=", browser.Html);
			links.Delete(movie.LinkId);
		}

		[Fact]
		public void HomePopsUpTheTanchuTextOnlyWhenItExistsAndFloatsTheFudongAds()
		{
			ContentsService contents = new ContentsService();
			// Removes every tanchu and fudong content, so the first request shows neither the
			// popup script nor the floating ad.
			contents.Delete(contents.GetByContentKey("tanchu"));
			contents.Delete(contents.GetByContentKey("fudong"));
			SiteClient browser = new SiteClient();
			browser.Get("index.aspx");
			Assert.DoesNotContain("PopupContent.aspx", browser.Html);
			Assert.DoesNotContain("AdContentHtml", browser.Html);

			Contents popup = AddContent(null, "tanchu", TestData.Unique("公告"), "<p>公告正文</p>");
			Contents text = AddContent(null, "fudong", TestData.Unique("浮动"), "<p>浮动正文</p>");
			// ContentKeyWord decides how the floating ad renders. text makes a link to
			// content.aspx; img makes an image link whose target is ContentDescription, as shown
			// below.
			text.ContentKeyWord = "text";
			contents.Update(text);
			browser.Get("index.aspx");
			Assert.Contains("window.open ('PopupContent.aspx'", browser.Html);
			Assert.Contains("href=\"content.aspx?id=" + text.ContentId + "\">" + text.ContentTitle, browser.Html);
			// The popup page shows the tanchu content's title and its details as raw HTML.
			browser.Get("PopupContent.aspx");
			Assert.Contains(popup.ContentTitle, browser.Html);
			Assert.Contains("<p>公告正文</p>", browser.Html);

			// A second fudong content, this time an image. Its details are null, and the page uses
			// ContentImage and ContentDescription instead.
			Contents picture = AddContent(null, "fudong", TestData.Unique("浮动"), null);
			picture.ContentKeyWord = "img";
			picture.ContentImage = TestData.Unique("f") + ".png";
			picture.ContentDescription = "http://float.example/";
			contents.Update(picture);
			browser.Get("index.aspx");
			Assert.Contains("Javascript.LeftDiv", browser.Html);
			Assert.Contains("<a target=\"_black\" href=\"http://float.example/\"> <img style=\"border:0px;\" src=\"zhixinimages/" + picture.ContentImage, browser.Html);
			contents.Delete(new TList<Contents> { popup, text, picture });
		}

		[Fact]
		public void SearchListsNewsWhoseTitleOrContentHoldsTheWords()
		{
			// The word sits inside the title of one row and inside the HTML content of another;
			// the third row holds neither.
			string word = TestData.Unique("搜");
			NewsCategory category = NewsCategoryOf(TestData.Unique("c"));
			News byTitle = AddNews(category, "标题" + word, "无关", false, 0);
			News byContent = AddNews(category, TestData.Unique("正文"), "<p>前" + word + "后</p>", false, 0);
			News other = AddNews(category, TestData.Unique("其他"), "无关", false, 0);

			SiteClient browser = new SiteClient();
			// The search words travel in the id query value, escaped because they are not ASCII.
			browser.Get("searchresult.aspx?id=" + Uri.EscapeDataString(word));
			Assert.Contains("newscontent.aspx?id=" + byTitle.NewsId, browser.Html);
			Assert.Contains(byContent.NewsTitle, browser.Html);
			Assert.DoesNotContain(other.NewsTitle, browser.Html);
			// An unknown word gives a page with no news links at all.
			browser.Get("searchresult.aspx?id=" + TestData.Unique("none"));
			Assert.DoesNotContain("newscontent.aspx", browser.Html);
		}

		[Fact]
		public void ContentPagesShowTheContentOfTheKeyWithTheirBannerAndContentPageTakesAnIdToo()
		{
			string key = TestData.Unique("k");
			Contents content = AddContent(null, key, TestData.Unique("标题"), "<p>正文" + key + "</p>");
			// HumanResources.aspx shows the rlzy and gsqd links. Other rows with those keys may
			// already exist, so the checks read the first row with each key rather than the rows
			// added here.
			Links banner = AddLink(null, "rlzy", TestData.Unique("横幅"), "http://r.example/", false);
			Links gsqd = AddLink(null, "gsqd", TestData.Unique("企业"), "http://q.example/", false);

			SiteClient browser = new SiteClient();
			// All six pages take the content key in id and show that content's title, with its
			// details unchanged.
			foreach (string page in new[] { "aboutzhixin", "other", "clientcenter", "HumanResources", "buildingcontent", "content" })
			{
				browser.Get(page + ".aspx?id=" + key);
				Assert.Contains(content.ContentTitle, browser.Html);
				Assert.Contains("<p>正文" + key + "</p>", browser.Html);
			}
			browser.Get("HumanResources.aspx?id=" + key);
			Assert.Contains("zhixinimages/" + new LinksService().GetByLinkKey("rlzy")[0].LinkValue, browser.Html);
			Assert.Contains("<a id=\"HyperLink1\" href=\"" + new LinksService().GetByLinkKey("gsqd")[0].LinkUrl + "\"><img id=\"imggsqd\"", browser.Html);

			// content.aspx also accepts a ContentId. An unknown id still renders the heading,
			// empty, while aboutzhixin.aspx with an unknown key renders no h2 at all.
			browser.Get("content.aspx?id=" + content.ContentId);
			Assert.Contains("<h2 id=\"_contentTitle\">" + content.ContentTitle + "</h2>", browser.Html);
			browser.Get("content.aspx?id=" + TestData.Unique("none"));
			Assert.Contains("<h2 id=\"_contentTitle\"></h2>", browser.Html);
			browser.Get("aboutzhixin.aspx?id=" + TestData.Unique("none"));
			Assert.DoesNotContain("<h2>", browser.Html);
			new ContentsService().Delete(content.ContentId);
			new LinksService().Delete(banner.LinkId);
			new LinksService().Delete(gsqd.LinkId);
		}

		[Fact]
		public void BuildingShowsProjectBlocksNewsAndImagesAndBuildingListPagesACategory()
		{
			// building.aspx shows blocks from the dbxm and zcgl content categories, the zxdt news
			// and the cyly images.
			Contents landmark = AddContent(ContentCategoryOf("dbxm").CcategoryId, null, TestData.Unique("地标"), "详情");
			Contents assets = AddContent(ContentCategoryOf("zcgl").CcategoryId, null, TestData.Unique("资产"), "详情");
			News news = AddNews(NewsCategoryOf("zxdt"), TestData.Unique("动态"), "内容", false, 0);
			Images image = AddImage(ImageCategoryOf("cyly"), TestData.Unique("产业图"));
			SiteClient browser = new SiteClient();
			browser.Get("building.aspx");
			Assert.Contains("content.aspx?id=" + landmark.ContentId + "'>" + landmark.ContentTitle, browser.Html);
			Assert.Contains(assets.ContentTitle, browser.Html);
			Assert.Contains("newscontent.aspx?id=" + news.NewsId, browser.Html);
			Assert.Contains("zhixinimages/" + image.ImageUrl, browser.Html);
			new ContentsService().Delete(new TList<Contents> { landmark, assets });
			new ImagesService().Delete(image.ImageId);

			string key = TestData.Unique("b");
			ContentCategory category = ContentCategoryOf(key);
			List<string> titles = new List<string>();
			// Eleven rows go into a fresh category: the first page shows 10, and the pager's
			// second page shows the one left. The pager is driven by a postback with AspNetPager1
			// as target and the page number as argument.
			for (int i = 0; i < 11; i++)
				titles.Add(AddContent(category.CcategoryId, null, TestData.Unique("项目"), "详情").ContentTitle);
			browser.Get("buildinglist.aspx?id=" + key);
			Assert.Contains(category.CcategoryTitle, browser.Html);
			Assert.Equal(10, titles.FindAll(t => browser.Html.Contains(t)).Count);
			browser.Post(new Dictionary<string, string>(), eventTarget: "AspNetPager1", eventArgument: "2");
			Assert.Single(titles.FindAll(t => browser.Html.Contains(t)));
			browser.Get("buildinglist.aspx?id=" + TestData.Unique("none"));
			Assert.DoesNotContain("content.aspx?id=", browser.Html);
		}

		[Fact]
		public void NewsCenterShowsTheCategoryBlocksAndNewsListPagesACategoryNewestFirst()
		{
			News company = AddNews(NewsCategoryOf("gsxw"), TestData.Unique("公司"), "内容", false, 0);
			News media = AddNews(NewsCategoryOf("mtkzx"), TestData.Unique("媒体"), "内容", false, 0);
			// The image in the xwzx category is rendered with the id imggsxw.
			Images picture = AddImage(ImageCategoryOf("xwzx"), "公司新闻");
			SiteClient browser = new SiteClient();
			browser.Get("newscenter.aspx");
			Assert.Contains(company.NewsTitle, browser.Html);
			Assert.Contains(media.NewsTitle, browser.Html);
			Assert.Contains("<img id=\"imggsxw\" src=\"zhixinimages/", browser.Html);
			new NewsService().Delete(new TList<News> { company, media });
			new ImagesService().Delete(picture.ImageId);

			string key = TestData.Unique("n");
			NewsCategory category = NewsCategoryOf(key);
			List<News> list = new List<News>();
			// Each news item is i minutes old, so list[0] is newest and list[10] oldest. Page 1
			// therefore holds list[0], and page 2 holds list[10].
			for (int i = 0; i < 11; i++)
				list.Add(AddNews(category, TestData.Unique("新闻"), "内容", false, i));
			browser.Get("newsinfolist.aspx?id=" + key);
			Assert.Contains(category.NcategoryTitle, browser.Html);
			Assert.Contains(list[0].NewsTitle, browser.Html);
			Assert.DoesNotContain(list[10].NewsTitle, browser.Html);
			browser.Post(new Dictionary<string, string>(), eventTarget: "AspNetPager1", eventArgument: "2");
			Assert.Contains(list[10].NewsTitle, browser.Html);
			Assert.DoesNotContain(list[0].NewsTitle, browser.Html);
			browser.Get("newsinfolist.aspx?id=" + TestData.Unique("none"));
			Assert.DoesNotContain("newscontent.aspx", browser.Html);
		}

		[Fact]
		public void ActivityNewsPagesTheHdxwNewsNewestFirst()
		{
			NewsCategory category = NewsCategoryOf("hdxw");
			List<News> list = new List<News>();
			for (int i = 0; i < 11; i++)
				list.Add(AddNews(category, TestData.Unique("活动"), "内容", false, i - 60));
			SiteClient browser = new SiteClient();
			browser.Get("ActivityNews.aspx");
			Assert.Contains(list[0].NewsTitle, browser.Html);
			Assert.DoesNotContain(list[10].NewsTitle, browser.Html);
			browser.Post(new Dictionary<string, string>(), eventTarget: "AspNetPager1", eventArgument: "2");
			Assert.Contains(list[10].NewsTitle, browser.Html);
			new NewsService().Delete(new TList<News>(list));
		}

		[Fact]
		public void NewsContentShowsTheNewsOfTheIdAndNothingForAnUnknownOne()
		{
			News news = AddNews(NewsCategoryOf(TestData.Unique("c")), TestData.Unique("新闻"), "<p>正文内容</p>", false, 0);
			SiteClient browser = new SiteClient();
			browser.Get("newscontent.aspx?id=" + news.NewsId);
			Assert.Contains("<h2>" + news.NewsTitle + "</h2>", browser.Html);
			Assert.Contains("<p>正文内容</p>", browser.Html);
			// An unknown id renders the heading empty rather than an error page.
			browser.Get("newscontent.aspx?id=" + Guid.NewGuid());
			Assert.Contains("<h2></h2>", browser.Html);
		}

		[Fact]
		public void FriendsListsTheYqljLinksAddingHttpWhereMissing()
		{
			Guid? category = AdCategoryOf("yqlj").AdCategoryId;
			Links bare = AddLink(category, null, TestData.Unique("友链"), TestData.Unique("www.") + ".example", false);
			Links full = AddLink(category, null, TestData.Unique("友链"), "http://" + TestData.Unique("f") + ".example/", false);
			SiteClient browser = new SiteClient();
			browser.Get("friends.aspx");
			Assert.Contains("href=\"http://" + bare.LinkUrl + "\" target=\"_blank\">" + bare.LinkTitle, browser.Html);
			Assert.Contains("href=\"" + full.LinkUrl + "\" target=\"_blank\">" + full.LinkTitle, browser.Html);
			new LinksService().Delete(bare.LinkId);
			new LinksService().Delete(full.LinkId);
		}

		[Fact]
		public void LinkRedirectGoesToTheLinksUrlOrToTheJobsWithoutAnId()
		{
			// Url is read after each request to see where it ended: at the link's URL when an id
			// is given, and at jobcrop.aspx without one.
			Links link = AddLink(null, null, TestData.Unique("链接"), ConfigurationManager.AppSettings["SiteUrl"] + "industry.aspx", false);
			SiteClient browser = new SiteClient();
			browser.Get("LinkRedirectPage.aspx?id=" + link.LinkId);
			Assert.Equal("/industry.aspx", browser.Url.AbsolutePath);
			browser.Get("LinkRedirectPage.aspx");
			Assert.Equal("/jobcrop.aspx", browser.Url.AbsolutePath);
			new LinksService().Delete(link.LinkId);
		}

		[Fact]
		public void HeaderShowsTheLogoImage()
		{
			ImageCategory category = ImageCategoryOf("logo");
			ImagesService images = new ImagesService();
			// Every logo image is removed first, so the only one left is the one added here, and
			// the header must show it.
			foreach (Images old in images.GetByIcategoryId(category.IcategoryId))
				images.Delete(old);
			Images logo = AddImage(category, "标志");
			SiteClient browser = new SiteClient();
			// newscontent.aspx without an id is enough to render the header.
			browser.Get("newscontent.aspx");
			Assert.Contains("<img id=\"Top1_Image1\" src=\"zhixinimages/" + logo.ImageUrl + "\"", browser.Html);
			images.Delete(logo.ImageId);
		}

		[Fact]
		public void PagesWithNoJobButToOpenOpen()
		{
			SiteClient browser = new SiteClient();
			// These pages are only checked to answer 200 with a form.
			foreach (string page in new[] { "Default.aspx", "industry.aspx", "forgetpwd.aspx" })
			{
				browser.Get(page);
				Assert.Equal(System.Net.HttpStatusCode.OK, browser.Status);
				Assert.Contains("<form", browser.Html);
			}
		}
	}
}
