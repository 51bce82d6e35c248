// Stand-in for Wuqi.Webdiyer.AspNetPager (not served by any registry): a pager over RecordCount rows,
// PageSize a page, whose page links post back and move CurrentPageIndex.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Wuqi.Webdiyer
{
	/// <summary>
	/// The data of the PageChanging event: the page asked for; set Cancel to stay.
	/// </summary>
	public class PageChangingEventArgs : EventArgs
	{
		private int newPageIndex;

		public PageChangingEventArgs(int newPageIndex)
		{
			this.newPageIndex = newPageIndex;
		}

		/// <summary>
		/// The page asked for, from 1.
		/// </summary>
		public int NewPageIndex
		{
			get { return newPageIndex; }
		}

		/// <summary>
		/// Set to keep the current page.
		/// </summary>
		public bool Cancel { get; set; }
	}

	public delegate void PageChangingEventHandler(object src, PageChangingEventArgs e);

	/// <summary>
	/// Links to the pages of a list; a click raises PageChanging, moves to the page and raises PageChanged.
	/// </summary>
	public class AspNetPager : WebControl, IPostBackEventHandler
	{
		public event PageChangingEventHandler PageChanging;

		public event EventHandler PageChanged;

		/// <summary>
		/// The number of rows a page shows (10 unless set).
		/// </summary>
		public int PageSize
		{
			get { return (int?)ViewState["PageSize"] ?? 10; }
			set { ViewState["PageSize"] = value; }
		}

		/// <summary>
		/// The number of rows in the list.
		/// </summary>
		public int RecordCount
		{
			get { return (int?)ViewState["RecordCount"] ?? 0; }
			set { ViewState["RecordCount"] = value; }
		}

		/// <summary>
		/// The page shown, from 1.
		/// </summary>
		public int CurrentPageIndex
		{
			get { return (int?)ViewState["CurrentPageIndex"] ?? 1; }
			set { ViewState["CurrentPageIndex"] = value; }
		}

		/// <summary>
		/// The number of pages, at least 1.
		/// </summary>
		public int PageCount
		{
			get { return Math.Max(1, (RecordCount + PageSize - 1) / PageSize); }
		}

		/// <summary>
		/// The number of the first row of the page shown, from 1.
		/// </summary>
		public int StartRecordIndex
		{
			get { return (CurrentPageIndex - 1) * PageSize + 1; }
		}

		protected override HtmlTextWriterTag TagKey
		{
			get { return HtmlTextWriterTag.Div; }
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			for (int page = 1; page <= PageCount; page++)
			{
				if (page == CurrentPageIndex)
					writer.Write("<span>" + page + "</span> ");
				else
					writer.Write("<a href=\"" + Page.ClientScript.GetPostBackClientHyperlink(this, page.ToString()) + "\">" + page + "</a> ");
			}
		}

		/// <summary>
		/// A page link was clicked: argument is the page.
		/// </summary>
		public void RaisePostBackEvent(string eventArgument)
		{
			PageChangingEventArgs e = new PageChangingEventArgs(Math.Max(1, Math.Min(int.Parse(eventArgument), PageCount)));
			if (PageChanging != null)
				PageChanging(this, e);
			if (e.Cancel)
				return;
			CurrentPageIndex = e.NewPageIndex;
			if (PageChanged != null)
				PageChanged(this, EventArgs.Empty);
		}
	}
}
