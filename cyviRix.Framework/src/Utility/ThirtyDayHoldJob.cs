/*
 * Moves superbills from the 30-day hold status to Queued once their most recent primary-insurance
 * adjudication is more than 31 days old. Check30DayHoldSuperbills loads every held superbill in
 * one object context and looks up each one's latest adjudication date with a scalar SQL query. It
 * then applies the age test and saves only if at least one status changed. Superbills with no
 * adjudication date, or one that cannot be parsed, stay on hold.
 */
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;

namespace cyviRix.Framework.Utility
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class ThirtyDayHoldJob : IDependencyInjectionJob
    {
        #region Private Properties

        readonly IAppServerDbContext dbContextProvider;
        #endregion

        #region ctor()

        public ThirtyDayHoldJob(IAppServerDbContext dbContextProvider)
        {
            this.dbContextProvider = dbContextProvider;
        }

        #endregion

      
        public IEntityObjectList<Superbill> GetSuperbillsWith30DayHold(ObjectContext oc)
        {
            IEntityObjectList<Superbill> superbills = new SuperbillFactory(oc).Find("SuperbillStatusUid = {0}", SystemGuid.ListSuperbillStatus_30_Day_Hold);

            return superbills;
        }

        public string GetMostRecentAdjudicationDate(Superbill sb)
        {
            // Only InsuranceOrder = 1 rows that have a date are considered; sorting descending and
            // taking the top row yields the latest, and no matching row gives a null result.
            string sql = "select top 1 AdjudicationDate from COBClaimDetail where Superbilluid = @SuperbillUid AND  InsuranceOrder = 1 AND AdjudicationDate is not null order by AdjudicationDate desc";
            List<IDataParameter> parameters = new List<IDataParameter> { new SqlParameter("@SuperbillUid", sb.SuperbillUid) };
            object adjudicationDateObject = sb.Context.ExecuteScalar(sql, parameters);

            // The date comes back as text produced by ToString under the current culture and is
            // parsed back in HasAdjudicationAged.
            if (adjudicationDateObject != null)
                return adjudicationDateObject.ToString();
            else return null;
        }

        public bool HasAdjudicationAged(string adjudicationDate)
        {
            if (string.IsNullOrEmpty(adjudicationDate))
                return false;

            // The cutoff is now minus 31 days and the comparison is strict and includes the time
            // of day, e.g. a date 40 days ago returns true and one 10 days ago returns false.
            DateTime dt = DateTime.Now.AddDays(-31);
            DateTime d1;

            if (!DateTime.TryParse(adjudicationDate, out d1))
                return false;

            if (d1 < dt)
                return true;

            return false;
        }

        public void ReleaseSuperbillFromHold(Superbill sb)
        {
            // Changes the status only in memory; the SaveChanges in Check30DayHoldSuperbills
            // persists it.
            sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Queued;
        }


        public void Check30DayHoldSuperbills()
        {
            using ObjectContext oc = dbContextProvider.GetDefaultObjectContext("ThirtyDayHoldJob");
            bool hasSuperbillUpdates = false;
            var superbillsOn30DayHold = GetSuperbillsWith30DayHold(oc);
            // Returns early when there are no held superbills, so no save is attempted.
            if (superbillsOn30DayHold == null || superbillsOn30DayHold.Count == 0)
            {
                return;
            }

            foreach (Superbill sb in superbillsOn30DayHold)
            {
                string adjudicationDate = GetMostRecentAdjudicationDate(sb);
                if (HasAdjudicationAged(adjudicationDate))
                {
                    ReleaseSuperbillFromHold(sb);
                    hasSuperbillUpdates = true;
                }
            }

            // Skips the save when no superbill was released.
            if (hasSuperbillUpdates)
            {
                oc.SaveChanges();
            }
        }
        /// <summary>
        /// Releases superbills on thirty day hold whose primary adjudication has aged.
        /// </summary>
        /// <param name="jobHost"></param>
        public void Start(IJobHost jobHost)
        {
            Check30DayHoldSuperbills();
        }
    }
}
