/*
 * Builds and maintains superbill records and their UB04 companion record for patients, visits and
 * appointments. Each creation path converges on NewSuperbill, then fills the account, referring
 * provider, service dates and providers before AssignUBDefaults copies the patient case's billing
 * defaults onto the superbill and its UB record, creating that record when it is missing.
 * SetFeeAllowedSchedule resolves the fee and allowed schedule periods from the primary insurance
 * plan, claiming provider and service dates, and raises at most one warning per call.
 * Procedure-level work (fee allowed recalculation, ledger sync, batch updateability) loops over
 * SuperbillProcedureSuperbill and delegates to each procedure or to AR_Ledger.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Drawing.Design;
using Neo.Core;
using Neo.Database;
using Neo.Framework;
using System.Linq;

using System.Collections.Generic;

using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    // Superbill Business Object
    public partial class Superbill : SuperbillBase, IAfterImportedFromEntityObjectRowListener, IImport
    {
        private bool _suspendEventsForSplit = false;
        private bool _inSyncChargeOnAllSuperbillProcedures = false;

        /// <summary>
        /// Protected instance flag that starts as true for each new object and can be read or
        /// changed by derived classes.
        /// </summary>
        protected bool _autoAdjustServiceDates = true;

        private Guid? _renderingProviderUid;
        private Guid? _claimingProviderUid;
        private Guid? _serviceSiteUid;
        private bool _updateSuperbillFinancialAttributesIsActive;
        private Guid? _financialCenterUid;
        private Guid? _defaultBatchUid;
        private LedgerSyncHelper _ledgerSyncHelper;

        /// <summary>
        /// Public constant so callers share one exact text for this note instead of repeating the
        /// literal.
        /// </summary>
        public const string SUPERBILL_RECOMPUTED_NOTE = "Superbill Recomputed";

        /// <summary>
        /// Marked NonSerialized so the tracing instance is left out when the object is serialized.
        /// The initializer runs per instance, so each superbill gets its own tracer under the same
        /// category name.
        /// </summary>
        [NonSerialized]
        private Neo.Core.NeoTracing _neoTracing = new Neo.Core.NeoTracing("BusinessObject.Superbill");





        /// <summary>
        /// Default values are filled in only when the row is newly created; rows loaded from the
        /// database keep what they hold. Each default is applied only if the field is still unset,
        /// so values already placed on the row are not overwritten.
        /// </summary>
        protected internal Superbill(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                if (this.IsDBNullValue("ServiceDateStart"))
                {
                    // Formatting Now as a short date and parsing it back drops the time part, so a
                    // superbill created at 14:35 starts at midnight of that day. Format and parse
                    // both use the current culture, so the round trip matches.
                    this.ServiceDateStart = System.DateTime.Parse(System.DateTime.Now.ToString("d"));
                }

                if (this.IsDBNullValue("ServiceDateEnd"))
                {
                    // A one-day service range by default: the end equals the start computed just
                    // above.
                    this.ServiceDateEnd = this.ServiceDateStart;
                }

                if (this.SuperbillStatusUid == Guid.Empty)
                {
                    // The initial status is found by its Name text rather than by key, so the row
                    // must exist under exactly that name.
                    this.SuperbillStatus = new cyviRix.Prm.BusinessObject.ListSuperbillStatusFactory(aContext).FindFirst("Name = {0}", "Preliminary");
                }

                if (this.ProviderCareTypeUid == Guid.Empty)
                {
                    // The default care type is the first one whose CopayColumnTypeID is 0.
                    this.ProviderCareType = new cyviRix.Prm.BusinessObject.ListProviderCareTypeFactory(aContext).FindFirst("CopayColumnTypeID = {0}", 0);
                }
            }
        }

        // Methods

        private static Superbill NewSuperbill(ObjectContext aContext, Guid userUid)
        {
            // Passing null keeps whatever financial center the factory put on the new object.
            return NewSuperbill(aContext, userUid, null);
        }

        /// <summary>
        /// Common creation step behind the patient, visit and appointment paths. A non-null
        /// financial center replaces the factory's one; with null, the factory's value stays on the
        /// superbill.
        /// </summary>
        internal static Superbill NewSuperbill(ObjectContext aContext, Guid userUid, FinancialCenter financialCenter)
        {
            var superbillFactory = new SuperbillFactory(aContext);

            Superbill superbill = superbillFactory.CreateObject();

            if (financialCenter != null)
            {
                superbill.FinancialCenter = financialCenter;
            }
            else
            {
                financialCenter = superbill.FinancialCenter;
            }

            // Both ledger tables are flagged as loaded on the context before the superbill is
            // returned, so every creation path through here leaves the context in that state.
            aContext.MarkAsLoaded("AR_Ledger");
            aContext.MarkAsLoaded("AR_LedgerDetail");

            return superbill;
        }

        public static Superbill NewPatientSuperbill(Patient patient, Neo.Core.ObjectContext aContext, Guid userUid)
        {
            // Guid.Empty tells the four-argument overload to pick the account through
            // SetMainAccount instead of using a given one.
            var accountUid = Guid.Empty;

            return NewPatientSuperbill(patient, aContext, userUid, accountUid);
        }

        /// <summary>
        /// Returns null rather than throwing when no patient is given, so callers must check the
        /// result.
        /// </summary>
        public static Superbill NewPatientSuperbill(Patient patient, Neo.Core.ObjectContext aContext, Guid userUid, Guid accountUid)
        {
            if (patient == null)
            {
                return null;
            }

            // The LoadSuperbill fetch runs with an empty superbill guid and this patient's uid
            // before the superbill exists, so data tied to the patient is in the context when the
            // account and referring provider are resolved below.
            aContext.FetchEntityList("LoadSuperbill", "@guid", Guid.Empty, "@patientUid", patient.PersonUid);

            var superbill = NewSuperbill(aContext, userUid);

            superbill.PatientUid = patient.PersonUid;

            // Guid.Empty means the caller did not choose an account. Any other value is taken as
            // given, without further checks.
            if (accountUid == Guid.Empty)
            {
                // Set The Account If Possible. First: Prioritize Automatic Setting With Only Primary Insurance. If Automatic Setting Does Not Work, Prompt The User And Set It Manually.
                superbill.SetMainAccount();
            }
            else
            {
                superbill.AccountUid = accountUid;
            }

            // Set Referring Doctor from PatientInfo
            superbill.ReferringProviderUid = patient.GetDefaultReferringProviderGuid(aContext, DateTime.Today);

            //Assign UB04 Values that have been set up in Patient Information
            AssignUBDefaults(aContext, superbill);

            return superbill;
        }

        public static Superbill NewPatientSuperbill(System.Guid patientPersonGuid, Neo.Core.ObjectContext aContext, Guid userUid)
        {
            // Same convention as the Patient overload: an empty account uid means the account is
            // chosen automatically.
            var accountUid = Guid.Empty;

            return NewPatientSuperbill(patientPersonGuid, aContext, userUid, accountUid);
        }

        /// <summary>
        /// Resolves the patient by PersonUid first. An empty guid or a patient that is not found
        /// both yield null without creating anything.
        /// </summary>
        public static Superbill NewPatientSuperbill(System.Guid patientPersonGuid, Neo.Core.ObjectContext aContext, Guid userUid, Guid accountUid)
        {
            if (patientPersonGuid == Guid.Empty)
            {
                return null;
            }

            var patientFactory = new PatientFactory(aContext);
            var patient = patientFactory.FindFirst("PersonUid = {0}", patientPersonGuid);

            if (patient == null) return null;

            return NewPatientSuperbill(patient, aContext, userUid, accountUid);
        }

        /// <summary>
        /// SuperbillXid defaults to 0 and goes to GetUniqueExternalID together with the financial
        /// center taken from the visit. The child workflow log is created before the null check, so
        /// it exists even when no superbill is made.
        /// </summary>
        public static Superbill NewVisitSuperbill(Visit visit, Neo.Core.ObjectContext aContext, Guid userUid, Guid ARBatchUid, WorkflowLog workflowLog, int SuperbillXid = 0)
        {
            var realWorkflowLog = WorkflowLog.Create("Superbill.NewVisitSuperbill", workflowLog);

            if (visit == null)
            {
                return null;
            }

            // The visit's financial center is passed in, so it replaces the factory default on the
            // new superbill.
            var superbill = NewSuperbill(aContext, userUid, visit.FinancialCenter);
            realWorkflowLog.Add($"Superbill Created: {superbill.SuperbillUid}", true);

            superbill.VisitUid = visit.VisitUid;
            // Stores the batch uid given by the caller; it is not checked against the financial
            // center here.
            superbill.DefaultBatchUid = ARBatchUid;


            superbill.ExternalID = GetUniqueExternalID(superbill.FinancialCenter, SuperbillXid);
            realWorkflowLog.Add($"Superbill External Id Assigned: {superbill.ExternalID}", WorkflowLogStepTagEnum.HL7_IdCreation);


            // Attaching the superbill's metadata to the log lets later entries in this call be
            // tied to this superbill.
            realWorkflowLog.AddMetadata(superbill.WorkflowLogMetadata);

            // The patient's default referring provider is used only when the visit names no
            // referrer, has no patient case, and does have a patient. The lookup uses the visit
            // date, not today.
            if (visit.ReferredByProviderUid == Guid.Empty && visit.PatientCaseUid == Guid.Empty && visit.PatientUid != Guid.Empty)
            {
                superbill.ReferringProviderUid = visit.Patient.GetDefaultReferringProviderGuid(aContext, visit.VisitDate.DateTime);
            }

            // Synchronization runs before UB defaults because AssignUBDefaults looks up defaults
            // by the superbill's PatientCaseUid as it stands at that moment.
            superbill.SynchronizeWithVisit(true, true, realWorkflowLog);

            realWorkflowLog.Add("Assigning UB Defaults", true);

            AssignUBDefaults(aContext, superbill);

            // Same rules as SetInitialAuthorizationSettingsOnNewSuperbill. Without a current
            // primary account insurance, both assignment flags fall back to false.
            if (superbill.UsePersonInsuranceAuthorizeAssignment)
            {
                superbill.AuthorizeAssignment = (superbill.CurrentPrimaryAccountInsurance == null) ? false : superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan.AuthorizeAssignment;
            }

            if (superbill.UsePrimaryPayerAcceptAssignment)
            {
                superbill.AcceptAssignment = (superbill.CurrentPrimaryAccountInsurance == null) ? false : superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AcceptAssignment;
                superbill.AcceptAssignmentLabOnly = (superbill.CurrentPrimaryAccountInsurance == null) ? false : superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AcceptAssignmentLabOnly;
            }

            return superbill;
        }

        /// <summary>
        /// Re-applies the case's UB04 defaults to this superbill. Call it after PatientCaseUid
        /// changes so the defaults match the new case.
        /// </summary>
        public void SyncPatientCase()
        {
            AssignUBDefaults(this.context, this);
        }

        /// <summary>
        /// The defaults view is looked up by the superbill's PatientCaseUid. The whole first block
        /// is skipped when no row exists or when every admission, admitting diagnosis, value code
        /// and occurrence code field is empty. The provider, note and type-of-bill fields are not
        /// part of that emptiness test, so a row that has only an ordering provider set is skipped
        /// as well.
        /// </summary>
        internal static void AssignUBDefaults(Neo.Core.ObjectContext aContext, Superbill superbill)
        {
            Decimal outDecimal;

            // The Default Values Are Loaded Based On The Snapshot In The ViewPatientCaseWithBillingDefaults View
            var viewPatientCaseWithBillingDefaultsFactory = new cyviRix.Prm.BusinessObject.ViewPatientCaseWithBillingDefaultsFactory(aContext);
            var viewPatientCaseWithBillingDefault = viewPatientCaseWithBillingDefaultsFactory.FindFirst("PatientCaseUid={0}", superbill.PatientCaseUid);

            if (viewPatientCaseWithBillingDefault != null
                && !(viewPatientCaseWithBillingDefault.AdmissionTypeUid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.AdmittingDiagnosisCode9 == null
                    && viewPatientCaseWithBillingDefault.AdmittingDiagnosisCode10 == null
                    && viewPatientCaseWithBillingDefault.AdmittingDiagnosisCodeDescription == null
                    && viewPatientCaseWithBillingDefault.AdmissionSourceUid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.AdmissionTypeUid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.PatientStatusUBUid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.ValueCode1Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.ValueCode2Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.ValueCode3Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.ValueCode4Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.ValueCode1Amount == null
                    && viewPatientCaseWithBillingDefault.ValueCode2Amount == null
                    && viewPatientCaseWithBillingDefault.ValueCode3Amount == null
                    && viewPatientCaseWithBillingDefault.ValueCode4Amount == null
                    && viewPatientCaseWithBillingDefault.OccurrenceCode1Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.OccurrenceCode2Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.OccurrenceCode3Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.OccurrenceCode4Uid == Guid.Empty
                    && !viewPatientCaseWithBillingDefault.OccurrenceCode1Date.HasValue
                    && !viewPatientCaseWithBillingDefault.OccurrenceCode2Date.HasValue
                    && !viewPatientCaseWithBillingDefault.OccurrenceCode3Date.HasValue
                    && !viewPatientCaseWithBillingDefault.OccurrenceCode4Date.HasValue
                    && viewPatientCaseWithBillingDefault.OccurrenceCode5Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.OccurrenceCode6Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.OccurrenceCode7Uid == Guid.Empty
                    && viewPatientCaseWithBillingDefault.OccurrenceCode8Uid == Guid.Empty
                    && !viewPatientCaseWithBillingDefault.OccurrenceCode5Date.HasValue
                    && !viewPatientCaseWithBillingDefault.OccurrenceCode6Date.HasValue
                    && !viewPatientCaseWithBillingDefault.OccurrenceCode7Date.HasValue
                    && !viewPatientCaseWithBillingDefault.OccurrenceCode8Date.HasValue))
            {
                // The UB record is created through its factory with the superbill's uid. Later
                // lines reach it through SuperbillUBSuperbill, so they depend on that navigation
                // returning the record made here.
                if (superbill.SuperbillUBSuperbill == null)
                {
                    // Create Default UB04 Record
                    new SuperbillUBFactory(aContext).CreateObject(superbill.SuperbillUid);
                }

                // Each field is copied only when the default is set. An empty default therefore
                // never clears a value already on the UB record.
                if (viewPatientCaseWithBillingDefault.AdmissionTypeUid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.AdmissionTypeUid = (System.Guid)viewPatientCaseWithBillingDefault.AdmissionTypeUid;
                }

                if (viewPatientCaseWithBillingDefault.AdmissionSourceUid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.AdmissionSourceUid = viewPatientCaseWithBillingDefault.AdmissionSourceUid;
                }

                if (viewPatientCaseWithBillingDefault.PatientStatusUBUid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.PatientStatusUBUid = (System.Guid)viewPatientCaseWithBillingDefault.PatientStatusUBUid;
                }

                if (viewPatientCaseWithBillingDefault.ValueCode1Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.ValueCode1Uid = (System.Guid)viewPatientCaseWithBillingDefault.ValueCode1Uid;
                }
                if (viewPatientCaseWithBillingDefault.ValueCode2Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.ValueCode2Uid = (System.Guid)viewPatientCaseWithBillingDefault.ValueCode2Uid;
                }
                if (viewPatientCaseWithBillingDefault.ValueCode3Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.ValueCode3Uid = (System.Guid)viewPatientCaseWithBillingDefault.ValueCode3Uid;
                }
                if (viewPatientCaseWithBillingDefault.ValueCode4Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.ValueCode4Uid = (System.Guid)viewPatientCaseWithBillingDefault.ValueCode4Uid;
                }

                // The ICD-9 code controls this group. When it is present, the ICD-10 code and the
                // description are copied too, even if they are null. When it is null or empty,
                // none of the three change.
                if (viewPatientCaseWithBillingDefault.AdmittingDiagnosisCode9 != null && viewPatientCaseWithBillingDefault.AdmittingDiagnosisCode9 != String.Empty)
                {
                    superbill.SuperbillUBSuperbill.AdmittingDiagnosisCode9 = viewPatientCaseWithBillingDefault.AdmittingDiagnosisCode9;
                    superbill.SuperbillUBSuperbill.AdmittingDiagnosisCode10 = viewPatientCaseWithBillingDefault.AdmittingDiagnosisCode10;
                    superbill.SuperbillUBSuperbill.AdmittingDiagnosisCodeDescription = viewPatientCaseWithBillingDefault.AdmittingDiagnosisCodeDescription;
                }

                // Value code amounts arrive as text and go through Decimal.TryParse with the
                // current culture. For example, "150.00" stores 150.00, while text that does not
                // parse leaves the UB amount as it was.
                if (viewPatientCaseWithBillingDefault.ValueCode1Amount != null)
                {
                    outDecimal = new Decimal();
                    if (Decimal.TryParse(viewPatientCaseWithBillingDefault.ValueCode1Amount, out outDecimal))
                    {
                        superbill.SuperbillUBSuperbill.ValueCode1Amount = outDecimal;
                    }
                }
                if (viewPatientCaseWithBillingDefault.ValueCode2Amount != null)
                {
                    outDecimal = new Decimal();
                    if (Decimal.TryParse(viewPatientCaseWithBillingDefault.ValueCode2Amount, out outDecimal))
                    {
                        superbill.SuperbillUBSuperbill.ValueCode2Amount = outDecimal;
                    }
                }
                if (viewPatientCaseWithBillingDefault.ValueCode3Amount != null)
                {
                    outDecimal = new Decimal();
                    if (Decimal.TryParse(viewPatientCaseWithBillingDefault.ValueCode3Amount, out outDecimal))
                    {
                        superbill.SuperbillUBSuperbill.ValueCode3Amount = outDecimal;
                    }
                }
                if (viewPatientCaseWithBillingDefault.ValueCode4Amount != null)
                {
                    outDecimal = new Decimal();
                    if (Decimal.TryParse(viewPatientCaseWithBillingDefault.ValueCode4Amount, out outDecimal))
                    {
                        superbill.SuperbillUBSuperbill.ValueCode4Amount = outDecimal;
                    }
                }
                // Occurrence code uids and dates are copied independently, so a code can be set
                // without its date and a date without its code.
                if (viewPatientCaseWithBillingDefault.OccurrenceCode1Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode1Uid = (System.Guid)viewPatientCaseWithBillingDefault.OccurrenceCode1Uid;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode2Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode2Uid = (System.Guid)viewPatientCaseWithBillingDefault.OccurrenceCode2Uid;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode3Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode3Uid = (System.Guid)viewPatientCaseWithBillingDefault.OccurrenceCode3Uid;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode4Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode4Uid = (System.Guid)viewPatientCaseWithBillingDefault.OccurrenceCode4Uid;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode1Date.HasValue)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode1Date = viewPatientCaseWithBillingDefault.OccurrenceCode1Date;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode2Date.HasValue)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode2Date = viewPatientCaseWithBillingDefault.OccurrenceCode2Date;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode3Date.HasValue)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode3Date = viewPatientCaseWithBillingDefault.OccurrenceCode3Date;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode4Date.HasValue)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode4Date = viewPatientCaseWithBillingDefault.OccurrenceCode4Date;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode5Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode5Uid = (System.Guid)viewPatientCaseWithBillingDefault.OccurrenceCode5Uid;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode6Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode6Uid = (System.Guid)viewPatientCaseWithBillingDefault.OccurrenceCode6Uid;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode7Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode7Uid = (System.Guid)viewPatientCaseWithBillingDefault.OccurrenceCode7Uid;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode8Uid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode8Uid = (System.Guid)viewPatientCaseWithBillingDefault.OccurrenceCode8Uid;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode5Date.HasValue)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode5Date = viewPatientCaseWithBillingDefault.OccurrenceCode5Date;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode6Date.HasValue)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode6Date = viewPatientCaseWithBillingDefault.OccurrenceCode6Date;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode7Date.HasValue)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode7Date = viewPatientCaseWithBillingDefault.OccurrenceCode7Date;
                }
                if (viewPatientCaseWithBillingDefault.OccurrenceCode8Date.HasValue)
                {
                    superbill.SuperbillUBSuperbill.OccurrenceCode8Date = viewPatientCaseWithBillingDefault.OccurrenceCode8Date;
                }

                if (viewPatientCaseWithBillingDefault.OperatingProviderUid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.OperatingProviderUid = (System.Guid)viewPatientCaseWithBillingDefault.OperatingProviderUid;
                }
                if (viewPatientCaseWithBillingDefault.SupervisingProviderUid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.SupervisingProviderUid = (System.Guid)viewPatientCaseWithBillingDefault.SupervisingProviderUid;
                }
                if (viewPatientCaseWithBillingDefault.AttendingProviderUid != Guid.Empty)
                {
                    superbill.SuperbillUBSuperbill.AttendingProviderUid = (System.Guid)viewPatientCaseWithBillingDefault.AttendingProviderUid;
                }
                // The ordering provider, claim note and Box 10d note are written to the superbill
                // itself, not to the UB record.
                if (viewPatientCaseWithBillingDefault.OrderingProviderUid != Guid.Empty)
                {
                    superbill.OrderingProviderUid = (System.Guid)viewPatientCaseWithBillingDefault.OrderingProviderUid;
                }
                // Only null is tested here, so an empty string in the defaults overwrites an
                // existing note.
                if (viewPatientCaseWithBillingDefault.ClaimNote != null)
                {
                    superbill.ClaimNote = viewPatientCaseWithBillingDefault.ClaimNote;
                }
                if (viewPatientCaseWithBillingDefault.Box10dNote != null)
                {
                    superbill.Box10dNote = viewPatientCaseWithBillingDefault.Box10dNote;
                }
                if (viewPatientCaseWithBillingDefault.TypeOfBill != null)
                {
                    superbill.SuperbillUBSuperbill.TypeOfBill = viewPatientCaseWithBillingDefault.TypeOfBill;
                }
            }

            // Runs whether or not the case defaults applied. The service site's type of bill fills
            // in the UB record only when the record has none, so a type of bill copied from the
            // case defaults takes precedence over the site's.
            var serviceSite = superbill.ServiceSite;

            if (serviceSite != null && !string.IsNullOrEmpty(serviceSite.TypeOfBill))
            {
                // The UB record can be created here even when the case-default block did not run,
                // because the service site alone supplies a type of bill.
                if (superbill.SuperbillUBSuperbill == null)
                {
                    // Create Default UB04 Record
                    new SuperbillUBFactory(aContext).CreateObject(superbill.SuperbillUid);
                }

                SuperbillUB superbillUB = superbill.SuperbillUBSuperbill;

                if (string.IsNullOrEmpty(superbillUB.TypeOfBill))
                {
                    superbillUB.TypeOfBill = serviceSite.TypeOfBill;
                }
            }
        }

        /// <summary>
        /// Sets up the assignment flags of a freshly built superbill from its current primary
        /// account insurance. A null superbill is ignored, and flags whose Use... switch is off are
        /// left untouched.
        /// </summary>
        internal static void SetInitialAuthorizationSettingsOnNewSuperbill(Superbill superbill)
        {
            if (superbill == null)
            {
                return;
            }

            if (superbill.UsePersonInsuranceAuthorizeAssignment)
            {
                superbill.AuthorizeAssignment = (superbill.CurrentPrimaryAccountInsurance == null) ? false : superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan.AuthorizeAssignment;
            }

            if (superbill.UsePrimaryPayerAcceptAssignment)
            {
                superbill.AcceptAssignment = (superbill.CurrentPrimaryAccountInsurance == null) ? false : superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AcceptAssignment;
                superbill.AcceptAssignmentLabOnly = (superbill.CurrentPrimaryAccountInsurance == null) ? false : superbill.CurrentPrimaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.AcceptAssignmentLabOnly;
            }
        }

        /// <summary>
        /// Resolves the visit by uid and hands the log it creates to the Visit overload, which
        /// nests another child log under it. SuperbillXid is not passed, so it stays 0.
        /// </summary>
        public static Superbill NewVisitSuperbill(System.Guid visitUid, ObjectContext aContext, Guid userUid, Guid ARBatchUid, WorkflowLog workflowLog)
        {
            // The child log is named with the visit uid and is created before the empty-guid
            // check, so even rejected calls produce a log entry.
            var realWorkflowLog = WorkflowLog.Create($"Superbill.NewVisitSuperbill (with VisitUid: {visitUid.ToString()})", workflowLog);

            if (visitUid == Guid.Empty)
            {
                return null;
            }

            var visitFactory = new VisitFactory(aContext);
            var visit = visitFactory.FindFirst("VisitUid = {0}", visitUid);

            if (visit == null)
            {
                return null;
            }

            return NewVisitSuperbill(visit, aContext, userUid, ARBatchUid, realWorkflowLog);
        }

        /// <summary>
        /// Resync form: passes false, so an existing claiming provider is kept and only empty
        /// provider fields are filled.
        /// </summary>
        public void MapSuperbillToAppointment()
        {
            MapSuperbillToAppointment(false);
        }

        // Maps the specific values in an appointment to a Superbill for the purpose
        // of creating a new superbill (new is true by default) or resyncing a superbill
        public void MapSuperbillToAppointment(bool isNewAppointmentSuperbill)
        {
            // With no linked appointment the method returns at once, and the fee schedule is not
            // recomputed either.
            var appointment = this.Appointment;

            if (appointment == null)
            {
                return;
            }

            System.Guid billingProviderUid = appointment.BillingProviderUid;
            Guid providerUid = appointment.ProviderUid;

            // The claiming provider takes the appointment's billing provider when it is still
            // empty or when building a new superbill, and only if that billing provider is set.
            if (((ClaimingProviderUid == System.Guid.Empty) || isNewAppointmentSuperbill) && billingProviderUid != System.Guid.Empty)
            {
                ClaimingProviderUid = billingProviderUid;
            }

            // The rendering provider is never overwritten here. An empty one takes the
            // appointment's provider first and its billing provider second; for example, with no
            // appointment provider and billing provider B, the rendering provider becomes B.
            if (RenderingProviderUid == System.Guid.Empty && providerUid != System.Guid.Empty)
            {
                RenderingProviderUid = providerUid;
            }

            if (RenderingProviderUid == System.Guid.Empty && billingProviderUid != System.Guid.Empty)
            {
                RenderingProviderUid = billingProviderUid;
            }

            // The fee schedule period is recomputed after the providers are set, since the
            // claiming provider is one of its lookup inputs.
            SetFeeAllowedSchedule();
        }

        /// <summary>
        /// Needs an appointment with a patient, otherwise returns null. Fields copied from the
        /// appointment replace whatever NewPatientSuperbill chose, including the account that
        /// SetMainAccount may have picked.
        /// </summary>
        public static Superbill NewAppointmentSuperbill(Appointment appointment, Neo.Core.ObjectContext aContext, Guid userUid)
        {
            if (appointment == null || appointment.PatientUid == Guid.Empty)
            {
                return null;
            }

            var superbill = NewPatientSuperbill(appointment.Patient, aContext, userUid);
            superbill.AppointmentUid = appointment.AppointmentUid;

            if (appointment.FinancialCenterUid != Guid.Empty)
            {
                superbill.FinancialCenterUid = appointment.FinancialCenterUid;
            }
            else
            {
                // Explicitly empties the financial center when the appointment has none, rather
                // than keeping the one set when the object was created.
                superbill.FinancialCenterUid = Guid.Empty;
            }

            // Account precedence: the patient case's account, then the appointment's own account,
            // otherwise empty. The case is consulted only when the appointment has a
            // PatientCaseUid.
            if (appointment.PatientCaseUid != Guid.Empty && appointment.PatientCase.AccountUid != Guid.Empty)
            {
                superbill.AccountUid = appointment.PatientCase.AccountUid;
            }
            else if (appointment.AccountUid != Guid.Empty)
            {
                superbill.AccountUid = appointment.AccountUid;
            }
            else
            {
                superbill.AccountUid = Guid.Empty;
            }

            if (appointment.PatientCaseUid != Guid.Empty)
            {
                superbill.PatientCaseUid = appointment.PatientCaseUid;
            }
            else
            {
                superbill.PatientCaseUid = Guid.Empty;
            }

            // The patient's default referrer, looked up on the appointment start date, is used
            // only when the appointment has no referrer, no case, and a patient. Otherwise the
            // appointment's referrer is copied even if it is empty.
            if (appointment.ReferredbyProviderUid == Guid.Empty && appointment.PatientCaseUid == Guid.Empty && appointment.PatientUid != Guid.Empty)
            {
                superbill.ReferringProviderUid = appointment.Patient.GetDefaultReferringProviderGuid(aContext, appointment.StartDateTime);
            }
            else
            {
                superbill.ReferringProviderUid = appointment.ReferredbyProviderUid;
            }

            // Referring Date
            if (appointment.IsDBNullValue("ReferringDate"))
            {
                // Writing null through SetProperty stores no referring date at all, instead of a
                // default date.
                superbill.SetProperty("ReferringDate", null); // To prevent the value from being enforced
            }
            else
            {
                // The date-only round trip through the short date string drops the time of day.
                superbill.ReferringDate = System.DateTime.Parse(appointment.ReferringDate.ToString("d"));
            }

            // Authorization/Prior Authorization
            superbill.PriorAuthorizationCode = appointment.AuthorizationCode;

            // Main Mappings
            superbill.MapSuperbillToAppointment(true);

            // Service Date Start
            if (!appointment.IsDBNullValue("StartDateTime"))
            {
                // Copy Start Date Of Appointment To The Superbill It Generates

                superbill.ServiceDateStart = DateTime.Parse(appointment.StartDateTime.ToString("d"));
                // The end first mirrors the start, so a single-day range results when the
                // appointment has a start but no end.
                superbill.ServiceDateEnd = superbill.ServiceDateStart;
            }
            // Service Date End
            if (!appointment.IsDBNullValue("EndDateTime"))
            {
                // Copy End Date Of Appointment To The Superbill It Generates

                superbill.ServiceDateEnd = System.DateTime.Parse(appointment.EndDateTime.ToString("d"));

                if (appointment.IsDBNullValue("ServiceDateStart"))
                {
                    superbill.ServiceDateStart = superbill.ServiceDateEnd;
                }
            }

            // Service Site Of Place Of Service
            if (appointment.ServiceSite != null)
            {
                // Copies the site only when the appointment's ServiceSite resolves to an object;
                // otherwise the site is cleared so the provider fallback below can apply.
                superbill.ServiceSiteUid = appointment.ServiceSiteUid;
            }
            else
            {
                superbill.ServiceSiteUid = System.Guid.Empty;
            }

            // If ServiceSite Is Blank, Set The PlaceOfService To The Provider.DefaultServiceSiteUid.
            if (superbill.ServiceSiteUid == Guid.Empty && appointment.ProviderUid != System.Guid.Empty)
            {
                // Fallback: with no site, the provider's default service site is used. This value
                // may itself be empty.
                superbill.ServiceSiteUid = appointment.Provider.DefaultServiceSiteUid;
            }

            // Set Info For The Auxilary Tables
            AssignUBDefaults(aContext, superbill);

            // Sets The Supervisor Of The Superbill In Case The Automatic Linking Is Feasible
            superbill.SetAutoLinkSupervisorToSuperbill(userUid);

            // Referral Source
            superbill.ReferralSrcUid = appointment.ReferralSrcUid;

            // UB defaults and the auto-linked supervisor are applied above after the case, dates
            // and site are in place, because those steps read the superbill's case, providers and
            // patient.
            return superbill;
        }

        /// <summary>
        /// Resolves the appointment by uid; an empty guid or an unknown appointment returns null.
        /// </summary>
        public static Superbill NewAppointmentSuperbill(Guid appointmentUid, ObjectContext aContext, Guid userUid)
        {
            if (appointmentUid == Guid.Empty)
            {
                return null;
            }

            var appointmentFactory = new AppointmentFactory(aContext);
            var appointment = appointmentFactory.FindFirst("AppointmentUid = {0}", appointmentUid);

            if (appointment == null) return null;

            return NewAppointmentSuperbill(appointment, aContext, userUid);
        }

        /// <summary>
        /// Finds a supervisor for the rendering provider, or for the claiming provider when
        /// rendering is empty, and stores it on the UB record. When a previous provider is given
        /// and a UB record exists, the old provider and the current supervisor are passed to the
        /// lookup too.
        /// </summary>
        public void SetAutoLinkSupervisorToSuperbill(Guid currentUserUid, Guid? oldProviderUid = null)
        {
            Guid? supervisingProviderUid = null;

            // Do We Have The Necessary Information To Grab/Fetch A Supervisor Uid And Auto-Link It To The Superbill?
            if (oldProviderUid == null || SuperbillUBSuperbill == null)
            {
                supervisingProviderUid = cyviRix.Prm.BusinessObject.RelProviderSupervisor.GetAutoLinkSupervisor(Context, currentUserUid, PatientUid, (RenderingProviderUid != Guid.Empty ? RenderingProviderUid : ClaimingProviderUid));
            }
            else
            {
                supervisingProviderUid = cyviRix.Prm.BusinessObject.RelProviderSupervisor.GetAutoLinkSupervisor(Context, currentUserUid, PatientUid, (RenderingProviderUid != Guid.Empty ? RenderingProviderUid : ClaimingProviderUid), oldProviderUid, SuperbillUBSuperbill.SupervisingProviderUid);
            }

            // Only a non-null, non-empty result is written. If the lookup finds no supervisor, an
            // existing SupervisingProviderUid is left unchanged rather than cleared.
            if (supervisingProviderUid != null && supervisingProviderUid != System.Guid.Empty)
            {
                // The UB record is created only when there is a supervisor to store, so this call
                // never adds an empty UB record.
                if (SuperbillUBSuperbill == null)
                {
                    // Create Default UB04 Record
                    new SuperbillUBFactory(Context).CreateObject(this.SuperbillUid);
                }

                SuperbillUBSuperbill.SupervisingProviderUid = (System.Guid)supervisingProviderUid;
            }
        }

        /// <summary>
        /// Loads the financial center by uid and validates it in throwing mode.
        /// </summary>
        private static bool ValidateFinancialCenterWithBatch(Neo.Core.ObjectContext oc, Guid financialCenterUid, ARBatch batch)
        {
            var factory = new FinancialCenterFactory(oc);
            return ValidateFinancialCenterWithBatch((FinancialCenter)factory.FindObject(financialCenterUid), batch, true);
        }

        /// <summary>
        /// Loads the batch by uid and validates it in throwing mode.
        /// </summary>
        private static bool ValidateFinancialCenterWithBatch(Neo.Core.ObjectContext oc, FinancialCenter financialCenter, Guid batchUid)
        {
            var factory = new ARBatchFactory(oc);
            return ValidateFinancialCenterWithBatch(financialCenter, (ARBatch)factory.FindObject(batchUid), true);
        }

        /// <summary>
        /// Validates that FinancialCenter data on the Batch matches the desired FinancialCenter.
        /// Returns true if validation passes, if validation fails it will either throw the specific
        /// SuperbillARBatchException or return false, depending on the throwException parameter.
        /// </summary>
        /// <param name="financialCenter"></param>
        /// <param name="batch"></param>
        /// <param name="throwException"></param>
        /// <returns></returns>
        public static bool ValidateFinancialCenterWithBatch(FinancialCenter financialCenter, ARBatch batch, bool throwException)
        {
            // The actual rule lives in AR_Ledger.ValidateBatch. This method only decides whether a
            // failure throws or returns false.
            if (!AR_Ledger.ValidateBatch(batch, financialCenter))
            {
                if (throwException)
                {
                    throw new cyviRix.Prm.BusinessObject.SuperbillARBatchException();
                }
                return false;
            }

            return true;
        }

        //trigger flow

        public static void AggregateTrigger(System.Data.DataSet ds, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, Neo.Database.IDbImplementationFactory implFactory)
        {
            // Routes the aggregate trigger to the ledger with the Superbill table type, using the
            // caller's connection and transaction.
            AR_Ledger.ExecuteAggregateTrigger(AR_Ledger.AggregateTriggeringTableTypeEnum.Superbill, ds, connection, transaction);
        }

        /// <summary>
        /// Keyed by SuperbillProcedureUid. Dictionary.Add throws ArgumentException if two
        /// procedures share a uid, and an empty procedure list gives an empty dictionary.
        /// </summary>
        public Dictionary<Guid, SuperbillProcedure> GetSuperbillProcedureList()
        {
            Dictionary<Guid, SuperbillProcedure> retVal = new Dictionary<Guid, SuperbillProcedure>();
            foreach (SuperbillProcedure superbillProcedure in this.SuperbillProcedureSuperbill)
            {
                retVal.Add(superbillProcedure.SuperbillProcedureUid, superbillProcedure);
            }

            return retVal;
        }

        /// <summary>
        /// When the period was set manually, no lookups run and the method only raises a warning
        /// event with a null status. The flag argument picks whether each found period uid is
        /// assigned through this class's properties (true) or directly through the base class
        /// properties (false).
        /// </summary>
        public void SetFeeAllowedSchedule(bool getNewFeeSchedulePeriodIfNotDefined = true, cyviRix.Framework.Reporting.WorkflowLog workflowLog = null)
        {
            bool warningDisplayed = false;
            WorkflowLog realWorkflowLog = WorkflowLog.Create("Set Fee Allowed Schedule (Superbill Object)", workflowLog);

            if (this.ManuallySetFeeAllowedSchedulePeriod == false)
            {
                string status = string.Empty;
                // A missing primary account insurance means a null plan is passed to both schedule
                // lookups below.
                InsurancePlan insurancePlan = (this.CurrentPrimaryAccountInsurance == null) ? null : this.CurrentPrimaryAccountInsurance.PersonInsurancePlan.InsurancePlan;

                Guid foundFeeSchedulePeriodUid = FeeSchedule.GetFeeSchedulePeriodUid(insurancePlan, this.ClaimingProvider, this.ServiceDateStart, this.ServiceDateEnd, out status);
                if (getNewFeeSchedulePeriodIfNotDefined)
                {
                    this.FeeSchedulePeriodUid = foundFeeSchedulePeriodUid;
                }
                else
                {
                    base.FeeSchedulePeriodUid = foundFeeSchedulePeriodUid;
                }


                // An empty fee schedule period raises a warning with the status text from that
                // lookup and logs it.
                if (FeeSchedulePeriodUid == Guid.Empty)
                {
                    OnFeeAllowedScheduleWarnings(this, "FeeAllowedSchedule", status);
                    realWorkflowLog.Add($"Superbill ({this.ExternalID}) Fee Schedule Period Uid ({FeeSchedulePeriodUid}) warning: ({status})", true);
                    warningDisplayed = true;
                }
                else
                {
                    realWorkflowLog.Add($"Superbill ({this.ExternalID}) Fee Schedule Period Uid ({FeeSchedulePeriodUid})", true);
                }

                // The same status variable is reused, so after this call it holds the allowed
                // schedule lookup's message, not the fee schedule's.
                FeeSchedulePeriod allowedSchedulePeriod = FeeSchedule.GetAllowedSchedulePeriod(insurancePlan, this.ServiceDateStart, this.ServiceDateEnd, out status);
                if (allowedSchedulePeriod != null)
                {
                    // The auto write-off setting changes only when a period with a fee schedule is
                    // found; otherwise the previous value stays.
                    if (allowedSchedulePeriod.FeeSchedule != null)
                    {
                        AmountAllowedAutoWriteoffOvercharge = allowedSchedulePeriod.AutoWriteoffOvercharge;
                    }
                }

                Guid foundAmountAllowedSchedulePeriodUid = (allowedSchedulePeriod == null) ? Guid.Empty : allowedSchedulePeriod.FeeSchedulePeriodUid;
                if (getNewFeeSchedulePeriodIfNotDefined)
                {
                    this.AmountAllowedSchedulePeriodUid = foundAmountAllowedSchedulePeriodUid;
                }
                else
                {
                    base.AmountAllowedSchedulePeriodUid = foundAmountAllowedSchedulePeriodUid;
                }


                // At most one warning is raised per call. For example, when both periods are
                // empty, only the fee schedule warning fires; when only the allowed period is
                // empty, its status is reported.
                if (warningDisplayed == false && AmountAllowedSchedulePeriodUid == Guid.Empty)
                {
                    OnFeeAllowedScheduleWarnings(this, "FeeAllowedSchedule", status);
                    realWorkflowLog.Add($"Superbill ({this.ExternalID}) Amount Allowed Schedule Period Uid ({AmountAllowedSchedulePeriodUid}) warning: ({status})", true);
                    warningDisplayed = true;
                }
                else
                {
                    realWorkflowLog.Add($"Superbill ({this.ExternalID}) Amount Allowed Schedule Period Uid ({AmountAllowedSchedulePeriodUid})", true);
                }
            }

            // When no warning was raised, the event fires with a null status, which also covers
            // the manual-period case.
            if (!warningDisplayed)
            {
                OnFeeAllowedScheduleWarnings(this, "FeeAllowedSchedule", null);
            }
        }

        /// <summary>
        /// Recalculates the fee allowed of every procedure on the superbill. When forceSync is set,
        /// procedures that are not void and whose insurance plan differs between the superbill procedure
        /// and the financials are also synchronized with the ledger.
        /// </summary>
        /// <param name="forceSync"></param>
        /// <param name="workflowLog"></param>
        private void setProcedureFeeAllowed(bool forceSync = false, WorkflowLog workflowLog = null)
        {
            // Each procedure gets its own child log, so the feedback XML stored on it describes
            // only that procedure's run.
            foreach (SuperbillProcedure spObj in this.SuperbillProcedureSuperbill)
            {
                WorkflowLog realWorkflowLog = WorkflowLog.Create("Set Procedure Fee Allowed (Superbill Object)", workflowLog);

                spObj.SetProcedureFeeAllowed(realWorkflowLog);

                if (forceSync)
                {
                    // The plan-change check runs, and may log, even for void procedures. Those are
                    // then only logged as skipped.
                    bool isAssociatedPlanChanged = isInsurancePlanChangedBetweenSuperbillProcedureAndFinancials(spObj, realWorkflowLog);
                    bool isVoided = spObj.IsVoid;

                    if (isVoided)
                    {
                        realWorkflowLog.Add($"Skipping SyncCharge Superbill Procedure ({spObj.ProcedureUid}) - SuperbillProcedure Is Void", true);
                    }

                    if (isAssociatedPlanChanged && isVoided == false)
                    {
                        realWorkflowLog.Add($"SyncCharge Superbill Procedure ({spObj.ProcedureUid})", true);

                        // The ledger charge is synced only for a non-void procedure whose
                        // insurance plan differs between the procedure and the financials.
                        AR_Ledger.SyncCharge(spObj);
                    }
                }

                // Make Our Superbill Procedures Fee Allowed Reference To The Feedback Of Our WorkflowLog Object
                spObj.ProcedureAllowedFeeRuleFeedback = realWorkflowLog.ToXML();
            }
        }

        /// <summary>
        /// Checks against already-loaded state only: passes false for re-verifying at the database.
        /// </summary>
        public bool IsBatchUpdateable()
        {
            return IsBatchUpdateable(false);
        }

        /// <summary>
        /// Void procedures are ignored. Any non-void procedure that is inactive, or not batch
        /// updateable, makes the whole superbill non-updateable. A superbill with no procedures
        /// returns true.
        /// </summary>
        internal bool IsBatchUpdateable(bool reverifyAtDatabaseIfTrue)
        {
            foreach (var spObj in this.SuperbillProcedureSuperbill)
            {
                if (spObj.IsVoid == false)
                {
                    // Inactive superbill procedures can not be rolled to the financial side
                    // and can not contribute to the batch updateable state.
                    if (spObj.Inactive || !spObj.IsBatchUpdateable(reverifyAtDatabaseIfTrue))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Shorthand overload that passes false as the second flag of the three-argument
        /// SynchronizeWithVisit.
        /// </summary>
        internal void SynchronizeWithVisit(bool SynchronizeCodes, WorkflowLog workflowLog = null)
        {
            SynchronizeWithVisit(SynchronizeCodes, false, workflowLog);
        }

        /// <summary>
        /// Reads PatientCase through the base class getter, bypassing anything this class adds on
        /// top of it.
        /// </summary>
        internal PatientCase BasePatientCase { get { return base.PatientCase; } }
    }
}
