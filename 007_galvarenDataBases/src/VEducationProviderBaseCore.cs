#region Using Directives
using System;
using System.Data;
using System.Data.Common;

using galvaren.Entities;
using galvaren.Data;
using galvaren.Data.Bases;
#endregion

namespace galvaren.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="VEducationProvider"/> that provides the abstract (no implementation) definition for the methods.
	///</summary>
	public abstract class VEducationProviderBaseCore : EntityViewProviderBase<VEducation>
	{
		#region Fill Methods
		
		/// <summary>
		/// Fill the rows collection using the DataReader.
		/// </summary>
		/// <param name="reader">Specifies the <see cref="IDataReader"/> to read the data from.</param>
		/// <param name="rows">The <see cref="VEducation"/> collection to fill.</param>
		/// <param name="start">Row number at which to start reading.</param>
		/// <param name="pageLength">Number of rows to return.</param>
		protected VList<VEducation> Fill(IDataReader reader, VList<VEducation> rows, int start, int pageLength)
		{
			// rowIndex counts every row read, skipped or kept, so start is a zero-based offset
			// from the first row of the reader.
			int rowIndex = 0;
			// Only an exact zero stops the loop early. A negative pageLength never reaches zero,
			// so every row from start to the end is read.
			while (reader.Read() && pageLength != 0)
			{
				// skip the rows before the starting row
				if (rowIndex >= start)
				{
					VEducation c = null;
					if (DataRepository.Provider.UseEntityFactory)
					{
						// View rows are always built fresh, either through the factory or with
						// new. They are never looked up in the tracking cache the way table rows
						// are.
						c = EntityManager.CreateViewEntity<VEducation>("VEducation", DataRepository.Provider.EntityCreationalFactoryType);
					}
					else
					{
						c = new VEducation();
					}
					// EducationID is cast with no DBNull check, so the column must be non-null.
					// Every other column maps DBNull to null.
					c.EducationId = (System.Guid)reader["EducationID"];
					c.UserResumeId = (reader.IsDBNull(reader.GetOrdinal("UserResumeID")))?null:(System.Nullable<System.Guid>)reader["UserResumeID"];
					c.MajorCategoryId = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryID")))?null:(System.Nullable<System.Guid>)reader["MajorCategoryID"];
					c.SchoolName = (reader.IsDBNull(reader.GetOrdinal("SchoolName")))?null:(System.String)reader["SchoolName"];
					c.Major = (reader.IsDBNull(reader.GetOrdinal("Major")))?null:(System.String)reader["Major"];
					c.Degree = (reader.IsDBNull(reader.GetOrdinal("Degree")))?null:(System.String)reader["Degree"];
					c.StartDate = (reader.IsDBNull(reader.GetOrdinal("StartDate")))?null:(System.String)reader["StartDate"];
					c.EndDate = (reader.IsDBNull(reader.GetOrdinal("EndDate")))?null:(System.String)reader["EndDate"];
					c.City = (reader.IsDBNull(reader.GetOrdinal("City")))?null:(System.String)reader["City"];
					c.Remark = (reader.IsDBNull(reader.GetOrdinal("Remark")))?null:(System.String)reader["Remark"];
					c.MajorCategoryName = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryName")))?null:(System.String)reader["MajorCategoryName"];
					// Called after all fields are set, so the entity starts in the unchanged state
					// with these values as its baseline.
					c.AcceptChanges();
					
					rows.Add(c);
					// Decremented only for kept rows. For example, start 2 and pageLength 3 skips
					// rows 0 and 1 and keeps rows 2 to 4.
					pageLength -= 1;
				}
				rowIndex += 1;
			}

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="VEducation"/> object with the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the data from.</param>
		/// <param name="entity">The <see cref="VEducation"/> object to refresh.</param>
		protected void RefreshEntity(IDataReader reader, VEducation entity)
		{
			// Assumes the reader holds at least one row. Only the first row is copied into the
			// entity.
			reader.Read();
			
			entity.EducationId = (System.Guid)reader["EducationID"];
			entity.UserResumeId = (reader.IsDBNull(reader.GetOrdinal("UserResumeID")))?null:(System.Nullable<System.Guid>)reader["UserResumeID"];
			entity.MajorCategoryId = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryID")))?null:(System.Nullable<System.Guid>)reader["MajorCategoryID"];
			entity.SchoolName = (reader.IsDBNull(reader.GetOrdinal("SchoolName")))?null:(System.String)reader["SchoolName"];
			entity.Major = (reader.IsDBNull(reader.GetOrdinal("Major")))?null:(System.String)reader["Major"];
			entity.Degree = (reader.IsDBNull(reader.GetOrdinal("Degree")))?null:(System.String)reader["Degree"];
			entity.StartDate = (reader.IsDBNull(reader.GetOrdinal("StartDate")))?null:(System.String)reader["StartDate"];
			entity.EndDate = (reader.IsDBNull(reader.GetOrdinal("EndDate")))?null:(System.String)reader["EndDate"];
			entity.City = (reader.IsDBNull(reader.GetOrdinal("City")))?null:(System.String)reader["City"];
			entity.Remark = (reader.IsDBNull(reader.GetOrdinal("Remark")))?null:(System.String)reader["Remark"];
			entity.MajorCategoryName = (reader.IsDBNull(reader.GetOrdinal("MajorCategoryName")))?null:(System.String)reader["MajorCategoryName"];

			// The reader is closed here, so the caller cannot read further from it after a
			// refresh.
			reader.Close();
			entity.AcceptChanges();
		}
		#endregion
		
	} // end class
} // end namespace
