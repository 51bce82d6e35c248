// Stand-in for Sample.Web.UI.Compatibility (not served by any registry): its validators are the
// System.Web validators made to work in partial post-backs.
namespace Sample.Web.UI.Compatibility
{
	/// <summary>
	/// Requires a value in its control.
	/// </summary>
	public class RequiredFieldValidator : System.Web.UI.WebControls.RequiredFieldValidator
	{
	}
}
