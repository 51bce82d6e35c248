/*
 * Records poll votes: VoteItems splits a comma-separated id list and hands each id to VoteItem,
 * which loads that item, adds one to its count and saves it through Update.
 */
using System;
using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Services
{
	/// <summary>
	/// An object representation of the '<c>PollTitleItems</c>' table.
	/// </summary>
	[CLSCompliant(true)]
	public class PollTitleItemsService : galvaren.Services.PollTitleItemsServiceBase
	{
		public PollTitleItemsService()
		{ 
		} 

        public void VoteItem(Guid pollTitleItemID)
        {
            PollTitleItems p = GetByPollTitleItemId(pollTitleItemID);
            if (p != null)
            {
                p.PollTitleItemCount = p.PollTitleItemCount + 1;
                Update(p);
            }
        }

        public void VoteItems(string s)
        {
            string[] arr = s.Split(',');
            foreach (string value in arr)
            {
                // Empty entries, such as one left by a trailing comma, are skipped. An entry that
                // is not a valid Guid throws here and is swallowed, so the later ids are still
                // counted.
                try
                {
                    if (value != "")
                    {
                        VoteItem(new Guid(value));
                    }
                }
                catch (Exception)
                { }
            }
        }
	}
} // end namespace
