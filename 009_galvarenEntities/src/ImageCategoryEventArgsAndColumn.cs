using System;
using System.Data;
using galvaren.Entities.Validation;

namespace galvaren.Entities 
{
	#region ImageCategoryEventArgs class
	/// <summary>
	/// Provides data for the RowCreated, RowDeleted, RowUpdated event.
	/// </summary>
	public class ImageCategoryEventArgs : EventArgs
	{
		/// <summary>
		/// The constructor stores the reference it is given, so Row is the caller's own instance
		/// rather than a copy. Null is accepted without a check.
		/// </summary>
		private IImageCategory _row;
		/// <summary>
		/// The None initializer is always overwritten, because the only constructor assigns this
		/// field. None shows only if a caller passes it.
		/// </summary>
		private TableOperation _tableOperation = TableOperation.None;

		/// <summary>
		/// Initializes a new instance of the <see cref="ImageCategoryEventArgs"/> class.
		/// </summary>
		public ImageCategoryEventArgs(IImageCategory row, TableOperation tableOperation)
		{
			this._row = row;
			this._tableOperation = tableOperation;
		}
		
		/// <summary>
		/// Gets the row the event (for which the event occurred) has affected.
		/// </summary>
		public IImageCategory Row
		{
			// Read-only with no setter, so handlers cannot swap the row, though they can still
			// change the row's own properties.
			get { return this._row; }
		}
		
		/// <summary>
		/// Gets the table operation
		/// </summary>
		public TableOperation TableOperation
		{
			// Fixed at construction, so every handler of one event sees the same operation.
			get { return this._tableOperation; }
		}
	}
	#endregion
	
	/// <summary>
	/// Represents the method that handles the ImageCategory row events.
	/// </summary>
	public delegate void ImageCategoryEventHandler(object sender, ImageCategoryEventArgs e);
	
	#region ImageCategoryColumn Enum

	/// <summary>
	/// Enumerate the ImageCategory table columns.
	/// </summary>
	
	[Serializable]
	public enum ImageCategoryColumn : int
	{		
		///<summary>
		/// ICategoryID : 
		///</summary>
		[ColumnEnum("ICategoryID", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
		[EnumTextValue("ICategoryID")]
		IcategoryId = 1, 
				
		///<summary>
		/// CategoryID : 
		///</summary>
		[ColumnEnum("CategoryID", typeof(System.Guid), System.Data.DbType.Guid, false, false, true)]
		[EnumTextValue("CategoryID")]
		CategoryId = 2, 
				
		///<summary>
		/// ICategoryTitle : 
		///</summary>
		[ColumnEnum("ICategoryTitle", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
		[EnumTextValue("ICategoryTitle")]
		IcategoryTitle = 3, 
				
		///<summary>
		/// ICategoryKey : 
		///</summary>
		[ColumnEnum("ICategoryKey", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 30)]
		[EnumTextValue("ICategoryKey")]
		IcategoryKey = 4, 
				
		///<summary>
		/// ICategoryDescription : 
		///</summary>
		[ColumnEnum("ICategoryDescription", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		[EnumTextValue("ICategoryDescription")]
		IcategoryDescription = 5
	}//End enum

	#endregion ImageCategoryColumn Enum
}
