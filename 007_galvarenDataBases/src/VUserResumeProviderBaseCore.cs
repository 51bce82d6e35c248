/*
 * Reads rows of the VUserResume view from a data reader into a caller-supplied list, one page at a
 * time. Each row read becomes a new entity, made by the entity factory or directly, with every
 * column copied and database nulls turned into null.
 */
#region Using Directives
using System;
using System.Data;
using galvaren.Entities;
using galvaren.Data;
#endregion

namespace galvaren.Data.Bases
{
	///<summary>
	/// The base class for any <see cref="VUserResumeProviderBase"/> implementation: fills the rows of the VUserResume view from a data reader.
	///</summary>
	public abstract class VUserResumeProviderBaseCore : EntityViewProviderBase<VUserResume>
	{
		#region Fill Methods

		/// <summary>
		/// Fills the list with the rows of the reader, from row start, at most pageLength rows.
		/// </summary>
		protected VList<VUserResume> Fill(IDataReader reader, VList<VUserResume> rows, int start, int pageLength)
		{
			// Counts every row read, skipped ones included. With start 2 and pageLength 3, rows 0
			// and 1 are read and dropped, and rows 2, 3 and 4 are added.
			int rowIndex = 0;
			// pageLength is tested before Read, so no extra row is consumed once the page is full.
			// A pageLength of 0 reads nothing, and a negative one never counts down to 0, so every
			// remaining row is taken.
			while (pageLength != 0 && reader.Read())
			{
				if (rowIndex++ < start)
					continue;

				VUserResume c;
				// Unlike the table Fill, no tracking key is built and no existing entity is looked
				// up.
				if (DataRepository.Provider.UseEntityFactory)
					c = EntityManager.CreateViewEntity<VUserResume>("VUserResume", DataRepository.Provider.EntityCreationalFactoryType);
				else
					c = new VUserResume();
				// Each nullable column is tested by ordinal and yields null for a database null,
				// since casting DBNull to these types would throw.
				c.MajorCategoryName = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryName")))?null:(System.String)reader["MajorCategoryName"];
				// UserResumeID has no null test, so a database null here throws
				// InvalidCastException on the unboxing to Guid.
				c.UserResumeId = (System.Guid)reader["UserResumeID"];
				c.UserId = (reader.IsDBNull(reader.GetOrdinal("UserID")))?null:(System.Guid?)reader["UserID"];
				c.MajorCategoryId = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryID")))?null:(System.Guid?)reader["MajorCategoryID"];
				c.RealName = (reader.IsDBNull(reader.GetOrdinal("RealName")))?null:(System.String)reader["RealName"];
				c.Gender = (reader.IsDBNull(reader.GetOrdinal("Gender")))?null:(System.Boolean?)reader["Gender"];
				c.Photo = (reader.IsDBNull(reader.GetOrdinal("Photo")))?null:(System.String)reader["Photo"];
				c.BirthDate = (reader.IsDBNull(reader.GetOrdinal("BirthDate")))?null:(System.DateTime?)reader["BirthDate"];
				c.PersonHeight = (reader.IsDBNull(reader.GetOrdinal("PersonHeight")))?null:(System.Int32?)reader["PersonHeight"];
				c.IsMarry = (reader.IsDBNull(reader.GetOrdinal("IsMarry")))?null:(System.Boolean?)reader["IsMarry"];
				c.NativePlace = (reader.IsDBNull(reader.GetOrdinal("NativePlace")))?null:(System.String)reader["NativePlace"];
				c.RegisterPlace = (reader.IsDBNull(reader.GetOrdinal("RegisterPlace")))?null:(System.String)reader["RegisterPlace"];
				c.Address = (reader.IsDBNull(reader.GetOrdinal("Address")))?null:(System.String)reader["Address"];
				c.ZipCode = (reader.IsDBNull(reader.GetOrdinal("ZipCode")))?null:(System.String)reader["ZipCode"];
				c.IdType = (reader.IsDBNull(reader.GetOrdinal("IDType")))?null:(System.String)reader["IDType"];
				c.IdNumber = (reader.IsDBNull(reader.GetOrdinal("IDNumber")))?null:(System.String)reader["IDNumber"];
				c.EducatioinDegred = (reader.IsDBNull(reader.GetOrdinal("EducatioinDegred")))?null:(System.String)reader["EducatioinDegred"];
				c.School = (reader.IsDBNull(reader.GetOrdinal("School")))?null:(System.String)reader["School"];
				c.Language = (reader.IsDBNull(reader.GetOrdinal("Language")))?null:(System.String)reader["Language"];
				c.LanguageLevel = (reader.IsDBNull(reader.GetOrdinal("LanguageLevel")))?null:(System.String)reader["LanguageLevel"];
				c.WorkYear = (reader.IsDBNull(reader.GetOrdinal("WorkYear")))?null:(System.String)reader["WorkYear"];
				c.Pay = (reader.IsDBNull(reader.GetOrdinal("Pay")))?null:(System.String)reader["Pay"];
				c.WorkNature = (reader.IsDBNull(reader.GetOrdinal("WorkNature")))?null:(System.String)reader["WorkNature"];
				c.Phone = (reader.IsDBNull(reader.GetOrdinal("Phone")))?null:(System.String)reader["Phone"];
				c.MobilePhone = (reader.IsDBNull(reader.GetOrdinal("MobilePhone")))?null:(System.String)reader["MobilePhone"];
				c.Email = (reader.IsDBNull(reader.GetOrdinal("Email")))?null:(System.String)reader["Email"];
				c.OtherContact = (reader.IsDBNull(reader.GetOrdinal("OtherContact")))?null:(System.String)reader["OtherContact"];
				c.HaveFriends = (reader.IsDBNull(reader.GetOrdinal("HaveFriends")))?null:(System.Boolean?)reader["HaveFriends"];
				c.Enclosure1 = (reader.IsDBNull(reader.GetOrdinal("Enclosure1")))?null:(System.String)reader["Enclosure1"];
				c.Enclosure2 = (reader.IsDBNull(reader.GetOrdinal("Enclosure2")))?null:(System.String)reader["Enclosure2"];
				c.Enclosure3 = (reader.IsDBNull(reader.GetOrdinal("Enclosure3")))?null:(System.String)reader["Enclosure3"];
				// Runs only after every column is assigned, so the accepted state covers the whole
				// row.
				c.AcceptChanges();
				rows.Add(c);
				// Only added rows count down the page; skipped rows do not use it up.
				pageLength--;
			}
			// The list passed in is returned with the new rows appended after anything it already
			// held.
			return rows;
		}

		#endregion
	} // end class
} // end namespace
