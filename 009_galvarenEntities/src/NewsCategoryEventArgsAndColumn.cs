using System;
using System.Data;
using galvaren.Entities.Validation;

namespace galvaren.Entities 
{
	#region NewsCategoryEventArgs class
	/// <summary>
	/// Provides data for the RowCreated, RowDeleted, RowUpdated event.
	/// </summary>
	public partial class NewsCategoryEventArgs : EventArgs
	{
		/// <summary>
		/// Both values are set only by the constructor; the class gives no setters.
		/// </summary>
		private INewsCategory _row;
		private TableOperation _tableOperation = TableOperation.None;

		/// <summary>
		/// Initializes a new instance of the <see cref="NewsCategoryEventArgs"/> class.
		/// </summary>
		public NewsCategoryEventArgs(INewsCategory row, TableOperation tableOperation)
		{
			// Neither argument is checked, so Row may be null.
			this._row = row;
			this._tableOperation = tableOperation;
		}
		
		/// <summary>
		/// Gets the row the event (for which the event occurred) has affected.
		/// </summary>
		public INewsCategory Row
		{
			get { return this._row; }
		}
		
		/// <summary>
		/// Gets the table operation
		/// </summary>
		public TableOperation TableOperation
		{
			// TableOperation.None is what this returns only if no constructor set it.
			get { return this._tableOperation; }
		}
	}
	#endregion
	
	/// <summary>
	/// Represents the method that handles the NewsCategory row events.
	/// </summary>
	public delegate void NewsCategoryEventHandler(object sender, NewsCategoryEventArgs e);
	
	#region NewsCategoryColumn Enum

	/// <summary>
	/// Enumerate the NewsCategory table columns.
	/// </summary>
	
	[Serializable]
	public enum NewsCategoryColumn : int
	{		
		///<summary>
		/// NCategoryID : 
		///</summary>
		[ColumnEnum("NCategoryID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		[EnumTextValue("NCategoryID")]
		NcategoryId = 1, 
				
		///<summary>
		/// CategoryID : 
		///</summary>
		[ColumnEnum("CategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("CategoryID")]
		CategoryId = 2, 
				
		///<summary>
		/// NCategoryTitle : 
		///</summary>
		[ColumnEnum("NCategoryTitle", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
		[EnumTextValue("NCategoryTitle")]
		NcategoryTitle = 3, 
				
		///<summary>
		/// NCategoryKey : 
		///</summary>
		[ColumnEnum("NCategoryKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 30)]
		[EnumTextValue("NCategoryKey")]
		NcategoryKey = 4, 
				
		///<summary>
		/// NCategoryImage : 
		///</summary>
		[ColumnEnum("NCategoryImage", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		[EnumTextValue("NCategoryImage")]
		NcategoryImage = 5, 
				
		///<summary>
		/// NCategoryDescription : 
		///</summary>
		[ColumnEnum("NCategoryDescription", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		[EnumTextValue("NCategoryDescription")]
		NcategoryDescription = 6
	}//End enum

	#endregion NewsCategoryColumn Enum
}
