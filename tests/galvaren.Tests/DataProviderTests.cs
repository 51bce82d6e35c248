/*
 * Runs the data providers against the live database through DataRepository's static providers,
 * with each test writing its own rows and, in the main paths, deleting them again. NewsRoundTrip
 * takes one pair of News rows through insert, save, the key lookups, Find, GetPaged and delete.
 * The résumé test checks that DeepSave writes child collections and that DeepLoad reads back only
 * the child types it is given. The last test sends hand-built SQL text through the generic
 * provider and looks for a freshly inserted row in the result.
 */
using System;
using System.Data;
using galvaren.Data;
using galvaren.Data.Bases;
using galvaren.Entities;
using galvaren.Services;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The providers against the MariaDB database, through DataRepository as the program joins them.
	/// </summary>
	public class DataProviderTests
	{
		/// <summary>
		/// Builds an unsaved News, still in the Added state, in the given category and key. The
		/// insert time is a fixed value, so the exact equality check after reloading compares
		/// against a known value.
		/// </summary>
		private static News NewNews(Guid category, string key, string title)
		{
			News news = new News();
			news.NewsId = Guid.NewGuid();
			news.NcategoryId = category;
			news.NewsKey = key;
			news.NewsTitle = title;
			news.NewsIsIndex = true;
			news.NewsInsertTime = new DateTime(2026, 12, 1, 8, 30, 0);
			return news;
		}

		[Fact]
		public void NewsRoundTrip()
		{
			NewsProviderBase provider = DataRepository.NewsProvider;
			Guid category = Guid.NewGuid();
			string key = TestData.Unique("k");
			News first = NewNews(category, key, "第一条");
			News second = NewNews(category, key, "第二条");
			// Insert reports success as a bool. Save on the second entity, which is still new,
			// inserts it too and leaves it Unchanged.
			Assert.True(provider.Insert(null, first));
			provider.Save(null, second);
			Assert.Equal(EntityState.Unchanged, second.EntityState);

			// The signature requires the paging arguments and the count. An id lookup yields a
			// single entity, or null once the row is gone.
			News loaded = provider.GetByNewsId(null, first.NewsId, 0, int.MaxValue, out int count);
			Assert.Equal("第一条", loaded.NewsTitle);
			Assert.Equal(true, loaded.NewsIsIndex);
			Assert.Equal(first.NewsInsertTime, loaded.NewsInsertTime);
			// NewsContent was never set, so it comes back null rather than empty.
			Assert.Null(loaded.NewsContent);
			// Both rows share the key, so the key lookup returns two.
			Assert.Equal(2, provider.GetByNewsKey(null, key, 0, int.MaxValue, out count).Count);

			// The loaded entity is now Changed, so this Save writes an update rather than an
			// insert.
			loaded.NewsTitle = "改过的";
			provider.Save(null, loaded);
			Assert.Equal("改过的", provider.GetByNewsId(null, first.NewsId, 0, int.MaxValue, out count).NewsTitle);

			NewsParameterBuilder filter = new NewsParameterBuilder();
			filter.Append(NewsColumn.NcategoryId, category.ToString());
			// Filters on the category both rows share, sorts by title descending and asks for one
			// row starting at index 1. The count still reports the 2 matches, while the page holds
			// only the second row of that order, which is the edited title.
			TList<News> page = provider.Find(null, filter.GetParameters(), "NewsTitle desc", 1, 1, out count);
			Assert.Equal(2, count);
			Assert.Equal("改过的", Assert.Single(page).NewsTitle);

			// GetPaged takes raw WHERE text. Sorted ascending by title, it returns the same two
			// rows in the reverse of the Find order above.
			TList<News> paged = provider.GetPaged(null, "NewsKey = '" + key + "'", "NewsTitle", 0, 10, out count);
			Assert.Equal(new[] { "改过的", "第二条" }, new[] { paged[0].NewsTitle, paged[1].NewsTitle });

			// Deleting by id reports success. Deleting by entity returns nothing that is checked
			// here; the lookups afterwards confirm both rows are gone.
			Assert.True(provider.Delete(null, first.NewsId));
			provider.Delete(null, second);
			Assert.Null(provider.GetByNewsId(null, first.NewsId, 0, int.MaxValue, out count));
			Assert.Empty(provider.GetByNcategoryId(null, category, 0, int.MaxValue, out count));
		}

		[Fact]
		public void UserResumeDeepSaveWritesChildrenAndDeepLoadReadsThem()
		{
			UserResume resume = new UserResume();
			resume.UserResumeId = Guid.NewGuid();
			resume.RealName = "张三";
			WorkExperience work = new WorkExperience();
			work.ExperienceId = Guid.NewGuid();
			work.WorkCompanyName = "甲公司";
			resume.WorkExperienceCollection.Add(work);
			Education school = new Education();
			school.EducationId = Guid.NewGuid();
			school.SchoolName = "某大学";
			resume.EducationCollection.Add(school);

			// Naming both child list types makes DeepSave write the résumé and its work and
			// education rows in one call, returning true on success.
			Assert.True(DataRepository.UserResumeProvider.DeepSave(null, resume, DeepSaveType.IncludeChildren, typeof(TList<WorkExperience>), typeof(TList<Education>)));

			UserResume loaded = DataRepository.UserResumeProvider.GetByUserResumeId(resume.UserResumeId);
			// DeepLoad is limited to work experience. The work row comes back, while
			// EducationCollection stays empty even though its row was saved, as the view query
			// below shows.
			DataRepository.UserResumeProvider.DeepLoad(null, loaded, false, DeepLoadType.IncludeChildren, typeof(TList<WorkExperience>));
			Assert.Equal("甲公司", Assert.Single(loaded.WorkExperienceCollection).WorkCompanyName);
			Assert.Empty(loaded.EducationCollection);

			VEducationParameterBuilder filter = new VEducationParameterBuilder();
			filter.Append(VEducationColumn.UserResumeId, resume.UserResumeId.ToString());
			// The education row is read through the VEducation view service, filtered by résumé
			// id, to show that it was written.
			VEducation row = Assert.Single(new VEducationService().Find(filter.GetParameters()));
			Assert.Equal("某大学", row.SchoolName);

			// RemoveEntity moves the row into the list's deleted items. DeepSave with
			// IncludeChildren and no types named then removes it from the table, as the following
			// lookup shows.
			loaded.WorkExperienceCollection.RemoveEntity(loaded.WorkExperienceCollection[0]);
			DataRepository.UserResumeProvider.DeepSave(null, loaded, DeepSaveType.IncludeChildren);
			int count;
			Assert.Empty(DataRepository.WorkExperienceProvider.GetByUserResumeId(null, resume.UserResumeId, 0, int.MaxValue, out count));
		}

		[Fact]
		public void RawSqlAsUserEditSendsIt()
		{
			Rights rights = new Rights();
			rights.RightsId = Guid.NewGuid();
			rights.RightsCode = TestData.Unique("t");
			DataRepository.RightsProvider.Insert(null, rights);
			// A freshly made admin id has no rows in v_adminuserrights. The not-exists condition
			// therefore holds for every rights row, and the row just inserted must be in the
			// result.
			Guid admin = Guid.NewGuid();

			string sql = "select * from rights where not exists(select rightsid from v_adminuserrights where adminuserid='" + admin + "'and v_adminuserrights.RightsID = Rights.RightsID)";
			// ExecuteDataSet sends the text as given. The returned rows are then searched by their
			// RightsCode column.
			DataSet set = DataRepository.Provider.ExecuteDataSet(CommandType.Text, sql);
			Assert.Contains(set.Tables[0].Select(), row => rights.RightsCode.Equals(row["RightsCode"]));
			DataRepository.RightsProvider.Delete(null, rights.RightsId);
		}
	}
}
