using System;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using Neo.Core.Qualifiers;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis;
using cyviRix.Framework.Context;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    public class ProblemDiagnosisUtility : PatientHistoryUtilityBase<PatientProblemDiagnosisHistory>
    {
        protected bool autoAddOnsetDXHistory = false;
        /// <summary>
        /// When user is null, CurrentUserUid returns an empty Guid and CurrentUserName returns
        /// "unknown".
        /// </summary>
        private CurrentUserDto user = null;           // assigned user, if null the user name is reported as "unknown"
        protected List<PatientProblemDiagnosisHistory> ppdhSaveList = null;
        protected List<IEntityObject> deleteEOs = null;
        protected ListProductParameterFactory lppf = null;
        protected ListProductParameter lpp = null;

        public ProblemDiagnosisUtility(Guid patientUid, Guid visitUid, NeoDate visitDate, ObjectContext objectContext,
            List<Guid> restrictedVisitUids, CurrentUserDto user)
            : base(patientUid, visitUid, visitDate, objectContext, restrictedVisitUids, false)
        {
            this.user = user;
            ppdhSaveList = new List<PatientProblemDiagnosisHistory>();
            deleteEOs = new List<IEntityObject>();

            // History rows for the patient are loaded into the context first, so the local-object
            // queries below can find them.
            LoadFromStoreProcedure("LoadPatientProblemDiagnosisHistory");

            lppf = new ListProductParameterFactory(objectContext);
            lpp = lppf.FindObject(SystemGuid.ProductParameter_AutoAddOnSetToDX);
            // The auto-add onset setting is read once, at construction. Later changes to the
            // product parameter are not seen by this instance.
            AutoAddOnsetDXHistory = lpp.BoolValue;
        }

        public ProblemDiagnosisUtility(Visit visit, CurrentUserDto user)
            : this(visit.PatientUid, visit.VisitUid, visit.VisitDate, visit.Context, null, user)
        {
        }

        public ProblemDiagnosisUtility(Guid patientUid, Guid visitUid, NeoDate visitDate, ObjectContext objectContext, CurrentUserDto user)
            : this(patientUid, visitUid, visitDate, objectContext, null, user)
        {
        }

        /// <summary>
        /// Without a visit, an empty visit uid and the date 1753-01-01 are passed, so onset
        /// defaults use that date.
        /// </summary>
        public ProblemDiagnosisUtility(Guid patientUid, ObjectContext objectContext, CurrentUserDto user)
            : this(patientUid, Guid.Empty, new NeoDate(1753, 01, 01), objectContext, null, user)
        {
        }

        protected IEntityObjectList<PatientProblemDiagnosisHistory> FindProblemDiagnosisHistoryList(Guid diseaseUid, string code9, string code10, bool onlyIsCurrentHistoryRow)
        {
            FetchSpecification fs = new FetchSpecification(typeof(PatientProblemDiagnosisHistory));
            DynamicQualifier qb = new DynamicQualifier();
            qb.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientUid);
            qb.AppendCondition("DiseaseUid", DynamicQualifier.ComparisonType.Equal, diseaseUid);
            qb.AppendCondition("Code9", DynamicQualifier.ComparisonType.Equal, code9);
            qb.AppendCondition("Code10", DynamicQualifier.ComparisonType.Equal, code10);
            if (onlyIsCurrentHistoryRow)
            {
                qb.AppendCondition("IsCurrentHistoryRow", (object)true);
            }
            fs.Qualifier = qb.Qualifer;
            IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = (IEntityObjectList<PatientProblemDiagnosisHistory>)objectContext.GetLocalObjects(fs);

            /* try to match when disease uid is not found and we have code10 */
            if (ppdhList.Count == 0 && !string.IsNullOrEmpty(code10))
            {
                fs = new FetchSpecification(typeof(PatientProblemDiagnosisHistory));
                qb = new DynamicQualifier();
                qb.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientUid);
                qb.AppendCondition("DiseaseUid", DynamicQualifier.ComparisonType.Equal, diseaseUid);
                qb.AppendCondition("Code10", DynamicQualifier.ComparisonType.Equal, code10);
                if (onlyIsCurrentHistoryRow)
                {
                    qb.AppendCondition("IsCurrentHistoryRow", (object)true);
                }
                fs.Qualifier = qb.Qualifer;
                ppdhList = (IEntityObjectList<PatientProblemDiagnosisHistory>)objectContext.GetLocalObjects(fs);
            }

            // Sorting newest Sequence first lets callers take index 0 as the latest row.
            ppdhList.Sort("Sequence", SortDirection.Descending);
            return ppdhList;
        }

        #region "Private/protect methods"
        // Provides the visit date as a default onset time frame.
        protected TimespanControlProperties CreateOnsetVisitDate()
        {
            DateTimeProperties dtp = new DateTimeProperties();
            dtp.TimespanUnit = TimespanUnits.Date;

            TimespanControlProperties tcp = new TimespanControlProperties(visitDate.ToShortDateString(), visitDate.ToShortDateString(), dtp);
            tcp.TimeFrameUid = SystemGuid.TimeFrame_Default;
            return tcp;
        }

        protected PatientProblemDiagnosisHistory AddProblemDiagnosis(Guid diseaseUid, Guid problemGroupingUid, Int64? lexicalCode, string code9, string code10, string codeDescription, string dsmAxis, decimal? hccCommunityFactorsNull, int? hccModelCat, VisitDiagnosis.VisitDiagnosisTypes? visitDiagnosisType, bool fromDX, string notes, Int64? snomedCTConceptId, Int64? parentLexicalCode, string primaryLexicalDescription)
        {
            PatientProblemDiagnosisHistory ppdh = null;
            TimeFrame onsetTimeFrame = null;
            DateTime onsetDate = new DateTime();
            Guid problemStatusUid = Guid.Empty;

            /* ensure we didn't select a preliminary DX pressed by the coder intake */
            IMO_Fetch_Attribute record = IMO_ICD_Helper.GetAttributeRecord(objectContext, code10);
            // A diagnosis that comes from the Dx screen and whose coding record excludes it from
            // the patient diagnosis list adds nothing, and the method returns null. Callers must
            // handle that null.
            if (fromDX && record != null && !record.IncludeInPatientDiagnosis)
            {
                return null;
            }

            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListDisease), typeof(ListProblemStatus) }))
            {
                IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = FindProblemDiagnosisHistoryList(diseaseUid, code9, code10, true);

                if (ppdhList.Count > 0)
                {
                    // Only an exact Code9 and Code10 match is reused. A row found only by the
                    // Code10 fallback query is ignored here, and a new row is created instead.
                    foreach (PatientProblemDiagnosisHistory tP in ppdhList)
                    {
                        //Check if matching code 9 and code 10
                        if (tP.Code9 == code9 && tP.Code10 == code10)
                        {
                            ppdh =  tP;
                            break;
                        }
                    }
                }

                if (ppdh != null)
                {
                    // Since ICD9/ICD10 are not in the patient PMH list set the problemStatusUid and the onsetAnswer to the same as the active record
                    if (ppdh.ProblemStatusUid != Guid.Empty && ppdh.ProblemStatus.ActiveStatus)
                    {
                        onsetTimeFrame = ppdh.OnsetTimeFrame;
                        onsetDate = ppdh.OnsetDate;
                        problemStatusUid = ppdh.ProblemStatusUid;
                    }

                    // Don't modify an existing row, create a copy
                    if (!CanModifyHistory(ppdh))
                    {
                        PatientProblemDiagnosisHistory tempPpdh = (PatientProblemDiagnosisHistory)CreateNewHistoryRowAndCopy(ppdh, true);

                        AddPPDHSaveList(ppdh);

                        ppdh = tempPpdh;
                    }
                }

                ListDisease disease = new ListDiseaseFactory(objectContext).FindObject(diseaseUid);
                Visit visit = new VisitFactory(objectContext).FindObject(visitUid);

                if (ppdh == null)
                {
                    ppdh = CreatePatientHistoryItem();

                    AddPPDHSaveList(ppdh);
                }

                ppdh.ActiveDate = visitDate;
                ppdh.ProblemGroupingUid = problemGroupingUid;
                ppdh.Notes = notes;
                ppdh.HccCommunityFactorsNull = hccCommunityFactorsNull;
                ppdh.HccModelCatNull = hccModelCat;

                // If the problemStatusUid is Empty there was no matching ppdh so just use the active status
                if (problemStatusUid == Guid.Empty)
                {
                    ppdh.ProblemStatusUid = SystemGuid.ProblemStatus_Active;
                }
                else
                {
                    ppdh.ProblemStatusUid = problemStatusUid;
                }

                if (record != null)
                {
                    if (record.LifeLongNull.HasValue && record.LifeLong)
                    {
                        ppdh.LifeLong = true;
                    }
                }

                // the DSM Axis may have been entered on the Dx screen, so persist it if we have it
                if (!string.IsNullOrEmpty(dsmAxis))
                {
                    ppdh.DSMAxis = dsmAxis;
                }

                if (visitDiagnosisType != null)
                {
                    ppdh.VisitDiagnosisType = (Int16)visitDiagnosisType;
                }

                // A known disease makes this a patient problem named after the disease. Without
                // one, the entry is a diagnosis that keeps its own codes and description.
                if (disease != null)
                {
                    ppdh.DiseaseUid = disease.DiseaseUid;
                    // The disease branch does not set Code9, Code10 or the lexical fields, so a
                    // reused row keeps its earlier values for them.
                    ppdh.IsPatientProblem = true;
                    ppdh.Name = disease.Name;
                }
                else
                {
                    ppdh.IsPatientProblem = false;
                    ppdh.LexicalCodeNull = lexicalCode;
                    ppdh.Name = codeDescription;
                    ppdh.Code9 = code9;
                    ppdh.Code10 = code10;
                    ppdh.SnomedCTConceptIdNull = snomedCTConceptId;
                    ppdh.ParentLexicalCodeNull = parentLexicalCode;
                    ppdh.LexicalDescription = primaryLexicalDescription;
                }

                if (visit != null)
                {
                    // set provider uid of this line to the rendering provider
                    Guid providerUid = visit.RenderingProviderUid;

                    // set the flag that they looked at the problem/dx screen
                    VisitComplexity tmVisitComplexity = visit.GetVisitComplexity();
                    if (tmVisitComplexity != null)
                    {
                        tmVisitComplexity.ProblemDiagnosisChecked = 1;
                    }

                    Provider provider = new ProviderFactory(objectContext).FindObject(providerUid);
                    if (provider != null)
                    {
                        ppdh.ProviderUid = providerUid;
                    }

                    if (fromDX)
                    {
                        ppdh.LastDiagnosisDate = visitDate;
                        ppdh.VisitUid = visit.VisitUid;
                    }
                }
            }

            // If the onsetTimeFrame was passed in use that
            if (fromDX && AutoAddOnsetDXHistory)
            {
                if (onsetTimeFrame != null)
                {
                    ppdh.OnsetTimeFrame = onsetTimeFrame;
                    // A default DateTime means no onset was carried over, and it is stored as a
                    // null NeoDate rather than as the minimum date.
                    ppdh.OnsetDate = onsetDate == DateTime.MinValue ? NeoDate.Null : (NeoDate)onsetDate;
                }
                else
                {
                    TimespanControlProperties tcp = CreateOnsetVisitDate();
                    ppdh.OnsetTimeFrame.Answer = tcp.ResultText;
                    ppdh.OnsetTimeFrame.Value = tcp.Value;
                    ppdh.OnsetTimeFrame.TimeFrameUid = tcp.TimeFrameUid;

                    if (tcp.CalculatedDateTime != null)
                    {
                        ppdh.OnsetTimeFrame.FuzzyDate = (NeoDate)tcp.CalculatedDateTime.Value.Date;
                        ppdh.OnsetDate = (NeoDate)tcp.CalculatedDateTime.Value.Date;
                    }
                    else
                    {
                        ppdh.OnsetTimeFrame.FuzzyDate = null;
                        ppdh.OnsetDate = (NeoDate)(DateTime?)null;
                    }
                }
            }

            // The row is queued again here, because the copy from CreateNewHistoryRowAndCopy is
            // not queued earlier. AddPPDHSaveList ignores duplicates.
            AddPPDHSaveList(ppdh);

            ppdh.UpdateCompleted();

            return ppdh;
        }

        protected async Task<PatientProblemDiagnosisHistory> AddProblemDiagnosisAsync(Guid diseaseUid, Guid problemGroupingUid, Int64? lexicalCode, string code9, string code10, string codeDescription, string dsmAxis, decimal? hccCommunityFactorsNull, int? hccModelCat, VisitDiagnosis.VisitDiagnosisTypes? visitDiagnosisType, bool fromDX, string notes, Int64? snomedCTConceptId, Int64? parentLexicalCode, string primaryLexicalDescription)
        {
            PatientProblemDiagnosisHistory ppdh = null;
            TimeFrame onsetTimeFrame = null;
            DateTime onsetDate = new DateTime();
            Guid problemStatusUid = Guid.Empty;

            /* ensure we didn't select a preliminary DX pressed by the coder intake */
            IMO_Fetch_Attribute record = IMO_ICD_Helper.GetAttributeRecord(objectContext, code10);
            if (fromDX && record != null && !record.IncludeInPatientDiagnosis)
            {
                return null;
            }

            // PatientProblemDiagnosisHistory is also in the unload list here, which the
            // synchronous version leaves out.
            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListDisease), typeof(ListProblemStatus), typeof(PatientProblemDiagnosisHistory) }))
            {
                IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = FindProblemDiagnosisHistoryList(diseaseUid, code9, code10, true);

                if (ppdhList.Count > 0)
                {
                    // Unlike the synchronous version, this takes the newest row by Sequence
                    // without checking for an exact Code9/Code10 match. A row found only by Code10
                    // can therefore be reused.
                    ppdh = ppdhList[0];
                }

                if (ppdh != null)
                {
                    // since ICD9/ICD10 are not in the patient PMH list set the problemStatusUid and
                    // the onsetAnswer to the same as the active record
                    if (ppdh.ProblemStatusUid != Guid.Empty && ppdh.ProblemStatus.ActiveStatus)
                    {
                        onsetTimeFrame = ppdh.OnsetTimeFrame;
                        onsetDate = ppdh.OnsetDate;
                        problemStatusUid = ppdh.ProblemStatusUid;
                    }

                    // don't modify an existing row, create a copy
                    if (!CanModifyHistory(ppdh))
                    {
                        PatientProblemDiagnosisHistory tempPpdh = (PatientProblemDiagnosisHistory)CreateNewHistoryRowAndCopy(ppdh, true);

                        // The original is queued only when a copy was actually made. When the copy
                        // is null, ppdh becomes null and a new row is created below.
                        if (tempPpdh != null)
                            AddPPDHSaveList(ppdh);

                        ppdh = tempPpdh;
                    }
                }

                // The disease load starts here and is read through Result further down, which
                // blocks until the load finishes.
                Task<ListDisease> diseaseTask = objectContext.GetObjectFromTableAsync<ListDisease>(diseaseUid, ObjectContext.LoadRules.Preferred);
                Visit visit = new VisitFactory(objectContext).FindObject(visitUid);

                if (ppdh == null)
                {
                    ppdh = CreatePatientHistoryItem();

                    AddPPDHSaveList(ppdh);
                }

                ppdh.ActiveDate = visitDate;
                ppdh.ProblemGroupingUid = problemGroupingUid;
                ppdh.Notes = notes;
                ppdh.HccCommunityFactorsNull = hccCommunityFactorsNull;
                ppdh.HccModelCatNull = hccModelCat;

                // if the problemStatusUid is Empty there was no matching ppdh so just use the active status
                if (problemStatusUid == Guid.Empty)
                {
                    ppdh.ProblemStatusUid = SystemGuid.ProblemStatus_Active;
                }
                else
                {
                    ppdh.ProblemStatusUid = problemStatusUid;
                }

                // the DSM Axis may have been entered on the Dx screen, so persist it if we have it
                if (!string.IsNullOrEmpty(dsmAxis))
                {
                    ppdh.DSMAxis = dsmAxis;
                }

                if (visitDiagnosisType != null)
                {
                    ppdh.VisitDiagnosisType = (Int16)visitDiagnosisType;
                }

                if (diseaseTask.Result != null)
                {
                    ppdh.DiseaseUid = diseaseTask.Result.DiseaseUid;
                    ppdh.IsPatientProblem = true;
                    ppdh.Name = diseaseTask.Result.Name;
                }
                else
                {
                    ppdh.IsPatientProblem = false;
                    ppdh.LexicalCodeNull = lexicalCode;
                    ppdh.Name = codeDescription;
                    ppdh.Code9 = code9;
                    ppdh.Code10 = code10;
                    ppdh.SnomedCTConceptIdNull = snomedCTConceptId;
                    ppdh.ParentLexicalCodeNull = parentLexicalCode;
                    ppdh.LexicalDescription = primaryLexicalDescription;
                }

                if (visit != null)
                {
                    // set provider uid of this line to the rendering provider
                    Guid providerUid = visit.RenderingProviderUid;

                    // set the flag that they looked at the problem/dx screen
                    VisitComplexity tmVisitComplexity = visit.GetVisitComplexity();
                    if (tmVisitComplexity != null)
                    {
                        tmVisitComplexity.ProblemDiagnosisChecked = 1;
                    }

                    Provider provider = await objectContext.GetObjectFromTableAsync<Provider>(providerUid, ObjectContext.LoadRules.Preferred);
                    if (provider != null)
                    {
                        ppdh.ProviderUid = providerUid;
                    }

                    if (fromDX)
                    {
                        ppdh.LastDiagnosisDate = visitDate;
                        ppdh.VisitUid = visit.VisitUid;
                    }
                }
            }

            // If the onsetTimeFrame was passed in use that
            if (fromDX && AutoAddOnsetDXHistory)
            {
                if (onsetTimeFrame != null)
                {
                    ppdh.OnsetTimeFrame = onsetTimeFrame;
                    ppdh.OnsetDate = onsetDate == DateTime.MinValue ? NeoDate.Null : (NeoDate)onsetDate;
                }
                else
                {
                    TimespanControlProperties tcp = CreateOnsetVisitDate();
                    ppdh.OnsetTimeFrame.Answer = tcp.ResultText;
                    ppdh.OnsetTimeFrame.Value = tcp.Value;
                    ppdh.OnsetTimeFrame.TimeFrameUid = tcp.TimeFrameUid;

                    if (tcp.CalculatedDateTime != null)
                    {
                        ppdh.OnsetTimeFrame.FuzzyDate = (NeoDate)tcp.CalculatedDateTime.Value.Date;
                        ppdh.OnsetDate = (NeoDate)tcp.CalculatedDateTime.Value.Date;
                    }
                    else
                    {
                        ppdh.OnsetTimeFrame.FuzzyDate = null;
                        ppdh.OnsetDate = (NeoDate)(DateTime?)null;
                    }
                }
            }

            AddPPDHSaveList(ppdh);

            ppdh.UpdateCompleted();

            return ppdh;
        }

        /// <summary>
        /// Queues a history row for saving. Rows already queued are skipped, so callers may queue
        /// the same row several times without creating duplicates.
        /// </summary>
        protected void AddPPDHSaveList(PatientProblemDiagnosisHistory ppdh)
        {
            if (!ppdhSaveList.Contains(ppdh))
            {
                ppdhSaveList.Add(ppdh);
            }
        }

        /// <summary>
        /// Queues an entity for deletion. A history row queued for deletion is first taken off the
        /// save queue, so one row is never in both lists. Adding the same entity twice keeps a
        /// single entry.
        /// </summary>
        protected void AddDeleteEOs(IEntityObject eo)
        {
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

        protected IEntityObjectList<PatientProblemDiagnosisHistory> GetPatientProblemHistoryList()
        {
            PatientProblemDiagnosisHistoryFactory ppdhf = new PatientProblemDiagnosisHistoryFactory(objectContext);
            IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = ppdhf.Find("PatientUid = {0} AND IsPatientProblem = 1 AND IsCurrentHistoryRow = 1", patientUid);

            return ppdhList;
        }

        /// <summary>
        /// Any modified original and any newly added row that come out of the base PreUpdate are
        /// queued for saving.
        /// </summary>
        protected override PatientProblemDiagnosisHistory PreUpdate(PatientProblemDiagnosisHistory phi)
        {
            PatientProblemDiagnosisHistory temp = base.PreUpdate(phi);
            if (phi.RowState == DataRowState.Modified)
            {
                AddPPDHSaveList(phi);
            }

            if (temp.RowState == DataRowState.Added)
            {
                AddPPDHSaveList(temp);
            }

            return temp;
        }

        protected override void PostUpdate(PatientProblemDiagnosisHistory phi)
        {
            base.PostUpdate(phi);
            if (phi.RowState == DataRowState.Modified)
            {
                AddPPDHSaveList(phi);
            }
        }

        private void DeleteRelatedProblem(VisitDiagnosis visitDiagnosis)
        {
            if (visitDiagnosis.PatientProblemDiagnosisHistoryUid != Guid.Empty)
            {
                PatientProblemDiagnosisHistory ppdh = visitDiagnosis.PatientProblemDiagnosisHistory;

                // The linked row is rolled back only when it was recorded on the visit date and
                // belongs to this visit. Otherwise the diagnosis keeps its link.
                if (ppdh != null && SameDay(ppdh.Sequence, visitDate) && ppdh.VisitUid == visitUid)
                {
                    // The diagnosis is unlinked before the rollback so it no longer points at a
                    // row that is being deleted.
                    visitDiagnosis.PatientProblemDiagnosisHistoryUid = Guid.Empty;
                    visitDiagnosis.ProblemGroupingUid = Guid.Empty;
                    DeleteRollbackMostRecentHistoryItem(ppdh);
                }
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Creates a current row with diseaseUid.  The rest of the column values will be set to system defaults.
        /// </summary>
        /// <param name="diseaseUid"></param>
        /// <returns></returns>
        public PatientProblemDiagnosisHistory AddProblemDiagnosis(Guid diseaseUid)
        {
            return AddProblemDiagnosis(diseaseUid, Guid.Empty, null, null, null, null, null, null, null, null, false, null, null, null, null);
        }

        /// <summary>
        /// Creates a current row without a disease UID, just the code9 and code10 just pass a null disease.
        /// The codeDescription is used for the name.
        /// </summary>
        /// <param name="code9"></param>
        /// <param name="code10"></param>
        /// <returns></returns>
        public PatientProblemDiagnosisHistory AddProblemDiagnosis(string code9, string code10, string codeDescription)
        {
            return AddProblemDiagnosis(Guid.Empty, Guid.Empty, null, code9, code10, codeDescription, null, null, null, null, false, null, null, null, null);
        }

        /// <summary>
        /// Creates a current row from the values of a HistoryItemQualifier.
        /// </summary>
        /// <param name="historyItemQualifier"></param>
        /// <returns></returns>
        public PatientProblemDiagnosisHistory AddProblemDiagnosis(HistoryItemQualifier historyItemQualifier)
        {
            return AddProblemDiagnosis(historyItemQualifier.HistoryItemUid, Guid.Empty, historyItemQualifier.LexicalCode,
                historyItemQualifier.Code9, historyItemQualifier.Code10, historyItemQualifier.CodeDescription, null,
                historyItemQualifier.HccCommunityFactorsNull, historyItemQualifier.HccModelCat, null, false, null,
                historyItemQualifier.SnomedCTConceptId, historyItemQualifier.ParentLexicalCode,
                historyItemQualifier.PrimaryLexicalDescription);
        }

        /// <summary>
        /// Creast a current row for a VisitDiagnosis.
        /// </summary>
        /// <param name="visitDiagnosis"></param>
        /// <returns></returns>
        public PatientProblemDiagnosisHistory AddProblemDiagnosis(VisitDiagnosis visitDiagnosis, bool fromDX)
        {
            return AddProblemDiagnosis(Guid.Empty, visitDiagnosis.ProblemGroupingUid, visitDiagnosis.LexicalCodeNull, visitDiagnosis.Code9, visitDiagnosis.Code10, visitDiagnosis.CodeDescription, visitDiagnosis.DSMAxis, visitDiagnosis.HccCommunityFactorsNull, visitDiagnosis.HccModelCatNull, visitDiagnosis.VisitDiagnosisTypeNull, fromDX, visitDiagnosis.Notes, visitDiagnosis.SnomedCTConceptIdNull, visitDiagnosis.ParentLexicalCodeNull, visitDiagnosis.LexicalDescription);
        }

        /// <summary>
        /// Async: Creates a current row for a VisitDiagnosis.
        ///
        /// ONLY set fromDX = true when this is called from the Diagnosis screen.  otherwise it will not
        /// be set as diagnosed at that time if any part of this history item is modified, whether it was diagnosed that day
        /// or any other day.  It is a bug in this code since it assumes this method is also called when a row is saved on the
        /// Dx screen.
        /// </summary>
        /// <param name="visitDiagnosis"></param>
        /// <returns></returns>
        public async Task<PatientProblemDiagnosisHistory> AddProblemDiagnosisAsync(VisitDiagnosis visitDiagnosis, bool fromDX)
        {
            PatientProblemDiagnosisHistory ph = await AddProblemDiagnosisAsync(Guid.Empty, visitDiagnosis.ProblemGroupingUid, visitDiagnosis.LexicalCodeNull, visitDiagnosis.Code9, visitDiagnosis.Code10, visitDiagnosis.CodeDescription, visitDiagnosis.DSMAxis, visitDiagnosis.HccCommunityFactorsNull, visitDiagnosis.HccModelCatNull, visitDiagnosis.VisitDiagnosisTypeNull, fromDX, visitDiagnosis.Notes, visitDiagnosis.SnomedCTConceptIdNull, visitDiagnosis.ParentLexicalCodeNull, visitDiagnosis.LexicalDescription);
            return ph;
        }

        /* remove the matching problem/diagnosis for the one we are removing from the visit
         * this can be ICD9xICD10, ICD9, or ICD10 with ICD9. */
        public void RemovePatientProblemDiagnosisHistory(VisitDiagnosis visitDiagnosis)
        {
            // get the patient problem diagnosis that occured on this visit, which may be a problem
            // saved by this same visit
            PatientProblemDiagnosisHistory ppdh = new PatientProblemDiagnosisHistoryFactory(objectContext).FindFirst("((Code10 = NULL AND Code9 = {0} AND Code9 != null) OR (Code10 = {1} AND Code9 = {0})) AND InactiveDate = NULL AND VisitUid = {2}", visitDiagnosis.Code9, visitDiagnosis.Code10, this.visitUid);
            if (ppdh == null && !string.IsNullOrEmpty(visitDiagnosis.Code10))
            {
                ppdh = new PatientProblemDiagnosisHistoryFactory(objectContext).FindFirst("Code10 = {0} AND InactiveDate = NULL AND VisitUid = {1}", visitDiagnosis.Code10, this.visitUid);
            }

            // see if the dx being deleted was the last dx where this was removed
            if (ppdh != null)
            {
                // When another non-deleted diagnosis on this visit still has the same Code10, the
                // history row is left in place.
                VisitDiagnosis matchingVisitdiagnosis = new VisitDiagnosisFactory(objectContext).FindFirst("Code10 = {0} AND VisitUid = {1} AND VisitDiagnosisUid != {2} AND IsDelete = {3}", visitDiagnosis.Code10, this.visitUid, visitDiagnosis.VisitDiagnosisUid, false);
                if (matchingVisitdiagnosis != null)
                {
                    ppdh = null;
                }
            }

            if (ppdh != null)
            {
                // see if we can modify the ppdh
                if (CanModifyHistory(ppdh))
                {
                    this.DeleteRelatedProblem(visitDiagnosis);
                    // we can just delete this row because we didn't update the MostRecent row
                    DeleteRollbackMostRecentHistoryItem(ppdh);
                }
                else
                {
                    // we cannot just remove this row, mark it as deleted instead
                    MarkAsDeleted(ppdh, "Delete Reason: Diagnosis was removed from the Visit.");

                    // set the most recent history row, which we emptied out when is was saved
                    SetMostRecentActive(ppdh.GroupingUid);
                }
            }
        }

        /// <summary>
        /// Request that the given ppdh be deleted.  If the ppdh represents an item only added and modified on the current
        /// visit then we can completely remove the row, otherwise it will be marked as deleted.
        /// </summary>
        /// <param name="ppdh"></param>
        public void DeleteRollbackMostRecentHistoryItem(PatientProblemDiagnosisHistory ppdh)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitUid);
            // Deletes and rollback results are queued only for visits that allow immediate save.
            // For other visits the rollback only changes in-memory state.
            if (visit != null && visit.AllowImmediateSave)
            {
                AddDeleteEOs(ppdh);
            }

            // this will either set the ppdh to a delete state, or mark it as deleted, and restore to the most recent,
            // setting the IsCurrentHistoryRow in the most recent.
            PatientProblemDiagnosisHistory mRecentClone = DeleteRollbackHistoryItem(ppdh);

            if (visit != null && visit.AllowImmediateSave)
            {
                if (mRecentClone != null)
                {
                    AddPPDHSaveList(mRecentClone);
                }

                // This is queued again after the rollback. AddDeleteEOs ignores duplicates and
                // also takes the row off the save queue, since the rollback step may have queued
                // it there.
                AddDeleteEOs(ppdh);
            }
        }

        /// <summary>
        /// Return a PatientProblemDiagnosisHistory marked as deleted.  It will either be the argumentwith additional notes,
        /// or a clone of the argument.
        /// </summary>
        /// <returns></returns>
        public PatientProblemDiagnosisHistory MarkAsDeleted(PatientProblemDiagnosisHistory ppdh, string reason)
        {
            // A row already marked deleted is returned unchanged, so no second audit entry is
            // written.
            if (ppdh.IsDelete)
                return ppdh;

            Visit visit = new VisitFactory(ppdh.Context).FindObject(ppdh.VisitUid);
            // Deleting a row from this same visit after the visit is complete turns the row into
            // an addendum and appends an Appended element. Any other deletion appends a Deleted
            // element.
            if (ppdh.VisitUid != Guid.Empty && this.visitUid == ppdh.VisitUid && visit != null && visit.IsCompleted)
            {
                ppdh.IsAddendum = true;
                // append delete text
                ppdh.AddendumNotes = ppdh.AddendumNotes +
                "<Appended Date=\"" + DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") +
                "\" UserUid = \"" + this.CurrentUserUid.ToString() + "\" Name = \"" + this.CurrentUserName + "\" />";
            }

            // we need to append the "deleted" if this is not an addendum as well
            if (!ppdh.IsAddendum)
            {
                   ppdh.AddendumNotes = ppdh.AddendumNotes +
                   "<Deleted Date=\"" + DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") +
                   "\" UserUid = \"" + this.CurrentUserUid.ToString() + "\" Name = \"" + this.CurrentUserName + "\" />";
            }

            // The base overload may return a clone rather than ppdh. Both rows are queued below so
            // the clone and the original are saved together.
            PatientProblemDiagnosisHistory result = MarkAsDeleted(ppdh, reason, true);

            if (visit != null && visit.AllowImmediateSave)
            {
                AddPPDHSaveList(ppdh);
                AddPPDHSaveList(result);
            }

            return result;
        }

        /// <summary>
        /// Initiating a fetch in this method.  This will look for any problems in this CMH that match a breakout from the supplied visitDiagnosis, by iterating over all relDiseases from the same Code9 of the visitDiagnosis.  This method will change the visitDiagnosis PPDHUid and ProblemGroupingUid, if it would be valid to do so. the addedPPDH should be null if it wasn't entered on the screen (code auto-added b/c of 9x10 relationship) and not null if it was entered.
        /// It will also set a value on this from as a result of setting the PPDHUid and ProbGroupingUid.
        /// There is code in here that considers an "active" medical history item to not be present if it is no longer Problem/Diagnosis/DSMIV.
        /// </summary>
        /// <param name="visitDiagnosis"></param>
        /// <param name="addedPPDH"></param>
        public PatientProblemDiagnosisHistory AddFindProblemDiagnosisForVisitDiagnosis(VisitDiagnosis visitDiagnosis, PatientProblemDiagnosisHistory addedPPDH)
        {
            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListDisease), typeof(ListProblemStatus) }))
            {
                PatientProblemDiagnosisHistory resultPPDH = null;

                // get problems already in this patientshistory
                IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = GetPatientProblemHistoryList();

                // look over the breakouts to see if the problem has already been added
                string newCode9 = visitDiagnosis.Code9;
                // A null Code9 is replaced by "" so the IndexOf and Remove calls below cannot
                // throw.
                if (string.IsNullOrEmpty(newCode9))
                {
                    newCode9 = "";
                }

                string formattedCode9 = newCode9;
                // Trims a Code9 value to one digit after the dot when more digits follow. For
                // example "250.01" becomes "250.0" in newCode9, and formattedCode9 becomes "250".
                // A value with no dot, or one whose dot is the first character, is left unchanged
                // in both.
                if (newCode9.IndexOf(".") > 0 && newCode9.IndexOf(".") < newCode9.Length - 2)
                {
                    newCode9 = newCode9.Remove(newCode9.IndexOf(".") + 2);
                }

                // formattedCode9 keeps only the part before the dot, so the lookup also matches
                // the parent category code.
                if (newCode9.IndexOf(".") > 0)
                {
                    formattedCode9 = newCode9.Remove(newCode9.IndexOf("."));
                }

                // get the breakouts for this particular code9
                IEntityObjectList<RelDiagnosisDisease> relDiseases;
                // For ICD10 diagnoses, the first query matches Code9 alone, on rows with no
                // Code10, or on the exact Code9/Code10 pair. When nothing matches and a Code10 is
                // present, the query is retried on Code10 alone.
                if (visitDiagnosis.CodeType == DiagnosisCodeType.ICD10)
                {
                    relDiseases = new RelDiagnosisDiseaseFactory(objectContext).Find("(Code10 = NULL AND (Code9 = {0} or Code9 = {2} or Code9 = {3})) OR (Code10 = {1} AND Code9 = {0})", visitDiagnosis.Code9, visitDiagnosis.Code10, newCode9, formattedCode9);
                    /* try to match when match code9/code10 combo*/
                    if (relDiseases.Count == 0 && !string.IsNullOrEmpty(visitDiagnosis.Code10))
                    {
                        relDiseases = new RelDiagnosisDiseaseFactory(objectContext).Find("Code10 = {0}", visitDiagnosis.Code10);
                    }
                }
                else
                {
                    relDiseases = new RelDiagnosisDiseaseFactory(objectContext).Find("Code9 = {0} or Code9 = {1} or Code9 = {2}", visitDiagnosis.Code9, newCode9, formattedCode9);
                }

                // The loop stops at the first disease mapping that yields a row, either an active
                // existing row or a newly added one. Later mappings are never considered.
                foreach (RelDiagnosisDisease relDisease in relDiseases)
                {
                    foreach (PatientProblemDiagnosisHistory ppdh in ppdhList)
                    {
                        // already added
                        if (ppdh.Row.RowState != DataRowState.Deleted
                            && ppdh.Row.RowState != DataRowState.Detached
                            && ppdh.IsActive
                            && ppdh.DiseaseUid == relDisease.DiseaseUid)
                        {
                            resultPPDH = ppdh;
                            break;
                        }
                    }

                    // if no previous history was found, add the PPDH item automatically
                    if (resultPPDH == null && addedPPDH != null)
                    {
                        resultPPDH = AddProblemDiagnosis(relDisease.DiseaseUid);
                        if (resultPPDH != null)
                        {
                            resultPPDH.VisitUid = addedPPDH.VisitUid;
                            UpdateOnsetTimeFrame(resultPPDH, CreateOnsetVisitDate());
                        }
                    }

                    if (resultPPDH != null)
                    {
                        break;
                    }
                }

                // if matched, update the uids
                if (resultPPDH != null)
                {
                    visitDiagnosis.PatientProblemDiagnosisHistoryUid = resultPPDH.PatientProblemDiagnosisHistoryUid;
                    visitDiagnosis.ProblemGroupingUid = resultPPDH.GroupingUid;
                    resultPPDH.UpdateCompleted();
                }

                return resultPPDH;
            }
        }

        /// <summary>
        /// Initiating a fetch in this method.  This will look for any problems in this CMH that match a breakout from the supplied visitDiagnosis, by iterating over all relDiseases from the same Code9 of the visitDiagnosis.  This method will change the visitDiagnosis PPDHUid and ProblemGroupingUid, if it would be valid to do so. the addedPPDH should be null if it wasn't entered on the screen (code auto-added b/c of 9x10 relationship) and not null if it was entered.
        /// It will also set a value on this from as a result of setting the PPDHUid and ProbGroupingUid.
        /// There is code in here that considers an "active" medical history item to not be present if it is no longer Problem/Diagnosis/DSMIV.
        /// </summary>
        /// <param name="visitDiagnosis"></param>
        /// <param name="addedPPDH"></param>
        public async Task<PatientProblemDiagnosisHistory> AddFindProblemDiagnosisForVisitDiagnosisAsync(VisitDiagnosis visitDiagnosis, PatientProblemDiagnosisHistory addedPPDH)
        {
            using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ListDisease), typeof(ListProblemStatus) }))
            {
                PatientProblemDiagnosisHistory resultPPDH = null;

                // get problems already in this patientshistory
                FetchSpecification<PatientProblemDiagnosisHistory> ppdhFetchSpec = new FetchSpecification<PatientProblemDiagnosisHistory>();
                ppdhFetchSpec.Qualifier = Qualifier.Format("PatientUid = {0} AND IsPatientProblem = 1 AND IsCurrentHistoryRow = 1", patientUid);
                IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = await objectContext.GetObjectsAsync<PatientProblemDiagnosisHistory>(ppdhFetchSpec, false, GetObjectsRules.Default);

                // look over the breakouts to see if the problem has already been added
                string newCode9 = visitDiagnosis.Code9;
                if (string.IsNullOrEmpty(newCode9))
                {
                    newCode9 = "";
                }

                string formattedCode9 = newCode9;
                if (newCode9.IndexOf(".") > 0 && newCode9.IndexOf(".") < newCode9.Length - 2)
                {
                    newCode9 = newCode9.Remove(newCode9.IndexOf(".") + 2);
                }

                if (newCode9.IndexOf(".") > 0)
                {
                    formattedCode9 = newCode9.Remove(newCode9.IndexOf("."));
                }

                // get the breakouts for this particular code9
                IEntityObjectList<RelDiagnosisDisease> relDiseases;
                if (visitDiagnosis.CodeType == DiagnosisCodeType.ICD10)
                {
                    relDiseases = new RelDiagnosisDiseaseFactory(objectContext).Find("(Code10 = NULL AND (Code9 = {0} or Code9 = {2} or Code9 = {3})) OR (Code10 = {1} AND Code9 = {0})", visitDiagnosis.Code9, visitDiagnosis.Code10, newCode9, formattedCode9);
                    /* try to match when match code9/code10 combo*/
                    if (relDiseases.Count == 0 && !string.IsNullOrEmpty(visitDiagnosis.Code10))
                    {
                        relDiseases = new RelDiagnosisDiseaseFactory(objectContext).Find("Code10 = {0}", visitDiagnosis.Code10);
                    }
                }
                else
                {
                    relDiseases = new RelDiagnosisDiseaseFactory(objectContext).Find("Code9 = {0} or Code9 = {1} or Code9 = {2}", visitDiagnosis.Code9, newCode9, formattedCode9);
                }

                foreach (RelDiagnosisDisease relDisease in relDiseases)
                {
                    foreach (PatientProblemDiagnosisHistory ppdh in ppdhList)
                    {
                        // already added
                        if (ppdh.Row.RowState != DataRowState.Deleted
                            && ppdh.Row.RowState != DataRowState.Detached
                            && ppdh.IsActive
                            && ppdh.DiseaseUid == relDisease.DiseaseUid)
                        {
                            resultPPDH = ppdh;
                            break;
                        }
                    }

                    // if no previous history was found, add the PPDH item automatically
                    if (resultPPDH == null && addedPPDH != null)
                    {
                        resultPPDH = AddProblemDiagnosis(relDisease.DiseaseUid);
                        if (resultPPDH != null)
                        {
                            resultPPDH.VisitUid = addedPPDH.VisitUid;
                            UpdateOnsetTimeFrame(resultPPDH, CreateOnsetVisitDate());
                        }
                    }

                    if (resultPPDH != null)
                    {
                        break;
                    }
                }

                // if matched, update the uids
                if (resultPPDH != null)
                {
                    visitDiagnosis.PatientProblemDiagnosisHistoryUid = resultPPDH.PatientProblemDiagnosisHistoryUid;
                    visitDiagnosis.ProblemGroupingUid = resultPPDH.GroupingUid;
                    resultPPDH.UpdateCompleted();
                }

                return resultPPDH;
            }
        }

        public PatientProblemDiagnosisHistory UpdateOnsetTimeFrame(PatientProblemDiagnosisHistory existingRow, TimespanControlProperties properties)
        {
            // PreUpdate may return a new copy rather than existingRow. Callers must use the
            // returned row.
            PatientProblemDiagnosisHistory phi = PreUpdate(existingRow);
            SetTimeframeValues(phi.OnsetTimeFrame, properties);

            // also set onset date
            if (properties.CalculatedDateTime != null)
                phi.OnsetDate = properties.CalculatedDateTime.Value;
            else
                phi.OnsetDate = (NeoDate)(DateTime?)null;

            PostUpdate(phi);
            return phi;
        }

        public PatientProblemDiagnosisHistory UpdateOnsetTimeFrame(PatientProblemDiagnosisHistory existingRow, InitTimeFrameProperties initTimeFrameProperties)
        {
            TimespanControlProperties properties = CreateTimespanControlProperties(initTimeFrameProperties.TimeFrameId, initTimeFrameProperties.TimeFrameDate, initTimeFrameProperties.TimeFrameValue, existingRow.Patient.Person.Birthdate);
            return UpdateOnsetTimeFrame(existingRow, properties);
        }

        public PatientProblemDiagnosisHistory UpdateResolvedTimeFrame(PatientProblemDiagnosisHistory existingRow, TimespanControlProperties properties)
        {
            PatientProblemDiagnosisHistory phi = PreUpdate(existingRow);

            // update the status to its resolved status
            ListProblemStatusFactory lpf = new ListProblemStatusFactory(objectContext);
            // When the current status names a resolved status, the row moves to it. This assumes
            // the resolved status exists, since a failed lookup would leave lp null.
            ListProblemStatus lp = lpf.FindObject(phi.ProblemStatusUid);
            if (lp != null && lp.ResolvedProblemStatusUid != Guid.Empty)
            {
                lp = lpf.FindObject(lp.ResolvedProblemStatusUid);
                phi.ProblemStatusUid = lp.ProblemStatusUid;
            }

            SetTimeframeValues(phi.ResolvedTimeFrame, properties);

            // also set resolved date
            if (properties.CalculatedDateTime != null)
                phi.ResolvedDate = properties.CalculatedDateTime.Value;
            else
                phi.ResolvedDate = (NeoDate)(DateTime?)null;

            PostUpdate(phi);
            return phi;
        }

        public PatientProblemDiagnosisHistory UpdateResolvedTimeFrame(PatientProblemDiagnosisHistory existingRow, InitTimeFrameProperties initTimeFrameProperties)
        {
            TimespanControlProperties properties = CreateTimespanControlProperties(initTimeFrameProperties.TimeFrameId, initTimeFrameProperties.TimeFrameDate, initTimeFrameProperties.TimeFrameValue, existingRow.Patient.Person.Birthdate);
            return UpdateResolvedTimeFrame(existingRow, properties);
        }

        public PatientProblemDiagnosisHistory UpdateProblemStatus(PatientProblemDiagnosisHistory existingRow, Guid problemStatusUid)
        {
            PatientProblemDiagnosisHistory phi = PreUpdate(existingRow);
            phi.ProblemStatusUid = problemStatusUid;
            PostUpdate(phi);
            return phi;
        }

        public PatientProblemDiagnosisHistory UpdateLexicalCode(PatientProblemDiagnosisHistory existingRow, Int64? lexicalCode)
        {
            PatientProblemDiagnosisHistory phi = PreUpdate(existingRow);
            phi.LexicalCodeNull = lexicalCode;
            PostUpdate(phi);
            return phi;
        }

        public PatientProblemDiagnosisHistory UpdateHccModelCat(PatientProblemDiagnosisHistory existingRow, int? hccModelCat)
        {
            PatientProblemDiagnosisHistory phi = PreUpdate(existingRow);
            phi.HccModelCatNull = hccModelCat;
            PostUpdate(phi);
            return phi;
        }

        public PatientProblemDiagnosisHistory UpdateHccCommunityFactor(PatientProblemDiagnosisHistory existingRow, decimal? hccCommunityFactor)
        {
            PatientProblemDiagnosisHistory phi = PreUpdate(existingRow);
            phi.HccCommunityFactorsNull = hccCommunityFactor;
            PostUpdate(phi);
            return phi;
        }

        public PatientProblemDiagnosisHistory UpdateProvider(PatientProblemDiagnosisHistory existingRow, Guid providerUid)
        {
            PatientProblemDiagnosisHistory phi = PreUpdate(existingRow);
            phi.ProviderUid = providerUid;
            PostUpdate(phi);
            return phi;
        }

        public PatientProblemDiagnosisHistory UpdateIsPatientInput(PatientProblemDiagnosisHistory existingRow, bool isPatientInput)
        {
            PatientProblemDiagnosisHistory phi = PreUpdate(existingRow);
            phi.IsPatientInput = isPatientInput;
            PostUpdate(phi);
            return phi;
        }

        public PatientProblemDiagnosisHistory UpdateDSMAxis(PatientProblemDiagnosisHistory existingRow, string dsmAxis)
        {
            PatientProblemDiagnosisHistory phi = PreUpdate(existingRow);
            phi.DSMAxis = dsmAxis;
            PostUpdate(phi);
            return phi;
        }

        public void UpdateVisitDiagnosisDSMAxis(VisitDiagnosis vd)
        {
            IEntityObjectList<PatientProblemDiagnosisHistory> ppdhList = new PatientProblemDiagnosisHistoryFactory(objectContext)
                                                                         .Find("((Code10 = NULL AND Code9 = {0} AND Code9 != null) OR (Code10 = {1} AND Code9 = {0})) AND InactiveDate = NULL AND VisitUid = {2} AND PatientUid = {3}",
                                                                                 vd.Code9, vd.Code10, this.visitUid, patientUid);
            // If nothing was found, try again with Code10 only
            if ((ppdhList == null || ppdhList.Count == 0) && !string.IsNullOrEmpty(vd.Code10))
            {
                    ppdhList = new PatientProblemDiagnosisHistoryFactory(objectContext).Find("Code10 = {0} AND InactiveDate = NULL AND VisitUid = {1} AND PatientUid = {2}", vd.Code10, this.visitUid, patientUid);
            }

            // Sorting in descending to get the newest NMH
            ppdhList.Sort("Sequence", SortDirection.Descending);

            if (ppdhList.Count > 0)
            {
                PatientProblemDiagnosisHistory ppdh = ppdhList[0];

                if (ppdh != null)
                {
                    this.UpdateDSMAxis(ppdh, vd.DSMAxis);
                }
            }
        }

        public IEntityObjectList<PatientProblemDiagnosisHistory> GetCurrentListWithFilter(PatientMedicalHxFilterCriteria filterCriteria, NeoDate asOfDate)
        {
            if (filterCriteria == null)
            {
                filterCriteria = new PatientMedicalHxFilterCriteria();
            }

            FetchSpecification fs = new FetchSpecification(typeof(PatientProblemDiagnosisHistory));
            DynamicQualifier qb = CreateBasicQualifier(asOfDate);

            // Use the proper flags if asOfDate same as today or doesn't exist
            if (!asOfDate.HasValue || (asOfDate.HasValue && asOfDate == NeoDate.Today))
            {
                qb.AppendCondition("IsCurrentHistoryRow", DynamicQualifier.ComparisonType.Equal, 1);
            }
            else
            {
                // use the inactive date to figure out if they are active or not
                qb.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                qb.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
                qb.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, asOfDate);
                qb.EndGroupCondition();
            }

            switch (filterCriteria.MedicalHistoryMode)
            {
                // Any other mode adds no IsPatientProblem condition, so both problems and
                // diagnoses are returned.
                case MedicalHistoryModeType.Problem:
                    qb.AppendCondition("IsPatientProblem", DynamicQualifier.ComparisonType.Equal, 1);
                    break;

                case MedicalHistoryModeType.Diagnosis:
                    qb.AppendCondition("IsPatientProblem", DynamicQualifier.ComparisonType.Equal, 0);
                    break;
            }

            fs.Qualifier = qb.Qualifer;

            IEntityObjectList localPpdhList = objectContext.GetLocalObjects(fs);
            localPpdhList.Sort("Sequence", SortDirection.Descending);

            IEntityObjectList<PatientProblemDiagnosisHistory> resultList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();
            foreach (PatientProblemDiagnosisHistory ppdh in localPpdhList)
            {
                //Filter out the hash list
                // ProblemStatusUid == Empty      : The status is unknown
                // ProblemStatus.ActiveStatus     : The status is Active, Unknown or Null
                // ProblemStatus.ActiveStatus     : The status is anything but "Active, Unknown or Null"
                // Deleted rows are not active either
                if (filterCriteria.ShowOnlyActive && ((ppdh.ProblemStatusUid != Guid.Empty && !ppdh.ProblemStatus.ActiveStatus) || ppdh.IsDelete))
                {
                    continue;
                }

                // do not show deleted
                if (filterCriteria.DoNotShowDeleted && ppdh.IsDelete)
                {
                    continue;
                }

                // avoid duplicate GroupingUid
                IEntityObjectList<PatientProblemDiagnosisHistory> result = resultList.Find("GroupingUid = {0}", ppdh.GroupingUid);

                if (result == null || result.Count == 0)
                {
                    resultList.Add(ppdh);
                }
            }

            // sort the evaluated list
            resultList.Sort(new SortMostRecentProblemDiagnosisComparer(filterCriteria));

            return resultList;
        }

        public PatientProblemDiagnosisHistory GetIsCurrentHistoryRowByGroup(PatientProblemDiagnosisHistory existingRow)
        {
            FetchSpecification<PatientProblemDiagnosisHistory> ppdhFetchSpec = new FetchSpecification<PatientProblemDiagnosisHistory>();
            ppdhFetchSpec.Qualifier = Qualifier.Format("GroupingUid = {0} AND IsCurrentHistoryRow = 1", existingRow.GroupingUid);
            return objectContext.GetObject<PatientProblemDiagnosisHistory>(ppdhFetchSpec);
        }

        public bool InactivatePatientProblemDiagnosis(Guid patientProblemDiagnosisHistoryUid)
        {
            // find the problem in the patient
            PatientProblemDiagnosisHistory editPpdh = new PatientProblemDiagnosisHistoryFactory(objectContext).FindObject(patientProblemDiagnosisHistoryUid);
            if (editPpdh == null)
            {
                return false;
            }

            // inactivating the problem means setting the status to inactive
            Guid newStatus = SystemGuid.ProblemStatus_Inactive;
            ListProblemStatus lps = null;
            if (editPpdh.ProblemStatusUid != Guid.Empty)
            {
                lps = new ListProblemStatusFactory(objectContext).FindObject(editPpdh.ProblemStatusUid);
            }

            if (lps != null && lps.ResolvedProblemStatusUid != Guid.Empty)
            {
                newStatus = lps.ResolvedProblemStatusUid;
            }

            // set the status on the historyitem
            UpdateProblemStatus(editPpdh, newStatus);

            // Only a visit already loaded in the context is used here. When it is absent or has no
            // background save, the status change stays queued in SavedList for the caller.
            Visit tmpVisit = objectContext.GetLocalObject<Visit>(this.visitUid);
            if (tmpVisit != null && tmpVisit.BackgroundSave != null)
            {
                // pass this ppdh directly to the VIsitDX background save
                // this is done so we get the ppdh back immediately when the VisitDX background save loads it and does a diff between in-memory and what is in the db
                List<IEntityObject> list = new List<IEntityObject>();
                // This reads SavedList, which also empties the save queue, so the rows handed to
                // the background save are no longer returned by a later read of SavedList.
                list.AddRange(this.SavedList);
                tmpVisit.BackgroundSave.Add(list.ToArray());
            }

            return true;
        }
        #endregion
        public string HistoryDialogCaption(PatientProblemDiagnosisHistory ppdh)
        {
            string captionInfo = "";
            if (ppdh != null)
            {
                if (ppdh.OnsetDate.HasValue)
                    captionInfo = captionInfo + "Onset: " + ppdh.OnsetDate.ToShortDateString();
                if (ppdh.ResolvedDate.HasValue)
                {
                    if (captionInfo.Length > 0)
                        captionInfo = captionInfo + " ";
                    captionInfo = captionInfo + "Resolved: " + ppdh.ResolvedDate.ToShortDateString();
                }
                // The Recorded date appears only when neither an onset date nor a resolved date
                // exists.
                if (captionInfo.Length == 0)
                {
                    if (ppdh.SequenceNull.HasValue)
                        captionInfo = captionInfo + "Recorded: " + ppdh.Sequence.ToShortDateString();
                }

                captionInfo = ppdh.Name + " History - " + captionInfo;
            }
            return captionInfo;
        }

        public static void SyncSaveDxNote(VisitDiagnosis visitDiagnosis, string notes)
        {
            // PatientProblemDiagnosisHistory is unloaded around this block, presumably so the
            // lookup below reads from the store.
            using (new ObjectContextUnloadType(visitDiagnosis.Context, new Type[] { typeof(PatientProblemDiagnosisHistory) }))
            {
                BackgroundSave bgSave = visitDiagnosis.Visit.BackgroundSave;
                // The note is set on the diagnosis only when the visit has a background save. The
                // matching history row always gets the note, but it is queued only in that case.
                if (bgSave != null)
                {
                    visitDiagnosis.Notes = notes;
                    bgSave.Add(visitDiagnosis);
                }

                // The history search here also looks at inactive rows, unlike the delete lookup.
                var ppdh = new PatientProblemDiagnosisHistoryFactory(visitDiagnosis.Context).FindFirst("((Code10 = NULL AND Code9 = {0} AND Code9 != null) OR (Code10 = {1} AND Code9 = {0})) AND VisitUid = {2} AND PatientUid = {3}", visitDiagnosis.Code9, visitDiagnosis.Code10, visitDiagnosis.VisitUid, visitDiagnosis.Visit.PatientUid);
                if (ppdh == null && !string.IsNullOrEmpty(visitDiagnosis.Code10))
                {
                    ppdh = new PatientProblemDiagnosisHistoryFactory(visitDiagnosis.Context).FindFirst("Code10 = {0} AND VisitUid = {1} AND PatientUid = {2}", visitDiagnosis.Code10, visitDiagnosis.VisitUid, visitDiagnosis.Visit.PatientUid);
                }

                if (ppdh != null)
                {
                    ppdh.Notes = notes;
                    if (bgSave != null)
                    {
                        bgSave.Add(ppdh);
                    }
                }
            }
        }

        #region properties
        public bool AutoAddOnsetDXHistory
        {
            get { return autoAddOnsetDXHistory; }
            set { autoAddOnsetDXHistory = value; }
        }

        public Guid CurrentUserUid
        {
            get
            {
                if (user != null)
                {
                    return user.UserUid;
                }

                return Guid.Empty;
            }
        }

        public string CurrentUserName
        {
            get
            {
                if (user == null || user.Login == null)
                {
                    return "unknown";
                }
                else
                {
                    return user.Login;
                }
            }
        }

        /// <summary>
        /// Reading this property drains the queue: it returns a snapshot of the pending save rows
        /// and clears the internal list, so a second read returns an empty list. Callers must keep
        /// the returned list rather than reading the property twice.
        /// </summary>
        public List<IEntityObject> SavedList
        {
            get
            {
                // access to the saved list should empty modified rows internally
                List<IEntityObject> result = new List<IEntityObject>();
                result.AddRange(ppdhSaveList);
                ppdhSaveList.Clear();
                return result;
            }
        }

        /// <summary>
        /// Like SavedList, reading this returns the pending deletes and empties the internal list,
        /// so each queued delete is handed out exactly once.
        /// </summary>
        public List<IEntityObject> DeleteEOs
        {
            get
            {
                // access to the saved list should empty modified rows internally
                List<IEntityObject> result = new List<IEntityObject>();
                result.AddRange(deleteEOs);
                deleteEOs.Clear();
                return result;
            }
        }

        #endregion
    }
}
