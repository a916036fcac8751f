/*
 * Extends the patient-history entity so that one history record can be read through its first
 * detail row (question, answer, record time), turned into an answer string, and sorted by one of
 * several comparers picked from the history group's sort type. Static helpers find, create or
 * retire the medication-history record that says the patient takes no medications. Before
 * deciding, they check the visit and the patient's medication list for active drugs. HasActiveMeds
 * may load the patient's medications through a stored fetch, wrapped in optional caller callbacks.
 * SetPatientTakesNoMedication then adds, inactivates or deletes the record. CompareAnswers orders
 * detail rows by display order looked up from answer views, and falls back to answer names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public partial class PatientHistory : PatientHistoryBase, IPatientHistory
    {
        public PatientHistory(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Get Patient History IComparer by shortTypeId.
        /// </summary>
        /// <param name="shortTypeID"></param>
        /// <returns></returns>
        static public IComparer GetIComparer(short shortTypeID)
        {
            // Maps the sort type to a comparer: 2 display order, 3 chronological, 4 status, 5
            // immunization. The value 1 and any other value, including 0 or a negative number,
            // fall back to sorting by question name.
            switch (shortTypeID)
            {

                case 2: return new ComparerPatientHistoryByDisplayOrder();
                case 3: return new ComparerPatientHistoryByChronological();
                case 4: return new ComparerPatientHistoryByStatus();
                case 5: return new ComparerPatientImmunizationHistory();
                default: return new ComparerPatientHistoryByName();
            }

        }


        /// <summary>
        /// Overload that reads the sort type from the given history group, so hg must not be null.
        /// </summary>
        static public IComparer GetIComparer(ListHistoryGroup hg)
        {
            return GetIComparer(hg.SortTypeID);
        }

        /// <summary>
        /// Uses this record's own history group, so the HistoryGroup relation must resolve to a
        /// row.
        /// </summary>
        public IComparer GetIComparer()
        {
            return GetIComparer(this.HistoryGroup.SortTypeID);
        }



        /// <summary>
        /// Routes the two computed properties 'Answer' and 'IsActive' through their own code, so
        /// generic property access sees the first detail's answer and the parsed active state.
        /// Every other name goes to the base entity.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "Answer": 
                    return this.Answer;
                case "IsActive": 
                    return this.IsActive;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Only 'Answer' is intercepted on write, and value must be a string or null because it is
        /// cast directly. A write to 'IsActive' reaches the base implementation, since this class
        /// defines no setter for it.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            if (propName == "Answer")
            {
                this.Answer = (string)value;
                return;
            }
            base.SetProperty(propName, value);
        }

        /// <summary>
        /// Getting answer string represent all answers of this history response.
        /// e.g. answer1,answer3; answer2,answer4
        /// </summary>
        /// <param name="readOnlycontext"></param>
        /// <returns></returns>
        public string GetAnswerString(ObjectContext readOnlycontext)
        {
            // Builds one of two formats. Family-history records split their details into reported
            // and denied lists. Every other record joins its sorted answers with '; '. In both
            // formats, details with an empty AnswerName are skipped.
            StringBuilder sResult = new StringBuilder();
            if (this.HistoryGroupUid == SystemGuid.HistoryGroupFamilyHistory)
            {
                StringBuilder sbReports = new StringBuilder();
                StringBuilder sbDenies = new StringBuilder();
                // Collects non-denied answers as 'Reports: A; B'. The prefix is written only
                // before the first name, and later names are separated by '; '.
                foreach (PatientHistoryDetail ph in PatientHistoryDetailPatientHistory.Find("Denies={0}", false))
                {
                    if (!String.IsNullOrEmpty(ph.AnswerName))
                    {
                        if (sbReports.Length == 0)
                            sbReports.Append("Reports: ");
                        else
                            sbReports.Append("; ");
                        sbReports.Append(ph.AnswerName);
                    }
                }

                // Denied answers follow the same pattern with a 'Denies: ' prefix, e.g. 'Denies:
                // C'.
                foreach (PatientHistoryDetail ph in PatientHistoryDetailPatientHistory.Find("Denies={0}", true))
                {
                    if (!String.IsNullOrEmpty(ph.AnswerName))
                    {
                        if (sbDenies.Length == 0)
                            sbDenies.Append("Denies: ");
                        else
                            sbDenies.Append("; ");
                        sbDenies.Append(ph.AnswerName);
                    }
                }

                // When both lists have entries they are joined by a line break, with reports
                // first. When only one has entries it is returned alone. An empty string is
                // returned when no detail has a name.
                if (sbReports.Length > 0 && sbDenies.Length > 0)
                    sResult.Append(sbReports).AppendLine().Append(sbDenies);
                else if (sbReports.Length > 0)
                    sResult.Append(sbReports);
                else if (sbDenies.Length > 0)
                    sResult.Append(sbDenies);
            }
            else
            {
                // The readOnlycontext is used only on this branch, for the answer-view lookups
                // done by CompareAnswers.
                foreach (PatientHistoryDetail ph in GetSortedPatientHistoryDetailList(readOnlycontext))
                {
                    if (!String.IsNullOrEmpty(ph.AnswerName))
                    {
                        if (sResult.Length > 0)
                            sResult.Append("; ");
                        // Answers ending in a midnight time have the 11-character '12:00:00 AM'
                        // suffix cut off, e.g. '3/4/2010 12:00:00 AM' becomes '3/4/2010 ' with its
                        // trailing space kept.
                        if (!String.IsNullOrEmpty(ph.AnswerName) && ph.AnswerName.EndsWith("12:00:00 AM"))
                        {
                            string s = ph.AnswerName;
                            sResult.Append(s.Substring(0, s.Length - 11));
                        }
                        else
                        {
                            sResult.Append(ph.AnswerName);
                        }
                    }
                }
            }

            return sResult.ToString();
        }

        /// <summary>
        /// Get patient history details sorted by answer display order.
        /// </summary>
        /// <param name="oc"></param>
        /// <returns></returns>
        public IEntityObjectList<PatientHistoryDetail> GetSortedPatientHistoryDetailList(ObjectContext oc)
        {
            // Sorts the related detail rows with CompareAnswers. Each comparison may fetch a
            // ViewAnswer from oc when the row is not already loaded there.
            return PatientHistoryDetailPatientHistory.GetSortedList(new CompareAnswers(oc));

        }

        #region IPatientHistory Members

        /// <summary>
        /// Identifier exposed through IPatientHistory; it is the same value as PatientHistoryUid.
        /// </summary>
        public Guid Uid
        {
            get
            {
                return this.PatientHistoryUid;
            }
        }

        /// <summary>
        /// Like most properties that follow, reads from the first detail row. When the record has
        /// no details it returns an empty value, here Guid.Empty.
        /// </summary>
        public Guid ItemUid
        {
            get
            {
                if (this.PatientHistoryDetailPatientHistory.Count == 0)
                {
                    return Guid.Empty;
                }
                else
                {
                    return this.PatientHistoryDetailPatientHistory[0].QuestionUid;
                }
            }
        }

        public string Name
        {
            get
            {
                if (this.PatientHistoryDetailPatientHistory.Count == 0)
                {
                    return String.Empty;
                }
                else
                {
                    return this.PatientHistoryDetailPatientHistory[0].QuestionName;
                }
            }
        }


        /// <summary>
        /// DateTime.MinValue stands for "no details"; use RecordDateTimeNull to tell that case
        /// apart from a real date.
        /// </summary>
        public DateTime RecordDateTime
        {
            get
            {
                if (this.PatientHistoryDetailPatientHistory.Count == 0)
                {
                    return DateTime.MinValue;
                }
                else
                {
                    return this.PatientHistoryDetailPatientHistory[0].RecordDateTime;
                }
            }
        }

        /// <summary>
        /// Returns null when there are no details; otherwise returns the first detail's nullable
        /// record time.
        /// </summary>
        public DateTime? RecordDateTimeNull
        {
            get
            {
                if (this.PatientHistoryDetailPatientHistory.Count == 0)
                {
                    return null;
                }
                else
                {
                    return this.PatientHistoryDetailPatientHistory[0].RecordDateTimeNull;
                }
            }
        }

        /// <summary>
        /// Returns the history group's display order copied onto this record, not the question's
        /// order; QuestionDisplayOrder gives the latter.
        /// </summary>
        public int DisplayOrder
        {
            get
            {
                return HistoryGroupDisplayOrder;
            }
        }

        /// <summary>
        /// Null both when there are no details and when the first detail's question order is itself
        /// null.
        /// </summary>
        public int? QuestionDisplayOrder
        {
            get
            {
                if (this.PatientHistoryDetailPatientHistory.Count == 0)
                {
                    return null;
                }
                else
                {
                    return this.PatientHistoryDetailPatientHistory[0].QuestionDisplayOrderNull;
                }
            }
        }

        /// <summary>
        /// An answer exists only for a record that has no InactiveDate and at least one detail.
        /// Inactive records report no answer even when they have details.
        /// </summary>
        public bool HasAnswer
        {
            get
            {
                return this.InactiveDate == null && this.PatientHistoryDetailPatientHistory.Count > 0;
            }
        }

        /// <summary>
        /// The getter returns null for inactive or empty records instead of the stored name. The
        /// setter writes to the first detail. When HasAnswer is false it creates a related detail
        /// instead, which also happens for an inactive record that already has details.
        /// </summary>
        public string Answer
        {
            get
            {
                if (!HasAnswer)
                {
                    return null;
                }
                else
                {
                    return this.PatientHistoryDetailPatientHistory[0].AnswerName;
                }
            }
            set
            {
                PatientHistoryDetail phd;
                if (!this.HasAnswer)
                {
                    phd = (PatientHistoryDetail)this.PatientHistoryDetailPatientHistory.CreateRelatedObject();                    
                }
                else
                {
                    phd = this.PatientHistoryDetailPatientHistory[0];
                }
                phd.AnswerName = value;
            }
        }

        /// <summary>
        /// Unlike Answer, the getter checks only the detail count, so an inactive record still
        /// returns its stored time frame. The setter uses the same create-or-reuse rule as Answer.
        /// </summary>
        public TimeFrame AnswerTimeFrame
        {
            get
            {
                // With no detail rows, the default value is returned.
                if (this.PatientHistoryDetailPatientHistory.Count == 0)
                {
                    return default(TimeFrame);
                }
                return this.PatientHistoryDetailPatientHistory[0].AnswerTimeFrame;
            }

            set
            {
                PatientHistoryDetail phd;
                if (!this.HasAnswer)
                {
                    phd = (PatientHistoryDetail)this.PatientHistoryDetailPatientHistory.CreateRelatedObject();
                }
                else
                {
                    phd = this.PatientHistoryDetailPatientHistory[0];
                }
                phd.AnswerTimeFrame = value;
            }
        }

        /// <summary>
        /// Same value as ItemUid: the first detail's QuestionUid, or Guid.Empty.
        /// </summary>
        public Guid QuestionUid
        {
            get
            {
                return (this.PatientHistoryDetailPatientHistory.Count == 0 ? Guid.Empty : this.PatientHistoryDetailPatientHistory[0].QuestionUid);
            }
        }

        public virtual bool IsActive
        {
            get
            {
                // A missing active-state reference counts as active.
                if (this.IsDBNullValue("ActiveStateUid"))
                    return true;

                int state = 0;
                // Val from the related ActiveState row is parsed as an integer: 0 means inactive
                // and any other number means active. Any exception in the lookup or the parse,
                // e.g. for text such as 'Y', leaves state at 0, so the record reports inactive.
                try
                {
                    state = int.Parse(this.ActiveState.Val);

                }
                catch { }

                if (state == 0)
                    return false;
                else
                    return true;
            }

        }

        #endregion

        #region Static Methods
        /// <summary>
        /// Get true when the patient history "Patient Demgraphics" > "Medication History" > "Patient takes no medications" active and question match
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="patientUid"></param>
        /// <param name="checkLocalObjectsOnly">check locat object context only</param>
        /// <returns></returns>
        public static bool PatientTakesNoMedication(ObjectContext objectContext, Guid patientUid, bool checkLocalObjectsOnly)
        {
            // True when an active "takes no medications" record exists for the patient;
            // GetPatientTakesNoMedication holds the match rules.
            return GetPatientTakesNoMedication(objectContext, patientUid, checkLocalObjectsOnly) != null;
        }

        /// <summary>
        /// Get true when the patient history "Patient Demgraphics" > "Medication History" > "Patient takes no medications" active and question match
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="patientUid"></param>
        /// <param name="checkLocalObjectsOnly">check locat object context only</param>
        /// <returns></returns>
        public static PatientHistory GetPatientTakesNoMedication(ObjectContext objectContext, Guid patientUid, bool checkLocalObjectsOnly)
        {
            // Matches records of the medication-history group that have a detail for the
            // no-medications question, an ActiveDate and no InactiveDate.
            FetchSpecification<PatientHistory> fs = new FetchSpecification<PatientHistory>(objectContext);
            fs.Qualifier = Qualifier.Format("PatientUid = {0} AND HistoryGroupUid = {1} AND " +
                "PatientHistoryDetailPatientHistory.QuestionUid = {2} AND " +
                "ActiveDate != NULL AND InactiveDate = NULL", 
                patientUid, SystemGuid.HistoryGroupMedicationHistory, SystemGuid.HistoryGroup_MedicationHistory_PatientTakesNoMeds);
            IEntityObjectList<PatientHistory> list;
            // Local mode searches only objects already in the context; otherwise GetObjects(false)
            // is used. Only the first match is returned, so further matching records are ignored.
            if (checkLocalObjectsOnly)
                list = fs.GetLocalObjects();
            else
                list = fs.GetObjects(false);
            if (list.Count == 0)
                return null;
            else
                return list[0];
        }

        /// <summary>
        /// Check whether HasActiveMeds.
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="patientUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="visitDate"></param>
        /// <param name="beforeReloadMeds">Before reload patient med list, do action. It is using when in the paitent Demographics case.</param>
        /// <param name="afterReloadMeds">After reload patoent med list, do action. It is using when in the paitent Demographics case.e.g. <code>(list) => Messages.CheckPatientMedsNotAssociatedVisit(pUid, list)</code>.</param>
        /// <param name="useLocalObjectsOnly"></param>
        /// <returns></returns>
        public static bool HasActiveMeds(ObjectContext objectContext, Guid patientUid, Guid visitUid, NeoDate visitDate, Action beforeReloadMeds, Action<IEntityObjectList<RelPatientMedication>> afterReloadMeds, bool useLocalObjectsOnly) 
        {
            // reloaded records whether the patient list had to be fetched, and it gates the
            // afterReloadMeds callback.
            bool hasMed = false;
            bool reloaded = false;

            // Visit-level medications are checked first, and any medication linked to the visit
            // counts without a check of its active dates. An empty visitUid, or a visit that is
            // not found, moves straight to the patient list.
            if (visitUid != Guid.Empty)
            {
                FetchSpecification visitFetch = new FetchSpecification(typeof(Visit));
                visitFetch.Qualifier = Qualifier.Format("VisitUid = {0}", visitUid);
                Visit visit = null;
                if (useLocalObjectsOnly) // Patient Dempgraphics screen
                    visit = objectContext.GetLocalObject<Visit>(visitFetch);
                else // in Visit
                    visit = objectContext.GetObject<Visit>(visitFetch);
                if (visit != null)
                {
                    hasMed = visit.RelVisitMedicationVisit.Count > 0;
                }
            }
            if (!hasMed) //if not, then lookup the patient
            {
                // Patient medications are read with the same local-only choice used for the visit.
                IEntityObjectList<RelPatientMedication> pMeds = (Patient.GetRelPatientMedicationList(objectContext, patientUid, useLocalObjectsOnly));

                //check to see if the meds are loaded yet
                if (pMeds == null || pMeds.Count == 0)
                {
                    // A null or empty list triggers one reload through the LoadPatientMedication
                    // fetch, with patientUid passed as @p_PatientUid. beforeReloadMeds, when
                    // given, runs just before the fetch, and the list is read again afterwards.
                    if (beforeReloadMeds != null)
                        beforeReloadMeds();

                    objectContext.FetchEntityList("LoadPatientMedication", "@p_PatientUid", patientUid);
                    reloaded = true;
                    pMeds = (Patient.GetRelPatientMedicationList(objectContext, patientUid, useLocalObjectsOnly));
                }

                if (pMeds != null)
                {
                    // Stops at the first medication active on the visit date. If the list is still
                    // empty after reloading, hasMed stays false.
                    foreach (RelPatientMedication rpm in pMeds)
                    {
                        if (rpm.IsActiveDrug(visitDate.DateTime))
                        {
                            hasMed = true;
                            break;
                        }
                    }
                    // afterReloadMeds receives the reloaded list only when a reload happened and
                    // returned a list. It runs whether or not an active drug was found.
                    if (reloaded && afterReloadMeds != null)
                        afterReloadMeds(pMeds);
                }
            }

            return hasMed;
        }

        /// <summary>
        /// Set Patient History “Patient Demographics” > “Medication History” > “Patient takes no medications” to active or inactive. If patientTakesNoMedication = true and “Patient takes no medications” doesn’t exist, then Add new. If patientTakesNoMedication = false and “Patient takes no medications” exist, then Set Inactive.
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="patientUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="visit"></param>
        /// <param name="visitDate"></param>
        /// <param name="patientTakesNoMedication"></param>
        /// <param name="beforeReloadMeds">Before reload patient med list, do action. It is using when in the paitent Demographics case.</param>
        /// <param name="afterReloadMeds">After reload patoent med list, do action. It is using when in the paitent Demographics case.e.g. <code>(list) => Messages.CheckPatientMedsNotAssociatedVisit(pUid, list)</code>.</param>
        /// <param name="useLocalObjectsOnly"></param>
        public static void SetPatientTakesNoMedication(ObjectContext objectContext, Guid patientUid, Guid visitUid, Visit visit, 
            NeoDate visitDate, bool patientTakesNoMedication, Action beforeReloadMeds, Action<IEntityObjectList<RelPatientMedication>> afterReloadMeds,
            bool useLocalObjectsOnly)
        {
            // Active medications take precedence: a request to mark "takes no medications" becomes
            // a request to clear it when the visit or the patient has meds.
            bool hasMed = HasActiveMeds(objectContext, patientUid, visitUid, visitDate, beforeReloadMeds, afterReloadMeds, useLocalObjectsOnly) ;
            if (hasMed && patientTakesNoMedication)
                patientTakesNoMedication = false;

            // The visit complexity is updated only when a Visit object is passed in; visitUid
            // alone does not load one here.
            VisitComplexity vc = visit == null ? null : visit.GetVisitComplexity();

            // Looked up with the same local-only choice as the medication check.
            PatientHistory ph = GetPatientTakesNoMedication(objectContext, patientUid, useLocalObjectsOnly);

            // Creates a record only when none is active. When the flag stays true and a record
            // exists, or the flag is false and none exists, nothing changes.
            if (patientTakesNoMedication && ph == null)
            {
                FetchSpecification groupFetch = new FetchSpecification(typeof(ListHistoryGroup));
                groupFetch.Qualifier = Qualifier.Format("HistoryGroupUid" + " = {0}", SystemGuid.HistoryGroupMedicationHistory);
                // The medication-history group row must exist, because its display order and name
                // are copied onto the new record.
                ListHistoryGroup hg = (ListHistoryGroup)objectContext.GetObject(groupFetch);


                PatientHistoryFactory phf = new PatientHistoryFactory(objectContext);
                ph = phf.CreateObject();
                // ActiveDate is set to the visit date and is compared with visitDate later to
                // choose between deleting and inactivating the record.
                ph.ActiveDate = visitDate;
                ph.PatientUid = patientUid;
                ph.IsPatientInput = false;
                ph.HistoryGroupDisplayOrder = hg.DisplayOrder;
                ph.HistoryGroupName = hg.Name;
                ph.HistoryGroupUid = SystemGuid.HistoryGroupMedicationHistory;                
                FetchSpecification queFetch = new FetchSpecification(typeof(ListQuestion));
                queFetch.Qualifier = Qualifier.Format("QuestionUid" + " = {0}", SystemGuid.HistoryGroup_MedicationHistory_PatientTakesNoMeds);
                // The no-medications question row must also exist, because it supplies the
                // detail's name and display order.
                ListQuestion hq = (ListQuestion)objectContext.GetObject(queFetch);
                
                PatientHistoryDetailFactory phdf = new PatientHistoryDetailFactory(objectContext);
                PatientHistoryDetail phd = phdf.CreateObject();
                // The detail is linked by copying the new record's PatientHistoryUid, not by
                // adding it through the relation collection.
                phd.PatientHistoryUid = ph.PatientHistoryUid;
                phd.QuestionUid = SystemGuid.HistoryGroup_MedicationHistory_PatientTakesNoMeds;
                phd.RecordDateTime = DateTime.Now;
                phd.QuestionName = hq.Name;
                phd.QuestionDisplayOrder = hq.DisplayOrder;

                if (vc != null)
                    vc.MedicationChecked = 1;

                // Called once both the record and its detail are filled in.
                ph.UpdateCompleted();
            }
            else if (!patientTakesNoMedication && ph != null)
            {
                // MedicationChecked is reset only when no active meds were found. When the record
                // is cleared because meds exist, the flag is left as it was.
                if (!hasMed && vc != null)
                    vc.MedicationChecked = 0;


                // A record activated on this same visit date is deleted outright. One from a
                // different date is kept, with InactiveDate set to visitDate, which drops it from
                // later GetPatientTakesNoMedication matches.
                if (ph.ActiveDate == visitDate)
                    ph.Delete();
                else
                    ph.InactiveDate = visitDate;
                ph.UpdateCompleted();
            }
        }
        #endregion
    }


    /// <summary>
    /// Default comparer. It orders PatientHistory objects by InactiveDate, question name, IsActive
    /// and creation time. Arguments of any other type make the casts throw.
    /// </summary>
    public class ComparerPatientHistoryByName : IComparer
    {
        public ComparerPatientHistoryByName()
        {
        }

        ///<summary>
        ///Compares
        ///</summary>
        ///
        ///<returns>
        ///A 32-bit signed integer that indicates the relative values of x and y, as shown in the following table.Less than zerox is less than y.Zerox equals y.Greater than zerox is greater than y.
        ///</returns>
        ///
        ///<param name="x">The first PatientHistory to compare.</param><param name="y">The second PatientHistory to compare.</param>
        public int Compare(object x, object y)
        {
            int result = 0;
            // The same reference compares equal before any cast.
            if (x == y)
                return 0;

            PatientHistory ifh1 = (PatientHistory)x;
            PatientHistory ifh2 = (PatientHistory)y;

            // A record without details sorts first; x is tested before y.
            if (ifh1.PatientHistoryDetailPatientHistory.Count == 0)
                return -1;
            if (ifh2.PatientHistoryDetailPatientHistory.Count == 0)
                return 1;

            PatientHistoryDetail phd1 = ifh1.PatientHistoryDetailPatientHistory[0];
            PatientHistoryDetail phd2 = ifh2.PatientHistoryDetailPatientHistory[0];


            // Records without InactiveDate come before those with one. When both match on this,
            // the comparison moves on to the next key.
            if (ifh1.InactiveDate == null)
            {
                if (ifh2.InactiveDate != null)
                    result = -1;
            }
            else if (ifh2.InactiveDate == null)
                result = 1;
            else
                //both inactive, continue
                result = 0;

            if (result != 0)
                return result;

            // Compares the first details' question names with String.CompareTo, which is
            // culture-sensitive. A null QuestionName on phd1 throws NullReferenceException.
            result = phd1.QuestionName.CompareTo(phd2.QuestionName);
            if (result != 0)
                return result;

            // The operands are swapped so IsActive true sorts first: for x active and y not,
            // false.CompareTo(true) gives -1.
            result = ifh2.IsActive.CompareTo(ifh1.IsActive);
            if (result != 0)
                return result;

            // A null creation time sorts after a set one, and two set values sort oldest first.
            if (ifh1.IsDBNullValue("OrginCreateTime"))
            {
                if (!ifh2.IsDBNullValue("OrginCreateTime"))
                    result = 1;
            }
            else if (ifh2.IsDBNullValue("OrginCreateTime"))
                result = -1;
            else
                result = ifh1.OriginCreateTime.CompareTo(ifh2.OriginCreateTime);

            return result;
        }

    }

    /// <summary>
    /// Same shape as the name comparer, except that the second key is the question's DisplayOrder.
    /// </summary>
    public class ComparerPatientHistoryByDisplayOrder : IComparer
    {
        public ComparerPatientHistoryByDisplayOrder()
        {
        }

        ///<summary>
        ///Compares
        ///</summary>
        ///
        ///<returns>
        ///A 32-bit signed integer that indicates the relative values of x and y, as shown in the following table.Less than zerox is less than y.Zerox equals y.Greater than zerox is greater than y.
        ///</returns>
        ///
        ///<param name="x">The first PatientHistory to compare.</param><param name="y">The second PatientHistory to compare.</param>
        public int Compare(object x, object y)
        {
            int result = 0;

            if (x == y)
                return 0;

            PatientHistory ifh1 = (PatientHistory)x;
            PatientHistory ifh2 = (PatientHistory)y;

            if (ifh1.PatientHistoryDetailPatientHistory.Count == 0)
                return -1;
            if (ifh2.PatientHistoryDetailPatientHistory.Count == 0)
                return 1;

            PatientHistoryDetail phd1 = ifh1.PatientHistoryDetailPatientHistory[0];
            PatientHistoryDetail phd2 = ifh2.PatientHistoryDetailPatientHistory[0];

            if (ifh1.InactiveDate == null)
            {
                if (ifh2.InactiveDate != null)
                    result = -1;
            }
            else if (ifh2.InactiveDate == null)
                result = 1;
            else
                //both inactive, continue
                result = 0;

            if (result != 0)
                return result;


            //compare question order

            if (phd1.Question != null && phd2.Question != null && !phd1.Question.IsDBNullValue("DisplayOrder") &&
                !phd2.Question.IsDBNullValue("DisplayOrder"))
                result = phd1.Question.DisplayOrder.CompareTo(phd2.Question.DisplayOrder);

            // When the display-order test above was skipped, because a Question or its
            // DisplayOrder is missing, result is still 0 and the IsActive and creation-time keys
            // decide.
            if (result != 0)
                return result;

            result = ifh2.IsActive.CompareTo(ifh1.IsActive);
            if (result != 0)
                return result;

            // Null creation times sort last, as in the name comparer.
            if (ifh1.IsDBNullValue("OrginCreateTime"))
            {
                if (!ifh2.IsDBNullValue("OrginCreateTime"))
                    result = 1;
            }
            else if (ifh2.IsDBNullValue("OrginCreateTime"))
                result = -1;
            else
                result = ifh1.OriginCreateTime.CompareTo(ifh2.OriginCreateTime);

            return result; 
        }
    }

    /// <summary>
    /// Chronological order: active before inactive, then creation time ascending with null times
    /// first, then IsActive true first.
    /// </summary>
    public class ComparerPatientHistoryByChronological : IComparer
    {
        public ComparerPatientHistoryByChronological()
        {
        }

        ///<summary>
        ///Compares
        ///</summary>
        ///
        ///<returns>
        ///A 32-bit signed integer that indicates the relative values of x and y, as shown in the following table.Less than zerox is less than y.Zerox equals y.Greater than zerox is greater than y.
        ///</returns>
        ///
        ///<param name="x">The first PatientHistory to compare.</param><param name="y">The second PatientHistory to compare.</param>
        public int Compare(object x, object y)
        {
            int result = 0;

            if (x == y)
                return 0;

            PatientHistory ifh1 = (PatientHistory)x;
            PatientHistory ifh2 = (PatientHistory)y;


            if (ifh1.PatientHistoryDetailPatientHistory.Count == 0)
                return -1;
            if (ifh2.PatientHistoryDetailPatientHistory.Count == 0)
                return 1;

            PatientHistoryDetail phd1 = ifh1.PatientHistoryDetailPatientHistory[0];
            PatientHistoryDetail phd2 = ifh2.PatientHistoryDetailPatientHistory[0];
            if (ifh1.InactiveDate == null)
            {
                if (ifh2.InactiveDate != null)
                    result = -1;
            }
            else if (ifh2.InactiveDate == null)
                result = 1;
            else
                //both inactive, continue
                result = 0;

            if (result != 0)
                return result;

            // Unlike the name and display-order comparers, a null creation time sorts before a set
            // one here.
            if (ifh1.IsDBNullValue("OriginCreateTime"))
            {
                if (!ifh2.IsDBNullValue("OriginCreateTime"))
                    result = -1;
            }
            else if (ifh2.IsDBNullValue("OriginCreateTime"))
                result = 1;
            else
                result = ifh1.OriginCreateTime.CompareTo(ifh2.OriginCreateTime);


            if (result != 0)
                return result;

            // Last tie-breaker: x active and y not gives -1.
            result = ifh2.IsActive.CompareTo(ifh1.IsActive);

            return result;
        }

    }

    /// <summary>
    /// Status order: InactiveDate, then IsActive, then creation time with null first. Question
    /// names and orders are not consulted.
    /// </summary>
    public class ComparerPatientHistoryByStatus : IComparer
    {
        public ComparerPatientHistoryByStatus()
        {
        }

        ///<summary>
        ///Compares
        ///</summary>
        ///
        ///<returns>
        ///A 32-bit signed integer that indicates the relative values of x and y, as shown in the following table.Less than zerox is less than y.Zerox equals y.Greater than zerox is greater than y.
        ///</returns>
        ///
        ///<param name="x">The first PatientHistory to compare.</param><param name="y">The second PatientHistory to compare.</param>
        public int Compare(object x, object y)
        {
            int result = 0;

            if (x == y)
                return 0;

            PatientHistory phx = (PatientHistory)x;
            PatientHistory phy = (PatientHistory)y;

            if (phx.PatientHistoryDetailPatientHistory.Count == 0)
                return -1;
            if (phy.PatientHistoryDetailPatientHistory.Count == 0)
                return 1;

            PatientHistoryDetail phd1 = phx.PatientHistoryDetailPatientHistory[0];
            PatientHistoryDetail phd2 = phy.PatientHistoryDetailPatientHistory[0];

            if (phx.InactiveDate == null)
            {
                if (phy.InactiveDate != null)
                    result = -1;
            }
            else if (phy.InactiveDate == null)
                result = 1;
            else
                //both inactive, continue
                result = 0;

            if (result != 0)
                return result;

            // The swapped operands put IsActive true first.
            result = phy.IsActive.CompareTo(phx.IsActive);
 
            if (result != 0)
                return result;

            if (phx.IsDBNullValue("OriginCreateTime"))
            {
                if (!phy.IsDBNullValue("OriginCreateTime"))
                    result = -1;
            }
            else if (phy.IsDBNullValue("OriginCreateTime"))
                result = 1;
            else
                result = phx.OriginCreateTime.CompareTo(phy.OriginCreateTime);

            return result;
        }

    }



    /// <summary>
    /// Immunization comparer. After the usual empty-detail and InactiveDate checks, it looks up
    /// details for two fixed question GUIDs. It then orders by the second detail's answer text read
    /// as a date, newest first.
    /// </summary>
    public class ComparerPatientImmunizationHistory : IComparer
    {
        public ComparerPatientImmunizationHistory()
        {
        }

        /// <summary>
        /// Private support function for sorting patient immunizations history.
        /// </summary>
        /// <param name="strDate"></param>
        /// <returns></returns>
        private DateTime String2DateTime(string strDate)
        {
            // An empty string maps to DateTime.MinValue, the same value returned for text that
            // fails to parse, so both sort as the oldest date.
            if (strDate == "")
                return DateTime.MinValue;

            // The last '/'- or '-'-separated part is the year, and the parts before it fill month
            // and then day. '3/15/2010' gives day 3, month 15, year 2010. '2010' alone gives day
            // 01, month 01. '05/2010' gives day 05, month 01.
            string[] arrDateTime = strDate.Trim().Split('/', '-');
            int i = arrDateTime.Length - 1;
            string year = (i >= 0 ? arrDateTime[i--] : "1900");
            string month = (i >= 1 ? arrDateTime[i--] : "01");
            string day = (i == 0 ? arrDateTime[i] : "01");

            // Two-digit years pivot on their first digit: '49' becomes 2049 and '50' becomes 1950.
            if (year.Length == 2)
                year = (year.Substring(0, 1).CompareTo("5") < 0 ? "20" : "19") + year;

            // The parts are rejoined as day/month/year and parsed by Convert.ToDateTime with the
            // current culture, so its date order decides how they are read. Any parse error yields
            // MinValue.
            try{
                return Convert.ToDateTime(day + "/" + month + "/" + year);}
            catch{
                return DateTime.MinValue;}
        }

        /// <summary>
        /// Support method for sorting patient immunizations history.
        /// </summary>
        /// <param name="date1"></param>
        /// <param name="date2"></param>
        /// <returns></returns>
        private int CompareDateGiven(string date1, string date2)
        {

            // Null dates sort after non-null ones. For two non-null dates the second is compared
            // against the first, so the newer date comes first, e.g. 2012 before 2010.
            if (date1 == null && date2 == null)
                return 0;
            if (date1 == null && date2 != null)
                return 1;
            if (date1 != null && date2 == null)
                return -1;

            return (String2DateTime(date2)).CompareTo(String2DateTime(date1));

        }

        ///<summary>
        ///Compares
        ///</summary>
        ///
        ///<returns>
        ///A 32-bit signed integer that indicates the relative values of x and y, as shown in the following table.Less than zerox is less than y.Zerox equals y.Greater than zerox is greater than y.
        ///</returns>
        ///
        ///<param name="x">The first PatientHistory to compare.</param><param name="y">The second PatientHistory to compare.</param>
        public int Compare(object x, object y)
        {
            
            int result = 0;

            if (x == y)
                return 0;

            PatientHistory ph1 = (PatientHistory)x;
            PatientHistory ph2 = (PatientHistory)y;

            if (ph1.PatientHistoryDetailPatientHistory.Count == 0)
                return -1;
            if (ph2.PatientHistoryDetailPatientHistory.Count == 0)
                return 1;

            if (ph1.InactiveDate == null)
            {
                if (ph2.InactiveDate != null)
                    result = -1;
            }
            else if (ph2.InactiveDate == null)
                result = 1;
            else
                //both inactive, continue
                result = 0;

            if (result != 0)
                return result;

            // sort by name of vaccine
            PatientHistoryDetail phd1 = ph1.PatientHistoryDetailPatientHistory.FindFirst("QuestionUid = {0}", new Guid("00000000-0000-0000-0000-000000111201"));
            PatientHistoryDetail phd2 = ph2.PatientHistoryDetailPatientHistory.FindFirst("QuestionUid = {0}", new Guid("00000000-0000-0000-0000-000000111201"));

            // If either record lacks a detail for the first fixed question, the pair compares
            // equal and no later key is used.
            if (phd1 == null || phd2 == null)
                return 0;

            ListAnswer mil1 = phd1.Answer;
            ListAnswer mil2 = phd2.Answer;

            // Likewise, a null Answer on either detail returns 0 at once.
            if (mil1 == null || mil2 == null)
                return 0;

            if (result != 0)
                return result;

            // sort by date given
            phd1 = ph1.PatientHistoryDetailPatientHistory.FindFirst("QuestionUid = {0}", new Guid("00000000-0000-0000-0000-000000111203"));
            // Dates come from the AnswerName of each record's detail for the second fixed
            // question. If either detail is missing, creation time decides.
            phd2 = ph2.PatientHistoryDetailPatientHistory.FindFirst("QuestionUid = {0}", new Guid("00000000-0000-0000-0000-000000111203"));

            if (phd1 != null && phd2 != null)
            {
                result = CompareDateGiven(phd1.AnswerName, phd2.AnswerName);

                if (result != 0)
                    return result;
            }

            // Null creation times sort after set ones, and set times sort oldest first.
            if (ph1.IsDBNullValue("OrginCreateTime"))
            {
                if (!ph2.IsDBNullValue("OrginCreateTime"))
                    result = 1;
            }
            else if (ph2.IsDBNullValue("OrginCreateTime"))
                result = -1;
            else
                result = ph1.OriginCreateTime.CompareTo(ph2.OriginCreateTime);

            return result;
        }

    }

    /// <summary>
    /// Sort Patient History details by AnswerGroup config in answer table using ViewAnswer
    /// </summary>
    public class CompareAnswers : IComparer
    {
        /// <summary>
        /// Context used only for the ViewAnswer lookups in GetAnswer.
        /// </summary>
        private Neo.Core.ObjectContext readOnlyContext;

        public CompareAnswers(ObjectContext readOnlyContext)
        {
            this.readOnlyContext = readOnlyContext;
        }

        /// <summary>
        /// Compare method for sorting answers.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(object x, object y)
        {
            // Null or non-detail arguments sort first; x is checked before y, so a null x gives -1
            // even when y is null too.
            PatientHistoryDetail detail1 = x as PatientHistoryDetail;
            PatientHistoryDetail detail2 = y as PatientHistoryDetail;

            if (detail1 == null)
                return -1;
            if (detail2 == null)
                return 1;

            // Each missing link (question, answer, the question's answer group or the view row)
            // falls back to CompareName. That method uses culture-sensitive string.Compare, where
            // a null name sorts before any text.
            if (detail1.QuestionUid == Guid.Empty || detail2.QuestionUid == Guid.Empty)
                return CompareName(detail1, detail2);

            if (detail1.AnswerUid == Guid.Empty || detail2.AnswerUid == Guid.Empty)
                return CompareName(detail1, detail2);

            // Once QuestionUid is non-empty, the Question relation must resolve, since its
            // AnswerGroupUid is read directly.
            Guid answerGroup1 = detail1.Question.AnswerGroupUid;
            Guid answerGroup2 = detail2.Question.AnswerGroupUid;

            if (answerGroup1 == Guid.Empty || answerGroup2 == Guid.Empty)
                return CompareName(detail1, detail2);

            ViewAnswer answer1 = GetAnswer(answerGroup1, detail1.AnswerUid);
            ViewAnswer answer2 = GetAnswer(answerGroup2, detail2.AnswerUid);
            if (answer1 == null || answer2 == null)
                return CompareName(detail1, detail2);

            // The lower EffectiveDisplayOrder sorts first. Equal orders, e.g. 3 and 3, fall back
            // to comparing the answer names.
            if (answer1.EffectiveDisplayOrder < answer2.EffectiveDisplayOrder)
                return -1;
            if (answer1.EffectiveDisplayOrder > answer2.EffectiveDisplayOrder)
                return 1;
            return CompareName(detail1, detail2);
        }

        /// <summary>
        /// Compare method for sorting answers.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareName(PatientHistoryDetail x, PatientHistoryDetail y)
        {
            return string.Compare(x.AnswerName, y.AnswerName);
        }

        /// <summary>
        /// Find ViewAnswer from a specific Answer group 
        /// </summary>
        /// <param name="answerGroupUid"></param>
        /// <param name="answerUid"></param>
        /// <returns></returns>
        private ViewAnswer GetAnswer(Guid answerGroupUid, Guid answerUid)
        {
            FetchSpecification viewAnswerFetch = new FetchSpecification(typeof(ViewAnswer));
            viewAnswerFetch.Qualifier = Qualifier.Format("AnswerGroupUid={0} AND AnswerUid={1}", answerGroupUid, answerUid);
            viewAnswerFetch.FetchLimit = 1;
            // Tries objects already loaded in the context first, and queries with the default
            // rules only when none is found. FetchLimit keeps the query to one row.
            ViewAnswer entity = (ViewAnswer)this.readOnlyContext.GetObject(viewAnswerFetch, GetObjectsRules.LoadedOnly);
            if (entity == null)
                entity = (ViewAnswer)this.readOnlyContext.GetObject(viewAnswerFetch, GetObjectsRules.Default);
            return entity;
        }
    }
}
