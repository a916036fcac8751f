/*
 * Keeps a patient's current problem and diagnosis records (PatientProblemDiagnosis) and their
 * history rows (PatientProblemDiagnosisHistory) in step for one patient and, usually, one visit,
 * whose keys and date are fixed when the object is built and stamped onto rows changed here.
 * Adding a diagnosis closes any open matching record, builds a new record and opens a new history
 * row grouped by GroupingUid. Removing one either rolls back rows touched today or marks rows
 * deleted and reopens the previous record, with CanModifyHistory deciding between editing in place
 * and snapshotting. Changed rows are queued in ppdSaveList and ppdhSaveList and rows to delete in
 * deleteEOs, and callers drain those queues through SavedList and DeleteEOs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis
{
    public partial class PatientProblemDiagnosisCommon
    {
        /// <summary>
        /// Patient whose rows are queried and written; every constructor sets it.
        /// </summary>
        protected Guid patientUid;
        /// <summary>
        /// Visit key stamped on new history rows and used to scope lookups to this visit;
        /// Guid.Empty when the object is built from a patient key only.
        /// </summary>
        protected Guid visitUid;
        /// <summary>
        /// Date written as ActiveDate and InactiveDate on rows changed here, and passed as the
        /// as-of date to latest-row lookups.
        /// </summary>
        protected NeoDate visitDate;
        protected ObjectContext objectContext = null;
        /// <summary>
        /// Built in each constructor from the same patient, visit, date and context;
        /// SetMostRecentActive takes its basic qualifier from it.
        /// </summary>
        protected PatientProblemDiagnosisLoadUtility ppdlu = null;
        /// <summary>
        /// PPD rows waiting to be saved. AddDeleteEOs takes rows out of it, and reading SavedList
        /// empties it.
        /// </summary>
        protected List<PatientProblemDiagnosis> ppdSaveList;
        /// <summary>
        /// History rows waiting to be saved, handled the same way as ppdSaveList.
        /// </summary>
        protected List<PatientProblemDiagnosisHistory> ppdhSaveList;
        /// <summary>
        /// Entities waiting to be deleted, each held once; reading DeleteEOs empties it.
        /// </summary>
        protected List<IEntityObject> deleteEOs;

        /// <summary>
        /// Takes the patient, visit key, visit date and object context from the visit itself, so
        /// rows changed here carry that visit's values.
        /// </summary>
        public PatientProblemDiagnosisCommon(Visit visit)
            : this()
        {
            this.patientUid = visit.PatientUid;
            this.visitUid = visit.VisitUid;
            this.visitDate = visit.VisitDate;
            this.objectContext = visit.Context;
            ppdlu = new PatientProblemDiagnosisLoadUtility(patientUid, visitUid, visitDate, objectContext, null);
        }

        /// <summary>
        /// Same as the visit form, but with each value passed separately; the caller must keep them
        /// consistent with one another.
        /// </summary>
        public PatientProblemDiagnosisCommon(Guid patientUid, Guid visitUid, NeoDate visitDate, ObjectContext objectContext)
            : this()
        {
            this.patientUid = patientUid;
            this.visitUid = visitUid;
            this.visitDate = visitDate;
            this.objectContext = objectContext;
            ppdlu = new PatientProblemDiagnosisLoadUtility(patientUid, visitUid, visitDate, objectContext, null);
        }

        /// <summary>
        /// Patient-only form with no visit: visitUid is Guid.Empty and visitDate is a fixed
        /// NeoDate. History rows created through this instance then get an empty VisitUid and that
        /// fixed date as ActiveDate.
        /// </summary>
        public PatientProblemDiagnosisCommon(Guid patientUid, ObjectContext objectContext)
            : this()
        {
            this.patientUid = patientUid;
            this.objectContext = objectContext;
            visitUid = Guid.Empty;
            visitDate = new NeoDate(1753, 1, 1);
            ppdlu = new PatientProblemDiagnosisLoadUtility(patientUid, visitUid, visitDate, objectContext, null);
        }

        /// <summary>
        /// Moves an entity from pending save to pending delete. It is taken out of whichever save
        /// list holds it, so a later save cannot write it back, and it is added to deleteEOs only
        /// once even when called again.
        /// </summary>
        protected void AddDeleteEOs(IEntityObject eo)
        {
            PatientProblemDiagnosis ppd = eo as PatientProblemDiagnosis;
            if (ppd != null && ppdSaveList.Contains(ppd))
            {
                ppdSaveList.Remove(ppd);
            }
            PatientProblemDiagnosisHistory ppdh = eo as PatientProblemDiagnosisHistory;
            if (ppdh != null && ppdhSaveList.Contains(ppdh))
            {
                ppdhSaveList.Remove(ppdh);
            }
            if (!deleteEOs.Contains(eo))
            {
                deleteEOs.Add(eo);
            }
        }

        /// <summary>
        /// Queries every PPD row of the patient flagged IsPatientProblem, active or not; callers
        /// apply their own filters to the result.
        /// </summary>
        protected IEntityObjectList<PatientProblemDiagnosis> GetPatientProblemList()
        {
            PatientProblemDiagnosisFactory ppdFactory = new PatientProblemDiagnosisFactory(objectContext);
            IEntityObjectList<PatientProblemDiagnosis> ppdList = ppdFactory.Find("PatientUid = {0} AND IsPatientProblem = 1",
                patientUid);
            return ppdList;
        }

        /// <summary>
        /// Builds a one-day onset value: the visit date is both the start and the end text, the
        /// unit is Date and the time frame is the default one. Callers read ResultText, Value,
        /// TimeFrameUid and CalculatedDateTime from it.
        /// </summary>
        protected TimespanControlProperties CreateOnsetVisitDate()
        {
            DateTimeProperties dtp = new DateTimeProperties();
            dtp.TimespanUnit = TimespanUnits.Date;
            TimespanControlProperties tdp = new TimespanControlProperties(visitDate.ToShortDateString(), visitDate.ToShortDateString(), dtp);
            tdp.TimeFrameUid = SystemGuid.TimeFrame_Default;
            return tdp;
        }

        /// <summary>
        /// Finds the patient's open PPD rows (InactiveDate null) with exactly this disease and both
        /// codes. Because null codes are compared by equality too, callers must pass codes as they
        /// are stored.
        /// </summary>
        protected IEntityObjectList<PatientProblemDiagnosis> FindProblemDiagnosisList(Guid diseaseUid, string code9, string code10)
        {
            FetchSpecification spec = new FetchSpecification(typeof(PatientProblemDiagnosis));
            DynamicQualifier q = new DynamicQualifier();
            q.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, this.patientUid);
            q.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
            q.AppendCondition("DiseaseUid", DynamicQualifier.ComparisonType.Equal, diseaseUid);
            q.AppendCondition("Code9", DynamicQualifier.ComparisonType.Equal, code9);
            q.AppendCondition("Code10", DynamicQualifier.ComparisonType.Equal, code10);
            spec.Qualifier = q.Qualifer;
            // Uses objectContext.GetLocalObjects instead of a factory Find.
            IEntityObjectList<PatientProblemDiagnosis> ppds = (IEntityObjectList<PatientProblemDiagnosis>)objectContext.GetLocalObjects(spec);
            // Newest RecordDateTime comes first, so index 0 is the record AddProblemDiagnosis
            // replaces.
            ppds.Sort("RecordDateTime", SortDirection.Descending);
            return ppds;
        }

        /// <summary>
        /// Closes the current history. A history row gets the visit date as InactiveDate and is
        /// queued. For a PPD, only its first open history row in
        /// PatientProblemDiagnosisRecordDateComparer(true) order is closed, nothing is queued here,
        /// and nothing changes when it has no open history.
        /// </summary>
        protected void SetExistingHistoryInactive(IProblemDiagnosisHistory ippd)
        {
            //  set previous PPD row to InactiveDate = visitDate
            if (ippd is PatientProblemDiagnosisHistory)
            {

                // An InactiveDate that is already set is kept, so calling this twice does not move
                // the date.
                if (!ippd.InactiveDate.HasValue)
                {
                    ippd.InactiveDate = visitDate;
                }
                AddPPDHSaveList((PatientProblemDiagnosisHistory)ippd);
            }
            else
            {
                PatientProblemDiagnosis ppd = ippd as PatientProblemDiagnosis;
                if (ppd != null)
                {
                    // Only history rows of this PPD that still have no InactiveDate are
                    // candidates.
                    IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = ppd.PatientProblemDiagnosisHistoryPatientProblemDiagnosis.
                        Find("InactiveDate = {0}", (object)null);
                    if (ppdhList.Count > 0)
                    {
                        ppdhList.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
                        ppdhList[0].InactiveDate = visitDate;
                    }
                }
            }
        }

        /// <summary>
        /// Combines the visit's date with the current time of day. The short date text and
        /// DateTime.Now's short time text are joined with a space and parsed, e.g. the visit date
        /// followed by " 2:15 PM". Both texts come from the current culture, so they normally parse
        /// back; if not, the visit date alone is returned.
        /// </summary>
        protected DateTime GetVisitDateAsRecordDate()
        {
            DateTime recordDateTime = visitDate;
            string now = visitDate.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            if (DateTime.TryParse(now, out recordDateTime))
            {
                return recordDateTime;
            }
            return (DateTime)visitDate;
        }

        /// <summary>
        /// Copies column values by name, through GetProperty and SetProperty, from a PPD or a
        /// history row into the given history row, then queues the target. A source of any other
        /// type leaves the target unchanged and unqueued. The target is returned either way.
        /// </summary>
        protected PatientProblemDiagnosisHistory CopyPatientProblemDiagnosisToPatientProblemDiagnosisHistory(IProblemDiagnosisHistory ippd, PatientProblemDiagnosisHistory patientProblemDiagnosisHistory)
        {
            PatientProblemDiagnosis ppd = ippd as PatientProblemDiagnosis;
            if (ppd != null)
            {
                //  copy columns to new row
                PatientProblemDiagnosisMap ppdMap = new PatientProblemDiagnosisMap();
                foreach (string column in ppdMap.Columns)
                {
                    // Audit columns are skipped so the target keeps its own LastModifiedByUid and
                    // LastModifiedDate.
                    if (column != "LastModifiedByUid" &&
                        column != "LastModifiedDate")
                    {
                        // The column list comes from the PPD map, so each PPD column is written to
                        // the history property of the same name.
                        patientProblemDiagnosisHistory.SetProperty(column, ppd.GetProperty(column));
                    }
                }
                //  add to ppdh save list
                AddPPDHSaveList(patientProblemDiagnosisHistory);
            }
            else
            {
                PatientProblemDiagnosisHistory pph = ippd as PatientProblemDiagnosisHistory;
                if (pph != null)
                {
                    //  copy columns to new row
                    PatientProblemDiagnosisHistoryMap ppdMap = new PatientProblemDiagnosisHistoryMap();
                    foreach (string column in ppdMap.Columns)
                    {
                        // For a history source the history key is skipped too, so the new row
                        // keeps its own PatientProblemDiagnosisHistoryUid and is not a second row
                        // under the same key.
                        if (column != "PatientProblemDiagnosisHistoryUid"
                            && column != "LastModifiedDate" && column != "LastModifiedByUid")
                        {
                            patientProblemDiagnosisHistory.SetProperty(column, pph.GetProperty(column));
                        }
                    }
                    //  add to ppdh save list
                    AddPPDHSaveList(patientProblemDiagnosisHistory);
                }
            }
            return patientProblemDiagnosisHistory;
        }

        /// <summary>
        /// A history row yields its own GroupingUid. A PPD yields the GroupingUid of the first row
        /// that GetAllLatestList returns for its disease and codes as of visitDate. Guid.Empty
        /// comes back when that list is empty or starts with null, and CreateNewHistoryRowAndCopy
        /// reads it as "start a new group".
        /// </summary>
        protected Guid FindMostRecentGroupingUid(IProblemDiagnosisHistory ippd)
        {
            Guid grpUid = Guid.Empty;
            if (ippd is PatientProblemDiagnosisHistory)
            {
                PatientProblemDiagnosisHistory pph = ippd as PatientProblemDiagnosisHistory;
                return pph.GroupingUid;
            }
            else
            {
                IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = GetAllLatestList(ippd.DiseaseUid, ippd.Code9, ippd.Code10, visitDate);
                if (ppdhList.Count > 0 && ppdhList[0] != null)
                {
                    return ppdhList[0].GroupingUid;
                }
            }
            return grpUid;
        }

        protected PatientProblemDiagnosisHistory CreateNewHistoryRowAndCopy(IProblemDiagnosisHistory ippd)
        {
            // Snapshots a row into a new history row. The grouping key is read before
            // SetExistingHistoryInactive changes anything, so the lookup sees the history as it
            // was.
            Guid grpUid = FindMostRecentGroupingUid(ippd);
                
            // Closes the current history before the copy, so at most one row of the chain is left
            // open: the new one.
            SetExistingHistoryInactive(ippd);

            //  create new PPDH row
            PatientProblemDiagnosisHistory patientProblemDiagnosisHistory = new PatientProblemDiagnosisHistoryFactory(objectContext).CreateObject();

            // The copy takes the source's state at this moment, so the point at which a caller
            // changes the source, before or after this call, decides what the snapshot holds.
            CopyPatientProblemDiagnosisToPatientProblemDiagnosisHistory(ippd, patientProblemDiagnosisHistory);
            //  create a new GroupingUid
            if (grpUid == Guid.Empty)
            {
                // With no earlier group, the new row heads its own group: GroupingUid equals its
                // own PatientProblemDiagnosisHistoryUid. Otherwise it joins the group that was
                // found.
                patientProblemDiagnosisHistory.GroupingUid = patientProblemDiagnosisHistory.PatientProblemDiagnosisHistoryUid;
            }
            else
            {
                patientProblemDiagnosisHistory.GroupingUid = grpUid;
            }
            // Set after the copy so the row carries this visit's date, this visit's key and the
            // current sort time instead of the values copied from the source.
            patientProblemDiagnosisHistory.ActiveDate = visitDate;
            patientProblemDiagnosisHistory.VisitUid = visitUid;
            patientProblemDiagnosisHistory.SortDate = DateTime.Now;

            return patientProblemDiagnosisHistory;
        }

        /// <summary>
        /// only PPD on PROIT tab should be passed to this method
        /// </summary>
        protected PatientProblemDiagnosis AddProblemDiagnosis(Guid diseaseUid, Guid patientProblemUid, string code9, string code10,
            string codeDescription, string dsmAxis, VisitDiagnosisBase.VisitDiagnosisTypes? visitDiagnosisType, bool fromDX, string notes)
        {
            // Replaces the patient's current record for a disease or code pair with a new one. Any
            // open match is snapshotted when needed, closed and queued, and then a new PPD is
            // built from the arguments together with a new history row. Onset and problem status
            // carry over only when the old record's status is active.
            PatientProblemDiagnosis ppd = null;
            TimeFrame onsetTF = null;
            DateTime onsetDate = default(DateTime);
            Guid problemStatusUid = Guid.Empty;

            IMO_ICD_Helper icdHelper = new IMO_ICD_Helper();
            // An attribute row for code10 whose IncludeInPatientDiagnosisNull is false stops the
            // add and returns null with nothing changed. A null value, a true value or no
            // attribute row lets the add go on; attrRow is read again later for LifeLong.
            IMO_ProblemIT_Attribute attrRow = icdHelper.GetAttributeRecord(objectContext, code10);
            if (attrRow != null)
            {
                if (attrRow.IncludeInPatientDiagnosisNull.HasValue)
                {
                    if (!attrRow.IncludeInPatientDiagnosisNull.Value)
                    {
                        return null;
                    }
                }
            }

            IEntityObjectList<PatientProblemDiagnosis> ppds = FindProblemDiagnosisList(diseaseUid, code9, code10);
            if (ppds.Count > 0)
            {
                // Only the most recent open match is replaced; any older open matches stay as they
                // are.
                ppd = ppds[0];
            }
            if (ppd != null)
            {
                //  set onset so it can be transferred to new PPD row
                //  set new problem status so it can be transferred to new PPD row
                if (ppd.ProblemStatusUid != Guid.Empty && ppd.ProblemStatus.ActiveStatus)
                {
                    // With no status or an inactive status nothing is carried over:
                    // problemStatusUid stays empty, so the new row becomes ProblemStatus_Active
                    // and any onset falls back to the visit date.
                    onsetTF = ppd.OnsetTimeFrame;
                    onsetDate = ppd.OnsetDate;
                    problemStatusUid = ppd.ProblemStatusUid;
                }

                //  if the previous PPDH has been modified on a previous day, we want to keep it as history
                //  create a new PPDH row
                if (!CanModifyHistory(ppd))
                {
                    // A row that is neither newly added nor modified today keeps its past: a
                    // snapshot is written first so that state survives as its own history row. A
                    // row touched today skips the snapshot and is simply closed.
                    CreateNewHistoryRowAndCopy(ppd);
                }

                //  set PPDH inactive
                SetExistingHistoryInactive(ppd);

                //  set ppd inactive
                ppd.InactiveDate = visitDate;
                // The old record is closed on this visit's date and queued; the variable ppd is
                // then reused for the new row.
                AddPPDSaveList(ppd);
            }


                //  create a new PPD row
                using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListDisease), typeof(ListProblemStatus) }))
                {

                    // The disease and the visit are looked up inside an ObjectContextUnloadType
                    // scope for ListDisease and ListProblemStatus. That scope ends after the
                    // provider step, before onset is handled.
                    ListDisease disease = new ListDiseaseFactory(objectContext).FindObject(diseaseUid);
                Visit visit = new VisitFactory(objectContext).FindObject(visitUid);
                    ppd = new PatientProblemDiagnosisFactory(objectContext).CreateObject(); 
                    // Queued straight after creation; the list holds the same object, so the
                    // values set below are saved with it.
                    AddPPDSaveList(ppd);

                    ppd.SortDate = DateTime.Now;
                    ppd.PatientUid = patientUid;
                    ppd.ActiveDate = visitDate;
                    // Only an add from the diagnosis tab (fromDX) links the row to this visit;
                    // otherwise VisitUid keeps whatever value the factory gave it.
                    if (fromDX)
                    {
                        ppd.VisitUid = visitUid;
                    }
                    ppd.PatientProblemUid = patientProblemUid;
                    ppd.Notes = notes;

                    // HCC community factors are looked up from both codes, whether or not a
                    // disease is found.
                    ppd.HccCommunityFactorsNull = IMO_ICD_Helper.HccCommunityFactorsNull(objectContext, code9, code10);

                    //  set status to Active if PPD is new; otherwise transfer problem status from previous record
                    if (problemStatusUid == Guid.Empty)
                    {
                        ppd.ProblemStatusUid = SystemGuid.ProblemStatus_Active;
                    }
                    else
                    {
                        ppd.ProblemStatusUid = problemStatusUid;
                    }

                    // LifeLong is only set to true here, and only from an attribute row whose
                    // LifeLong value is present and true.
                    if (attrRow != null)
                    {
                        if (attrRow.LifeLongNull.HasValue && attrRow.LifeLong)
                        {
                            ppd.LifeLong = true;
                        }
                    }

                    // An empty DSM axis and a null diagnosis type leave the new row's values as
                    // the factory created them.
                    if (!string.IsNullOrEmpty(dsmAxis))
                    {
                        ppd.DSMAxis = dsmAxis;
                    }

                    if (visitDiagnosisType.HasValue)
                    {
                        ppd.VisitDiagnosisType = visitDiagnosisType.Value;
                    }
                    // A disease found by diseaseUid makes this a patient problem named after the
                    // disease, and the codes are not stored here. Otherwise it is a coded
                    // diagnosis named by codeDescription, with both codes stored.
                    if (disease != null)
                    {
                        ppd.DiseaseUid = disease.DiseaseUid;
                        ppd.IsPatientProblem = true;
                        ppd.Name = disease.Name;
                    }
                    else
                    {
                        ppd.IsPatientProblem = false;
                        ppd.Name = codeDescription;
                        ppd.Code9 = code9;
                        ppd.Code10 = code10;
                    }

                // RecordDateTime sets the order in FindProblemDiagnosisList, so the next add for
                // the same codes finds this row first.
                ppd.RecordDateTime = GetVisitDateAsRecordDate();

                    // When the visit is found, its complexity record is marked as checked. The
                    // rendering provider is stored only if a Provider row exists for it, and a
                    // diagnosis-tab add also sets LastDiagnosisDate.
                    if (visit != null)
                    {
                        Guid providerUid = visit.RenderingProviderUid;
                        visit.VisitComplexityVisit.ProblemDiagnosisChecked = 1;
                        Provider provider = new ProviderFactory(objectContext).FindObject(providerUid);
                        if (provider != null)
                        {
                            ppd.ProviderUid = providerUid;
                        }
                        if (fromDX)
                        {
                            ppd.LastDiagnosisDate = visitDate;
                        }
                    }
                }

                    //  if ADAPT config is on, add onset info to new PPD row
                    //  set onset to previous ppd onset, otherwise to the visit date
                    if (fromDX && AutoAddOnsetDXHistory)
                    {
                        // Onset is set only for diagnosis-tab adds with AutoAddOnsetDXHistory on.
                        // A carried TimeFrame is reused, and its date becomes NeoDate.Null when
                        // onsetDate stayed default(DateTime), which is DateTime.MinValue. Without
                        // a carried onset, the one-day visit-date value is written instead.
                        if (onsetTF != null)
                        {
                            ppd.OnsetTimeFrame = onsetTF;
                            ppd.OnsetDate = (onsetDate == DateTime.MinValue ? NeoDate.Null : (NeoDate)onsetDate);
                        }
                        else
                        {
                            TimespanControlProperties dtp = CreateOnsetVisitDate();
                            // With no calculated date, both FuzzyDate and OnsetDate are cleared
                            // rather than left stale.
                            ppd.OnsetTimeFrame.Answer = dtp.ResultText;
                            ppd.OnsetTimeFrame.Value = dtp.Value;
                            ppd.OnsetTimeFrame.TimeFrameUid = dtp.TimeFrameUid;
                            if (dtp.CalculatedDateTime != null)
                            {
                                ppd.OnsetTimeFrame.FuzzyDate = (NeoDate)dtp.CalculatedDateTime.Value.Date;
                                ppd.OnsetDate = (NeoDate)dtp.CalculatedDateTime.Value.Date;
                            }
                            else
                            {
                                ppd.OnsetTimeFrame.FuzzyDate = null;
                                ppd.OnsetDate = null;
                            }
                        }
                    }

                    //  create a new PPDH row
                    PatientProblemDiagnosisHistory newPPDH = CreateNewHistoryRowAndCopy(ppd);
                    // The new record's history always starts a fresh group: GroupingUid is
                    // overwritten with the row's own key, whatever CreateNewHistoryRowAndCopy
                    // found.
                    newPPDH.GroupingUid = (Guid)newPPDH.PatientProblemDiagnosisHistoryUid;
            ppd.UpdateCompleted(null);
            return ppd;
        }


        /// <summary>
        /// when they want the pph fields to be updated from the ppd that has already been updated from another tab
        /// put ppd in saveEO list
        /// </summary>
        /// <param name="ipdh">ppd or pph</param>
        /// <returns>true - update pph fields from ppd</returns>
        protected bool SyncPatientProcedureAndHistory(IProblemDiagnosisHistory ipdh)
        {
            // A PPD is always queued. Its first open history row in comparer order is then
            // overwritten from the PPD only when that row is newly added or was last modified
            // today, and true is returned. Older history stays untouched and false is returned, as
            // it is for any argument that is not a PPD.
            PatientProblemDiagnosis ppd = ipdh as PatientProblemDiagnosis;
            if (ppd != null)
            {
                AddPPDSaveList(ppd);
                IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = ppd.PatientProblemDiagnosisHistoryPatientProblemDiagnosis.
                    Find("InactiveDate = {0}", (object)null);
                if (ppdhList.Count > 0)
                {
                    ppdhList.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
                    PatientProblemDiagnosisHistory latestPPDH = ppdhList[0];
                    // Same test as the first check in CanModifyHistory; an older row keeps its
                    // values as history.
                    if (latestPPDH.RowState == DataRowState.Added || SameDay(latestPPDH.LastModifiedDate, DateTime.Now))
                    {
                        CopyPatientProblemDiagnosisToPatientProblemDiagnosisHistory(ppd, latestPPDH);
                        return true;
                    }
                }
            }
            return false;
        }

        protected void PostUpdate(IProblemDiagnosisHistory ipdh)
        {
            // Shared tail of each update: it stamps the visit date and the current time, pushes
            // the changed PPD into today's history row when that is allowed, and then calls
            // UpdateCompleted. Callers change the fields first.
            ipdh.ActiveDate = visitDate;
            ipdh.LastModifiedDate = DateTime.Now;
            ipdh.SortDate = DateTime.Now;

            //  sync save list
            SyncPatientProcedureAndHistory(ipdh);
            ipdh.UpdateCompleted(null);
        }

        protected void SetMostRecentActive(Guid diseaseUid, string code9, string code10)
        {
            FetchSpecification spec = new FetchSpecification(typeof(PatientProblemDiagnosis));
            // Reopens the latest PPD for the codes after a delete, starting from the utility's
            // basic qualifier for visitDate. An empty diseaseUid drops the disease filter, so
            // code-only callers match any disease; Code9 and Code10 are always compared, null
            // included.
            DynamicQualifier q = ppdlu.CreateBasicQualifier(visitDate);
            if (diseaseUid != Guid.Empty)
            {
                q.AppendCondition("DiseaseUid", DynamicQualifier.ComparisonType.Equal, diseaseUid);
            }
            q.AppendCondition("Code9", DynamicQualifier.ComparisonType.Equal, code9);
            q.AppendCondition("Code10", DynamicQualifier.ComparisonType.Equal, code10);
            spec.Qualifier = q.Qualifer;
            IEntityObjectList<PatientProblemDiagnosis> ppds = (IEntityObjectList<PatientProblemDiagnosis>)objectContext.GetLocalObjects(spec);
            // Only index 0 in PatientProblemDiagnosisRecordDateComparer(true) order is reopened.
            ppds.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
            if (ppds.Count > 0)
            {
                PatientProblemDiagnosis ppd = ppds[0];
                ppd.InactiveDate = null;

                IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = ppd.PatientProblemDiagnosisHistoryPatientProblemDiagnosis.
                    GetSortedList(new PatientProblemDiagnosisRecordDateComparer(true));
                // Walks the PPD's history in comparer order. Deleted history rows are skipped, and
                // only the first inactive one is restored before the method returns. When none
                // qualifies, the PPD is reopened but not queued here.
                foreach (PatientProblemDiagnosisHistory ppdh in ppdhList)
                {
                    if (!ppdh.IsDelete)
                    {
                        //  this is an inactive PPDH row - restore it to active
                        if (ppdh.InactiveDate.HasValue)
                        {
                            ppdh.InactiveDate = null;
                            // The history values are copied back over the PPD, except the audit
                            // columns and the PPD key, so the PPD returns to that snapshot but
                            // keeps its identity.
                            PatientProblemDiagnosisMap ppdMap = new PatientProblemDiagnosisMap();
                            foreach (string column in ppdMap.Columns)
                            {
                                if (column != "LastModifiedByUid" &&
                                    column != "LastModifiedDate" &&
                                    column != "PatientProblemDiagnosisUid")
                                {
                                    ppd.SetProperty(column, ppdh.GetProperty(column));
                                }
                            }
                            ppdh.UpdateCompleted(null);
                            AddPPDSaveList(ppd);
                            AddPPDHSaveList(ppdh);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches rows that point at this patient problem: each PPD and history row of the
        /// patient whose PatientProblemUid equals ppd's key gets Guid.Empty. A PPD that is not a
        /// patient problem returns at once.
        /// </summary>
        protected void SetPatientProblemUidNull(PatientProblemDiagnosis ppd, Visit visit)
        {
            if (!ppd.IsPatientProblem)
            {
                return;
            }

            // Cleared rows are queued only when the visit allows immediate save; otherwise they
            // are changed in the context only.
            bool saveRowsNow = (visit != null && visit.AllowImmediateSave);

            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(PatientProblemDiagnosis), typeof(PatientProblemDiagnosisHistory) }))
            {
                // Runs inside an ObjectContextUnloadType scope for the PPD and history types,
                // which ends with the block.
                IEntityObjectList<PatientProblemDiagnosis> ppdCollection = new PatientProblemDiagnosisFactory(objectContext).Find("PatientUid = {0} and PatientProblemUid = {1}", ppd.PatientUid, ppd.PatientProblemDiagnosisUid);
                if (ppdCollection != null && ppdCollection.Count > 0)
                {
                    for (int i = 0; i < ppdCollection.Count; i++)
                    {
                        ppdCollection[i].PatientProblemUid = Guid.Empty;
                        if (saveRowsNow)
                        {
                            AddPPDSaveList(ppdCollection[i]);
                        }
                    }
                }
                IEntityObjectList<PatientProblemDiagnosisHistory> ppdhCollection = new PatientProblemDiagnosisHistoryFactory(objectContext).Find("PatientUid = {0} and PatientProblemUid = {1}", ppd.PatientUid, ppd.PatientProblemDiagnosisUid);
                if (ppdhCollection != null && ppdhCollection.Count > 0)
                {
                    for (int i = 0; i < ppdhCollection.Count; i++)
                    {
                        ppdhCollection[i].PatientProblemUid = Guid.Empty;
                        if (saveRowsNow)
                        {
                            AddPPDHSaveList(ppdhCollection[i]);
                        }
                    }
                }
            }
            return;

        }



        #region Helper Methods
        /// <summary>
        /// Returns true when the row has RowState Added or its LastModifiedDate falls on today by
        /// SameDay; any other row gives false. Callers edit or delete in place on true and keep the
        /// old row as history on false.
        /// </summary>
        public bool CanModifyHistory(IProblemDiagnosisHistory ipph)
        {
            bool status = true;
            if (ipph.RowState == DataRowState.Added || SameDay(ipph.LastModifiedDate, DateTime.Now))
            {
                return true;
            }

            if (!SameDay(ipph.LastModifiedDate, DateTime.Now))
            {
                status = false;
            }
            else if (ipph.InactiveDate.HasValue)
            {
                status = false;
            }
            else if (ipph.VisitUid == Guid.Empty)
            {
                if (ipph.ActiveDate != visitDate)
                {
                    status = false;
                }
            }
            else if (ipph.VisitUid != visitUid)
            {
                status = false;
            }
            else if (!ipph.IsCreated)
            {
                Visit theVisit = objectContext.GetLocalObject(typeof(Visit), visitUid) as Visit;
                if (theVisit != null && theVisit.IsCompleted)
                {
                    status = false;
                }
            }

            return status;
        }
        #endregion Helper Methods

        #region Add Methods
        /// <summary>
        /// this will be used by HCC-TerminationofPregnancy only
        ///  database value should be validated before passing to this method
        /// </summary>
        /// <param name="code9"></param>
        /// <param name="code10"></param>
        /// <param name="codeDescription"></param>
        /// <returns></returns>
        public PatientProblemDiagnosis AddProblemDiagnosis(string code9, string code10, string codeDescription)
        {
            // Code-only add: no disease or problem link, no DSM axis, type or note, and not from
            // the diagnosis tab, so the row is not linked to the visit and gets no onset.
            return AddProblemDiagnosis(Guid.Empty, Guid.Empty, code9, code10, codeDescription, null, null, false, null);
        }

        /// <summary>
        /// this will be used by problem intelligence - dxs tab
        ///  database value should be validated before passing to this method
        /// </summary>
        /// <param name="historyItemQualifier"></param>
        /// <returns></returns>
        public PatientProblemDiagnosis AddProblemDiagnosis(HistoryItemQualifier historyItemQualifier)
        {
            // Add from a history item: its HistoryItemUid is passed as the disease key, together
            // with its codes and description. fromDX is false, so the row is not linked to the
            // visit.
            return AddProblemDiagnosis(historyItemQualifier.HistoryItemUid, Guid.Empty, historyItemQualifier.Code9,
                historyItemQualifier.Code10, historyItemQualifier.CodeDescription, null, null, false, null);
        }

        public PatientProblemDiagnosis AddProblemDiagnosis(VisitDiagnosis visitDiagnosis, bool fromDX)
        {
            // Add from a visit diagnosis: no disease key, and PatientProblemUid comes from the
            // diagnosis's PPD key. DSM axis, diagnosis type and notes are passed along, and fromDX
            // decides the visit link, LastDiagnosisDate and onset.
            PatientProblemDiagnosis ppd = AddProblemDiagnosis(Guid.Empty, visitDiagnosis.PatientProblemDiagnosisUid,
                visitDiagnosis.Code9, visitDiagnosis.Code10, visitDiagnosis.CodeDescription,
                visitDiagnosis.DSMAxis, visitDiagnosis.VisitDiagnosisTypeNull, fromDX, visitDiagnosis.Notes);
            return ppd;
        }
        #endregion Add Methods

        #region Delete Methods
        public void RemovePatientProblemDiagnosis(string code9, string code10)
        {
            PatientProblemDiagnosisFactory ppdFactory = new PatientProblemDiagnosisFactory(objectContext);
            // Finds this visit's open PPD for the code pair; a stored null Code10 matches any
            // code10 argument. With no match nothing changes.
            PatientProblemDiagnosis ppd = ppdFactory.FindFirst(@"((Code10 = NULL AND Code9 = {0}) OR (Code10 = {1} AND Code9 = {0})) AND InactiveDate = NULL AND VisitUid = {2}",
                code9, code10, this.visitUid);
            if (ppd != null)
            {
                // A row added or changed today is rolled back outright. An older row is
                // soft-deleted with a history snapshot, and then the previous record is reopened.
                if (CanModifyHistory(ppd))
                {
                    DeleteRollbackMostRecentHistoryItem(ppd);
                }
                else
                {
                    MarkAsDeleted(ppd, "Delete Reason: Diagnosis was removed from the Visit via DX tab of FNC.");
                    // Guid.Empty drops the disease filter, so only the codes choose the row to
                    // reopen.
                    SetMostRecentActive(Guid.Empty, code9, code10);
                }
            }
        }

        public void DeleteRollbackMostRecentHistoryItem(PatientProblemDiagnosis ppd)
        {
            // Disease and codes are read before anything is deleted because SetMostRecentActive
            // needs them at the end.
            Guid disseaseUid = ppd.DiseaseUid;
            string code9 = ppd.Code9;
            string code10 = ppd.Code10;

            //  if the PPD row was created today, just delete the existing row and restore to the original state
            PatientProblemDiagnosisHistory ppdh = new PatientProblemDiagnosisHistoryFactory(ppd.Context).FindFirst(@"PatientProblemDiagnosisUid = {0}", ppd.PatientProblemDiagnosisUid);

            // The visit decides below whether the rows are only marked deleted or also moved to
            // deleteEOs for the caller to delete.
            Visit visit = new VisitFactory(objectContext).FindObject(visitUid);

            // Clears other rows' links to this problem before it disappears; those rows are queued
            // only when the visit allows immediate save.
            SetPatientProblemUidNull(ppd, visit);

            // Without immediate save, Delete is only called on the rows. With it, they are also
            // taken out of the save lists and put in deleteEOs.
            if (visit == null || !visit.AllowImmediateSave)
            {
                // No ppdhSaveList here because each visit diangosis in visit diagnosis list was created by 1) Copying previous 2) Inactivateing 3) creating new ppdh. We actuall delete new row here.
                if (ppdh != null)
                {
                    ppdh.Delete();
                }
                ppd.Delete();
            }
            else
            {
                if (ppdh != null)
                {
                    ppdh.Delete();
                    AddDeleteEOs(ppdh);
                }
                ppd.Delete();
                AddDeleteEOs(ppd);
            }

            //  set the previous row to active
            SetMostRecentActive(disseaseUid, code9, code10);
        }

        /// <summary>
        /// Soft delete: the row stays but gets an InactiveDate, IsDelete, a reason in Notes and an
        /// audit element in AddendumNotes. A row that is already deleted is skipped, so a second
        /// call adds no second audit entry.
        /// </summary>
        public void MarkAsDeleted(IProblemDiagnosisHistory ippd, string reason)
        {
            if (ippd.IsDelete)
            {
                return;
            }
            //  if the most recent PPDH row cannot be modified, create a new historical row
            if (ippd is PatientProblemDiagnosisHistory)
            {
                // A history row is snapshotted before IsDelete, Notes and the audit entry change.
                // That call also closes the history row itself and queues it through
                // SetExistingHistoryInactive.
                CreateNewHistoryRowAndCopy(ippd);
            }

            //  if the the ppd has been completed, set IsAddendum = true
            if (ippd.VisitUid != Guid.Empty && visitUid == ippd.VisitUid)
            {
                // On a completed visit that owns the row, the change counts as an addendum:
                // IsAddendum is set and an Appended element with time, user key and login is added
                // instead of a Deleted element.
                Visit visit = new VisitFactory(ippd.Context).FindObject(ippd.VisitUid);
                if (visit != null && visit.IsCompleted)
                {
                    ippd.IsAddendum = true;
                    // The pattern uses 12-hour time with AM/PM, and its "/" is the current
                    // culture's date separator.
                    ippd.AddendumNotes += "<Appended Date=\"" +
                        DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") +
                        "\" UserUid = \"" + StaticVariables.CurrentUser.CurrentUserUid.ToString() +
                        "\" Name = \"" + StaticVariables.CurrentUser.Login + "\" />";
                }
            }

            // A row flagged as an addendum, by this call or earlier, gets no Deleted element.
            if (!ippd.IsAddendum)
            {
                ippd.AddendumNotes += "<Deleted Date=\"" +
                    DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") +
                    "\" UserUid = \"" + StaticVariables.CurrentUser.CurrentUserUid.ToString() +
                    "\" Name = \"" + StaticVariables.CurrentUser.Login + "\" />";
            }

            // Closed on this visit's date; a later SetMostRecentActive for the same codes then
            // finds an earlier record to reopen.
            ippd.InactiveDate = visitDate;
            //  if ppd, need to create a new ppdh row
            //  if not ppd, set values 
            ippd.IsDelete = true;
            ippd.Notes = "Delete Reason: " + reason;
            ippd.SortDate = DateTime.Now;
            // A PPD is snapshotted after its delete fields are set, so the new history row is
            // copied from the deleted state, and then the PPD is queued.
            if (ippd is PatientProblemDiagnosis)
            {
                CreateNewHistoryRowAndCopy(ippd);
                AddPPDSaveList((PatientProblemDiagnosis)ippd);
            }
        }

        #endregion Delete Methods

        #region Update Methods


        public PatientProblemDiagnosis AddFindProblemDiagnosisForVisitDiagnosis(VisitDiagnosis visitDiagnosis, PatientProblemDiagnosis addedPPD)
        {
            // Links a visit diagnosis to a patient problem. For the first disease mapping
            // returned, an open, usable problem PPD with that disease is reused, or else one is
            // added with a one-day onset on the visit date. The visit diagnosis, and addedPPD when
            // given, then point at that problem, which is returned; it is null when no mapping
            // exists.
            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListDisease), typeof(ListProblemStatus) }))
            {

            PatientProblemDiagnosis ppd = null;

            //  find any existing PPD
             IEntityObjectList<PatientProblemDiagnosis> ppdList = GetPatientProblemList();

             // Shorter forms for the mapping query are cut from visitDiagnosis.Code9: code10 keeps
             // at most one character after the dot and code5 is the part before the dot. Example:
             // "123.45" has its dot at 3 and length 6, and 3 < 4, so code10 = "123.4" and code5 =
             // "123". "123.4" stays as it is with code5 "123", a code with no dot gives both the
             // full code, and null becomes "".
             string code10 = visitDiagnosis.Code9; if (string.IsNullOrEmpty(code10)) { code10 = ""; }
             string code5 = code10; int dotPlace = code10.IndexOf(".");
            // see if we have an atypical code similar to I48.?? as we still need to add the PPD
             if (dotPlace > 0 && dotPlace < (code10.Length - 2)) { code10 = code10.Remove(dotPlace + 2); }
             // we can add lists of similar problems easier (all under Atrial flutter above) as the code is just looked for the beginning characters
             dotPlace = code10.IndexOf("."); if (dotPlace > 0) { code5 = code10.Remove(dotPlace); };

             IEntityObjectList<RelDiagnosisDisease> relDiagnosisDiseaseList;
            // ICD-10 diagnoses match mappings with no Code10 whose Code9 is the full code, its
            // shortened form or its prefix, or the exact Code9/Code10 pair. Other code types match
            // Code9 against those three forms only.
            if (visitDiagnosis.CodeType == DiagnosisCodeType.ICD10)
            {
                //  get icd 10 and icd 9 codes
                RelDiagnosisDiseaseFactory relDiagnosisDiseaseFactory = new RelDiagnosisDiseaseFactory(objectContext);
                relDiagnosisDiseaseList = relDiagnosisDiseaseFactory.Find("(Code10 = NULL AND (Code9 = {0} or Code9 = {2} or Code9 = {3})) OR (Code10 = {1} AND Code9 = {0})",
                    visitDiagnosis.Code9, visitDiagnosis.Code10, code10, code5);
            }
            else
            {
                //  get icd 9 code
                RelDiagnosisDiseaseFactory relDiagnosisDiseaseFactory = new RelDiagnosisDiseaseFactory(objectContext);
                relDiagnosisDiseaseList = relDiagnosisDiseaseFactory.Find("Code9 = {0} or Code9 = {1} or Code9 = {2}",
                    visitDiagnosis.Code9, code10, code5);
            }

            foreach (RelDiagnosisDisease relDiagnosisDisease in relDiagnosisDiseaseList)
            {
                //  use the ppd if it exists
                foreach (PatientProblemDiagnosis existingPpd in ppdList)
                {
                    // Usable means the row is not deleted or detached, is not flagged IsDelete or
                    // IsDeleted, and has no status or an active one.
                    if (existingPpd.Row.RowState != DataRowState.Deleted && existingPpd.Row.RowState != DataRowState.Detached && !existingPpd.IsDelete && !existingPpd.IsDeleted
                        && (existingPpd.ProblemStatusUid == Guid.Empty || existingPpd.ProblemStatus.ActiveStatus))
                    {
                        // The row must also be open and have the mapping's disease. The break
                        // leaves only the inner loop; the outer loop stops at the check below.
                        if(!existingPpd.InactiveDate.HasValue && existingPpd.DiseaseUid == relDiagnosisDisease.DiseaseUid)
                        {
                            ppd = existingPpd;
                            break;
                        }
                    }
                }
                
                if (ppd == null)
                {
                    // A new row takes addedPPD's visit key when one is given. It then gets a
                    // visit-date onset through UpdateOnsetTimeFrame, which also stamps the row and
                    // syncs its history.
                    ppd = AddProblemDiagnosis(relDiagnosisDisease.DiseaseUid);


                    // The visit key is copied from addedPPD only when one was passed in.
                    if (addedPPD != null) { ppd.VisitUid = addedPPD.VisitUid; }
                    UpdateOnsetTimeFrame(ppd, CreateOnsetVisitDate());
                }

                if (ppd != null)
                {
                    break;
                }
            }

            if (ppd != null)
            {
                if (visitDiagnosis.PatientProblemDiagnosisUid != ppd.PatientProblemDiagnosisUid)
                {
                    visitDiagnosis.PatientProblemDiagnosisUid = ppd.PatientProblemDiagnosisUid;
                }
                // addedPPD and its first history row in
                // PatientProblemDiagnosisRecordDateComparer(true) order both get the problem's
                // key. The rows are copied into a separate list for sorting, so the relation
                // collection itself is not reordered.
                if (addedPPD != null)
                {
                    addedPPD.PatientProblemUid = ppd.PatientProblemDiagnosisUid;
                    
                    IEntityObjectList<PatientProblemDiagnosisHistory> patientProblemDiagnosisHistoriesToSort = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();
                    for (int i = 0; i < addedPPD.PatientProblemDiagnosisHistoryPatientProblemDiagnosis.Count; i ++)
                    {
                        patientProblemDiagnosisHistoriesToSort.Add(addedPPD.PatientProblemDiagnosisHistoryPatientProblemDiagnosis[i]);
                    }
                    if (patientProblemDiagnosisHistoriesToSort.Count > 0)
                    {
                        patientProblemDiagnosisHistoriesToSort.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
                        patientProblemDiagnosisHistoriesToSort[0].PatientProblemUid = ppd.PatientProblemDiagnosisUid;
                    }
                }
                ppd.UpdateCompleted(null);
            }
            return ppd;
            }
        }

        public async Task<PatientProblemDiagnosis> AddFindProblemDiagnosisForVisitDiagnosisAsync(VisitDiagnosis visitDiagnosis,
            PatientProblemDiagnosis addedPPD)
        {
            // Same lookup and linking as AddFindProblemDiagnosisForVisitDiagnosis, with the unload
            // scope held open across both awaits.
            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListDisease), typeof(ListProblemStatus) }))
            {
                PatientProblemDiagnosis ppd = null;

                //  find any existing PPD
                FetchSpecification<PatientProblemDiagnosis> ppdSpec = new FetchSpecification<PatientProblemDiagnosis>();
                ppdSpec.Qualifier = Neo.Core.Qualifier.Format("PatientUid = {0} AND IsPatientProblem = 1", patientUid);
                // Same qualifier as GetPatientProblemList, but fetched with GetObjectsAsync.
                IEntityObjectList<PatientProblemDiagnosis> ppdList = await objectContext.GetObjectsAsync<PatientProblemDiagnosis>(ppdSpec);
                
                string code10 = visitDiagnosis.Code9; if (string.IsNullOrEmpty(code10)) { code10 = ""; }
                string code5 = code10; int dotPlace = code10.IndexOf(".");
                // see if we have an atypical code similar to I48.?? as we still need to add the PPD
                if (dotPlace > 0 && dotPlace < (code10.Length - 2)) { code10 = code10.Remove(dotPlace + 2); }
                // we can add lists of similar problems easier (all under Atrial flutter above) as the code is just looked for the beginning characters
                dotPlace = code10.IndexOf("."); if (dotPlace > 0) { code5 = code10.Remove(dotPlace); };
                
                IEntityObjectList<RelDiagnosisDisease> relDiagnosisDiseaseList;
                FetchSpecification<RelDiagnosisDisease> rddSpec = new FetchSpecification<RelDiagnosisDisease>();
                if (visitDiagnosis.CodeType == DiagnosisCodeType.ICD10)
                {
                    //  get icd 10 and icd 9 codes
                    rddSpec.Qualifier = Neo.Core.Qualifier.Format("(Code10 = NULL AND (Code9 = {0} or Code9 = {2} or Code9 = {3})) OR (Code10 = {1} AND Code9 = {0})",
                        visitDiagnosis.Code9, visitDiagnosis.Code10, code10, code5);
                }
                else
                {
                    //  get icd 9 code
                    rddSpec.Qualifier = Neo.Core.Qualifier.Format("Code9 = {0} or Code9 = {1} or Code9 = {2}",
                        visitDiagnosis.Code9, code10, code5);
                }
                // The mapping query is awaited too; the add and onset steps after a miss still run
                // synchronously.
                relDiagnosisDiseaseList = await objectContext.GetObjectsAsync<RelDiagnosisDisease>(rddSpec);

                foreach (RelDiagnosisDisease relDiagnosisDisease in relDiagnosisDiseaseList)
                {
                    //  use the ppd if it exists
                    foreach (PatientProblemDiagnosis existingPpd in ppdList)
                    {
                        if (existingPpd.Row.RowState != DataRowState.Deleted && existingPpd.Row.RowState != DataRowState.Detached && !existingPpd.IsDelete && !existingPpd.IsDeleted
                            && (existingPpd.ProblemStatusUid == Guid.Empty || existingPpd.ProblemStatus.ActiveStatus))
                        {
                            if (!existingPpd.InactiveDate.HasValue && existingPpd.DiseaseUid == relDiagnosisDisease.DiseaseUid)
                            {
                                ppd = existingPpd;
                                break;
                            }
                        }
                    }

                    if (ppd == null)
                    {
                        ppd = AddProblemDiagnosis(relDiagnosisDisease.DiseaseUid);


                        // The visit key is copied from addedPPD only when one was passed in.
                        if (addedPPD != null) { ppd.VisitUid = addedPPD.VisitUid; }
                        UpdateOnsetTimeFrame(ppd, CreateOnsetVisitDate());
                    }

                    if (ppd != null)
                    {
                        break;
                    }
                }

                if (ppd != null)
                {
                    if (visitDiagnosis.PatientProblemDiagnosisUid != ppd.PatientProblemDiagnosisUid)
                    {
                        visitDiagnosis.PatientProblemDiagnosisUid = ppd.PatientProblemDiagnosisUid;
                    }
                    if (addedPPD != null)
                    {
                        addedPPD.PatientProblemUid = ppd.PatientProblemDiagnosisUid;

                        IEntityObjectList<PatientProblemDiagnosisHistory> patientProblemDiagnosisHistoriesToSort = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();
                        for (int i = 0; i < addedPPD.PatientProblemDiagnosisHistoryPatientProblemDiagnosis.Count; i++)
                        {
                            patientProblemDiagnosisHistoriesToSort.Add(addedPPD.PatientProblemDiagnosisHistoryPatientProblemDiagnosis[i]);
                        }
                        if (patientProblemDiagnosisHistoriesToSort.Count > 0)
                        {
                            patientProblemDiagnosisHistoriesToSort.Sort(new PatientProblemDiagnosisRecordDateComparer(true));
                            patientProblemDiagnosisHistoriesToSort[0].PatientProblemUid = ppd.PatientProblemDiagnosisUid;
                        }
                    }
                    ppd.UpdateCompleted(null);
                }
                return ppd;
            }
        }

        public IProblemDiagnosisHistory UpdateOnsetTimeFrame(IProblemDiagnosisHistory ippd, TimespanControlProperties properties)
        {
            // Writes onset from the picker values between PerUpdate and PostUpdate and returns
            // PerUpdate's result. A null CalculatedDateTime clears FuzzyDate and OnsetDate;
            // otherwise both get its date part.
            IProblemDiagnosisHistory iippdh = PerUpdate(ippd);

            ippd.OnsetTimeFrame.Answer = properties.ResultText;
            ippd.OnsetTimeFrame.Value = properties.Value;
            ippd.OnsetTimeFrame.TimeFrameUid = properties.TimeFrameUid;
            if (properties.CalculatedDateTime != null)
            {
                ippd.OnsetTimeFrame.FuzzyDate = (NeoDate)properties.CalculatedDateTime.Value.Date;
                ippd.OnsetDate = (NeoDate)properties.CalculatedDateTime.Value.Date;
            }
            else
            {
                ippd.OnsetTimeFrame.FuzzyDate = null;
                ippd.OnsetDate = null;
            }
            PostUpdate(ippd);
            return iippdh;
        }

        /// <summary>
        /// mark ppd inactive && ppdh inactive
        /// </summary>
        /// <param name="ippd"></param>
        /// <param name="properties"></param>
        public IProblemDiagnosisHistory UpdateResolvedTimeFrame(IProblemDiagnosisHistory ippd, TimespanControlProperties properties)
        {
            // Same pattern for resolution, plus a status switch: if the current status has a
            // ResolvedProblemStatusUid, the row takes that status. A status whose link is empty,
            // or a status with no row, stays as it is.
            IProblemDiagnosisHistory iippdh = PerUpdate(ippd);

            //  translate resolved problem status to inactive problem status
            ListProblemStatusFactory plFactory = new ListProblemStatusFactory(objectContext);
            ListProblemStatus pl = plFactory.FindObject(ippd.ProblemStatusUid);
            if (pl != null && pl.ResolvedProblemStatusUid != Guid.Empty)
            {
                pl = plFactory.FindObject(pl.ResolvedProblemStatusUid);
                ippd.ProblemStatusUid = pl.ProblemStatusUid;
            }

            ippd.ResolvedTimeFrame.Answer = properties.ResultText;
            ippd.ResolvedTimeFrame.Value = properties.Value;
            ippd.ResolvedTimeFrame.TimeFrameUid = properties.TimeFrameUid;

            if (properties.CalculatedDateTime != null)
            {
                ippd.ResolvedTimeFrame.FuzzyDate = (NeoDate)properties.CalculatedDateTime.Value.Date;
                ippd.ResolvedDate = (NeoDate)properties.CalculatedDateTime.Value.Date;
            }
            else
            {
                ippd.ResolvedTimeFrame.FuzzyDate = null;
                ippd.ResolvedDate = null;
            }

            PostUpdate(ippd);
            return iippdh;
        }

        /// <summary>
        /// this method is being called after VD.DSMAXIS has been updated
        /// updates ppd.DSMAXIS ==> ppdh.DSMAXIS
        /// </summary>
        /// <param name="vd"></param>
        public void UpdateVisitDiagnosisDSMAxis(VisitDiagnosis vd)
        {

            // Finds this visit's open PPD for the patient and the diagnosis codes, where a stored
            // null Code10 matches any value. The newest by RecordDateTime gets the diagnosis's DSM
            // axis through UpdateDSMAxis; with no match nothing changes.
            IEntityObjectList<PatientProblemDiagnosis> ppdList = new PatientProblemDiagnosisFactory(objectContext).
                Find("((Code10 = NULL AND Code9 = {0}) OR (Code10 = {1} AND Code9 = {0})) AND InactiveDate = NULL AND VisitUid = {2} AND PatientUid = {3}",
                      vd.Code9, vd.Code10, visitUid, patientUid);
            ppdList.Sort("RecordDateTime", SortDirection.Descending);
            if (ppdList.Count > 0)
            {
                PatientProblemDiagnosis ppd = ppdList[0];
                if (ppd != null)
                {
                    UpdateDSMAxis(ppd, vd.DSMAxis);
                }
            }
        }

        public int LatestDetailCount(IProblemDiagnosisHistory ipdh, NeoDate asOfDate)
        {
            // Counts details for a history row's problem and group as of asOfDate through
            // GetLatestDetailList; a PPD or null gives 0.
            PatientProblemDiagnosisHistory pdh = ipdh as PatientProblemDiagnosisHistory;
            if (pdh == null)
            {
                return 0;
            }

            int count = (GetLatestDetailList(pdh.PatientProblemDiagnosisUid, pdh.GroupingUid, asOfDate)).Count;
            return count;
        }

        public string HistoryDialogCaption(IProblemDiagnosisHistory ipdh)
        {
            // Builds for example "Name History - Onset: <date> Resolved: <date>", with a space
            // only when both parts are present. "Recorded: <date>" is used only when neither onset
            // nor resolved is set and a record date exists. A null argument returns an empty
            // string with no name prefix.
            string caption = "";
            if (ipdh != null)
            {
                if (ipdh.OnsetDate.HasValue)
                {
                    caption += "Onset: " + ipdh.OnsetDate.ToShortDateString();
                }
                if (ipdh.ResolvedDate.HasValue)
                {
                    if (caption.Length > 0)
                    {
                        caption += " ";
                    }
                    caption += "Resolved: " + ipdh.ResolvedDate.ToShortDateString();
                }
                if (caption.Length == 0)
                {
                    if (ipdh.RecordDateTimeNull.HasValue)
                    {
                        caption += "Recorded: " + ipdh.RecordDateTime.ToShortDateString();
                    }
                }
                caption = ipdh.Name + " History - " + caption;
            }
            return caption;
        }

        public PatientProblemDiagnosisHistory FindMostRecentHistory(PatientProblemDiagnosis ppd)
        {
            // First row of GetAllLatestList for the PPD's disease and codes as of visitDate; null
            // when ppd is null or the list is empty.
            if (ppd != null)
            {
                IEntityObjectList<PatientProblemDiagnosisHistory> pphList = GetAllLatestList(ppd.DiseaseUid, ppd.Code9, ppd.Code10, visitDate);
                if (pphList.Count > 0)
                {

                    return pphList[0];
                    
                }
            }
            return null;
        }

        public bool InactivatePatientProblemDiagnosis(Guid patientProblemDiagnosisUid)
        {
            // Inactivates a PPD through its status and returns false only when no PPD is found for
            // the key.
            PatientProblemDiagnosisFactory ppdFactory = new PatientProblemDiagnosisFactory(objectContext);
            PatientProblemDiagnosis ppd = ppdFactory.FindObject(patientProblemDiagnosisUid);
            if (ppd == null)
            {
                return false;
            }
            // The default is ProblemStatus_Inactive; it is replaced by the current status's
            // ResolvedProblemStatusUid when that link is set.
            Guid problemStatusUid = SystemGuid.ProblemStatus_Inactive;
            ListProblemStatus ppSal = null;
            if (ppd.ProblemStatusUid != Guid.Empty)
            {
                ListProblemStatusFactory plFactory = new ListProblemStatusFactory(objectContext);
                ppSal = plFactory.FindObject(ppd.ProblemStatusUid);

                
            }
            if (ppSal != null && ppSal.ResolvedProblemStatusUid != Guid.Empty)
            {
                problemStatusUid = ppSal.ResolvedProblemStatusUid;
            }
            UpdateProblemStatus(ppd, problemStatusUid);

            // When the visit in the context has a background saver, everything pending in the save
            // lists is handed to it. Reading SavedList empties both lists, so those rows are not
            // handed to a later caller as well.
            Visit visit = objectContext.GetLocalObject<Visit>(visitUid);
            if (visit != null && visit.BackgroundSave != null)
            {
                List<IEntityObject> eoList = new List<IEntityObject>();
                eoList.AddRange(SavedList);
                visit.BackgroundSave.Add(eoList.ToArray());
            }
            return true;
        }

        public static void SyncSaveDxNote(VisitDiagnosis vd, string notes)
        {
            // Copies a note to a visit diagnosis and to the first PPD and first history row on its
            // visit that match its codes, whatever their InactiveDate.
            using (new ObjectContextUnloadType(vd.Context, new Type[] { typeof(PatientProblemDiagnosis), typeof(PatientProblemDiagnosisHistory) }))
            {
                BackgroundSave backgroundSave = vd.Visit.BackgroundSave;
                // Without a background saver the diagnosis note is not set at all, while the PPD
                // and history notes are still changed in the context; rows are queued only when a
                // saver exists.
                if (backgroundSave != null)
                {
                    vd.Notes = notes;
                    backgroundSave.Add(vd);
                }
                PatientProblemDiagnosis ppd = new PatientProblemDiagnosisFactory(vd.Context).
                    FindFirst(@"((Code10 = NULL AND Code9 = {0}) OR (Code10 = {1} AND Code9 = {0})) AND VisitUid = {2} AND PatientUid = {3}",
                    vd.Code9, vd.Code10, vd.VisitUid, vd.Visit.PatientUid);
                if (ppd != null)
                {
                    ppd.Notes = notes;
                    if (backgroundSave != null)
                    {
                        backgroundSave.Add(ppd);
                    }
                }
                PatientProblemDiagnosisHistory ppdh = new PatientProblemDiagnosisHistoryFactory(vd.Context).
                    FindFirst(@"((Code10 = NULL AND Code9 = {0}) OR (Code10 = {1} AND Code9 = {0})) AND VisitUid = {2} AND PatientUid = {3}",
                    vd.Code9, vd.Code10, vd.VisitUid, vd.Visit.PatientUid);
                if (ppdh != null)
                {
                    ppdh.Notes = notes;
                    if (backgroundSave != null)
                    {
                        backgroundSave.Add(ppdh);
                    }
                }
            }
        }

        #endregion Update Methods

        #region Properties

        /// <summary>
        /// Drains both save lists: it returns PPD rows followed by history rows in one new list and
        /// clears the fields, so a second read returns nothing until more rows are queued.
        /// </summary>
        public List<IEntityObject> SavedList
        {
            get
            {
                List<IEntityObject> allList = new List<IEntityObject>();
                allList.AddRange(ppdSaveList);
                allList.AddRange(ppdhSaveList);

                ppdSaveList.Clear();
                ppdhSaveList.Clear();

                return allList;
            }
        }

        /// <summary>
        /// Drains deleteEOs the same way, so each read hands over only what was queued since the
        /// previous read.
        /// </summary>
        public List<IEntityObject> DeleteEOs
        {
            get
            {
                List<IEntityObject> allList = new List<IEntityObject>();
                allList.AddRange(deleteEOs);

                deleteEOs.Clear();

                return allList;
            }
        }

        #endregion Properties

    }
}
