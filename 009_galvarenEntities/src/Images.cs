using System;
using System.Data;
using galvaren.Entities.Validation;

namespace galvaren.Entities 
{
	#region ImagesEventArgs class
	/// <summary>
	/// Provides data for the RowCreated, RowDeleted, RowUpdated event.
	/// </summary>
	public class ImagesEventArgs : EventArgs
	{
		/// <summary>
		/// Stores the reference given to the constructor. Row returns that same instance, and a
		/// null argument passes straight through since nothing checks it.
		/// </summary>
		private IImages _row;
		/// <summary>
		/// The None initializer never survives construction, because the single constructor always
		/// assigns this field.
		/// </summary>
		private TableOperation _tableOperation = TableOperation.None;

		/// <summary>
		/// Initializes a new instance of the <see cref="ImagesEventArgs"/> class.
		/// </summary>
		public ImagesEventArgs(IImages row, TableOperation tableOperation)
		{
			this._row = row;
			this._tableOperation = tableOperation;
		}
		
		/// <summary>
		/// Gets the row the event (for which the event occurred) has affected.
		/// </summary>
		public IImages Row
		{
			// Get-only, like TableOperation, so an ImagesEventArgs is fixed once built and can be
			// shared among several handlers.
			get { return this._row; }
		}
		
		/// <summary>
		/// Gets the table operation
		/// </summary>
		public TableOperation TableOperation
		{
			// Reports whatever operation the raiser passed in. This class does not check it
			// against the state of the row.
			get { return this._tableOperation; }
		}
	}
	#endregion
	
	/// <summary>
	/// Represents the method that handles the Images row events.
	/// </summary>
	public delegate void ImagesEventHandler(object sender, ImagesEventArgs e);
	
	#region ImagesColumn Enum

	/// <summary>
	/// Enumerate the Images table columns.
	/// </summary>
	
	[Serializable]
	public enum ImagesColumn : int
	{		
		///<summary>
		/// ImageID : 
		///</summary>
		[ColumnEnum("ImageID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		[EnumTextValue("ImageID")]
		ImageId = 1, 
				
		///<summary>
		/// ICategoryID : 
		///</summary>
		[ColumnEnum("ICategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("ICategoryID")]
		IcategoryId = 2, 
				
		///<summary>
		/// ImageTitle : 
		///</summary>
		[ColumnEnum("ImageTitle", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		[EnumTextValue("ImageTitle")]
		ImageTitle = 3, 
				
		///<summary>
		/// ImageUrl : 
		///</summary>
		[ColumnEnum("ImageUrl", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 100)]
		[EnumTextValue("ImageUrl")]
		ImageUrl = 4, 
				
		///<summary>
		/// ImageDescription : 
		///</summary>
		[ColumnEnum("ImageDescription", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		[EnumTextValue("ImageDescription")]
		ImageDescription = 5, 
				
		///<summary>
		/// ImageUseCount : 
		///</summary>
		[ColumnEnum("ImageUseCount", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		[EnumTextValue("ImageUseCount")]
		ImageUseCount = 6
	}//End enum

	#endregion ImagesColumn Enum

	/// <summary>
	/// A row of the 'Images' table; custom behaviour goes here.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Images : ImagesBase
	{
	}
}
