// Stand-in for FredCK.FCKeditorV2.FCKeditor (the FCKeditor rich text editor, not served by any registry):
// a text area whose HTML Value round-trips on post-back.
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;

namespace FredCK.FCKeditorV2
{
	/// <summary>
	/// An editor of HTML text.
	/// </summary>
	public class FCKeditor : Control, IPostBackDataHandler
	{
		/// <summary>
		/// The HTML text.
		/// </summary>
		public string Value
		{
			get { return (string)ViewState["Value"] ?? string.Empty; }
			set { ViewState["Value"] = value; }
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<textarea name=\"" + UniqueID + "\" id=\"" + ClientID + "\" rows=\"15\" cols=\"80\">");
			writer.Write(HttpUtility.HtmlEncode(Value));
			writer.Write("</textarea>");
		}

		public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
		{
			string posted = postCollection[postDataKey];
			if (posted == null || posted == Value)
				return false;
			Value = posted;
			return true;
		}

		public void RaisePostDataChangedEvent()
		{
		}
	}
}
