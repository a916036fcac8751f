/*
 * Keeps a patient's copy of an HM rule up to date: adding or removing a PatientHMRuleDetail child,
 * or applying override settings, recomputes Inactive, IsDue, DueDate and PastDueDate. Settings
 * come from a RelHMRulePatientOverride when one is supplied or found by GetPatientHMRuleOverride,
 * and from HMRule otherwise. CalcDueDate and CalcPastDueDate turn the recurrence counts into
 * dates. On add the reference date is the new detail's perform date. On remove and update it comes
 * from the GetMostRecentHMRulePerformedDate stored command together with earlier detail records. A
 * rule becomes due once PastDueDate falls before today's UTC date.
 */
using System;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Database;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientHMRule : PatientHMRuleBase
    {
        public PatientHMRule(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
        {

        }

        /// <summary>
        /// Adds a record to the PatientHMRuleDetail child collection and calculates the new PatientHMRule properties.
        /// </summary>
        /// <param name="procedureUid">ProcedureUid of the ladt performed procedure performed.</param>
        /// <param name="performDate">Date of this last Type performed.</param>
        /// <param name="providerUid">ProviderUid of the last Type performed.</param>
        /// <param name="recordDate">RecordDateTime on the PatientHMRuleDetail</param>
        /// <param name="notes">Notes on the PatientHMRuleDetail record.</param>
        /// <param name="performType">The perform type of the patient HM rule detail.</param>
        /// <returns>Value returned when adding the detail record; -1 if the rule is inactive.</returns>
        public int AddPatientHMRuleDetail(Guid procedureUid, DateTime performDate, Guid providerUid, DateTime recordDate, string notes, PatientHMRuleDetail.PerformType performType)
        {
            int result = -1;
            // An inactive rule takes no new detail: nothing is created, added or recalculated, and
            // -1 is returned.
            if (this.Inactive)
            {
                return -1;
            }

            PatientHMRuleDetailFactory patientHMRuleDetailFactory = new PatientHMRuleDetailFactory(this.Context);
            // The detail is created in this object's context with a fresh Guid key before its
            // fields are filled.
            PatientHMRuleDetail patientHMRuleDetail = patientHMRuleDetailFactory.CreateObject(Guid.NewGuid());
            patientHMRuleDetail.PatientHMRuleUid = this.PatientHMRuleUid;
            patientHMRuleDetail.ProcedureUid = procedureUid;
            patientHMRuleDetail.PerformDate = performDate;
            patientHMRuleDetail.PerformProviderUid = providerUid;
            patientHMRuleDetail.RecordDateTime = recordDate;
            patientHMRuleDetail.Notes = notes;
            // The enum is stored as its int value; RemovePatientHMRuleDetail casts it back to
            // PerformType.
            patientHMRuleDetail.PerformTypeID = (int)performType;
            //Add the PatientHMRuleDetail record to the child collection.
            result = this.PatientHMRuleDetailPatientHMRule.Add(patientHMRuleDetail);
            // Recalculation happens only if the collection now holds a live detail for this rule
            // with exactly this recordDate, which confirms that the Add took effect.
            if (this.IsRuleSatisfied(this.PatientHMRuleUid, recordDate))
            {
                RelHMRulePatientOverride patientOverride = this.GetPatientHMRuleOverride();
                // When an override exists, all nine settings are taken from it; none are merged
                // field by field with HMRule.
                short nRecurFrom = (null != patientOverride ? patientOverride.RecurFrom : this.HMRule.RecurFrom);
                short nRecurTo = (null != patientOverride ? patientOverride.RecurTo : this.HMRule.RecurTo);
                ListTimeType nRecurTimeType = (null != patientOverride ? patientOverride.RecurTimeType : this.HMRule.RecurTimeType);
                bool nLimitRecurrences = (null != patientOverride ? patientOverride.LimitRecurrences : this.HMRule.LimitRecurrences);
                int nMaxRecurrence = (null != patientOverride ? patientOverride.MaxRecurrence : this.HMRule.MaxRecurrence);
                bool nInactive = (null != patientOverride ? patientOverride.Inactive : this.HMRule.Inactive);
                int nAgeFrom = (null != patientOverride ? patientOverride.AgeFrom : this.HMRule.AgeFrom);
                int nAgeTo = (null != patientOverride ? patientOverride.AgeTo : this.HMRule.AgeTo);
                ListTimeType nAgeTimeType = (null != patientOverride ? patientOverride.AgeTimeType : this.HMRule.AgeTimeType);
                // Today's UTC date at midnight, produced by formatting and reparsing with the
                // current culture; it is compared against PastDueDate below.
                DateTime today = DateTime.Parse(DateTime.UtcNow.ToShortDateString());
                
                // Both flags are cleared first so the outcome depends only on the chosen settings
                // and the new detail.
                this.Inactive = false;
                this.IsDue = false;

                //Determine Inactivity
                if (nInactive) this.Inactive = true;

                //Determine Patient Age
                if (!this.Inactive)
                {
                    // The age check runs only when the chosen age settings differ from HMRule's;
                    // with no override all three match and the patient's age is not tested here.
                    if (nAgeFrom != this.HMRule.AgeFrom || nAgeTo != this.HMRule.AgeTo || nAgeTimeType != this.HMRule.AgeTimeType)
                    {
                        if (!this.DoesPatientMeetAgeCriteria(nAgeFrom, nAgeTo, nAgeTimeType))
                            this.Inactive = true;
                    }
                        
                }
                //If Active, the LimitRecurrences setting must not apply or the maximum must not have been reached.
                if (!this.Inactive)
                {
                    // A RecurFrom of zero or less means the rule does not recur, so it is made
                    // inactive.
                    if (nRecurFrom > 0)
                    {
                        // Count already includes the detail just added. So with LimitRecurrences
                        // on and MaxRecurrence 3, adding the third detail gives 3 < 3, which is
                        // false, and the rule goes inactive instead of getting new dates.
                        if ((nLimitRecurrences && (this.PatientHMRuleDetailPatientHMRule.Count < nMaxRecurrence)) || !nLimitRecurrences)
                        {
                            // Both dates are measured from performDate, not recordDate. For
                            // example, RecurFrom 11 and RecurTo 13 in Months give a due date 11
                            // months and a past-due date 13 months after the procedure.
                            this.DueDate = this.CalcDueDate(nRecurFrom, nRecurTimeType, performDate);
                            this.PastDueDate = this.CalcPastDueDate(nRecurTo, nRecurTimeType, performDate);

                            // The comparison is strict: a PastDueDate equal to today does not yet
                            // make the rule due.
                            if (this.PastDueDate < today)
                            {
                                this.IsDue = true;
                            }
                        }
                        else
                        {
                            this.Inactive = true;
                        }
                    }
                    else
                    {
                        this.Inactive = true;
                    }
                    
                    // These assignments run whenever the settings and the age check left the rule
                    // active, including when the recurrence branch above has just made it
                    // inactive.
                    this.LastPerformDate = performDate;
                    this.LastPerformProviderUid = providerUid;
                  
                }
               
            }

            // Add's return value is passed back whether or not the dates were recalculated.
            return result;
        }

        /// <summary>
        /// Removes a child PatientHMRuleDetail, recalculates and updates PatientHMRule properties.
        /// </summary>
        /// <param name="patientHMRuleDetail">PatientHMRuleDetail to be removed.</param>
        public void RemovePatientHMRuleDetail(PatientHMRuleDetail patientHMRuleDetail, Guid? visitProcedureUid = null)
        {
            // Values are read before Remove so the later lookups never touch the removed detail.
            DateTime recordDate = patientHMRuleDetail.RecordDateTime;
            Guid patientHMRuleDetailUid = patientHMRuleDetail.PatientHMRuleDetailUid;
            Guid patientHMRuleUid = patientHMRuleDetail.PatientHMRuleUid;
            Guid patientProcedureUid = patientHMRuleDetail.ProcedureUid;
            PatientHMRuleDetail.PerformType performType = (PatientHMRuleDetail.PerformType)patientHMRuleDetail.PerformTypeID;
            this.PatientHMRuleDetailPatientHMRule.Remove(patientHMRuleDetail);

            // If another live detail still has the same record date, the rule is left as it is;
            // otherwise the dates are rebuilt from the most recent remaining performance.
            if (!this.IsRuleSatisfied(patientHMRuleUid, recordDate))
            {
                this.RejectChanges();

                DateTime mostRecentDate = DateTime.MinValue;

                // First source: the stored command, which skips visitProcedureUid when one is
                // given.
                object result = this.GetMostRecentHMRulePerformedDate(visitProcedureUid);

                // Only when the command returns nothing does the method look for the latest other
                // detail with the same procedure and perform type, excluding the removed detail by
                // its key.
                if (result == null || DBNull.Value == result)
                {
                    //in the edit scenario we don't know which visit its coming from, so we will choose the current date
                    NeoDate? lastDueDate;

                    this.GetMostRecentHMRulePerformedDate(patientHMRuleUid, patientProcedureUid, performType, patientHMRuleDetailUid, out lastDueDate);

                    if (lastDueDate != null)
                        mostRecentDate = (DateTime)lastDueDate.Value;
                }
                   
                // A database date always wins; otherwise the fallback detail's date is used, or
                // MinValue if neither lookup found anything.
                mostRecentDate = result == null || result == DBNull.Value ? mostRecentDate : (DateTime)result;

                // Only recurrence settings are used here; removal makes no age, inactivity or
                // recurrence-limit check.
                RelHMRulePatientOverride patientOverride = this.GetPatientHMRuleOverride();
                DateTime today = DateTime.Parse(DateTime.UtcNow.ToShortDateString());

                short nRecurFrom = (null != patientOverride ? patientOverride.RecurFrom : this.HMRule.RecurFrom);
                short nRecurTo = (null != patientOverride ? patientOverride.RecurTo : this.HMRule.RecurTo);
                ListTimeType nRecurTimeType = (null != patientOverride ? patientOverride.RecurTimeType : this.HMRule.RecurTimeType);

                // MinValue means no remaining history, so both dates become today; because today
                // is not before today, IsDue is not set in that case.
                this.DueDate = mostRecentDate == DateTime.MinValue ? today : this.CalcDueDate(nRecurFrom, nRecurTimeType, mostRecentDate);
                this.PastDueDate = mostRecentDate == DateTime.MinValue ? today : this.CalcPastDueDate(nRecurTo, nRecurTimeType, mostRecentDate);

                if (this.PastDueDate < today)
                {
                    this.IsDue = true;
                }
            }
        }

        /// <summary>
        /// Updates the PatientHMRule record based on current HMRule and Override settings.
        /// </summary>
        /// <param name="patientOverride">RelHMRulePatientOverride object.</param>
        public void UpdatePatentHMRuleEntry(RelHMRulePatientOverride patientOverride, Guid? VisitUid = null)
        {
            this.Inactive = false;
            this.IsDue = false;


            //Determine Inactivity
            this.Inactive = (null != patientOverride ? patientOverride.Inactive : this.HMRule.Inactive);
            // The Inactive setting short-circuits everything else and leaves the existing dates
            // untouched.
            if (this.Inactive)
            {
                return;
            }


            
            // bring back the entire list here, at this point nothing has been modified
            // so its the correct due date before making any other changed.  Just in case
            // the user modified the detail outright
            PatientHMRuleDetailFactory patientHMRuleDetailFactory = new PatientHMRuleDetailFactory(this.Context);
            // Details are queried by PatientHMRuleUid through the factory rather than read from
            // the child collection; the child collection's count is still what the recurrence
            // limit below uses.
            IEntityObjectList<PatientHMRuleDetail> patientHMRuleDetails = patientHMRuleDetailFactory.Find("PatientHMRuleUid={0}", this.PatientHMRuleUid);
            DateTime lastDueDate = DateTime.MinValue;

            // The latest PerformDate is taken only when more than one detail exists; with zero or
            // one, lastDueDate stays MinValue unless the stored command supplies a date.
            if (null != patientHMRuleDetails && patientHMRuleDetails.Count > 1)
            {
                patientHMRuleDetails.Sort("PerformDate", SortDirection.Descending);
                lastDueDate = (DateTime)patientHMRuleDetails[0].PerformDate;
            }

            // This is the same stored command as GetMostRecentHMRulePerformedDate(Guid?), but here
            // it ignores a whole visit (VisitUid, or Guid.Empty when none) and no visit procedure.
            DbObjectContextCommand getMostRecentHMRulePerformedDate = new DbObjectContextCommand("GetMostRecentHMRulePerformedDate");
            getMostRecentHMRulePerformedDate.AddParameter("@HMRuleUid", this.HMRuleUid);
            getMostRecentHMRulePerformedDate.AddParameter("@PatientUid", this.PatientUid);
            getMostRecentHMRulePerformedDate.AddParameter("@IgnoreVisitProcedureUid", Guid.Empty);
            getMostRecentHMRulePerformedDate.AddParameter("@IgnoreVisitUid", VisitUid ?? Guid.Empty);

            object result = this.context.ExecuteScalar(getMostRecentHMRulePerformedDate);
            DateTime mostRecentDate = result == null || result == DBNull.Value ? DateTime.MinValue : (DateTime)result;
            // Takes the later of the two dates; the result is MinValue only when both sources came
            // back empty.
            lastDueDate = lastDueDate > mostRecentDate ? lastDueDate : mostRecentDate;

            // Settings come from the patientOverride argument, not from GetPatientHMRuleOverride;
            // a null argument means HMRule's values are used.
            short nRecurFrom = null != patientOverride ? patientOverride.RecurFrom : this.HMRule.RecurFrom;
            short nRecurTo = null != patientOverride ? patientOverride.RecurTo : this.HMRule.RecurTo;
            ListTimeType nRecurTimeType = null != patientOverride ? patientOverride.RecurTimeType : this.HMRule.RecurTimeType;
            bool nLimitRecurrences = null != patientOverride ? patientOverride.LimitRecurrences : this.HMRule.LimitRecurrences;
            int nMaxRecurrence = null != patientOverride ? patientOverride.MaxRecurrence : this.HMRule.MaxRecurrence;
            int nAgeFrom = null != patientOverride ? patientOverride.AgeFrom : this.HMRule.AgeFrom;
            int nAgeTo = null != patientOverride ? patientOverride.AgeTo : this.HMRule.AgeTo;
            ListTimeType nAgeTimeType = null != patientOverride ? patientOverride.AgeTimeType: this.HMRule.AgeTimeType;

            DateTime today = DateTime.Parse(DateTime.UtcNow.ToShortDateString());

            // Age is tested only when the chosen age settings differ from HMRule's, with time
            // types compared by EnumValue; failing the test makes the rule inactive without
            // touching its dates.
            if (nAgeFrom != this.HMRule.AgeFrom || nAgeTo != this.HMRule.AgeTo || nAgeTimeType.EnumValue != this.HMRule.AgeTimeType.EnumValue)
            {
                if (!DoesPatientMeetAgeCriteria(nAgeFrom, nAgeTo, nAgeTimeType))
                {
                    this.Inactive = true;
                    return;
                }
            }
                
            // A RecurFrom of zero or less, or a reached recurrence limit, falls through to the
            // Inactive assignment at the end.
            if (nRecurFrom > 0)
            {
                if ((nLimitRecurrences && (this.PatientHMRuleDetailPatientHMRule.Count < nMaxRecurrence)) || !nLimitRecurrences)
                {
                    // With no reference date found, both dates are today, so the rule is not due
                    // yet.
                    this.DueDate = lastDueDate == DateTime.MinValue ? today : this.CalcDueDate(nRecurFrom, nRecurTimeType, lastDueDate);
                    this.PastDueDate = lastDueDate == DateTime.MinValue ? today : this.CalcPastDueDate(nRecurTo, nRecurTimeType, lastDueDate);

                    if (this.PastDueDate < today)
                    {
                        this.IsDue = true;
                    }

                    return;
                }
            }

            this.Inactive = true;
        }

        /// <summary>
        /// Ensures a record with the identified parameters exists as a PatientHMRuleDetail child.
        /// </summary>
        /// <param name="patientHMRuleUid">PatientHMRule identity.</param>
        /// <param name="recordDateTime">Record Date Time value to search for.</param>
        /// <returns>True if exists; otherwise, False.</returns>
        private bool IsRuleSatisfied(Guid patientHMRuleUid, DateTime recordDateTime)
        {
            // A null or empty child collection yields false. Rows marked Deleted or Detached are
            // ignored, and RecordDateTime must match exactly, to the tick, not just by day.
            bool result = false;
            if (null != this.PatientHMRuleDetailPatientHMRule)
            {
                if (this.PatientHMRuleDetailPatientHMRule.Count() > 0)
                {
                    result = this.PatientHMRuleDetailPatientHMRule.OfType<PatientHMRuleDetail>().Any(
                                s => (DataRowState.Deleted != s.RowState && DataRowState.Detached != s.RowState)
                                    && (s.PatientHMRuleUid.Equals(patientHMRuleUid) && s.RecordDateTime == recordDateTime));
                }
            }

            return result;
        }
       

        /// <summary>
        /// Calculates the DueDate based on the RecurFrom, RecurTimeType values.
        /// </summary>
        /// <param name="recurFrom">RecurFrom property of either the HMRule or appropriate PatientHMRuleOverride.</param>
        /// <param name="recurTimeType">RecurTimeType property of either the HMRule or appropriate PatientHMRuleOverride.</param>
        /// <param name="resetDate">PatientHMRule performDate or last record's RecordDateTime of the PatientHMRuleDetail collection.</param>
        /// <returns>DateTime of calculated date.</returns>
        private DateTime CalcDueDate(short recurFrom, ListTimeType recurTimeType, DateTime resetDate)
        {
            // Adds recurFrom units of the time type to resetDate; for example, 3 Weeks adds 21
            // days. AddMonths and AddYears clamp to the last valid day of the month, and an
            // unrecognised type returns resetDate unchanged.
            DateTime dueDate;

            switch ((ListTimeType.TimeType)recurTimeType.EnumValue)
            {
                case ListTimeType.TimeType.Years: dueDate = resetDate.AddYears(recurFrom); break;
                case ListTimeType.TimeType.Months: dueDate = resetDate.AddMonths(recurFrom); break;
                case ListTimeType.TimeType.Weeks: dueDate = resetDate.AddDays(recurFrom * 7); break;
                case ListTimeType.TimeType.Days: dueDate = resetDate.AddDays(recurFrom); break;
                default: dueDate = resetDate; break;
            }

            return dueDate;
        }
        /// <summary>
        /// Calculates the PastDueDate based on the RecurTo, RecurTimeType values.
        /// </summary>
        /// <param name="recurTo">RecurTo property of either the HMRule or appropriate PatientHMRuleOverride.</param>
        /// <param name="recurTimeType">RecurTimeType property of either the HMRule or appropriate PatientHMRuleOverride.</param>
        /// <param name="resetDate">PatientHMRule performDate or last record's RecordDateTime of the PatientHMRuleDetail collection.</param>
        /// <returns>DateTime of calculated date.</returns>
        private DateTime CalcPastDueDate(short recurTo, ListTimeType recurTimeType, DateTime resetDate)
        {
            // Works like CalcDueDate but uses recurTo; since both use the same time type,
            // PastDueDate falls after DueDate whenever recurTo exceeds recurFrom.
            DateTime pastDueDate;

            switch ((ListTimeType.TimeType)recurTimeType.EnumValue)
            {
                case ListTimeType.TimeType.Years: pastDueDate = resetDate.AddYears(recurTo); break;
                case ListTimeType.TimeType.Months: pastDueDate = resetDate.AddMonths(recurTo); break;
                case ListTimeType.TimeType.Weeks: pastDueDate = resetDate.AddDays(recurTo * 7); break;
                case ListTimeType.TimeType.Days: pastDueDate = resetDate.AddDays(recurTo); break;
                default: pastDueDate = resetDate; break;
            }

            return pastDueDate;
        }

        /// <summary>
        /// Calculates if patient meets age criteria which was set by the HMRules, takes into account its RelHMRulePatientOverride.
        /// </summary>
        /// <param name="ageFrom">The age from.</param>
        /// <param name="ageTo">The age to.</param>
        /// <param name="ageTimeType">Type of the age.</param>
        /// <returns></returns>
        private bool DoesPatientMeetAgeCriteria(int ageFrom, int ageTo, ListTimeType ageTimeType)
        {
            // Both bounds are converted to days and compared with the patient's AgeInDays,
            // inclusive at both ends.
            bool result = true;

            int fromDays = 0;
            int toDays = 0;
            int patientAgeInDays = this.Patient.Person.AgeInDays;

            switch ((ListTimeType.TimeType)ageTimeType.EnumValue)
            {
                case ListTimeType.TimeType.Days: 
                    fromDays = ageFrom;
                    toDays = ageTo; 
                    break;
                // Days and Weeks are fixed multiples, so 4 Weeks means 28 days.
                case ListTimeType.TimeType.Weeks:
                    fromDays = ageFrom * 7;
                    toDays = ageTo * 7; 
                    break;
                case ListTimeType.TimeType.Months:
                    // Months are converted by measuring the span from now to now plus N months, so
                    // the day count follows the calendar; 6 months comes to between 181 and 184
                    // days depending on the current date.
                    DateTime today = DateTime.Now;
                    DateTime minDate = DateTime.Now.AddMonths(ageFrom);
                    DateTime maxDate = DateTime.Now.AddMonths(ageTo);
                    TimeSpan ts = minDate.Subtract(today);
                    fromDays = ts.Days;
                    ts = maxDate.Subtract(today);
                    toDays = ts.Days;

                    break;

                // Years and any other time type take this path, measuring from now to now plus N
                // years, so leap days count: 18 years comes to 6574 or 6575 days.
                default:
                    DateTime today1 = DateTime.Now;
                    DateTime minDate1 = DateTime.Now.AddYears(ageFrom);
                    DateTime maxDate1 = DateTime.Now.AddYears(ageTo);
                    TimeSpan ts1 = minDate1.Subtract(today1);
                    fromDays = ts1.Days;
                    ts1 = maxDate1.Subtract(today1);
                    toDays = ts1.Days;
                    break;
            }

            //Now that we have the time in days let's see if the patient meets the criteria
            if (patientAgeInDays < fromDays || patientAgeInDays > toDays)
                result = false;

            return result;
        }

        /// <summary>
        /// Returns the patient's most recently modified override for this HMRule, or null, in which
        /// case callers fall back to HMRule's own settings. It also returns null when HMRule has no
        /// override collection.
        /// </summary>
        protected RelHMRulePatientOverride GetPatientHMRuleOverride()
        {
            RelHMRulePatientOverride patientHMRuleoverride = null;

            if (this.HMRule.RelHMRulePatientOverrideHMRule != null)
            {
                // The override collection already attached to HMRule is searched first.
                IEntityObjectList<RelHMRulePatientOverride> allPatientHMRuleoverrides = this.HMRule.RelHMRulePatientOverrideHMRule.Find("HMRuleUid = {0} and PatientUid = {1}", this.HMRule.HMRuleUid, this.PatientUid);
                if (null != allPatientHMRuleoverrides)
                {
                    // A local result is used only when there is more than one match; with one or
                    // none, the method fetches from the context instead.
                    if (allPatientHMRuleoverrides.Count() > 1)
                    {
                        patientHMRuleoverride = allPatientHMRuleoverrides.OfType<RelHMRulePatientOverride>().OrderByDescending(s => s.LastModifiedDate).FirstOrDefault();
                    }
                }

                if (null == patientHMRuleoverride)
                {
                    DynamicQualifier qualifier = new DynamicQualifier();
                    qualifier.AppendCondition("HMRuleUid", DynamicQualifier.ComparisonType.Equal, this.HMRule.HMRuleUid);
                    qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, this.PatientUid);

                    FetchSpecification<RelHMRulePatientOverride> spec = new FetchSpecification<RelHMRulePatientOverride>()
                    {
                        Qualifier = qualifier.Qualifer,
                        FetchLimit = 1,
                        SortOrderings = new PropertyComparer[] { new PropertyComparer("LastModifiedDate", SortDirection.Descending) }
                    };

                    // The context fetch returns at most one override: the newest by
                    // LastModifiedDate.
                    patientHMRuleoverride = context.GetObject<RelHMRulePatientOverride>(spec);
                }
            }

            return patientHMRuleoverride;
        }

        /// <summary>
        /// Runs the stored command for this rule and patient, ignoring visitProcedureUid when
        /// given, and returns the raw scalar; callers must treat both null and DBNull as "no date".
        /// </summary>
        protected object GetMostRecentHMRulePerformedDate(Guid? visitProcedureUid)
        {

            DbObjectContextCommand procedureDateSelect = new DbObjectContextCommand("GetMostRecentHMRulePerformedDate");
            procedureDateSelect.AddParameter("@HMRuleUid", this.HMRuleUid);
            procedureDateSelect.AddParameter("@PatientUid", this.PatientUid);
            procedureDateSelect.AddParameter("@IgnoreVisitProcedureUid", visitProcedureUid ?? Guid.Empty);
            procedureDateSelect.AddParameter("@IgnoreVisitUid", Guid.Empty);

            object result = this.context.ExecuteScalar(procedureDateSelect);

            return result;
        }

        /// <summary>
        /// Finds the newest other detail of this rule with the same procedure and perform type,
        /// skipping patientHMRuleDetailExclude. lastDueDate stays null when nothing is found or the
        /// found row is Deleted or Detached.
        /// </summary>
        protected void GetMostRecentHMRulePerformedDate(Guid patientHMRuleUid, Guid ProcedureUid, PatientHMRuleDetail.PerformType performType, Guid patientHMRuleDetailExclude, out NeoDate? lastDueDate)
        {
            lastDueDate = null;
            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition("PatientHMRuleUid", DynamicQualifier.ComparisonType.Equal, patientHMRuleUid);
            qualifier.AppendCondition("ProcedureUid", DynamicQualifier.ComparisonType.Equal, ProcedureUid);
            qualifier.AppendCondition("PerformTypeID", DynamicQualifier.ComparisonType.Equal, (int)performType);
            qualifier.AppendCondition("PatientHMRuleDetailUid", DynamicQualifier.ComparisonType.NotEqual, patientHMRuleDetailExclude);

            FetchSpecification<PatientHMRuleDetail> spec = new FetchSpecification<PatientHMRuleDetail>()
            {
                Qualifier = qualifier.Qualifer,
                FetchLimit = 1,
                SortOrderings = new PropertyComparer[] { new PropertyComparer("PerformDate", SortDirection.Descending) }
            };

            PatientHMRuleDetail detail = null;
            if (null != this.PatientHMRuleDetailPatientHMRule)
            {
                // The local context is tried first, and only when the child collection is not
                // null.
                detail = context.GetLocalObject<PatientHMRuleDetail>(spec);
            }

            // A child context serves the fallback fetch and is disposed once the date has been
            // read.
            using (ObjectContext childContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(context, "RemovePatientHMRuleDetail"))
            {
                if (null == detail)
                {
                    detail = childContext.GetObject<PatientHMRuleDetail>(spec);
                }

                // A locally found row may already be marked Deleted or Detached; its date is
                // ignored in that case.
                if (null != detail && DataRowState.Deleted != detail.RowState && DataRowState.Detached != detail.RowState)
                {
                    lastDueDate = detail.PerformDate;
                }
            }
        }
    }
}
