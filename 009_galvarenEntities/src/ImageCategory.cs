namespace galvaren.Entities
{
	/// <summary>
	/// This file represents the business entity for the "dbo.ImageCategory" table.
	/// Use this class for all client side code.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class ImageCategory : ImageCategoryBase
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="ImageCategory"/> instance.
		/// </summary>		
		public ImageCategory()
		{
		}

		#endregion
	}
}
