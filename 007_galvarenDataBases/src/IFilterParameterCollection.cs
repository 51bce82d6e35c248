namespace galvaren.Data
{
	/// <summary>
	/// Gives the filter parameters that a Find sends.
	/// </summary>
	public interface IFilterParameterCollection
	{
		/// <summary>
		/// The parameters with the filter expression that names them.
		/// </summary>
		SqlFilterParameterCollection GetParameters();
	}
}
