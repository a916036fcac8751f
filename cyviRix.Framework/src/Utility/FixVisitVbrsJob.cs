/*
 * Reads an optional minute count from the job's comma-separated parameters, defaulting to 10, and
 * passes it with the database context to FixVisitVbrsHelper.FixVisitVbrs.
 */
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.Utility
{
	public class FixVisitVbrsJob : JobBase
	{
		/// <summary>
		/// Starts the job.
		/// </summary>
		/// <param name="sParams">The s params.</param>
		public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
		{
			int minutes = 10;
			try
			{
				if (!String.IsNullOrEmpty(sParams))
				{
                    var args = sParams.Split(new string[] {","}, StringSplitOptions.RemoveEmptyEntries);
					// Only the first value counts: "30,x" gives 30, while a value int.Parse
					// rejects leaves the default of 10.
					if (args.Length > 0) minutes = int.Parse(args[0]);
				}
			}
			catch {}
			
			FixVisitVbrsHelper.FixVisitVbrs(dbContext,minutes);
		}
	}
}
