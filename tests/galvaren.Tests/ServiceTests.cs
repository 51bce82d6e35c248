using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using galvaren.Entities;
using galvaren.Services;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The service rules the jobs rest on, against the MariaDB database.
	/// </summary>
	public class ServiceTests
	{
		private static string Unique(string prefix)
		{
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		[Fact]
		public void SetRightOnlyForTheRightsOfTheSignedInAdmin()
		{
			AdminUser admin = new AdminUser();
			admin.AdminUserId = Guid.NewGuid();
			admin.AdminUserName = Unique("a");
			new AdminUserService().Insert(admin);
			Rights granted = new Rights();
			granted.RightsId = Guid.NewGuid();
			granted.RightsCode = Unique("g");
			Rights other = new Rights();
			other.RightsId = Guid.NewGuid();
			other.RightsCode = Unique("o");
			new RightsService().Insert(granted);
			new RightsService().Insert(other);
			AdminUserRights grant = new AdminUserRights();
			grant.AdminUserRightsId = Guid.NewGuid();
			grant.AdminUserId = admin.AdminUserId;
			grant.RightsId = granted.RightsId;
			new AdminUserRightsService().Insert(grant);

			HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
			SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("s", new SessionStateItemCollection(),
				new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			Assert.False(RightsAuthenticate.SetRight(granted.RightsCode));

			HttpContext.Current.Session["admin"] = admin;
			Assert.True(RightsAuthenticate.SetRight(granted.RightsCode));
			Assert.False(RightsAuthenticate.SetRight(other.RightsCode));
			Assert.False(RightsAuthenticate.SetRight(Unique("none")));
			HttpContext.Current = null;
		}

		[Fact]
		public void VotesRaiseCountsAndDeletingACategoryDeletesItsQuestionsAndAnswers()
		{
			PollCategory category = new PollCategory();
			category.PollCategoryId = Guid.NewGuid();
			new PollCategoryService().Insert(category);
			PollTitles question = new PollTitles();
			question.PollTitleId = Guid.NewGuid();
			question.PollCategoryId = category.PollCategoryId;
			new PollTitlesService().Insert(question);
			PollTitleItems[] answers = new PollTitleItems[2];
			for (int i = 0; i < answers.Length; i++)
			{
				answers[i] = new PollTitleItems();
				answers[i].PollTitleItemId = Guid.NewGuid();
				answers[i].PollTitleId = question.PollTitleId;
				new PollTitleItemsService().Insert(answers[i]);
			}

			PollTitleItemsService items = new PollTitleItemsService();
			items.VoteItems(answers[0].PollTitleItemId + "," + answers[1].PollTitleItemId + ",");
			items.VoteItems(answers[0].PollTitleItemId.ToString());
			Assert.Equal(2, items.GetByPollTitleItemId(answers[0].PollTitleItemId).PollTitleItemCount);
			Assert.Equal(1, items.GetByPollTitleItemId(answers[1].PollTitleItemId).PollTitleItemCount);

			new PollCategoryService().DeletePollCategory(category.PollCategoryId);
			Assert.Null(new PollCategoryService().GetByPollCategoryId(category.PollCategoryId));
			Assert.Empty(new PollTitlesService().GetByPollCategoryId(category.PollCategoryId));
			Assert.Empty(items.GetByPollTitleId(question.PollTitleId));
		}

		[Fact]
		public void GetAllByTimeListsStartedPostingsNotStoppedOnes()
		{
			JobInfoService service = new JobInfoService();
			JobInfo started = new JobInfo();
			started.JobId = Guid.NewGuid();
			started.JobCode = Unique("j");
			started.JobProjectKey = "start";
			JobInfo stopped = new JobInfo();
			stopped.JobId = Guid.NewGuid();
			stopped.JobCode = Unique("j");
			stopped.JobProjectKey = "stop";
			service.Insert(started);
			service.Insert(stopped);

			TList<JobInfo> listed = service.GetAllByTime();
			Assert.NotNull(listed.Find("JobID", started.JobId));
			Assert.Null(listed.Find("JobID", stopped.JobId));
			service.Delete(started);
			service.Delete(stopped);
		}
	}
}
