using System;
using System.Data;
using galvaren.Entities.Validation;

namespace galvaren.Entities 
{
	#region MajorCategoryEventArgs class
	/// <summary>
	/// Provides data for the RowCreated, RowDeleted, RowUpdated event.
	/// </summary>
	public class MajorCategoryEventArgs : EventArgs
	{
		/// <summary>
		/// Holds the caller's reference, not a copy. Null is stored as given.
		/// </summary>
		private IMajorCategory _row;
		/// <summary>
		/// Overwritten by the only constructor, so None appears only when a caller passes it.
		/// </summary>
		private TableOperation _tableOperation = TableOperation.None;

		/// <summary>
		/// Initializes a new instance of the <see cref="MajorCategoryEventArgs"/> class.
		/// </summary>
		public MajorCategoryEventArgs(IMajorCategory row, TableOperation tableOperation)
		{
			this._row = row;
			this._tableOperation = tableOperation;
		}
		
		/// <summary>
		/// Gets the row the event (for which the event occurred) has affected.
		/// </summary>
		public IMajorCategory Row
		{
			// Get-only, so handlers read the row but cannot replace it.
			get { return this._row; }
		}
		
		/// <summary>
		/// Gets the table operation
		/// </summary>
		public TableOperation TableOperation
		{
			// Fixed at construction, so every handler of one event sees the same operation value.
			get { return this._tableOperation; }
		}
	}
	#endregion
	
	/// <summary>
	/// Represents the method that handles the MajorCategory row events.
	/// </summary>
	public delegate void MajorCategoryEventHandler(object sender, MajorCategoryEventArgs e);
	
	#region MajorCategoryColumn Enum

	/// <summary>
	/// Enumerate the MajorCategory table columns.
	/// </summary>
	
	[Serializable]
	public enum MajorCategoryColumn : int
	{		
		///<summary>
		/// MajorCategoryID : 
		///</summary>
		[ColumnEnum("MajorCategoryID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		[EnumTextValue("MajorCategoryID")]
		MajorCategoryId = 1, 
				
		///<summary>
		/// MajorCategoryName : 
		///</summary>
		[ColumnEnum("MajorCategoryName", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("MajorCategoryName")]
		MajorCategoryName = 2, 
				
		///<summary>
		/// MajorCategoryRemark : 
		///</summary>
		[ColumnEnum("MajorCategoryRemark", typeof(System.String), System.Data.DbType.String, false, false, true, 250)]
		[EnumTextValue("MajorCategoryRemark")]
		MajorCategoryRemark = 3
	}//End enum

	#endregion MajorCategoryColumn Enum

	/// <summary>
	/// A row of the 'MajorCategory' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class MajorCategory : MajorCategoryBase
	{
	}
}
