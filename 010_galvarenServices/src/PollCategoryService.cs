/*
 * Removes poll categories together with their poll titles, and lists categories by whether they
 * are pending, running or finished compared with today's date. Deletion runs through
 * PollTitlesService first, then through the base-class delete. The status query builds date
 * filters and passes them to the inherited Find.
 */
using System;
using System.Data.SqlClient;

using galvaren.Entities;
using galvaren.Data;

namespace galvaren.Services
{
	/// <summary>
	/// Services implementation of <c>PollCategoryService</c> facade for table <c>PollCategory</c>.
	/// </summary>	
	[CLSCompliant(true)]
	public class PollCategoryService : PollCategoryServiceBase
	{
		/// <summary>
		/// Constructor for PollCategoryService.
		/// </summary>
        public PollCategoryService():base()
        {
            
		}
        /// <summary>
        /// 删除投票类别
        /// </summary>
        /// <param name="pollCategoryID"></param>
        public void DeletePollCategory(Guid pollCategoryID)
        {
            //删除投票标题
            PollTitlesService serivce = new PollTitlesService();
            // The category's titles are looked up by its id and deleted before the category row
            // itself is removed.
            serivce.DeletePollTitle(serivce.GetByPollCategoryId(pollCategoryID));
            
            //删除投票类别
            base.Delete(pollCategoryID);
        }
        /// <summary>
        /// 根据状态取投票类别
        /// </summary>
        /// <param name="isRun"></param>
        /// <returns></returns>
        public galvaren.Entities.TList<galvaren.Entities.PollCategory> GetPollCategoryByStatus(int isRun)
        {
            // Today's date is written as a yyyy-MM-dd string, and that string is what gets
            // compared with the start and end columns.
            string dateTime = DateTime.Today.ToString("yyyy-MM-dd");
            galvaren.Data.Bases.PollCategoryParameterBuilder builder = new galvaren.Data.Bases.PollCategoryParameterBuilder();
            
            // A value of 0 selects categories that start after today.
            if (isRun == 0)
            {
                builder.AppendGreaterThan(PollCategoryColumn.PollCategoryStartDate, dateTime);
            }
            else if (isRun == 1)
            {
                // A value of 1 selects categories running today, with both bounds inclusive. A
                // category that starts and ends today matches here.
                builder.AppendLessThanOrEqual(PollCategoryColumn.PollCategoryStartDate, dateTime);
                builder.AppendGreaterThanOrEqual(PollCategoryColumn.PollCategoryEndDate, dateTime);
            }
            else
            {
                // Any value other than 0 or 1 selects categories whose end date is before today.
                builder.AppendLessThan(PollCategoryColumn.PollCategoryEndDate, dateTime);
            }

            return Find(builder.GetParameters());
        }
	}	
}
