// Stand-in for AjaxControlToolkit.ValidatorCalloutExtender (AjaxControlToolkit, not served by any registry):
// the extender shows a validator's message in a call-out next to its target; here the validator
// shows its own message, and the extender renders nothing.
using System.Web.UI;

namespace AjaxControlToolkit
{
	/// <summary>
	/// Names the validator it would show in a call-out.
	/// </summary>
	public class ValidatorCalloutExtender : Control
	{
		/// <summary>
		/// The ID of the validator.
		/// </summary>
		public string TargetControlID
		{
			get { return (string)ViewState["TargetControlID"]; }
			set { ViewState["TargetControlID"] = value; }
		}
	}
}
