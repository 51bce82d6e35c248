using System;
using System.Data;
using galvaren.Entities.Validation;

namespace galvaren.Entities 
{
	#region JobInfoEventArgs class
	/// <summary>
	/// Provides data for the RowCreated, RowDeleted, RowUpdated event.
	/// </summary>
	public partial class JobInfoEventArgs : EventArgs
	{
		/// <summary>
		/// Keeps the exact reference passed in. Handlers that change its properties change the
		/// caller's row, and null is not rejected.
		/// </summary>
		private IJobInfo _row;
		/// <summary>
		/// The initializer is replaced in every case, because the constructor always assigns
		/// tableOperation.
		/// </summary>
		private TableOperation _tableOperation = TableOperation.None;

		/// <summary>
		/// Initializes a new instance of the <see cref="JobInfoEventArgs"/> class.
		/// </summary>
		public JobInfoEventArgs(IJobInfo row, TableOperation tableOperation)
		{
			this._row = row;
			this._tableOperation = tableOperation;
		}
		
		/// <summary>
		/// Gets the row the event (for which the event occurred) has affected.
		/// </summary>
		public IJobInfo Row
		{
			// No setter is declared, so the row an event carries cannot be replaced by a handler.
			get { return this._row; }
		}
		
		/// <summary>
		/// Gets the table operation
		/// </summary>
		public TableOperation TableOperation
		{
			// Fixed when the args are built, so all handlers of one event see the same operation.
			get { return this._tableOperation; }
		}
	}
	#endregion
	
	/// <summary>
	/// Represents the method that handles the JobInfo row events.
	/// </summary>
	public delegate void JobInfoEventHandler(object sender, JobInfoEventArgs e);
	
	#region JobInfoColumn Enum

	/// <summary>
	/// Enumerate the JobInfo table columns.
	/// </summary>
	
	[Serializable]
	public enum JobInfoColumn : int
	{		
		///<summary>
		/// JobID : 
		///</summary>
		[ColumnEnum("JobID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		[EnumTextValue("JobID")]
		JobId = 1, 
				
		///<summary>
		/// JobCode : 
		///</summary>
		[ColumnEnum("JobCode", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("JobCode")]
		JobCode = 2, 
				
		///<summary>
		/// JobName : 
		///</summary>
		[ColumnEnum("JobName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("JobName")]
		JobName = 3, 
				
		///<summary>
		/// JobProjectName : 
		///</summary>
		[ColumnEnum("JobProjectName", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("JobProjectName")]
		JobProjectName = 4, 
				
		///<summary>
		/// JobNature : 
		///</summary>
		[ColumnEnum("JobNature", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		[EnumTextValue("JobNature")]
		JobNature = 5, 
				
		///<summary>
		/// JobStartTime : 
		///</summary>
		[ColumnEnum("JobStartTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("JobStartTime")]
		JobStartTime = 6, 
				
		///<summary>
		/// JobEndTime : 
		///</summary>
		[ColumnEnum("JobEndTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("JobEndTime")]
		JobEndTime = 7, 
				
		///<summary>
		/// JobCity : 
		///</summary>
		[ColumnEnum("JobCity", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("JobCity")]
		JobCity = 8, 
				
		///<summary>
		/// JobPersonCount : 
		///</summary>
		[ColumnEnum("JobPersonCount", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("JobPersonCount")]
		JobPersonCount = 9, 
				
		///<summary>
		/// JobExperience : 
		///</summary>
		[ColumnEnum("JobExperience", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		[EnumTextValue("JobExperience")]
		JobExperience = 10, 
				
		///<summary>
		/// JobDepartmentName : 
		///</summary>
		[ColumnEnum("JobDepartmentName", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		[EnumTextValue("JobDepartmentName")]
		JobDepartmentName = 11, 
				
		///<summary>
		/// JobProfession : 
		///</summary>
		[ColumnEnum("JobProfession", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		[EnumTextValue("JobProfession")]
		JobProfession = 12, 
				
		///<summary>
		/// JobEmail : 
		///</summary>
		[ColumnEnum("JobEmail", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("JobEmail")]
		JobEmail = 13, 
				
		///<summary>
		/// JobRemark : 
		///</summary>
		[ColumnEnum("JobRemark", typeof(System.String), System.Data.DbType.AnsiString, false, false, true)]
		[EnumTextValue("JobRemark")]
		JobRemark = 14, 
				
		///<summary>
		/// JobOtherContact : 
		///</summary>
		[ColumnEnum("JobOtherContact", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		[EnumTextValue("JobOtherContact")]
		JobOtherContact = 15, 
				
		///<summary>
		/// JobProjectKey : 
		///</summary>
		[ColumnEnum("JobProjectKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 50)]
		[EnumTextValue("JobProjectKey")]
		JobProjectKey = 16, 
				
		///<summary>
		/// JobProjectID : 
		///</summary>
		[ColumnEnum("JobProjectID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("JobProjectID")]
		JobProjectId = 17
	}//End enum

	#endregion JobInfoColumn Enum

	/// <summary>
	/// A row of the 'JobInfo' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class JobInfo : JobInfoBase
	{
		/// <summary>
		/// Page state only: JobInfoColumn has no entry for it, so it is not among the JobInfo table
		/// columns. Because JobInfo is [Serializable] and this field is not marked [NonSerialized],
		/// binary serialization still carries it.
		/// </summary>
		private bool isChecked;

		/// <summary>
		/// Whether the row is ticked in a list on a page (not a column).
		/// </summary>
		public bool check
		{
			// The property is named check in lower case, and bindings must use that exact name. It
			// starts false for every new instance.
			get { return isChecked; }
			// The setter only stores the value and raises no PropertyChanged event itself.
			set { isChecked = value; }
		}
	}
}
