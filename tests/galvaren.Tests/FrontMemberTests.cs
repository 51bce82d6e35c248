/*
 * Drives the member side of the front site through SiteClient: the message board, polls,
 * registration, password change, searching and applying for job postings, and the résumé editor
 * with its uploads. Tests that need a signed-in member insert one with NewMember, sign it in
 * through SignedIn, and keep using that same SiteClient. Postbacks are sent either by button name
 * or by event target. Targets of rows inside grids and lists are built from RowOf's row index or
 * found in the HTML by TargetAfter. The services read the database afterwards to confirm what the
 * pages saved.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using galvaren.Entities;
using galvaren.Services;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The front site's members, job postings, résumés, message board and polls on the started site.
	/// </summary>
	public class FrontMemberTests
	{
		/// <summary>The __doPostBack target of the first link of that id after the text.</summary>
		private static string TargetAfter(string html, string text, string id)
		{
			// Searches only after the text, so the first matching link belongs to that row. The
			// quote may be plain or written as &#39;, and [^'&]* stops the name there. For
			// __doPostBack('x$ctl01$btnVote' with id btnVote, the result is x$ctl01$btnVote; no
			// match yields an empty string.
			int at = html.IndexOf(text, StringComparison.Ordinal);
			Assert.True(at >= 0, text + " not on the page");
			return Regex.Match(html.Substring(at), "__doPostBack\\((?:'|&#39;)([^'&]*\\$" + id + ")(?:'|&#39;)").Groups[1].Value;
		}

		/// <summary>A new member, signed in through the login of jobcrop.aspx.</summary>
		private static SiteClient SignedIn(UserInfo member)
		{
			// The member is inserted straight into the table and then signed in through the login
			// form. The greeting with the user name proves the login took.
			new UserInfoService().Insert(member);
			SiteClient browser = new SiteClient();
			browser.Get("jobcrop.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxUserName", member.UserName }, { "tbxUserPwd", member.UserPassword } }, "btnLogin");
			Assert.Contains(member.UserName + ",欢迎您!", browser.Html);
			return browser;
		}

		private static TList<UserInfo> Members(string name)
		{
			galvaren.Data.Bases.UserInfoParameterBuilder filter = new galvaren.Data.Bases.UserInfoParameterBuilder();
			filter.AppendEquals(UserInfoColumn.UserName, name);
			return new UserInfoService().Find(filter.GetParameters());
		}

		private static UserInfo NewMember()
		{
			UserInfo member = new UserInfo();
			member.UserId = Guid.NewGuid();
			member.UserName = TestData.Unique("u");
			// This fixed password is what the password-change test gives as the right old one.
			member.UserPassword = "secret1";
			return member;
		}

		/// <summary>The times of the messages listed, as the page shows them.</summary>
		private static List<string> Times(string html)
		{
			List<string> times = new List<string>();
			// The times are written with fixed widths, so comparing them as strings orders them by
			// time.
			foreach (Match time in Regex.Matches(html, "\\d{4}-\\d\\d-\\d\\d \\d\\d:\\d\\d:\\d\\d"))
				times.Add(time.Value);
			return times;
		}

		[Fact]
		public void MessagesAreLeftAndListedNewestFirstOnPages()
		{
			string tag = TestData.Unique("m");
			MessageInfoService messages = new MessageInfoService();
			// Ten messages aged 10 to 19 minutes make sure the first page is full and that a
			// second page exists beside the two messages posted below.
			for (int i = 0; i < 10; i++)
			{
				MessageInfo older = new MessageInfo();
				older.MessageId = Guid.NewGuid();
				older.MsgName = tag + "o";
				older.MsgCreateTime = DateTime.Now.AddMinutes(-10 - i);
				messages.Insert(older);
			}
			SiteClient browser = new SiteClient();
			browser.Get("MessageBoard.aspx");
			// A name made only of a space is refused: no success text appears, and its title never
			// shows in the list.
			browser.Post(new Dictionary<string, string> { { "tbxMsgName", " " }, { "tbxMsgTitle", tag + "empty" } }, "btnSave");
			Assert.DoesNotContain("留言成功", browser.Html);
			foreach (string name in new[] { tag + "a", tag + "b" })
			{
				browser.Get("MessageBoard.aspx");
				browser.Post(new Dictionary<string, string> { { "tbxMsgName", name }, { "tbxMsgTitle", "标题" + name }, { "tbxMsgContent", "内容" } }, "btnSave");
				Assert.Contains("留言成功", browser.Html);
			}

			browser.Get("MessageBoard.aspx");
			Assert.DoesNotContain(tag + "empty", browser.Html);
			Assert.Contains(tag + "a", browser.Html);
			Assert.Contains(tag + "b", browser.Html);
			List<string> times = Times(browser.Html);
			// The first page holds 10 messages. The newest one, b, is on it and is missing from
			// page 2.
			Assert.Equal(10, times.Count);
			browser.Post(new Dictionary<string, string>(), eventTarget: "AspNetPager1", eventArgument: "2");
			Assert.DoesNotContain(tag + "b", browser.Html);
			times.AddRange(Times(browser.Html));
			Assert.True(times.Count > 10);
			// Each time must be no later than the one before it, across both pages.
			for (int i = 1; i < times.Count; i++)
				Assert.True(string.CompareOrdinal(times[i - 1], times[i]) >= 0, "not newest first: " + string.Join(", ", times));
			// mb.aspx also lists the newest message.
			Assert.Contains(tag + "b", new SiteClient().Get("mb.aspx"));
		}

		[Fact]
		public void PollsAreListedAndVotesRaiseTheCounts()
		{
			string tag = TestData.Unique("p");
			// One poll is open from yesterday to tomorrow, and one ended five days ago. The index
			// lists the open poll above the history heading and the ended poll below it.
			PollCategory now = new PollCategory();
			now.PollCategoryId = Guid.NewGuid();
			now.PollCategoryTitle = tag + "now";
			now.PollCategoryStartDate = DateTime.Today.AddDays(-1);
			now.PollCategoryEndDate = DateTime.Today.AddDays(1);
			PollCategory old = new PollCategory();
			old.PollCategoryId = Guid.NewGuid();
			old.PollCategoryTitle = tag + "old";
			old.PollCategoryStartDate = DateTime.Today.AddDays(-10);
			old.PollCategoryEndDate = DateTime.Today.AddDays(-5);
			new PollCategoryService().Insert(now);
			new PollCategoryService().Insert(old);
			PollTitleItems[] answers = new PollTitleItems[4];
			// Three questions go on the open poll: q0 is single choice, q1 is multiple choice
			// through PollTitleIsCheck, and q2 has no answers because the inner loop runs only for
			// q < 2. answers holds q0's items at 0 and 1 and q1's at 2 and 3; for example, q = 1
			// and i = 1 give index 3.
			for (int q = 0; q < 3; q++)
			{
				PollTitles question = new PollTitles();
				question.PollTitleId = Guid.NewGuid();
				question.PollCategoryId = now.PollCategoryId;
				question.PollTitleTitle = tag + "q" + q;
				question.PollTitleIsCheck = q == 1;
				new PollTitlesService().Insert(question);
				for (int i = 0; i < 2 && q < 2; i++)
				{
					PollTitleItems answer = new PollTitleItems();
					answer.PollTitleItemId = Guid.NewGuid();
					answer.PollTitleId = question.PollTitleId;
					answer.PollTitleItemName = tag + "a" + q + i;
					new PollTitleItemsService().Insert(answer);
					answers[q * 2 + i] = answer;
				}
			}

			SiteClient browser = new SiteClient();
			browser.Get("PollIndex.aspx");
			int history = browser.Html.IndexOf("历史投票");
			Assert.True(browser.Html.IndexOf(tag + "now") < history && browser.Html.IndexOf(tag + "old") > history);
			// Voting with nothing chosen gives the no-choice message and renders the questions.
			// The radio and checkbox names are then read from that HTML.
			browser.Post(new Dictionary<string, string>(), eventTarget: TargetAfter(browser.Html, tag + "now", "btnVote"));
			Assert.Contains("没有提供选择项", browser.Html);
			Match radio = Regex.Match(browser.Html, "name=\"([^\"]*radioList)\"[^>]*value=\"" + answers[0].PollTitleItemId + "\"");
			MatchCollection boxes = Regex.Matches(browser.Html, "name=\"([^\"]*checkList\\$\\d)\" value=\"([^\"]*)\"");
			Assert.Equal(2, boxes.Count);
			// Chooses answers[0] and both checkboxes, so the counts become 1, 0, 1, 1.
			browser.Post(new Dictionary<string, string> { { radio.Groups[1].Value, answers[0].PollTitleItemId.ToString() }, { boxes[0].Groups[1].Value, boxes[0].Groups[2].Value }, { boxes[1].Groups[1].Value, boxes[1].Groups[2].Value } }, "VoteBtn");
			Assert.Contains("感谢您的投票", browser.Html);

			PollTitleItemsService items = new PollTitleItemsService();
			int[] counts = Array.ConvertAll(answers, x => items.GetByPollTitleItemId(x.PollTitleItemId).PollTitleItemCount);
			Assert.Equal(new[] { 1, 0, 1, 1 }, counts);
		}

		[Fact]
		public void RegisteringNeedsALongConfirmedPasswordAndSignsIn()
		{
			string name = TestData.Unique("r");
			SiteClient browser = new SiteClient();
			browser.Get("register.aspx");
			// A five-character password is too short, and a mismatched confirmation is refused;
			// neither creates a member.
			browser.Post(new Dictionary<string, string> { { "tbxUserName", name }, { "tbxPassword", "12345" }, { "tbxConfirmPwd", "12345" } }, "btnRegister");
			Assert.Contains("密码太短", browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxUserName", name }, { "tbxPassword", "123456" }, { "tbxConfirmPwd", "123457" } }, "btnRegister");
			Assert.Contains("密码不匹配", browser.Html);
			Assert.Empty(Members(name));
			browser.Post(new Dictionary<string, string> { { "tbxUserName", name }, { "tbxPassword", "123456" }, { "tbxConfirmPwd", "123456" } }, "btnRegister");
			Assert.Contains("注册成功", browser.Html);

			TList<UserInfo> saved = Members(name);
			// The password is stored as typed. Registering leaves the browser signed in, as the
			// greeting on jobcrop.aspx shows.
			Assert.Equal("123456", Assert.Single(saved).UserPassword);
			browser.Get("jobcrop.aspx");
			Assert.Contains(name + ",欢迎您!", browser.Html);
		}

		[Fact]
		public void MemberChangesNameAndPasswordWithTheRightOldPassword()
		{
			UserInfo member = NewMember();
			SiteClient browser = SignedIn(member);
			browser.Get("updatepwd.aspx");
			// The form starts with the current name filled in and no error shown.
			Assert.Contains("value=\"" + member.UserName + "\"", browser.Html);
			Assert.DoesNotContain("原密码不正确", browser.Html);
			string name = TestData.Unique("n");
			browser.Post(new Dictionary<string, string> { { "tbxUserName", name }, { "tbxOldPwd", "wrong" }, { "tbxNewPwd", "newsecret" }, { "tbxConfirmPwd", "newsecret" } }, "btnRegister");
			Assert.Contains("原密码不正确", browser.Html);
			// With the right old password, both the name and the password change, and the page
			// moves on to jobcrop.aspx.
			browser.Post(new Dictionary<string, string> { { "tbxUserName", name }, { "tbxOldPwd", "secret1" }, { "tbxNewPwd", "newsecret" }, { "tbxConfirmPwd", "newsecret" } }, "btnRegister");
			Assert.EndsWith("/jobcrop.aspx", browser.Url.AbsolutePath);

			UserInfo saved = new UserInfoService().GetByUserId(member.UserId);
			Assert.Equal(name, saved.UserName);
			Assert.Equal("newsecret", saved.UserPassword);
		}

		private static JobInfo NewPosting(string name, string nature, string city, string key)
		{
			JobInfo job = new JobInfo();
			job.JobId = Guid.NewGuid();
			job.JobCode = TestData.Unique("j");
			job.JobName = name;
			job.JobNature = nature;
			job.JobCity = city;
			job.JobStartTime = DateTime.Now;
			// Postings with the project key stop are not listed by the search, as the first
			// posting test shows.
			job.JobProjectKey = key;
			new JobInfoService().Insert(job);
			return job;
		}

		/// <summary>jobcrop.aspx anew, searched for the postings named with the tag.</summary>
		private static void Search(SiteClient browser, string tag, string nature = "--工作性质--")
		{
			browser.Get("jobcrop.aspx");
			// The default nature is the list's no-filter text, so both natures are found; a real
			// nature narrows the results.
			browser.Post(new Dictionary<string, string> { { "tbxJobName", tag }, { "ddlJobNature", nature } }, "btnSearch");
		}

		/// <summary>Ticks the postings of the grid holding the texts and clicks apply.</summary>
		private static void Apply(SiteClient browser, params string[] names)
		{
			Dictionary<string, string> ticks = new Dictionary<string, string>();
			foreach (string name in names)
				ticks["GridView1$ctl" + (browser.RowOf("GridView1", name) + 2).ToString("00") + "$chkjob"] = "on";
			browser.Post(ticks, "btnGetJob");
		}

		[Fact]
		public void PostingsAreSearchedTickedAndAppliedForByAMemberWithAResume()
		{
			string tag = TestData.Unique("j");
			JobInfo first = NewPosting(tag + "甲", "全职", "北京", "start");
			JobInfo second = NewPosting(tag + "乙", "兼职", "上海", "start");
			NewPosting(tag + "丙", "全职", "北京", "stop");
			SiteClient browser = new SiteClient();
			Search(browser, tag);
			Assert.Contains(tag + "甲", browser.Html);
			Assert.Contains(tag + "乙", browser.Html);
			Assert.DoesNotContain(tag + "丙", browser.Html);
			Search(browser, tag, "兼职");
			Assert.DoesNotContain(tag + "甲", browser.Html);
			Assert.Contains("jobmain.aspx?id=" + second.JobId, browser.Html);
			// Applying without signing in leads to confirm.aspx with a request to register and
			// sign in.
			Apply(browser, tag + "乙");
			Assert.EndsWith("/confirm.aspx", browser.Url.AbsolutePath);
			Assert.Contains("申请职位请先注册登录", browser.Html);

			UserInfo member = NewMember();
			browser = SignedIn(member);
			Search(browser, tag);
			Apply(browser, tag + "甲", tag + "乙");
			// When signed in but without a résumé, the apply is refused. Once a UserResume row
			// exists for the member, both postings are applied for.
			Assert.Contains("请填写您的简历以后再申请该职位!", browser.Html);
			UserResume resume = new UserResume();
			resume.UserResumeId = Guid.NewGuid();
			resume.UserId = member.UserId;
			new UserResumeService().Insert(resume);
			Search(browser, tag);
			Apply(browser, tag + "甲", tag + "乙");
			Assert.Contains("您已经成功申请该职位", browser.Html);
			TList<UserJob> applied = new UserJobService().GetByUserId(member.UserId);
			Assert.Equal(2, applied.Count);
			// Find matches JobID regardless of case.
			Assert.NotNull(applied.Find("JobID", first.JobId));

			browser.Get("jobcrop.aspx");
			// btnExit signs the member out, and the login box returns.
			browser.Post(new Dictionary<string, string>(), "btnExit");
			Assert.DoesNotContain(member.UserName + ",欢迎您!", browser.Html);
			Assert.Contains("用户登录", browser.Html);
		}

		[Fact]
		public void OnePostingIsShownAndAppliedFor()
		{
			JobInfo job = NewPosting(TestData.Unique("j"), "全职", "北京", "start");
			UserInfo member = NewMember();
			SiteClient browser = SignedIn(member);
			browser.Get("jobmain.aspx?id=" + job.JobId);
			Assert.Contains(job.JobName, browser.Html);
			Assert.Contains(job.JobCode, browser.Html);
			// SaveLinkButton applies for this posting directly. Unlike the grid, no résumé row was
			// inserted for this member, and the apply still goes through.
			browser.Post(new Dictionary<string, string>(), eventTarget: "SaveLinkButton");
			Assert.EndsWith("/jobcrop.aspx", browser.Url.AbsolutePath);
			Assert.Equal(job.JobId, Assert.Single(new UserJobService().GetByUserId(member.UserId)).JobId);
		}

		/// <summary>The value of the selected option of a drop-down list.</summary>
		private static string Selected(string html, string name)
		{
			// Singleline lets .*? span the lines of the select. The option pattern needs selected
			// to come before value, as the page renders them.
			string list = Regex.Match(html, "<select name=\"" + name + "\".*?</select>", RegexOptions.Singleline).Value;
			return Regex.Match(list, "<option selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
		}

		private static void Upload(SiteClient browser, string input, string fileName, string content, string button)
		{
			// Posts the file as a multipart upload holding the UTF-8 bytes of the content, so the
			// served file can be compared to that text later.
			browser.Post(new Dictionary<string, string>(), new Dictionary<string, KeyValuePair<string, byte[]>> { { input, new KeyValuePair<string, byte[]>(fileName, Encoding.UTF8.GetBytes(content)) } }, button);
		}

		[Fact]
		public void ResumeWithPhotoAttachmentsWorkAndEducationIsSavedAndShownAgain()
		{
			string tag = TestData.Unique("cv");
			// A fresh major category gives the major drop-downs a known value to select.
			MajorCategory major = new MajorCategory();
			major.MajorCategoryId = Guid.NewGuid();
			major.MajorCategoryName = tag;
			new MajorCategoryService().Insert(major);
			UserInfo member = NewMember();
			SiteClient browser = SignedIn(member);
			browser.Get("registerresume.aspx");
			Upload(browser, "fupPhoto", "me.png", "photo" + tag, "btnUploadPhoto");
			// The stored photo name is read from the image path the page now shows.
			string photo = Regex.Match(browser.Html, "src=\"userresume/([^\"]+)\"").Groups[1].Value;
			for (int i = 1; i <= 3; i++)
				Upload(browser, "fupEnclosure" + i, "cv.doc", "file" + i + tag, "btnUpLoadEnclosure" + i);
			string[] files = new string[3];
			for (int i = 1; i <= 3; i++)
				files[i - 1] = Regex.Match(browser.Html, "id=\"lbEnclosure" + i + "\">([^<]+)<").Groups[1].Value;
			// Posting the first upload button with no file keeps the name already stored.
			browser.Post(new Dictionary<string, string>(), "btnUpLoadEnclosure1");
			Assert.Contains(">" + files[0] + "<", browser.Html);
			foreach (string company in new[] { "公司A", "公司B" })
			{
				// Each entry opens the work form with lkbtnAddNewWork and saves it with
				// btnSaveWork; the education loop does the same with its own controls.
				browser.Post(new Dictionary<string, string>(), eventTarget: "lkbtnAddNewWork");
				browser.Post(new Dictionary<string, string> { { "tbxWorkCompanyName", company }, { "tbxWorkStartYear", "2005" }, { "tbxWorkStartMonth", "8" }, { "tbxWorkEndYear", "2008" }, { "tbxWorkEndMonth", "3" }, { "tbxWorkJobTitle", "工程师" } }, "btnSaveWork");
			}
			foreach (string school in new[] { "学校A", "学校B" })
			{
				browser.Post(new Dictionary<string, string>(), eventTarget: "lkbtnAddNewEducation");
				browser.Post(new Dictionary<string, string> { { "tbxSchoolName", school }, { "tbxEduStartYear", "2001" }, { "tbxEduStartMonth", "9" }, { "tbxEduEndYear", "2005" }, { "tbxEduEndMonth", "7" }, { "ddlEduMajorCategory", major.MajorCategoryId.ToString() } }, "btnSaveEducation");
			}
			// DataList items are named from ctl00, so RowOf's index is used as it is. lkbtnUseWork
			// loads that row into the form, and saving it as loaded keeps a single 公司A row, which
			// the later edit to 公司C replaces.
			browser.Post(new Dictionary<string, string>(), eventTarget: "dlWorkExperience$ctl" + browser.RowOf("dlWorkExperience", "公司A").ToString("00") + "$lkbtnUseWork");
			Assert.Contains("value=\"公司A\"", browser.Html);
			browser.Post(new Dictionary<string, string>(), "btnSaveWork");
			// The personal fields go with the main save, with ddlGender and ddlHaveFriends set to
			// the value 1.
			browser.Post(new Dictionary<string, string> { { "tbxRealName", "张" + tag }, { "ddlGender", "1" }, { "tbxRegisterPlace", "籍贯" + tag }, { "ddlHaveFriends", "1" }, { "ddlMajorCategory", major.MajorCategoryId.ToString() }, { "tbxBirthDate", "1985-06-18" } }, "btnSave");
			Assert.Contains("简历保存成功", browser.Html);

			browser.Get("registerresume.aspx");
			Assert.Contains("value=\"张" + tag + "\"", browser.Html);
			Assert.Equal("1", Selected(browser.Html, "ddlGender"));
			Assert.Equal("1", Selected(browser.Html, "ddlHaveFriends"));
			Assert.Contains("src=\"userresume/" + photo + "\"", browser.Html);
			// Education rows are listed as start year-month, 至, end year-month, then the school.
			Assert.Contains("2001-9 至 2005-7 学校B", browser.Html);
			Assert.Contains("公司B", browser.Html);
			browser.Post(new Dictionary<string, string>(), eventTarget: "dlWorkExperience$ctl" + browser.RowOf("dlWorkExperience", "公司A").ToString("00") + "$lkbtnUseWork");
			Assert.Contains("value=\"2005\"", browser.Html);
			// Only the company name is posted, so the loaded row is saved under the new name.
			// lkbtnDelEdu then drops 学校A.
			browser.Post(new Dictionary<string, string> { { "tbxWorkCompanyName", "公司C" } }, "btnSaveWork");
			browser.Post(new Dictionary<string, string>(), eventTarget: "dlEducation$ctl" + browser.RowOf("dlEducation", "学校A").ToString("00") + "$lkbtnDelEdu");
			browser.Post(new Dictionary<string, string>(), "btnSave");
			Assert.Contains("简历保存成功", browser.Html);

			browser.Get("registerresume.aspx");
			// ddlHaveFriends keeps 1 through a save that posted no value for it.
			Assert.Equal("1", Selected(browser.Html, "ddlHaveFriends"));
			Assert.Contains("公司C", browser.Html);
			Assert.DoesNotContain("公司A", browser.Html);
			Assert.DoesNotContain("学校A", browser.Html);
			Assert.Contains("学校B", browser.Html);
			UserResume saved = new UserResumeService().GetByUserId(member.UserId)[0];
			// The résumé row holds the three enclosure names the labels showed. Each file is
			// served back under userresume/ with the bytes that were uploaded.
			Assert.Equal(new[] { files[0], files[1], files[2] }, new[] { saved.Enclosure1, saved.Enclosure2, saved.Enclosure3 });
			Assert.Equal("photo" + tag, new SiteClient().Get("userresume/" + photo));
			for (int i = 1; i <= 3; i++)
				Assert.Equal("file" + i + tag, new SiteClient().Get("userresume/" + files[i - 1]));
			// In the admin list, selecting the member's row shows the résumé: gender value 1 reads
			// 女, and the registered place is shown.
			SiteClient admin = SiteClient.Admin();
			admin.Get("Admin/useredit.aspx");
			admin.Post(new Dictionary<string, string>(), eventTarget: "GridView1", eventArgument: "Select$" + admin.RowOf("GridView1", member.UserName));
			Assert.Contains("<td>性别：</td><td>女</td>", admin.Html);
			Assert.Contains("<td>籍贯：</td><td>籍贯" + tag + "</td>", admin.Html);
		}
	}
}
