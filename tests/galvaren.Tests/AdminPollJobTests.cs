/*
 * Exercises the back-office pages for polls, job postings, members and applications by driving a
 * signed-in SiteClient through the same GET and postback sequences a browser would send. Test data
 * comes from two routes: some is written straight through the services, and some is entered
 * through the pages. The results are checked both in the returned HTML and by reading the services
 * back. The static helpers cut a single grid row, or the postback target of a link inside it, out
 * of the raw markup, so assertions only see the row they are about. Names come from
 * TestData.Unique, so rows left behind by earlier runs do not match a test's search text.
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
	/// The back office's poll, job posting, member and application pages on the started site.
	/// </summary>
	public class AdminPollJobTests
	{
		/// <summary>
		/// Empty field set for postbacks that only fire a button or grid event; it is shared by
		/// every test, so it must never be written to.
		/// </summary>
		private static readonly Dictionary<string, string> None = new Dictionary<string, string>();

		/// <summary>The row of the grid holding the text.</summary>
		private static string Row(string html, string gridId, string text)
		{
			// The lazy match stops at the first closing table tag after the grid with this id; if
			// no such grid exists the group is empty, no rows match and the method returns an
			// empty string.
			string table = Regex.Match(html, "<table[^>]*id=\"" + gridId + "\"[^>]*>(.*?)</table>", RegexOptions.Singleline).Groups[1].Value;
			// Rows are tried top to bottom and the first whose markup contains the text wins, so
			// the text must be unique to one row, which is why the tests use TestData.Unique
			// values.
			foreach (Match row in Regex.Matches(table, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline))
				if (row.Value.Contains(text))
					return row.Value;
			return "";
		}

		/// <summary>The __doPostBack target of the link with that text in the row holding the row text.</summary>
		private static string LinkIn(string html, string gridId, string rowText, string linkText)
		{
			// Quotes in the rendered __doPostBack call are HTML-encoded as &#39;, and the target
			// is captured up to the next ampersand. The link text must follow the anchor's closing
			// bracket directly. When nothing matches, the result is an empty string.
			return Regex.Match(Row(html, gridId, rowText), "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\"[^>]*>" + linkText).Groups[1].Value;
		}

		private static PollCategory NewPoll(string title)
		{
			PollCategory poll = new PollCategory();
			poll.PollCategoryId = Guid.NewGuid();
			poll.PollCategoryTitle = title;
			// The poll is saved straight through the service, so the admin pages that load it see
			// an existing record without any form posts.
			new PollCategoryService().Insert(poll);
			return poll;
		}

		private static PollTitleItems NewAnswer(PollTitles question, string name, int count)
		{
			PollTitleItems answer = new PollTitleItems();
			answer.PollTitleItemId = Guid.NewGuid();
			answer.PollTitleId = question.PollTitleId;
			answer.PollTitleItemName = name;
			answer.PollTitleItemCount = count;
			// The vote count is stored as given, which lets the result test seed exact totals
			// without casting votes.
			new PollTitleItemsService().Insert(answer);
			return answer;
		}

		private static PollTitles NewQuestion(PollCategory poll, string title)
		{
			PollTitles question = new PollTitles();
			question.PollTitleId = Guid.NewGuid();
			question.PollCategoryId = poll.PollCategoryId;
			question.PollTitleTitle = title;
			new PollTitlesService().Insert(question);
			return question;
		}

		/// <summary>A member with a résumé (work, education, attachment) who applied for a new job.</summary>
		private static UserResume NewApplicant(string realName, DateTime birthDate, string degree)
		{
			// A single call stores six linked records: a user, a résumé tied to that user, one
			// work entry and one education entry tied to the résumé, a new job, and an application
			// joining the user to the job.
			UserInfo user = new UserInfo();
			user.UserId = Guid.NewGuid();
			user.UserName = TestData.Unique("u");
			user.UserPassword = "123456";
			new UserInfoService().Insert(user);
			UserResume resume = new UserResume();
			resume.UserResumeId = Guid.NewGuid();
			resume.UserId = user.UserId;
			resume.RealName = realName;
			resume.Gender = true;
			resume.BirthDate = birthDate;
			resume.EducatioinDegred = degree;
			resume.School = "测试大学";
			// The attachment name is the real name plus .doc, which the application pages later
			// render as a link under ../userresume/.
			resume.Enclosure1 = realName + ".doc";
			new UserResumeService().Insert(resume);
			WorkExperience work = new WorkExperience();
			work.ExperienceId = Guid.NewGuid();
			work.UserResumeId = resume.UserResumeId;
			// The company and school names embed the real name so the detail views can be checked
			// for this applicant's own rows.
			work.WorkCompanyName = realName + "的公司";
			new WorkExperienceService().Insert(work);
			Education education = new Education();
			education.EducationId = Guid.NewGuid();
			education.UserResumeId = resume.UserResumeId;
			education.SchoolName = realName + "的学校";
			new EducationService().Insert(education);
			JobInfo job = new JobInfo();
			job.JobId = Guid.NewGuid();
			job.JobCode = TestData.Unique("J");
			job.JobName = "测试职位";
			new JobInfoService().Insert(job);
			UserJob application = new UserJob();
			application.UserJobId = Guid.NewGuid();
			application.UserId = user.UserId;
			application.JobId = job.JobId;
			application.CreateTime = DateTime.Now;
			new UserJobService().Insert(application);
			return resume;
		}

		[Fact]
		public void PollCategoriesAreAddedEditedAndDeletedWithTheirQuestions()
		{
			// An empty title is posted first and must not produce the success message. Two polls
			// are then added: the first with start and end dates, the second with its title only.
			// Each add begins with a Button1 postback.
			SiteClient browser = SiteClient.Admin();
			string first = TestData.Unique("投票"), second = TestData.Unique("投票");
			browser.Get("Admin/admn_PollManage.aspx");
			browser.Post(None, "Button1");
			browser.Post(new Dictionary<string, string> { { "txPollCategoryTitle", "" } }, "ButtonUpdate");
			Assert.DoesNotContain("提交成功", browser.Html);
			browser.Post(new Dictionary<string, string> { { "txPollCategoryTitle", first }, { "txPollCategoryStartDate", "2030-01-02" }, { "txPollCategoryEndDate", "2030-02-03" } }, "ButtonUpdate");
			browser.Post(None, "Button1");
			browser.Post(new Dictionary<string, string> { { "txPollCategoryTitle", second } }, "ButtonUpdate");
			Assert.Contains("提交成功", browser.Html);
			Assert.Contains("2030-01-02", Row(browser.Html, "GridView1", first));
			Assert.Contains(second, browser.Html);

			// The grid command argument is Edit$ followed by the value RowOf reports for the row
			// holding the title; the edit then posts only a new title, so the row is expected to
			// keep the end date entered when it was added.
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Edit$" + browser.RowOf("GridView1", first));
			browser.Post(new Dictionary<string, string> { { "txPollCategoryTitle", first + "改" } }, "ButtonUpdate");
			Assert.Contains("2030-02-03", Row(browser.Html, "GridView1", first + "改"));

			// A question with one answer is attached to the second poll through the services, so
			// deleting the poll from the grid must also remove that question and its answer.
			PollCategory poll = new PollCategoryService().GetAll().Find("PollCategoryTitle", second);
			PollTitles question = NewQuestion(poll, "问题");
			NewAnswer(question, "答案", 0);
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", second));
			Assert.DoesNotContain(second, browser.Html);
			Assert.Empty(new PollTitlesService().GetByPollCategoryId(poll.PollCategoryId));
			Assert.Empty(new PollTitleItemsService().GetByPollTitleId(question.PollTitleId));
		}

		[Fact]
		public void PollQuestionsAndAnswersAreAddedEditedAndDeleted()
		{
			// Without a PollCategoryID in the query string the page only emits an alert script.
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/PollView.aspx");
			Assert.Contains("alert('没有必要的参数')", browser.Html);

			PollCategory poll = NewPoll(TestData.Unique("投票"));
			browser.Get("Admin/PollView.aspx?PollCategoryID=" + poll.PollCategoryId);
			Assert.Contains(poll.PollCategoryTitle, browser.Html);
			browser.Post(new Dictionary<string, string> { { "txPollTitleName", "单选问题" } }, "btnPollTitleSave");
			// A checkbox posted as on marks the question as multiple choice, which the grid shows
			// as a checked box in that row.
			browser.Post(new Dictionary<string, string> { { "txPollTitleName", "多选问题" }, { "chkPollTitleIsCheck", "on" } }, "btnPollTitleSave");
			Assert.Contains("单选问题", browser.Html);
			Assert.Contains("checked", Row(browser.Html, "gvPollTitle", "多选问题"));
			browser.Post(None, eventTarget: "gvPollTitle", eventArgument: "Edit$" + browser.RowOf("gvPollTitle", "单选问题"));
			browser.Post(new Dictionary<string, string> { { "txPollTitleName", "改过的问题" } }, "btnPollTitleSave");
			Assert.Contains("改过的问题", browser.Html);

			// Selecting a question opens its answer list. Two answers are added, the second is
			// renamed, and the first is deleted, leaving only the renamed one.
			browser.Post(None, eventTarget: "gvPollTitle", eventArgument: "Select$" + browser.RowOf("gvPollTitle", "改过的问题"));
			browser.Post(new Dictionary<string, string> { { "txtPollTitleItemName", "答案甲" } }, "btnPollTitleItemSave");
			browser.Post(new Dictionary<string, string> { { "txtPollTitleItemName", "答案乙" } }, "btnPollTitleItemSave");
			browser.Post(None, eventTarget: "gvPollItem", eventArgument: "Edit$" + browser.RowOf("gvPollItem", "答案乙"));
			browser.Post(new Dictionary<string, string> { { "txtPollTitleItemName", "答案丙" } }, "btnPollTitleItemSave");
			browser.Post(None, eventTarget: "gvPollItem", eventArgument: "Delete$" + browser.RowOf("gvPollItem", "答案甲"));
			Assert.Contains("删除成功", browser.Html);
			Assert.Contains("答案丙", browser.Html);
			Assert.DoesNotContain("答案甲", browser.Html);

			browser.Post(None, eventTarget: "gvPollTitle", eventArgument: "Delete$" + browser.RowOf("gvPollTitle", "多选问题"));
			Assert.DoesNotContain("多选问题", browser.Html);
			// Of the two questions, the renamed single-choice one is the only one left after the
			// multiple-choice one is deleted.
			Assert.Single(new PollTitlesService().GetByPollCategoryId(poll.PollCategoryId));
		}

		[Fact]
		public void PollResultShowsBarsAndPercentagesOfTheVotes()
		{
			// Seeded votes: one question gets answers with 1 and 3 votes, and a second question
			// gets one answer with 0 votes.
			PollCategory poll = NewPoll(TestData.Unique("投票"));
			PollTitles question = NewQuestion(poll, "结果问题");
			NewAnswer(question, "一票", 1);
			NewAnswer(question, "三票", 3);
			NewAnswer(NewQuestion(poll, "无票问题"), "零票", 0);

			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/pollresult.aspx?id=" + poll.PollCategoryId);
			Assert.Contains(poll.PollCategoryTitle, browser.Html);
			// With 4 votes in total, 1 vote is 25% and 3 votes is 75%. The bar widths 65px and
			// 195px are those shares of 260px. Newlines are replaced so the pattern can span
			// lines.
			Assert.Matches("一票.*width:65px.*25%", browser.Html.Replace("\n", " "));
			Assert.Matches("三票.*width:195px.*75%", browser.Html.Replace("\n", " "));
			Assert.Contains("零票", browser.Html);
			// The zero-vote question must still be listed, and must not print NaN for a share
			// taken from a total of zero.
			Assert.DoesNotContain("NaN", browser.Html);
		}

		[Fact]
		public void JobsAreAddedEditedStoppedRestartedRedatedAndDeleted()
		{
			Links project = new Links();
			project.LinkId = Guid.NewGuid();
			// The job's project list is fed by links in the ad category keyed gsxm, so a link is
			// added there for the first job to point at.
			project.AdCategoryId = new AdCategoryService().GetByAdCategoryKey("gsxm")[0].AdCategoryId;
			project.LinkTitle = TestData.Unique("项目");
			new LinksService().Insert(project);
			string first = TestData.Unique("J"), second = TestData.Unique("J");

			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/jobinfoedit.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxJobName", "工程师" }, { "tbxJobCode", first }, { "ddlJobProject", project.LinkId.ToString() }, { "ddlJobCity", "其他" },
				{ "tbxJobStartTime", "2020-05-01" }, { "tbxJobEndTime", "2020-06-01" }, { "tbxJobPersonCount", "3" } }, "btnAdd");
			// The second job is added with only a name, code and start date, leaving project,
			// city, end date and head count empty.
			browser.Post(new Dictionary<string, string> { { "tbxJobName", "会计" }, { "tbxJobCode", second }, { "tbxJobStartTime", "2020-05-02" } }, "btnAdd");
			Assert.Contains("添加成功", browser.Html);
			Assert.Contains(project.LinkTitle, Row(browser.Html, "GridView1", first));
			Assert.Contains(second, browser.Html);

			browser.Post(None, eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", first));
			browser.Post(new Dictionary<string, string> { { "tbxJobName", "高级工程师" + first } }, "btnUpdate");
			Assert.Contains("高级工程师", Row(browser.Html, "GridView1", first));
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", second));
			browser.Post(new Dictionary<string, string> { { "tbxJobName", "出纳" + second } }, "btnUpdate");
			Assert.Contains("出纳", Row(browser.Html, "GridView1", second));

			// Stop is a link in the row rather than a grid command, so its own postback target is
			// posted with no argument.
			browser.Post(None, eventTarget: LinkIn(browser.Html, "GridView1", first, "停用"));
			Assert.Contains("已停用", Row(browser.Html, "GridView1", first));
			Assert.Equal("stop", new JobInfoService().GetByJobCode(first)[0].JobProjectKey);
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", first));
			// Once a job is stopped, selecting it renders no update button, and btnStart is how it
			// is brought back.
			Assert.DoesNotContain("name=\"btnUpdate\"", browser.Html);
			browser.Post(None, "btnStart");
			Assert.Contains("启用成功", browser.Html);
			Assert.Equal("start", new JobInfoService().GetByJobCode(first)[0].JobProjectKey);
			// An anonymous visitor searching by the restarted job's code must get a link to that
			// job's page.
			SiteClient visitor = new SiteClient();
			visitor.Get("jobcrop.aspx");
			visitor.Post(new Dictionary<string, string> { { "tbxJobName", first }, { "ddlJobCity", "其他" } }, "btnSearch");
			Assert.Contains("jobmain.aspx?id=" + new JobInfoService().GetByJobCode(first)[0].JobId, visitor.Html);

			browser.Post(None, eventTarget: LinkIn(browser.Html, "GridView1", second, "重新发布"));
			// Republishing sets the job's date to today, shown in the row as yyyy-MM-dd.
			Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd"), Row(browser.Html, "GridView1", second));
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", second));
			Assert.Contains("删除成功", browser.Html);
			Assert.DoesNotContain(second, browser.Html);
		}

		[Fact]
		public void MembersShowTheirResumesAndAreDeletedWithThem()
		{
			UserResume resume = NewApplicant(TestData.Unique("张"), new DateTime(1990, 1, 1), "本科");
			UserInfo withResume = new UserInfoService().GetByUserId(resume.UserId.Value);
			// A member with no résumé, so selecting it can be checked to show none of the other
			// member's work history.
			UserInfo withoutResume = new UserInfo();
			withoutResume.UserId = Guid.NewGuid();
			withoutResume.UserName = TestData.Unique("u");
			new UserInfoService().Insert(withoutResume);

			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/useredit.aspx");
			// The members grid shows the real name from the résumé on the row for that user name.
			Assert.Contains(resume.RealName, Row(browser.Html, "GridView1", withResume.UserName));
			Assert.Contains(withoutResume.UserName, browser.Html);
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", withResume.UserName));
			Assert.Contains(resume.RealName + "的公司", browser.Html);
			Assert.Contains(resume.RealName + "的学校", browser.Html);
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", withoutResume.UserName));
			Assert.DoesNotContain(resume.RealName + "的公司", browser.Html);

			browser.Post(None, eventTarget: "GridView1", eventArgument: "Delete$" + browser.RowOf("GridView1", withResume.UserName));
			Assert.Contains("删除成功", browser.Html);
			Assert.DoesNotContain(withResume.UserName, browser.Html);
			// Deleting the member must also remove their résumé and their job applications.
			Assert.Empty(new UserResumeService().GetByUserId(withResume.UserId));
			Assert.Empty(new UserJobService().GetByUserId(withResume.UserId));
		}

		[Fact]
		public void ApplicationsAreSearchedViewedAndDeleted()
		{
			string surname = TestData.Unique("李");
			// The three applicants are 20, 45 and 25 today; they share the surname prefix, so the
			// text search returns all three.
			UserResume young = NewApplicant(surname + "甲", DateTime.Today.AddYears(-20), "本科");
			UserResume old = NewApplicant(surname + "乙", DateTime.Today.AddYears(-45), "硕士");
			UserResume twentyFive = NewApplicant(surname + "丙", DateTime.Today.AddYears(-25), "本科");

			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/userresumeedit.aspx");
			browser.Post(new Dictionary<string, string> { { "tbxSearch", surname } }, "btnSearch");
			Assert.Contains(young.RealName, browser.Html);
			Assert.Contains(old.RealName, browser.Html);
			// The 41 to 50 filter keeps only the 45-year-old. The 18 to 25 filter must include the
			// 25-year-old at its upper bound and drop the 45-year-old.
			browser.Post(new Dictionary<string, string> { { "tbxSearch", surname }, { "ddlAge", "41-50岁" } }, "btnSearch");
			Assert.Contains(old.RealName, browser.Html);
			Assert.DoesNotContain(young.RealName, browser.Html);
			browser.Post(new Dictionary<string, string> { { "tbxSearch", surname }, { "ddlAge", "18-25岁" } }, "btnSearch");
			Assert.Contains(twentyFive.RealName, browser.Html);
			Assert.DoesNotContain(old.RealName, browser.Html);

			// The age filter is set back to its first option before the 20-year-old's row is
			// looked up and selected.
			browser.Post(new Dictionary<string, string> { { "tbxSearch", surname }, { "ddlAge", "年龄" } }, "btnSearch");
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", young.RealName));
			Assert.Contains(young.RealName + "的公司", browser.Html);
			Assert.Contains("href=\"../userresume/" + young.RealName + ".doc\"", browser.Html);

			// Deleting here uses the row's delete link rather than the Delete$ grid command.
			browser.Post(None, eventTarget: LinkIn(browser.Html, "GridView1", old.RealName, "删除"));
			Assert.Contains("删除成功", browser.Html);
			Assert.DoesNotContain(old.RealName, browser.Html);
			// Deleting the application also removes the applicant's job applications.
			Assert.Empty(new UserJobService().GetByUserId(old.UserId.Value));
		}

		[Fact]
		public void ResumesAreExportedToWord()
		{
			string surname = TestData.Unique("王");
			UserResume first = NewApplicant(surname + "甲", new DateTime(1990, 1, 1), "本科");
			UserResume second = NewApplicant(surname + "乙", new DateTime(1991, 1, 1), "大专");
			// The exported Word bodies are decoded as GB2312 before the real names are searched
			// for in them.
			Encoding gb2312 = Encoding.GetEncoding("GB2312");

			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/userresumeedit.aspx");
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", first.RealName));
			string userName = new UserInfoService().GetByUserId(first.UserId.Value).UserName;
			browser.Post(None, "btnWord");
			// A single-résumé export is sent as an attachment named after the member's user name,
			// not the real name.
			Assert.Equal("attachment;filename=" + userName + ".doc", browser.Headers["Content-Disposition"]);
			Assert.StartsWith("application/ms-word", browser.Headers["Content-Type"]);
			Assert.Contains(first.RealName, gb2312.GetString(browser.Body));

			browser.Get("Admin/userresumeedit.aspx");
			browser.Post(None, "btnAllWord");
			// Exporting with no rows ticked returns a message instead of a file.
			Assert.Contains("您还没有选择任何简历", browser.Html);
			Dictionary<string, string> ticks = new Dictionary<string, string>();
			foreach (UserResume resume in new[] { first, second })
				ticks[Regex.Match(Row(browser.Html, "GridView1", resume.RealName), "name=\"([^\"]+chkuser)\"").Groups[1].Value] = "on";
			browser.Post(ticks, "btnAllWord");
			Assert.StartsWith("attachment;filename=", browser.Headers["Content-Disposition"]);
			string document = gb2312.GetString(browser.Body);
			Assert.Contains(first.RealName, document);
			Assert.Contains(second.RealName, document);
		}

		[Fact]
		public void OlderApplicationsPageShowsAndExportsAResume()
		{
			UserResume resume = NewApplicant(TestData.Unique("赵"), new DateTime(1990, 1, 1), "本科");
			SiteClient browser = SiteClient.Admin();
			browser.Get("Admin/test.aspx");
			browser.Post(None, eventTarget: "GridView1", eventArgument: "Select$" + browser.RowOf("GridView1", resume.RealName));
			Assert.Contains("href=\"../userresume/" + resume.RealName + ".doc\"", browser.Html);
			browser.Post(None, "Button1");
			// This page's export always names the file test.doc rather than using the applicant's
			// name.
			Assert.Equal("attachment;filename=test.doc", browser.Headers["Content-Disposition"]);
			Assert.Contains(resume.RealName, Encoding.GetEncoding("GB2312").GetString(browser.Body));
		}
	}
}
