/*
 * Checks the entity and TList rules that saving depends on: EntityState moving from Added to
 * Unchanged to Changed, TList.Find by a column name, and RemoveEntity deciding whether a removed
 * row still needs a delete.
 */
using System;
using galvaren.Entities;
using Xunit;

namespace galvaren.Tests
{
	/// <summary>
	/// The entity rules that saving rests on: state changes, finding in a list, removing from it.
	/// </summary>
	public class EntityTests
	{
		/// <summary>
		/// Makes an entity look freshly loaded: AcceptChanges turns its Added state into Unchanged.
		/// </summary>
		private static WorkExperience Loaded(Guid id)
		{
			WorkExperience work = new WorkExperience();
			work.ExperienceId = id;
			work.WorkCompanyName = "甲公司";
			work.AcceptChanges();
			return work;
		}

		[Fact]
		public void NewEntityIsAddedUntilAcceptedThenChangedBySetter()
		{
			WorkExperience work = new WorkExperience();
			Assert.Equal(EntityState.Added, work.EntityState);
			Assert.True(work.IsNew);

			work.ExperienceId = Guid.NewGuid();
			work.AcceptChanges();
			Assert.Equal(EntityState.Unchanged, work.EntityState);
			Assert.False(work.IsDirty);

			// Assigning the value it already holds leaves the state Unchanged. Only a different
			// value marks the entity Changed and dirty.
			work.WorkCompanyName = work.WorkCompanyName;
			Assert.Equal(EntityState.Unchanged, work.EntityState);
			work.WorkCompanyName = "乙公司";
			Assert.Equal(EntityState.Changed, work.EntityState);
			Assert.True(work.IsDirty);
		}

		[Fact]
		public void FindMatchesColumnNameWhateverItsCase()
		{
			Guid id = Guid.NewGuid();
			TList<WorkExperience> list = new TList<WorkExperience>();
			list.Add(Loaded(Guid.NewGuid()));
			list.Add(Loaded(id));

			// The column name is matched regardless of case, so ExperienceID finds the
			// ExperienceId field. No matching row gives null, and an unknown column throws
			// ArgumentException.
			Assert.Same(list[1], list.Find("ExperienceID", id));
			Assert.Null(list.Find("ExperienceId", Guid.NewGuid()));
			Assert.Throws<ArgumentException>(() => list.Find("NoSuchColumn", id));
		}

		[Fact]
		public void RemoveEntityKeepsSavedRowsToDeleteButForgetsNewOnes()
		{
			TList<WorkExperience> list = new TList<WorkExperience>();
			WorkExperience saved = Loaded(Guid.NewGuid());
			WorkExperience added = new WorkExperience();
			list.Add(saved);
			list.Add(added);

			// The saved row is kept in DeletedItems and flagged as deleted, so a later save can
			// delete it. The never-saved row is simply dropped, since it has nothing in the table.
			list.RemoveEntity(saved);
			list.RemoveEntity(added);

			Assert.Empty(list);
			Assert.Equal(new[] { saved }, list.DeletedItems);
			Assert.True(saved.IsDeleted);
			Assert.False(added.IsDeleted);
		}
	}
}
