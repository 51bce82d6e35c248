using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Services
{
	/// <summary>
	///	The Services layer that is used for Business Processes to specified 
	/// object through a customized workflow and its associated business logic that is used
	/// to get/set data from the underlying SQL Server store procedures
	/// via the generated Data Access layer.
	/// </summary>
	[CLSCompliant(true)]
	public class PollTitlesService : galvaren.Services.PollTitlesServiceBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PollTitlesService"/> class.
		/// </summary>
		public PollTitlesService()
			: base()
		{
		}

		/// <summary>
		/// Deletes a record from the underlying datasource via the DataProvider.
		/// </summary>
		/// <remarks>
		/// Deletes the PollTitleItems records that belong to the PollTitleId first,
		/// then calls the base Delete method.
		/// </remarks>		
		public  void DeletePollTitle(Guid pollTitleID)
		{
			// Child PollTitleItems rows are deleted first, before the title row itself. That way
			// no item is left referring to a title that has already been removed.
			PollTitleItemsService pollTitleItemsService = new PollTitleItemsService();
            TList<PollTitleItems> pollTitleItemsCollection = pollTitleItemsService.GetByPollTitleId(pollTitleID);
            pollTitleItemsService.Delete(pollTitleItemsCollection);

			base.Delete(pollTitleID);
		}
		
		/// <summary>
		/// Delete all table which contain the foreign key and then
		/// delete all items which match the key collection.
		/// </summary>
		/// <param name="list">Collection which contains items to be deleted.</param>
		public void DeletePollTitle(TList<PollTitles> list)
		{
			// Each title goes through the single-id overload so its items are deleted as well. An
			// empty list deletes nothing, and a null list throws NullReferenceException from the
			// foreach.
			foreach (PollTitles item in list)
			{
				DeletePollTitle(item.PollTitleId);
			}
		}
		
	}
} // end namespace
