/*
 * Wraps a visit-medication row with prescribing behaviour on top of its generated base class.
 * SetUniqueID fetches the next FulfillmentSequentialNumber through a sync task: run locally when
 * CallingFromServer is set, otherwise through the client's server. RemoveInactiveDx and
 * RemoveInactivePatientProblem prune the SIG's diagnosis and problem links against the visit and
 * the patient's active history. Several read-only properties parse stored XML columns on every
 * call, including the digital signature, the ePA results and the SPO request. SetStatus decides
 * whether an incoming status may overwrite the current one. The NotesFree and NotesMove tags in
 * FormularyXML.Initiative are toggled here, gated by a product parameter cached in a static field
 * for the whole process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis;
using cyviRix.Framework.Xml;
using System.Xml.Linq;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{
    public partial class RelVisitMedication : RelVisitMedicationBase, IVisitItem
    {
        /// <summary>
        /// Becomes true only in the ReadyToPrescribe setter, when a stored non-null false is set to
        /// true. Nothing in this class resets it, and GetProperty exposes it by name.
        /// </summary>
        private bool _ReadyToPrescribeChangedInMemory = false;

        /// <summary>
        /// Selects the server branch of SetUniqueID. When true, the client runtime context is not
        /// required, and any failure to get an id is swallowed.
        /// </summary>
        private Boolean _callingFromServer = false;

        /// <summary>
        /// Shared by every instance and every ObjectContext. It stays null until
        /// ProductParameter_NotesFree first reads the parameter, and
        /// Reset_ProductParameter_NotesFree sets it back to null.
        /// </summary>
        private static Boolean? _productParameter_NotesFree = null;
        
        /// <summary>
        /// Marker stored inside FormularyXML.Initiative and found with a substring test. The
        /// trailing semicolon separates it from the marker below when both are present.
        /// </summary>
        private const string NotesFreeTag = "NotesFree;";

        private const string NotesMoveTag = "NotesMove;";

        protected internal RelVisitMedication(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public Boolean CallingFromServer
        {
            get { return _callingFromServer; }
            set { _callingFromServer = value; }
        }

        /// <summary>
        /// Assigns FulfillmentSequentialNumber from an external id sequence. It must be called with
        /// CallingFromServer already set when running on the server, because the client context is
        /// read first.
        /// </summary>
        public void SetUniqueID()
        {
            ClientRuntimeContext clientContext = ClientRuntimeContext.CurrentRuntimeContext;

            // This check sits outside the try block, so a missing client context always reaches
            // the caller rather than being swallowed by the catch below.
            if (!_callingFromServer && (clientContext == null))
            {
                throw new ApplicationException("Unable to retrieve client context -- are you calling this from the server?");
            }

            try
            {
                Int32 result;
                if (_callingFromServer)
                {
                    // When there is no server context or no PRM database, these stay empty and the
                    // DBContext is built from empty server and database names.
                    string server = "";
                    string database = "";
                    PRMServerContext serverContext = PRMServerContext.Current;
                    if (serverContext != null)
                    {
                        if (serverContext.PrmDatabase != null)
                        {
                            server = serverContext.PrmDatabase.Server;
                            database = serverContext.PrmDatabase.Database;
                        }
                    }
                    DBContext dbContext = new DBContext(server, database);
                    LegacySyncTaskManager taskManager = new LegacySyncTaskManager();
                    // The server branch runs the GetExternalId task in-process, passing the
                    // machine name, entity name and field name. The boxed result is cast straight
                    // to Int32.
                    result = (Int32)taskManager.StartServerSyncTask(typeof(GetExternalId), dbContext, Environment.MachineName, "RelVisitMedication", "FulfillmentSequentialNumber");
                }
                else
                {
                    // The client branch asks the server held by the client context to run the
                    // ExternalID method for the same entity and field.
                    result = SyncTaskManagerClient.StartSyncTaskWithMethod<Int32>(clientContext.Server, typeof(Framework_Util), "ExternalID", "RelVisitMedication", "FulfillmentSequentialNumber");
                }

                // Only ids of 1 or more are stored. A result of 0 or a negative result throws, and
                // that exception is then handled by the catch like any other failure.
                if (result >= 1)
                {
                    this.FulfillmentSequentialNumber = result;
                }
                else
                {
                    throw new ApplicationException("Cannot create a unique id for field \"FulfillmentSequentialNumber\".");
                }
            }
            catch
            {
                //if we _callingFromServer,this is before we've cached the server
                //guid, so that will fail, but it's okay because we don't need it in
                //such a case -- it'll get assigned at replication time.
                if (!_callingFromServer)
                {
                    // On the client, a failure is rethrown only when the context is not cached.
                    // When it is cached, the failure is swallowed and FulfillmentSequentialNumber
                    // keeps its previous value.
                    if (!clientContext.IsCached)     //server is offline
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// After base validation, ends the patient's "takes no medication" history entry, if one
        /// exists. Its InactiveDate becomes the visit date, or today when the visit has no date.
        /// </summary>
        public override void Validate()
        {
            base.Validate();

            PatientHistory patHx = PatientHistory.GetPatientTakesNoMedication(this.Context, this.Visit.PatientUid, false);
            if (patHx != null)
            {
                NeoDate inactiveDate = this.Visit.VisitDate.HasValue ? this.Visit.VisitDate : NeoDate.Today;
                patHx.InactiveDate = inactiveDate;
                base.UpdateCompleted(null);
            }
        }

        /// <summary>
        /// Lets string-based property access read the in-memory ReadyToPrescribe flag, which has no
        /// column of its own. Every other name goes to the base lookup.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "ReadyToPrescribeChangedInMemory")
            {
                return this.ReadyToPrescribeChangedInMemory;
            }
            else
            {
                return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// AddendumNotes is always reported as null here, whatever value is stored. Every other
        /// property defers to the base check.
        /// </summary>
        public override Boolean IsDBNullValue(string propName)
        {
            if (propName == "AddendumNotes")
            {
                return true;
            }
            return base.IsDBNullValue(propName);
        }

        /// <summary>
        /// Keeps a diagnosis link on the SIG only if its Code9 or Code10 matches a non-deleted
        /// visit diagnosis, or an active, non-deleted diagnosis in the patient history as of the
        /// visit date. Every other link is removed with Remove(false). An empty code never matches,
        /// so a link carrying only Code10 can match only on Code10.
        /// </summary>
        public void RemoveInactiveDx()
        {
            List<RelMedicationDiagnosis> Check = new List<RelMedicationDiagnosis>();
            foreach (VisitDiagnosis vd in this.Visit.VisitDiagnosisVisit)
            {
                if (!vd.IsDelete)
                {
                    foreach (RelMedicationDiagnosis rmd in this.MedicationSIG.RelMedicationDiagnosisMedicationSIG)
                    {
                        // Skipping links already kept stops a link from being added once for every
                        // diagnosis it matches.
                        if (!Check.Contains(rmd))
                        {
                            if ((!String.IsNullOrEmpty(rmd.Code9) && (rmd.Code9 == vd.Code9)) || (!String.IsNullOrEmpty(rmd.Code10) && (rmd.Code10 == vd.Code10)))
                                Check.Add(rmd);
                        }
                    }
                }
            }
            IEntityObjectList<RelMedicationProblem> problemList = new RelMedicationProblemFactory(this.Context).Find("MedicationSIGUid = {0}",
                this.MedicationSIGUid);
            ProblemDiagnosisUtility problemHistory = new ProblemDiagnosisUtility(this.Visit, null);
            PatientMedicalHxFilterCriteria filter = new PatientMedicalHxFilterCriteria();
            filter.ShowOnlyActive = true;
            filter.DoNotShowDeleted = true;
            filter.MedicalHistoryMode = MedicalHistoryModeType.Diagnosis;
            // Second source of matches: the patient's current diagnosis history, filtered to
            // active and undeleted entries as of the visit date.
            IEnumerable<PatientProblemDiagnosisHistory> pastAssoc = problemHistory.GetCurrentListWithFilter(filter, this.Visit.VisitDate);
            foreach (PatientProblemDiagnosisHistory h in pastAssoc)
            {
                foreach (RelMedicationDiagnosis rmd in this.MedicationSIG.RelMedicationDiagnosisMedicationSIG)
                {
                    if (!Check.Contains(rmd))
                    {
                        if ((!String.IsNullOrEmpty(rmd.Code9) && (rmd.Code9 == h.Code9)) || (!String.IsNullOrEmpty(rmd.Code10) && (rmd.Code10 == h.Code10)))
                            Check.Add(rmd);
                    }
                }
            }

            // Removal runs as a separate pass after both match passes, so a link kept by either
            // source survives.
            foreach (RelMedicationDiagnosis rmd in this.MedicationSIG.RelMedicationDiagnosisMedicationSIG)
            {
                if (!Check.Contains(rmd))
                {
                    rmd.Remove(false);
                }
            }
        }

        /// <summary>
        /// Same pruning as RemoveInactiveDx, but for problem links, matched by DiseaseUid against
        /// active, non-deleted problem history as of the visit date. Links gathered in inActive are
        /// the ones kept. Every link not in it is removed, and a link with an empty DiseaseUid is
        /// always removed.
        /// </summary>
        public void RemoveInactivePatientProblem()
        {
            List<RelMedicationProblem> inActive = new List<RelMedicationProblem>();

            IEntityObjectList<RelMedicationProblem> problemList = new RelMedicationProblemFactory(this.Context).Find("MedicationSIGUid = {0}",
                this.MedicationSIGUid);

            ProblemDiagnosisUtility problemHistory = new ProblemDiagnosisUtility(this.Visit, null);
            PatientMedicalHxFilterCriteria filter = new PatientMedicalHxFilterCriteria();
            filter.ShowOnlyActive = true;
            filter.DoNotShowDeleted = true;
            filter.MedicalHistoryMode = MedicalHistoryModeType.Problem;
            IEnumerable<PatientProblemDiagnosisHistory> pastAssoc = problemHistory.GetCurrentListWithFilter(filter, this.Visit.VisitDate);

            foreach (PatientProblemDiagnosisHistory h in pastAssoc)
            {
                foreach (RelMedicationProblem rmp in this.MedicationSIG.RelMedicationProblemMedicationSIG)
                {
                    if (!inActive.Contains(rmp))
                    {
                        if (rmp.DiseaseUid != Guid.Empty && (rmp.DiseaseUid == h.DiseaseUid))
                            inActive.Add(rmp);
                    }
                }
            }

            foreach (RelMedicationProblem rmp in this.MedicationSIG.RelMedicationProblemMedicationSIG)
            {
                if (!inActive.Contains(rmp))
                {
                    rmp.Remove(false);
                }
            }
        }

        /// <summary>
        /// Returns the first linked patient medication for the patient that is active on visitDate.
        /// ActiveDate must be on or before the visit, and InactiveDate must be null or strictly
        /// after it. For example, a row active from day 10 and inactive from day 20 matches a visit
        /// on day 15 but not one on day 20.
        /// </summary>
        public RelPatientMedication GetAssociatedPatientMedication(Guid patientUid, DateTime visitDate)
        {
            RelPatientMedication patientMedication = RelPatientMedicationRelVisitMedication.FindFirst(
                "PatientUid = {0} and (InactiveDate = null or InactiveDate > {1}) and ActiveDate <= {2}",
                patientUid, visitDate, visitDate);

            return patientMedication;
        }

        /// <summary>
        /// Check to see if there are at least one positive number (meaning greater than zero) in the input string.  Any numbers less than 
        /// zero (negative numbers) or non-numeric characters will return false.
        /// </summary>
        /// <param name="n">a string</param>
        /// <returns>true if quantity is numeric</returns>
        public static bool isQuantityNumeric(string n, bool zeroAllowed = false)
        {
            // Input is first normalised by the SIGDetail trim helper; if that leaves null or
            // empty, the result is false.
            n = SIGDetail.SurescriptsNumericTrim(n);

            if (string.IsNullOrEmpty(n))
                return false;

            Boolean foundDigit = false;
            Boolean foundPeriod = false;

            // Examples: "2.5" gives true; "0.0" gives false, or true with zeroAllowed; "1.2.3"
            // fails on its second period; "-1" and "." give false.
            foreach (char c in n) // if >= '0' && <= '9' for a digit
            {
                switch (c)
                {
                    case '0':
                        if (zeroAllowed)
                            foundDigit = true;
                        break;

                    case '1': case '2': case '3': case '4': case '5': case '6': case '7': case '8': case '9':
                        foundDigit = true;
                        break;

                    case '.':
                        if (foundPeriod)
                            return false;
                        foundPeriod = true;
                        break;

                    default:
                        return false;
                }
            }
            // True needs at least one counted digit. Without zeroAllowed, a string made only of
            // zeros and a period never qualifies.
            return foundDigit;
        }

        /// <summary>
        /// True only when the signature value, digest and X509 data are all non-empty. Each of the
        /// three getters parses DigitalSignatureXML separately.
        /// </summary>
        public bool HasSignature
        {
            get
            {
                return !String.IsNullOrEmpty(this.DigitalSignatureSignatureValue) &&
                       !String.IsNullOrEmpty(this.DigitalSignatureDigestValue) &&
                       !String.IsNullOrEmpty(this.DigitalSignatureX509Data);
            }
        }

        /// <summary>
        /// True only when the master pharmacy has mail order enabled and the patient's primary
        /// insurance explicitly marks mail order as not eligible. No insurance, or unknown
        /// eligibility, gives false.
        /// </summary>
        private bool NoMailOrderBenefit()
        {
            if (!Pharmacy.MasterPharmacy.MailOrderEnabled)
                return false;

            ViewPrimaryInsurance pat1Ins = ViewPrimaryInsurance.GetPrimaryInsurance(this.Visit.PatientUid, this.Visit.AccountUid, ((GeneralObject)this.Visit).Context);
            if (pat1Ins == null)
                return false;
            else if (!pat1Ins.MailOrderEligibleNull.HasValue)
                return false;
            else
                return !pat1Ins.MailOrderEligible;
        }

        #region Public Method

        /// <summary>
        /// Returns the medication to an unprescribed state. It clears both flags and nulls the eRx
        /// status and the stored signature XML through SetProperty. Setting ReadyToPrescribe to
        /// false here leaves the in-memory change flag untouched.
        /// </summary>
        public void ClearReadyToPrescribe()
        {
            this.ReadyToPrescribe = false;
            this.Prescribed = false;
            this.SetProperty("eRxStatusUid", null);
            this.SetProperty("DigitalSignatureXML", null);
        }

        /// <summary>
        /// Exactly three status ids count as success here: sent, queued for transmission and queued
        /// for refill accept. A null id gives false.
        /// </summary>
        public static bool WasSuccessfullyEPrescribed(Guid? eRxStatusUid)
        {
            if (eRxStatusUid == SystemGuid.eRxSentSuccessfulStatusUid ||
                eRxStatusUid == SystemGuid.eRxQueueForTransmissionStatusUid ||
                eRxStatusUid == SystemGuid.eRxQueueForRxRefillAcceptUid )
                
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Public Properties

        public bool ReadyToPrescribeChangedInMemory
        {
            get
            {
                return this._ReadyToPrescribeChangedInMemory;
            }
        }

        /// <summary>
        /// Null when the SIG uid or the SIG's pharmacy uid is empty, so callers can test the
        /// pharmacy without loading a missing SIG.
        /// </summary>
        public ListPharmacy Pharmacy
        {
            get
            {
                if (MedicationSIGUid == Guid.Empty)
                    return null;
                if (this.MedicationSIG.PharmacyUid == Guid.Empty)
                    return null;
                return this.MedicationSIG.Pharmacy;
            }
        }

        public override bool ReadyToPrescribe
        {
            get
            {
                return base.ReadyToPrescribe;
            }
            set
            {
                // we only change when we go from not being true to being set to true.
                if ((!IsDBNullValue("ReadyToPrescribe") && (!base.ReadyToPrescribe)) && (value == true))
                {
                    this._ReadyToPrescribeChangedInMemory = true;
                }
                base.ReadyToPrescribe = value;
            }
        }

        /// <summary>
        /// Whether the medication is prescribed electronically: queued, sent or acknowledged, and with
        /// includeError also when the transmission failed.
        /// </summary>
        public bool ePrescribeStatus(bool includeError)
        {
            // Prescribed must also be true; a status alone is not enough.
            return Prescribed && (Status == Statuss.Prescribed_Queued || Status == Statuss.Prescribed_Sent || Status == Statuss.Prescribed_Success
                || (includeError && Status == Statuss.Prescribed_Error));
        }

        public Boolean IsePrescribingTypeFax
        {
            get
            {
                // Each link from the pharmacy to its master pharmacy and clearinghouse is
                // null-checked before the clearinghouse uid is compared with the fax clearinghouse
                // id.
                if ((this.Pharmacy != null) && (this.Pharmacy.MasterPharmacy != null) && (this.Pharmacy.MasterPharmacy.PharmacyClearinghouse != null) && 
                    (this.Pharmacy.MasterPharmacy.PharmacyClearinghouseUid == SystemGuid.PharmacyClearinghouseFaxUid))
                    return true;

                return false;
            }
        }

        public override Boolean IsDelete
        {
            get
            {
                // A row counts as deleted in three cases. The base flag is set. Or its SIG was
                // discontinued with the Deleted reason. Or the SIG's first patient medication
                // belongs to a different SIG and reports a deleted drug.
                if (base.IsDelete)
                    return true;
                if (this.MedicationSIG == null)
                    return false;
                if (this.MedicationSIG.DiscontinueReasonUid == SystemGuid.DiscontinueReason_Deleted)
                    return true;

                if (this.MedicationSIG.FirstRelPatientMedication != null && this.MedicationSIG.MedicationSIGUid != this.MedicationSIG.FirstRelPatientMedication.MedicationSIGUid && this.MedicationSIG.FirstRelPatientMedication.IsDeletedDrug())
                {
                    return true;
                }

                return false;
            }
            set
            {
                // Setting true also marks the SIG as discontinued with the Deleted reason and a
                // stop date of yesterday, but only when no discontinue reason is set yet. Setting
                // false never clears those SIG fields.
                base.IsDelete = value;
                if (value)
                {
                    if (this.MedicationSIG != null)
                    {
                        if (this.MedicationSIG.DiscontinueReasonUid == Guid.Empty)
                        {
                            this.MedicationSIG.DiscontinueReasonUid = SystemGuid.DiscontinueReason_Deleted;
                            this.MedicationSIG.OverallStopDate = System.DateTime.Today.AddDays(-1);
                        }
                    }
                }
            }
        }

        public override bool IsAddendum
        {
            get
            {
                return base.IsAddendum;
            }
            set
            {
                base.IsAddendum = value;
            }
        }


        public Boolean IsMaintenanceDrug()
        {
            if (this.MedicationSIG == null)
                return false;
            return this.MedicationSIG.IsMaintenanceDrug;
        }

        /// <summary>
        /// Does the medication have any administration records?
        /// </summary>
        /// <returns></returns>
        public Boolean IsAdministered()
        {
            if (this.MedicationSIG == null)
                return false;
            return this.MedicationSIG.IsAdministered;
        }

        /// <summary>
        /// Is flagged for eRxRefillAccept?
        /// </summary>
        public Boolean eRxRefillAccept
        {
            get
            {
                // True only when exactly one refill request message is linked, its accept flag
                // equals 1 and it carries message XML. Zero messages, or two or more, give false.
                if (this.MessageERxRefillRequestRelVisitMedication.Count == 1)
                {
                    if (this.MessageERxRefillRequestRelVisitMedication[0].AcceptRefillRequestNull == 1)
                    {
                        return (this.MessageERxRefillRequestRelVisitMedication[0].MessageXML != null);
                    }
                }
                return false;
            }
        }


        public override string AddendumNotes
        {
            get
            {
                return base.AddendumNotes;
            }
            set
            {
                base.AddendumNotes = value;
            }
        }

        /// <summary>
        /// Like the other signature getters below, this returns null when the XML column is null
        /// and an empty string when the element is absent. It parses the whole document on every
        /// call.
        /// </summary>
        public string DigitalSignatureDigestValue
        {
            get
            {
                if (this.IsDBNullValue("DigitalSignatureXML"))
                {
                    return null;
                }
                return XUtil.GetElementValue<string>(XDocument.Parse(this.DigitalSignatureXML), "//DigitalSignature/DigestValue", string.Empty);
            }
        }

        public string DigitalSignatureSignatureValue
        {
            get
            {
                if (this.IsDBNullValue("DigitalSignatureXML"))
                {
                    return null;
                }
                return XUtil.GetElementValue<string>(XDocument.Parse(this.DigitalSignatureXML), "//DigitalSignature/SignatureValue", string.Empty);
            }
        }

        public string DigitalSignatureX509Data
        {
            get
            {
                if (this.IsDBNullValue("DigitalSignatureXML"))
                {
                    return null;
                }
                return XUtil.GetElementValue<string>(XDocument.Parse(this.DigitalSignatureXML), "//DigitalSignature/X509Data", string.Empty);
            }
        }

        public string CustomerNumber
        {
            get
            {
                if (this.IsDBNullValue("DigitalSignatureXML"))
                {
                    return null;
                }
                return XUtil.GetElementValue<string>(XDocument.Parse(this.DigitalSignatureXML), "//DigitalSignature/CustomerNumber", string.Empty);
            }
        }

        public string SigningInstance
        {
            get
            {
                if (this.IsDBNullValue("DigitalSignatureXML"))
                {
                    return null;
                }
                return XUtil.GetElementValue<string>(XDocument.Parse(this.DigitalSignatureXML), "//DigitalSignature/SigningInstance", string.Empty);
            }
        }

        public string SignerUserName
        {
            get
            {
                if (this.IsDBNullValue("DigitalSignatureXML"))
                {
                    return null;
                }
                return XUtil.GetElementValue<string>(XDocument.Parse(this.DigitalSignatureXML), "//DigitalSignature/SignerUserName", string.Empty);
            }
        }

        /// <summary>
        /// Empty unless ScriptSave is set and the product parameter exists with a non-empty string.
        /// Otherwise it returns that string trimmed.
        /// </summary>
        public string ScriptSaveText
        {
            get
            {
                if (!this.ScriptSave)
                {
                    return string.Empty;
                }
                ListProductParameter param = new ListProductParameterFactory(this.Context).FindObject(SystemGuid.ProductParameter_ApexAffinity);
                if (param == null)
                {
                    return string.Empty;
                }
                if (string.IsNullOrEmpty(param.StringValue))
                {
                    return string.Empty;
                }
                return param.StringValue.Trim();
            }
        }

        public bool WasEPrescribed
        {
            get
            {
                // A missing eRxStatus passes null through the null-conditional, which
                // WasSuccessfullyEPrescribed treats as not prescribed.
                return WasSuccessfullyEPrescribed(this.eRxStatus?.eRxStatusUid);
            }
        }

        public void SetStatus(Statuss status, string statusDescription)
        {
            // With no stored status, any incoming status is accepted unconditionally.
            if (this.IsDBNullValue("Status"))
            {
                this.Status = status;
                this.StatusMessage = statusDescription;
            }
            else
            {
                // ePA and SPE statuses may overwrite the current one only when the row's workflow
                // matches, or when the row is not prescribed and its status is one of the neutral
                // values listed. All other statuses always overwrite. For example, an incoming
                // ePA_Open is ignored when the workflow is not ePA and the current status is
                // SPE_Sent.
                switch (status)
                {
                    // ePA task types
                    case Statuss.ePA_Queued:
                    case Statuss.ePA_Sent:
                    case Statuss.ePA_Success:
                    case Statuss.ePA_Error:
                    case Statuss.ePA_Open:
                    case Statuss.ePA_Approved:
                    case Statuss.ePA_DeniedNoAppeal:
                    case Statuss.ePA_Denied:
                    case Statuss.ePA_Closed:
                    case Statuss.ePA_PartiallyDenied:
                    case Statuss.ePA_PartiallyDeniedNoAppeal:

                        // only udpate this when the current RxWorkflowStatus is for ePA
                        if (this.RxWorkflowStatusUid == SystemGuid.RxWorkflowStatus_ePA)
                        {
                            this.Status = status;
                            this.StatusMessage = statusDescription;
                        }
                        // update this when it is not a prescribed medication & current status is not one of SPE status
                        else if (this.Prescribed == false && (
                            this.Status == Statuss.None ||
                            this.Status == Statuss.Incomplete ||
                            this.Status == Statuss.error_drug_not_found ||
                            this.Status == Statuss.error_patient_not_found ||
                            this.Status == Statuss.Success ||
                            this.Status == Statuss.QueuedForSend ||
                            this.Status == Statuss.Sent ||
                            this.Status == Statuss.eRxRefillAccept_Success ||
                            this.Status == Statuss.eRxCancel_Success))
                        {
                            this.Status = status;
                            this.StatusMessage = statusDescription;
                        }
                        break;

                    // SPE task types
                    case Statuss.SPE_Queued:
                    case Statuss.SPE_Sent:
                    case Statuss.SPE_Success:
                    case Statuss.SPE_Error:

                        // only udpate this when the current RxWorkflowStatus is for SPE
                        if (this.RxWorkflowStatusUid == SystemGuid.RxWorkflowStatus_SPE)
                        {
                            this.Status = status;
                            this.StatusMessage = statusDescription;
                        }
                        // update this when it is not a prescribed medication & current status is not one of ePA status
                        else if (this.Prescribed == false && (
                            this.Status == Statuss.None ||
                            this.Status == Statuss.Incomplete ||
                            this.Status == Statuss.error_drug_not_found ||
                            this.Status == Statuss.error_patient_not_found ||
                            this.Status == Statuss.Success ||
                            this.Status == Statuss.QueuedForSend ||
                            this.Status == Statuss.Sent ||
                            this.Status == Statuss.eRxRefillAccept_Success ||
                            this.Status == Statuss.eRxCancel_Success)) 
                        {
                            this.Status = status;
                            this.StatusMessage = statusDescription;
                        }
                        break;
                    default:
                        this.Status = status;
                        this.StatusMessage = statusDescription;
                        break;
                }
            }
        }

        /// <summary>
        /// PAReferenceID from ePA request.  Found in XML file or from eRxRequest.
        /// </summary>
        public string PAReferenceID
        {
            get
            {
                // A PAReferenceID already on eRxRequest takes priority over anything parsed from
                // ePAResults.
                if (!string.IsNullOrEmpty(this.eRxRequest.PAReferenceID)) return this.eRxRequest.PAReferenceID;

                if (string.IsNullOrEmpty(this.ePAResults)) return null;

                try
                {
                    XDocument doc = XDocument.Parse(ePAResults);
                    // The requestdata element holds a second XML document as text, so it is parsed
                    // again before the namespaced reference lookup.
                    string requestdata = XUtil.GetElementValue<string>(doc, "//root/requestdata", string.Empty);
                    if (string.IsNullOrEmpty(requestdata)) return null;

                    XDocument requestdatadoc = XDocument.Parse(requestdata);
                    if (requestdatadoc == null) return null;

                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(new NameTable());
                    nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    nsmgr.AddNamespace("pa-structures", "http://www.ncpdp.org/schema/pa-structures");
                    nsmgr.AddNamespace("structures", "http://www.ncpdp.org/schema/structures");
                    nsmgr.AddNamespace("script", "http://www.ncpdp.org/schema/script");
                    nsmgr.AddNamespace("datatypes", "http://www.ncpdp.org/schema/datatypes");
                    nsmgr.AddNamespace("transport", "http://www.ncpdp.org/schema/transport");
                    // The prefixes registered above must match the ones used in this XPath, or the
                    // lookup cannot resolve them. Any parse or lookup exception falls through to
                    // the null return.
                    return XUtil.GetElementValue<string>(requestdatadoc, "//transport:Body/transport:PAInitiationRequest/script:PAReferenceID", nsmgr, null);
                }
                catch
                { }
                return null;
            }
        }

        public string SPOMutuallyDefined
        {
            get
            {
                if (string.IsNullOrEmpty(this.SpoRequest)) return null;

                try
                {
                    // The SPO request is parsed on every read; malformed XML is caught and yields
                    // null.
                    XDocument doc = XDocument.Parse(this.SpoRequest);
                    if (doc == null) return null;

                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(new NameTable());
                    nsmgr.AddNamespace("spo", "http://www.surescripts.com/messaging");
                    nsmgr.AddNamespace("datatypes", "http://www.ncpdp.org/schema/datatypes");
                    nsmgr.AddNamespace("transport", "http://www.ncpdp.org/schema/transport");
                    nsmgr.AddNamespace("structures", "http://www.ncpdp.org/schema/structures");
                    nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                    return XUtil.GetElementValue<string>(doc, "/spo:SPOMessage/spo:Body/spo:SPOInitiationRequest/spo:Patient/structures:Identification/datatypes:MutuallyDefined", nsmgr, null);
                }
                catch
                { }
                return null;
            }
        }

        #endregion

        #region Notes Free Provisioning

        /// <summary>
        /// On first use, reads the NotesFree product parameter. It defaults to true when the
        /// parameter is missing or has no boolean value. The result is then reused process-wide
        /// until Reset_ProductParameter_NotesFree is called.
        /// </summary>
        private static bool ProductParameter_NotesFree(ObjectContext context)
        {
            if (!RelVisitMedication._productParameter_NotesFree.HasValue)
            {
                ListProductParameter param = new ListProductParameterFactory(context).FindObject(SystemGuid.ProductParameter_SurescriptsNotesFree);
                RelVisitMedication._productParameter_NotesFree =
                    param != null && param.BoolValueNull.HasValue
                    ? param.BoolValue
                    : true;
            }
            return RelVisitMedication._productParameter_NotesFree.Value;
        }

        /// <summary>
        /// Forces the next ProductParameter_NotesFree call to read the parameter again, for example
        /// after it has been edited.
        /// </summary>
        public static void Reset_ProductParameter_NotesFree()
        {
            RelVisitMedication._productParameter_NotesFree = null;
        }

        public bool IsNotesFreeEnabled
        {
            get
            {
                // The product parameter gates only the getter; the setter edits Initiative
                // regardless of it.
                if (!ProductParameter_NotesFree(this.Context))
                    return false;

                if (FormularyXML == null)
                    return false;

                if (string.IsNullOrEmpty(FormularyXML.Initiative))
                    return false;

                return FormularyXML.Initiative.Contains(NotesFreeTag);
            }
            set
            {
                // Setting true appends the tag once; for example "NotesMove;" becomes
                // "NotesMove;NotesFree;". Setting false uses Replace, which removes every
                // occurrence of the tag.
                if (value)
                {
                    // true: append the tag if the tag is not in Initiative
                    if (string.IsNullOrEmpty(FormularyXML.Initiative) || !FormularyXML.Initiative.Contains(NotesFreeTag))
                        FormularyXML.Initiative += NotesFreeTag; // force rebuild by reset xml
                }
                else
                {
                    // false: delete the tag if the tag is in Initiative
                    if (!string.IsNullOrEmpty(FormularyXML.Initiative) && FormularyXML.Initiative.Contains(NotesFreeTag))
                        FormularyXML.Initiative = FormularyXML.Initiative.Replace(NotesFreeTag, ""); // force rebuild by reset xml
                }
            }
        }

        /// <summary>
        /// By providing the NotesMove property, we can provide users the ability to control movement of MedNotes to Pharmacy Notes for Surescripts prescribing.
        /// Note the SC... when writing messages will determine on the presence of NotesFree tag.  If not NotesMove is don't care, except this is defaulted true.
        /// </summary>
        public bool IsNotesMoveEnabled
        {
            get
            {
                // Gated by the same NotesFree product parameter as IsNotesFreeEnabled. When the
                // parameter is off, this reports false even if the NotesMove tag is present.
                if (!ProductParameter_NotesFree(this.Context))
                    return false;

                if (FormularyXML == null)
                    return false;

                if (string.IsNullOrEmpty(FormularyXML.Initiative))
                    return false;

                return FormularyXML.Initiative.Contains(NotesMoveTag);
            }
            set
            {
                // Same append-once and remove-all handling as IsNotesFreeEnabled, applied to the
                // NotesMove tag.
                if (value)
                {
                    // true: append the tag if the tag is not in Initiative
                    if (string.IsNullOrEmpty(FormularyXML.Initiative) || !FormularyXML.Initiative.Contains(NotesMoveTag))
                        FormularyXML.Initiative += NotesMoveTag; // force rebuild by reset xml
                }
                else
                {
                    // false: delete the tag if the tag is in Initiative
                    if (!string.IsNullOrEmpty(FormularyXML.Initiative) && FormularyXML.Initiative.Contains(NotesMoveTag))
                        FormularyXML.Initiative = FormularyXML.Initiative.Replace(NotesMoveTag, ""); // force rebuild by reset xml
                }
            }
        }

        #endregion
    }
}
