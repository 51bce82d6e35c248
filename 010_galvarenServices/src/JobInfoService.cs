/*
 * Returns job records that have a job id and the project key value "start", newest start time
 * first, by passing a built filter to the inherited Find.
 */
using System;
using System.Linq;

namespace galvaren.Services
{
    [System.CLSCompliant(true)]
    public class JobInfoService : galvaren.Services.JobInfoServiceBase
    {        
        public JobInfoService()
        {
        }

        public Entities.TList<Entities.JobInfo> GetAllByTime()
        {
            Entities.TList<Entities.JobInfo> newsCollection = new Entities.TList<Entities.JobInfo>();
            
            Data.Bases.JobInfoParameterBuilder xWhere = new Data.Bases.JobInfoParameterBuilder();
            xWhere.AppendIsNotNull(Entities.JobInfoColumn.JobId);
            xWhere.Append(Entities.JobInfoColumn.JobProjectKey, "start");

            // The order string names a column as text, so renaming JobStartTime means changing
            // this string too.
            newsCollection = Find(xWhere.GetParameters(), "JobStartTime desc");
                return newsCollection;
        }

    }
}
