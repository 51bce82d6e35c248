using System;
using System.Data;
using galvaren.Entities.Validation;

namespace galvaren.Entities 
{
	#region LinksEventArgs class
	/// <summary>
	/// Provides data for the RowCreated, RowDeleted, RowUpdated event.
	/// </summary>
	public partial class LinksEventArgs : EventArgs
	{
		/// <summary>
		/// Both values are set only by the constructor; the class gives no setters.
		/// </summary>
		private ILinks _row;
		private TableOperation _tableOperation = TableOperation.None;

		/// <summary>
		/// Initializes a new instance of the <see cref="LinksEventArgs"/> class.
		/// </summary>
		public LinksEventArgs(ILinks row, TableOperation tableOperation)
		{
			// Neither argument is checked, so Row may be null.
			this._row = row;
			this._tableOperation = tableOperation;
		}
		
		/// <summary>
		/// Gets the row the event (for which the event occurred) has affected.
		/// </summary>
		public ILinks Row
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
	/// Represents the method that handles the Links row events.
	/// </summary>
	public delegate void LinksEventHandler(object sender, LinksEventArgs e);
	
	#region LinksColumn Enum

	/// <summary>
	/// Enumerate the Links table columns.
	/// </summary>
	
	[Serializable]
	public enum LinksColumn : int
	{		
		///<summary>
		/// LinkID : 
		///</summary>
		[ColumnEnum("LinkID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		[EnumTextValue("LinkID")]
		LinkId = 1, 
				
		///<summary>
		/// AdCategoryID : 
		///</summary>
		[ColumnEnum("AdCategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("AdCategoryID")]
		AdCategoryId = 2, 
				
		///<summary>
		/// LinkTitle : 
		///</summary>
		[ColumnEnum("LinkTitle", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
		[EnumTextValue("LinkTitle")]
		LinkTitle = 3, 
				
		///<summary>
		/// LinkKey : 
		///</summary>
		[ColumnEnum("LinkKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 30)]
		[EnumTextValue("LinkKey")]
		LinkKey = 4, 
				
		///<summary>
		/// LinkType : 
		///</summary>
		[ColumnEnum("LinkType", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("LinkType")]
		LinkType = 5, 
				
		///<summary>
		/// LinkValue : 
		///</summary>
		[ColumnEnum("LinkValue", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		[EnumTextValue("LinkValue")]
		LinkValue = 6, 
				
		///<summary>
		/// LinkURL : 
		///</summary>
		[ColumnEnum("LinkURL", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		[EnumTextValue("LinkURL")]
		LinkUrl = 7, 
				
		///<summary>
		/// LinkShowStartTime : 
		///</summary>
		[ColumnEnum("LinkShowStartTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("LinkShowStartTime")]
		LinkShowStartTime = 8, 
				
		///<summary>
		/// LinkShowStopTime : 
		///</summary>
		[ColumnEnum("LinkShowStopTime", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		[EnumTextValue("LinkShowStopTime")]
		LinkShowStopTime = 9, 
				
		///<summary>
		/// LinkIsActive : 
		///</summary>
		[ColumnEnum("LinkIsActive", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		[EnumTextValue("LinkIsActive")]
		LinkIsActive = 10, 
				
		///<summary>
		/// LinkWidth : 
		///</summary>
		[ColumnEnum("LinkWidth", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("LinkWidth")]
		LinkWidth = 11, 
				
		///<summary>
		/// LinkHeight : 
		///</summary>
		[ColumnEnum("LinkHeight", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("LinkHeight")]
		LinkHeight = 12
	}//End enum

	#endregion LinksColumn Enum
}
