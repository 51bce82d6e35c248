// Stand-in for Jeffz.Web.AjaxFileUploadHelper (not served by any registry): it lets file uploads
// travel in partial post-backs; here uploads go through normal post-backs, so it renders nothing.
using System.Web.UI;

namespace Jeffz.Web
{
	/// <summary>
	/// Declared on the pages that upload files.
	/// </summary>
	public class AjaxFileUploadHelper : Control
	{
	}
}
