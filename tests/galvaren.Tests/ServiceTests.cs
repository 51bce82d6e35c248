/*
 * Checks service rules against the shared database: a poll category with one question and two
 * answers is voted on and then deleted, and two job postings differing only in project key show
 * which ones the time listing includes. Rows get fresh GUIDs or unique codes because the database
 * persists between runs.
 */
using System;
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
			// VoteItems takes comma-separated answer ids, a trailing comma allowed: the first call
			// adds one to each answer and the second one more to answers[0], giving 2 and 1.
			items.VoteItems(answers[0].PollTitleItemId + "," + answers[1].PollTitleItemId + ",");
			items.VoteItems(answers[0].PollTitleItemId.ToString());
			Assert.Equal(2, items.GetByPollTitleItemId(answers[0].PollTitleItemId).PollTitleItemCount);
			Assert.Equal(1, items.GetByPollTitleItemId(answers[1].PollTitleItemId).PollTitleItemCount);

			// Deleting the category must take its questions and their answers with it, as the
			// three lookups below check.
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
			started.JobCode = TestData.Unique("j");
			started.JobProjectKey = "start";
			JobInfo stopped = new JobInfo();
			stopped.JobId = Guid.NewGuid();
			stopped.JobCode = TestData.Unique("j");
			stopped.JobProjectKey = "stop";
			service.Insert(started);
			service.Insert(stopped);

			TList<JobInfo> listed = service.GetAllByTime();
			Assert.NotNull(listed.Find("JobID", started.JobId));
			Assert.Null(listed.Find("JobID", stopped.JobId));
			// Removes the postings so they don't linger in the shared database.
			service.Delete(started);
			service.Delete(stopped);
		}
	}
}
