/*
 * Maps rows from a data reader onto VUserJob view entities. Fill walks forward through a reader
 * and skips the first start rows. For each remaining row it builds an entity, copies every column
 * into it with database nulls turned into null, calls AcceptChanges and appends it, until
 * pageLength rows have been taken. RefreshEntity reads one row into an entity the caller already
 * holds, closes the reader, then calls AcceptChanges. Only Fill consults DataRepository.Provider,
 * so the provider must be set up before paging, and the empty VUserJobProviderBase adds nothing to
 * the core class.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.ObjectModel;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;


using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion ..Using Directives

namespace galvaren.Data.Bases
{	
	///<summary>
	/// Provider base [galvaren] class	for Entity view VUserJob.
	///</summary>
	public abstract class VUserJobProviderBaseCore : EntityViewProviderBase<VUserJob>
	{
		#region Custom Methods

		/// <summary>
		/// Replaces the ViewList fields with the result of the Data Reader and applies paging if needed.
		/// </summary>
		/// <param name="reader">IDataReader instance.</param>
		/// <param name="rows">ViewList to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to include.</param>
		/// <returns>ViewList of VUserJob objects.</returns>
		protected VList<VUserJob> Fill(IDataReader reader, VList<VUserJob> rows, int start, int pageLength)
		{
			#region Init Fill

		
			// Counts every row read, including skipped ones; after the pre-increment below it
			// holds the one-based position of the current row, which is compared with start to
			// decide whether the row belongs to the page.
			int startRow = 0;
			
			#endregion

			#region Fill Collection
			
			// Read is evaluated before pageLength is tested, so once the page is full one more row
			// is advanced past before the loop exits. A pageLength of zero adds nothing, and a
			// negative pageLength never reaches zero through the decrement, so every remaining row
			// is taken. For example, start = 10 and pageLength = 5 gives rows 11 to 15.
			while (reader.Read() && pageLength != 0)
			{				
				// Pre-increment makes the first row position 1. With start = 2, rows 1 and 2 are
				// skipped and row 3 is the first kept; a start of zero or less skips nothing.
				if (++startRow <= start) continue;
				
				// Assigned on both branches below, so every kept row gets exactly one new entity.
				VUserJob c;
				// The provider setting chooses between factory creation and plain construction;
				// both paths lead to the same column mapping.
				if (DataRepository.Provider.UseEntityFactory)
				{
					// The factory is asked for the view by the name "VUserJob", using the
					// creational factory type configured on the provider.
					c = EntityManager.CreateViewEntity<VUserJob>("VUserJob", DataRepository.Provider.EntityCreationalFactoryType);
				}
				else
				{
				    // Direct construction, used when the provider does not ask for the entity
				    // factory.
				    c = new VUserJob();
				}				
				
				
				// This column is cast straight to Guid with no null check, so the row must carry a
				// non-null UserJobID; a DBNull here makes the unboxing cast throw.
				c.UserJobId = (System.Guid) reader["UserJobID"];
				// Every other column follows this pattern: the ordinal is looked up by name, a
				// DBNull gives null, and any other value is unboxed to the nullable type. Unboxing
				// needs the boxed type to match exactly, and a column name missing from the result
				// set makes GetOrdinal throw.
				c.CreateTime = (reader.IsDBNull(reader.GetOrdinal("CreateTime")))?null:(System.DateTime?) reader["CreateTime"];
				c.UserId = (reader.IsDBNull(reader.GetOrdinal("UserID")))?null:(System.Guid?) reader["UserID"];
				c.UserName = (reader.IsDBNull(reader.GetOrdinal("UserName")))?null:(System.String) reader["UserName"];
				c.UserPassword = (reader.IsDBNull(reader.GetOrdinal("UserPassword")))?null:(System.String) reader["UserPassword"];
				c.UserPwdQuestion = (reader.IsDBNull(reader.GetOrdinal("UserPwdQuestion")))?null:(System.String) reader["UserPwdQuestion"];
				c.UserPwdAnswer = (reader.IsDBNull(reader.GetOrdinal("UserPwdAnswer")))?null:(System.String) reader["UserPwdAnswer"];
				c.JobId = (reader.IsDBNull(reader.GetOrdinal("JobID")))?null:(System.Guid?) reader["JobID"];
				c.JobCode = (reader.IsDBNull(reader.GetOrdinal("JobCode")))?null:(System.String) reader["JobCode"];
				c.JobName = (reader.IsDBNull(reader.GetOrdinal("JobName")))?null:(System.String) reader["JobName"];
				c.JobProjectName = (reader.IsDBNull(reader.GetOrdinal("JobProjectName")))?null:(System.String) reader["JobProjectName"];
				c.JobNature = (reader.IsDBNull(reader.GetOrdinal("JobNature")))?null:(System.String) reader["JobNature"];
				c.JobStartTime = (reader.IsDBNull(reader.GetOrdinal("JobStartTime")))?null:(System.DateTime?) reader["JobStartTime"];
				c.JobEndTime = (reader.IsDBNull(reader.GetOrdinal("JobEndTime")))?null:(System.DateTime?) reader["JobEndTime"];
				c.JobCity = (reader.IsDBNull(reader.GetOrdinal("JobCity")))?null:(System.String) reader["JobCity"];
				// The column must arrive as a 32-bit integer; a value of another numeric type
				// fails the Int32? unboxing instead of being converted.
				c.JobPersonCount = (reader.IsDBNull(reader.GetOrdinal("JobPersonCount")))?null:(System.Int32?) reader["JobPersonCount"];
				c.JobExperience = (reader.IsDBNull(reader.GetOrdinal("JobExperience")))?null:(System.String) reader["JobExperience"];
				c.JobDepartmentName = (reader.IsDBNull(reader.GetOrdinal("JobDepartmentName")))?null:(System.String) reader["JobDepartmentName"];
				c.JobProfession = (reader.IsDBNull(reader.GetOrdinal("JobProfession")))?null:(System.String) reader["JobProfession"];
				c.JobEmail = (reader.IsDBNull(reader.GetOrdinal("JobEmail")))?null:(System.String) reader["JobEmail"];
				c.JobRemark = (reader.IsDBNull(reader.GetOrdinal("JobRemark")))?null:(System.String) reader["JobRemark"];
				c.JobOtherContact = (reader.IsDBNull(reader.GetOrdinal("JobOtherContact")))?null:(System.String) reader["JobOtherContact"];
				c.UserResumeId = (reader.IsDBNull(reader.GetOrdinal("UserResumeID")))?null:(System.Guid?) reader["UserResumeID"];
				c.MajorCategoryId = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryID")))?null:(System.Guid?) reader["MajorCategoryID"];
				c.RealName = (reader.IsDBNull(reader.GetOrdinal("RealName")))?null:(System.String) reader["RealName"];
				// Gender is read as a nullable Boolean, so the column has to come back as a
				// bit-style value rather than text or a number.
				c.Gender = (reader.IsDBNull(reader.GetOrdinal("Gender")))?null:(System.Boolean?) reader["Gender"];
				c.Photo = (reader.IsDBNull(reader.GetOrdinal("Photo")))?null:(System.String) reader["Photo"];
				c.BirthDate = (reader.IsDBNull(reader.GetOrdinal("BirthDate")))?null:(System.DateTime?) reader["BirthDate"];
				c.PersonHeight = (reader.IsDBNull(reader.GetOrdinal("PersonHeight")))?null:(System.Int32?) reader["PersonHeight"];
				c.IsMarry = (reader.IsDBNull(reader.GetOrdinal("IsMarry")))?null:(System.Boolean?) reader["IsMarry"];
				c.NativePlace = (reader.IsDBNull(reader.GetOrdinal("NativePlace")))?null:(System.String) reader["NativePlace"];
				c.RegisterPlace = (reader.IsDBNull(reader.GetOrdinal("RegisterPlace")))?null:(System.String) reader["RegisterPlace"];
				c.Address = (reader.IsDBNull(reader.GetOrdinal("Address")))?null:(System.String) reader["Address"];
				c.ZipCode = (reader.IsDBNull(reader.GetOrdinal("ZipCode")))?null:(System.String) reader["ZipCode"];
				c.IdType = (reader.IsDBNull(reader.GetOrdinal("IDType")))?null:(System.String) reader["IDType"];
				c.IdNumber = (reader.IsDBNull(reader.GetOrdinal("IDNumber")))?null:(System.String) reader["IDNumber"];
				c.EducatioinDegred = (reader.IsDBNull(reader.GetOrdinal("EducatioinDegred")))?null:(System.String) reader["EducatioinDegred"];
				c.School = (reader.IsDBNull(reader.GetOrdinal("School")))?null:(System.String) reader["School"];
				c.Language = (reader.IsDBNull(reader.GetOrdinal("Language")))?null:(System.String) reader["Language"];
				c.LanguageLevel = (reader.IsDBNull(reader.GetOrdinal("LanguageLevel")))?null:(System.String) reader["LanguageLevel"];
				c.WorkYear = (reader.IsDBNull(reader.GetOrdinal("WorkYear")))?null:(System.String) reader["WorkYear"];
				c.Pay = (reader.IsDBNull(reader.GetOrdinal("Pay")))?null:(System.String) reader["Pay"];
				c.WorkNature = (reader.IsDBNull(reader.GetOrdinal("WorkNature")))?null:(System.String) reader["WorkNature"];
				c.Phone = (reader.IsDBNull(reader.GetOrdinal("Phone")))?null:(System.String) reader["Phone"];
				c.MobilePhone = (reader.IsDBNull(reader.GetOrdinal("MobilePhone")))?null:(System.String) reader["MobilePhone"];
				c.Email = (reader.IsDBNull(reader.GetOrdinal("Email")))?null:(System.String) reader["Email"];
				c.OtherContact = (reader.IsDBNull(reader.GetOrdinal("OtherContact")))?null:(System.String) reader["OtherContact"];
				c.HaveFriends = (reader.IsDBNull(reader.GetOrdinal("HaveFriends")))?null:(System.Boolean?) reader["HaveFriends"];
				c.Enclosure1 = (reader.IsDBNull(reader.GetOrdinal("Enclosure1")))?null:(System.String) reader["Enclosure1"];
				c.Enclosure2 = (reader.IsDBNull(reader.GetOrdinal("Enclosure2")))?null:(System.String) reader["Enclosure2"];
				c.Enclosure3 = (reader.IsDBNull(reader.GetOrdinal("Enclosure3")))?null:(System.String) reader["Enclosure3"];
				c.JobProjectKey = (reader.IsDBNull(reader.GetOrdinal("JobProjectKey")))?null:(System.String) reader["JobProjectKey"];
				// Last mapped column; RefreshEntity repeats this same list, so adding or renaming
				// a view column means changing both methods the same way.
				c.JobProjectId = (reader.IsDBNull(reader.GetOrdinal("JobProjectID")))?null:(System.Guid?) reader["JobProjectID"];
				// Called only after all columns are copied, so whatever AcceptChanges records
				// reflects the fully loaded row and not a half-filled one.
				c.AcceptChanges();
				
				// The entity is appended to the caller's list; items already in rows are kept, so
				// calling Fill with a non-empty list accumulates results.
				rows.Add(c);
				// Counts down the rows still allowed on this page; reaching zero ends the loop at
				// its next test.
				pageLength--;
			} //while
			
			#endregion

			// Returns the same list instance that was passed in, now holding the added page.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="VUserJob"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="VUserJob"/> object to refresh.</param>
		protected void RefreshEntity(IDataReader reader, VUserJob entity)
		{
			// The result of Read is ignored; if the reader has no row, the column reads below fail
			// rather than leaving the entity untouched. Only the first row is used.
			reader.Read();
			
			// Same rule as in Fill: UserJobID must be non-null, because it is cast without a
			// DBNull check.
			entity.UserJobId = (System.Guid) reader["UserJobID"];
			// The remaining assignments mirror Fill column for column, mapping DBNull to null and
			// unboxing everything else to the property's nullable type.
			entity.CreateTime = (reader.IsDBNull(reader.GetOrdinal("CreateTime")))?null:(System.DateTime?) reader["CreateTime"];
			entity.UserId = (reader.IsDBNull(reader.GetOrdinal("UserID")))?null:(System.Guid?) reader["UserID"];
			entity.UserName = (reader.IsDBNull(reader.GetOrdinal("UserName")))?null:(System.String) reader["UserName"];
			entity.UserPassword = (reader.IsDBNull(reader.GetOrdinal("UserPassword")))?null:(System.String) reader["UserPassword"];
			entity.UserPwdQuestion = (reader.IsDBNull(reader.GetOrdinal("UserPwdQuestion")))?null:(System.String) reader["UserPwdQuestion"];
			entity.UserPwdAnswer = (reader.IsDBNull(reader.GetOrdinal("UserPwdAnswer")))?null:(System.String) reader["UserPwdAnswer"];
			entity.JobId = (reader.IsDBNull(reader.GetOrdinal("JobID")))?null:(System.Guid?) reader["JobID"];
			entity.JobCode = (reader.IsDBNull(reader.GetOrdinal("JobCode")))?null:(System.String) reader["JobCode"];
			entity.JobName = (reader.IsDBNull(reader.GetOrdinal("JobName")))?null:(System.String) reader["JobName"];
			entity.JobProjectName = (reader.IsDBNull(reader.GetOrdinal("JobProjectName")))?null:(System.String) reader["JobProjectName"];
			entity.JobNature = (reader.IsDBNull(reader.GetOrdinal("JobNature")))?null:(System.String) reader["JobNature"];
			entity.JobStartTime = (reader.IsDBNull(reader.GetOrdinal("JobStartTime")))?null:(System.DateTime?) reader["JobStartTime"];
			entity.JobEndTime = (reader.IsDBNull(reader.GetOrdinal("JobEndTime")))?null:(System.DateTime?) reader["JobEndTime"];
			entity.JobCity = (reader.IsDBNull(reader.GetOrdinal("JobCity")))?null:(System.String) reader["JobCity"];
			entity.JobPersonCount = (reader.IsDBNull(reader.GetOrdinal("JobPersonCount")))?null:(System.Int32?) reader["JobPersonCount"];
			entity.JobExperience = (reader.IsDBNull(reader.GetOrdinal("JobExperience")))?null:(System.String) reader["JobExperience"];
			entity.JobDepartmentName = (reader.IsDBNull(reader.GetOrdinal("JobDepartmentName")))?null:(System.String) reader["JobDepartmentName"];
			entity.JobProfession = (reader.IsDBNull(reader.GetOrdinal("JobProfession")))?null:(System.String) reader["JobProfession"];
			entity.JobEmail = (reader.IsDBNull(reader.GetOrdinal("JobEmail")))?null:(System.String) reader["JobEmail"];
			entity.JobRemark = (reader.IsDBNull(reader.GetOrdinal("JobRemark")))?null:(System.String) reader["JobRemark"];
			entity.JobOtherContact = (reader.IsDBNull(reader.GetOrdinal("JobOtherContact")))?null:(System.String) reader["JobOtherContact"];
			entity.UserResumeId = (reader.IsDBNull(reader.GetOrdinal("UserResumeID")))?null:(System.Guid?) reader["UserResumeID"];
			entity.MajorCategoryId = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryID")))?null:(System.Guid?) reader["MajorCategoryID"];
			entity.RealName = (reader.IsDBNull(reader.GetOrdinal("RealName")))?null:(System.String) reader["RealName"];
			entity.Gender = (reader.IsDBNull(reader.GetOrdinal("Gender")))?null:(System.Boolean?) reader["Gender"];
			entity.Photo = (reader.IsDBNull(reader.GetOrdinal("Photo")))?null:(System.String) reader["Photo"];
			entity.BirthDate = (reader.IsDBNull(reader.GetOrdinal("BirthDate")))?null:(System.DateTime?) reader["BirthDate"];
			entity.PersonHeight = (reader.IsDBNull(reader.GetOrdinal("PersonHeight")))?null:(System.Int32?) reader["PersonHeight"];
			entity.IsMarry = (reader.IsDBNull(reader.GetOrdinal("IsMarry")))?null:(System.Boolean?) reader["IsMarry"];
			entity.NativePlace = (reader.IsDBNull(reader.GetOrdinal("NativePlace")))?null:(System.String) reader["NativePlace"];
			entity.RegisterPlace = (reader.IsDBNull(reader.GetOrdinal("RegisterPlace")))?null:(System.String) reader["RegisterPlace"];
			entity.Address = (reader.IsDBNull(reader.GetOrdinal("Address")))?null:(System.String) reader["Address"];
			entity.ZipCode = (reader.IsDBNull(reader.GetOrdinal("ZipCode")))?null:(System.String) reader["ZipCode"];
			entity.IdType = (reader.IsDBNull(reader.GetOrdinal("IDType")))?null:(System.String) reader["IDType"];
			entity.IdNumber = (reader.IsDBNull(reader.GetOrdinal("IDNumber")))?null:(System.String) reader["IDNumber"];
			entity.EducatioinDegred = (reader.IsDBNull(reader.GetOrdinal("EducatioinDegred")))?null:(System.String) reader["EducatioinDegred"];
			entity.School = (reader.IsDBNull(reader.GetOrdinal("School")))?null:(System.String) reader["School"];
			entity.Language = (reader.IsDBNull(reader.GetOrdinal("Language")))?null:(System.String) reader["Language"];
			entity.LanguageLevel = (reader.IsDBNull(reader.GetOrdinal("LanguageLevel")))?null:(System.String) reader["LanguageLevel"];
			entity.WorkYear = (reader.IsDBNull(reader.GetOrdinal("WorkYear")))?null:(System.String) reader["WorkYear"];
			entity.Pay = (reader.IsDBNull(reader.GetOrdinal("Pay")))?null:(System.String) reader["Pay"];
			entity.WorkNature = (reader.IsDBNull(reader.GetOrdinal("WorkNature")))?null:(System.String) reader["WorkNature"];
			entity.Phone = (reader.IsDBNull(reader.GetOrdinal("Phone")))?null:(System.String) reader["Phone"];
			entity.MobilePhone = (reader.IsDBNull(reader.GetOrdinal("MobilePhone")))?null:(System.String) reader["MobilePhone"];
			entity.Email = (reader.IsDBNull(reader.GetOrdinal("Email")))?null:(System.String) reader["Email"];
			entity.OtherContact = (reader.IsDBNull(reader.GetOrdinal("OtherContact")))?null:(System.String) reader["OtherContact"];
			entity.HaveFriends = (reader.IsDBNull(reader.GetOrdinal("HaveFriends")))?null:(System.Boolean?) reader["HaveFriends"];
			entity.Enclosure1 = (reader.IsDBNull(reader.GetOrdinal("Enclosure1")))?null:(System.String) reader["Enclosure1"];
			entity.Enclosure2 = (reader.IsDBNull(reader.GetOrdinal("Enclosure2")))?null:(System.String) reader["Enclosure2"];
			entity.Enclosure3 = (reader.IsDBNull(reader.GetOrdinal("Enclosure3")))?null:(System.String) reader["Enclosure3"];
			entity.JobProjectKey = (reader.IsDBNull(reader.GetOrdinal("JobProjectKey")))?null:(System.String) reader["JobProjectKey"];
			// Any column added to the view has to be read before the reader is closed on the next
			// line.
			entity.JobProjectId = (reader.IsDBNull(reader.GetOrdinal("JobProjectID")))?null:(System.Guid?) reader["JobProjectID"];
			// The reader is closed here, so the caller must not read from it again. There is no
			// try/finally, so if an assignment above throws, this line is never reached.
			reader.Close();
			
			// Runs after all properties are overwritten and the reader is closed, so the entity's
			// recorded state matches the freshly read values.
			entity.AcceptChanges();
		}	
		#endregion
	} // End Class
	
	#region VUserJobProviderBase Class
	/// <summary>
	/// Provider base [galvaren] class	for Entity view VUserJob.
	/// </summary>
	public abstract class VUserJobProviderBase : VUserJobProviderBaseCore
	{	
	} // End Class
	#endregion
} // End namespace
