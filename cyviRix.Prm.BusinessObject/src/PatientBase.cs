/*
 * Wraps one DataRow of the patient table as a typed entity that lives in a Neo ObjectContext. The
 * constructor fills defaults into newly created rows, then builds one relation object per child
 * collection and registers every relation by name, so EntityMap must know each of those names
 * before a Patient is built. Scalar properties go through GetRowValue and SetRowValue, while
 * lookup properties read a foreign key under the table's read lock and hand it to the context to
 * resolve. IsDBNullValue, IsComplete, GetProperty and SetProperty give string-keyed access to the
 * same columns, and SetProperty sends each non-null value back through the typed setter so UTC
 * conversion and NeoDate unwrapping stay in one place.
 */
using System;
using System.Data;
using cyviRix.Prm.BusinessObject;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Base class for the patient entity. Each property reads or writes a column of the underlying
    /// DataRow. Lookups and providers are reached through Guid foreign keys, and child collections
    /// through the relation objects built in the constructor. Row access goes through the context's
    /// EntityObjectLock, keyed by the table name.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PatientBase : Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.Patient> {

        /// <summary>
        /// One relation object per child collection. The fields are readonly and assigned only in
        /// the constructor, so a Patient keeps the same relation instance for its whole lifetime.
        /// The public getters in the Relations region hand out these same instances.
        /// </summary>
        private readonly AppointmentRelation _AppointmentPatient;
        /// <summary>
        /// Child relation for ASLVAdditionalInformation rows, built in the constructor with None
        /// and Cascade. Each field from here down pairs with exactly one constructor call and one
        /// public getter of the same name without the underscore, so adding or removing a
        /// collection means touching all three places together.
        /// </summary>
        private readonly ASLVAdditionalInformationRelation _ASLVAdditionalInformationPatient;
        /// <summary>
        /// Both rules are Cascade for this relation. It is one of five child collections that use
        /// Cascade for the first rule, and each of those five also uses Cascade for the second.
        /// </summary>
        private readonly ChargeCaptureRelation _ChargeCapturePatient;
        private readonly ChargeCapturePatientDiagnosisHistoryRelation _ChargeCapturePatientDiagnosisHistoryPatient;
        private readonly ChartAccessRelation _ChartAccessPatient;
        private readonly ChartAccessDenyRelation _ChartAccessDenyPatient;
        private readonly GarvivexPatientHomelessHistoryRelation _GarvivexPatientHomelessHistoryPatient;
        private readonly ClinicalDecisionSupportResultsRelation _ClinicalDecisionSupportResultsPatient;
        private readonly DocumentBatchPatientRelation _DocumentBatchPatientPatient;
        private readonly eEnrollmentsOutboundRelation _eEnrollmentsOutboundPatient;
        private readonly EligibilityRequestRelation _EligibilityRequestPatient;
        private readonly ERAClaimPaymentInfoRelation _ERAClaimPaymentInfoPatient;
        /// <summary>
        /// The lowercase p in the suffix is part of the name. C# names are case-sensitive, so
        /// eReportRowsPatient would be a different, undeclared member.
        /// </summary>
        private readonly eReportRowsRelation _eReportRowspatient;
        private readonly eRxEligibilityOutboundRelation _eRxEligibilityOutboundPatient;
        private readonly eRxMedicationHistoryRelation _eRxMedicationHistoryPatient;
        private readonly eRxMedicationHistoryDetailRelation _eRxMedicationHistoryDetailPatient;
        private readonly eRxMedicationHistoryOutboundRelation _eRxMedicationHistoryOutboundPatient;
        private readonly FaxQueueRelation _FaxQueuePatient;
        private readonly HospitalRoundRelation _HospitalRoundPatient;
        private readonly ImmunizationHistoryRelation _ImmunizationHistoryPatient;
        private readonly ImmzForecastDetailRelation _ImmzForecastDetailPatient;        
        private readonly ObservationOrderRelation _ObservationOrderPatient;        
        private readonly PatientCareManagementRelation _PatientCareManagementPatient;
        private readonly PatientCareManagementLogRelation _PatientCareManagementLogPatient;
        private readonly PatientCaseRelation _PatientCasePatient;
        private readonly PatientCP_CarePlanRelation _PatientCP_CarePlanPatient;
        private readonly PatientDefaultVisitAccessRelation _PatientDefaultVisitAccessPatient;
        private readonly PatientDemographicsHistoryRelation _PatientDemographicsHistoryPatient;
        private readonly PatienteRxEligibilityRelation _PatienteRxEligibilityPatient;
        private readonly PatientFamilyHistoryRelation _PatientFamilyHistoryPatient;
        private readonly PatientHistoryRelation _PatientHistoryPatient;
        private readonly PatientHistoryCommentRelation _PatientHistoryCommentPatient;
        private readonly PatientHMRuleRelation _PatientHMRulePatient;
        private readonly PatientNoteRelation _PatientNotePatient;
        private readonly PatientOBOverviewRelation _PatientOBOverviewPatient;
        private readonly PatientOutsideProviderRelation _PatientOutsideProviderPatient;
        private readonly PatientPartnerTransactionRelation _PatientPartnerTransactionPatient;
        private readonly PatientPersistentNoteHistoryRelation _PatientPersistentNoteHistoryPatient;
        private readonly PatientPharmacyRelation _PatientPharmacyPatient;
        private readonly PatientProblemDiagnosisHistoryRelation _PatientProblemDiagnosisHistoryPatient;
        private readonly PatientProcedureHistoryRelation _PatientProcedureHistoryPatient;
        private readonly PatientProviderRelationshipRelation _PatientProviderRelationshipPatient;
        private readonly PatientRecallRelation _PatientRecallPatient;
        private readonly PatientTrackingEventRelation _PatientTrackingEventPatient;
        private readonly PQRIHistoryRelation _PQRIHistoryPatient;
        private readonly RecordDisclosureAuditRelation _RecordDisclosureAuditPatient;
        private readonly RelCacheMachinePatientRelation _RelCacheMachinePatientPatient;
        private readonly RelGroupAppointmentPatientRelation _RelGroupAppointmentPatientPatient;
        private readonly RelHL7PartnerPatientConsentRelation _RelHL7PartnerPatientConsentPatient;
        private readonly RelHMRulePatientOverrideRelation _RelHMRulePatientOverridePatient;
        private readonly RelPatientConditionRelation _RelPatientConditionPatient;
        private readonly RelPatientMedicationRelation _RelPatientMedicationPatient;
        private readonly RelPatientProgramRelation _RelPatientProgramPatient;
        private readonly RelPatientStatusRelation _RelPatientStatusPatient;
        /// <summary>
        /// The only relation field whose suffix is Person rather than Patient; its type is still
        /// RelPracticeFormPatientRelation, so the type name and the field name do not follow the
        /// same pattern here.
        /// </summary>
        private readonly RelPracticeFormPatientRelation _RelPracticeFormPatientPerson;
        private readonly RelSurveyPatientRelation _RelSurveyPatientPatient;
        private readonly ScheduledPQRIUpdateRelation _ScheduledPQRIUpdatePatient;
        private readonly SuperbillRelation _SuperbillPatient;
        private readonly SurveyResponseRelation _SurveyResponsePatient;
        private readonly SuspectedDiagnosisRelation _SuspectedDiagnosisPatient;
        /// <summary>
        /// Visits are kept as a plain child collection with None for both rules, the same pair
        /// appointments use.
        /// </summary>
        private readonly VisitRelation _VisitPatient;
        private readonly WaitingListDetailRelation _WaitingListDetailPatient;
        private readonly AuditRelation _AuditPatient;
        private readonly ViewCarePlanCCDARelation _ViewCarePlanCCDAPatient;
        private readonly ViewVisitNoteRelation _ViewVisitNotePatient;
        /// <summary>
        /// The last relation field. Like all of them it is readonly, so once the constructor
        /// returns, the relation object cannot be replaced, and the getter has no setter through
        /// which to replace it.
        /// </summary>
        private readonly ViewPatientToolStripRelation _ViewPatientToolStripPatient;

        /// <summary>
        /// Builds the entity over an existing or newly created DataRow. For a new row it first
        /// fills in defaults, then registers every child relation, then registers the lookup and
        /// one-to-one relations. Registration names must match the names EntityMap knows.
        /// GetRelationInfo is looked up by the same string that is passed to the relation object.
        /// </summary>
        public PatientBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {

            // Defaults are applied only to newly created rows. Rows loaded from storage keep
            // whatever is in them, including DBNull.
            if (IsCreated) {
                // The defaults are written under the table's write lock, because other threads may
                // read rows of the same table through the same lock. These six columns are exactly
                // the ones IsComplete, ActXStatus aside from the date, and the boolean getters
                // treat as required. Without the defaults, a new Patient would report IsComplete
                // as false until each flag was set.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // Each default is written only when the column is still DBNull. A value
                    // already placed in the row before construction is kept.
                    if (Row["Inactive"] == DBNull.Value)	Row["Inactive"] = false;
// Checked and written inside the same write-lock callback as Inactive, so the test and the default
// for every column in this block run as one step under the lock.
if (Row["ReleaseInformation"] == DBNull.Value)	Row["ReleaseInformation"] = false;
// SignatureOnFile defaults to false. IsComplete only needs a non-DBNull value, so false satisfies
// it just as true would.
if (Row["SignatureOnFile"] == DBNull.Value)	Row["SignatureOnFile"] = false;
// eRXHPatientConsent also starts at false, so on a new patient the getter reads false and
// IsDBNullValue("eRXHPatientConsent") returns false rather than reporting an unset column.
if (Row["eRXHPatientConsent"] == DBNull.Value)	Row["eRXHPatientConsent"] = false;
// Only the flag gets a default. ActXStatusCheckedDate is left DBNull, so on a new patient
// ActXStatusCheckedDateNull returns null and GetProperty("ActXStatusCheckedDate") returns null as
// well.
if (Row["ActXStatus"] == DBNull.Value)	Row["ActXStatus"] = false;
// The timestamp is stored in UTC. The LastModifiedDate getter converts it to local time on the way
// out, so the stored and returned values differ by the machine's UTC offset.
if (Row["LastModifiedDate"] == DBNull.Value)	Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // The two System.Data.Rule arguments say how changes to this patient propagate to
            // child rows. Cascade carries the change down to the children; None leaves them alone.
            // The pair varies per relation, so changing one alters what happens to that
            // collection's rows when the patient's key changes or the patient is removed.
            _AppointmentPatient = new AppointmentRelation(this, "AppointmentPatient", System.Data.Rule.None, System.Data.Rule.None);
            // The relation is registered under the same name it was constructed with. EntityMap
            // must know this name, or GetRelationInfo has nothing to return for it.
            this.AddRelation<cyviRix.Prm.BusinessObject.Appointment>("AppointmentPatient", EntityMap.GetRelationInfo("AppointmentPatient"), _AppointmentPatient);

            // The second rule is Cascade here, unlike the Appointment relation above. Child rows
            // of this collection follow the patient where appointments do not.
            _ASLVAdditionalInformationPatient = new ASLVAdditionalInformationRelation(this, "ASLVAdditionalInformationPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            // Registration for the relation built on the line above. The generic argument is the
            // child entity type, and the three arguments are the name, the EntityMap metadata for
            // that name and the relation object, in that order for every child below.
            this.AddRelation<cyviRix.Prm.BusinessObject.ASLVAdditionalInformation>("ASLVAdditionalInformationPatient", EntityMap.GetRelationInfo("ASLVAdditionalInformationPatient"), _ASLVAdditionalInformationPatient);

            // Both rules are Cascade. Charge capture rows follow the patient in both respects.
            _ChargeCapturePatient = new ChargeCaptureRelation(this, "ChargeCapturePatient", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            // ChargeCapture is one of the five children whose rules are Cascade and Cascade.
            // Across every typed relation built in this constructor, no relation pairs Cascade as
            // the first rule with None as the second.
            this.AddRelation<cyviRix.Prm.BusinessObject.ChargeCapture>("ChargeCapturePatient", EntityMap.GetRelationInfo("ChargeCapturePatient"), _ChargeCapturePatient);

            // Both rules are Cascade, as for ChargeCapture.
            _ChargeCapturePatientDiagnosisHistoryPatient = new ChargeCapturePatientDiagnosisHistoryRelation(this, "ChargeCapturePatientDiagnosisHistoryPatient", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            // Diagnosis history for charge capture uses the same Cascade pair as ChargeCapture
            // itself, so the two collections respond alike to the patient's key changing or the
            // patient being removed.
            this.AddRelation<cyviRix.Prm.BusinessObject.ChargeCapturePatientDiagnosisHistory>("ChargeCapturePatientDiagnosisHistoryPatient", EntityMap.GetRelationInfo("ChargeCapturePatientDiagnosisHistoryPatient"), _ChargeCapturePatientDiagnosisHistoryPatient);

            // Chart access and chart access deny are kept as two separate relations, each with
            // None and None; nothing in this class combines or compares the two collections.
            _ChartAccessPatient = new ChartAccessRelation(this, "ChartAccessPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ChartAccess>("ChartAccessPatient", EntityMap.GetRelationInfo("ChartAccessPatient"), _ChartAccessPatient);

            _ChartAccessDenyPatient = new ChartAccessDenyRelation(this, "ChartAccessDenyPatient", System.Data.Rule.None, System.Data.Rule.None);
            // Registered under ChartAccessDenyPatient; the name differs from ChartAccessPatient
            // only by the word Deny, so the two strings must not be swapped when either relation
            // is edited.
            this.AddRelation<cyviRix.Prm.BusinessObject.ChartAccessDeny>("ChartAccessDenyPatient", EntityMap.GetRelationInfo("ChartAccessDenyPatient"), _ChartAccessDenyPatient);

            // GarvivexPatientHomelessHistory is a child collection, distinct from the one-to-one
            // GarvivexPatientPatient relation registered near the end of the constructor.
            _GarvivexPatientHomelessHistoryPatient = new GarvivexPatientHomelessHistoryRelation(this, "GarvivexPatientHomelessHistoryPatient", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<cyviRix.Prm.BusinessObject.GarvivexPatientHomelessHistory>("GarvivexPatientHomelessHistoryPatient", EntityMap.GetRelationInfo("GarvivexPatientHomelessHistoryPatient"), _GarvivexPatientHomelessHistoryPatient);

            // The second rule is Cascade, so results rows follow the patient for that rule only.
            _ClinicalDecisionSupportResultsPatient = new ClinicalDecisionSupportResultsRelation(this, "ClinicalDecisionSupportResultsPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.ClinicalDecisionSupportResults>("ClinicalDecisionSupportResultsPatient", EntityMap.GetRelationInfo("ClinicalDecisionSupportResultsPatient"), _ClinicalDecisionSupportResultsPatient);

            // The entity type here is DocumentBatchPatient, so the relation name is that type name
            // followed by the usual Patient suffix, which is why Patient appears twice.
            _DocumentBatchPatientPatient = new DocumentBatchPatientRelation(this, "DocumentBatchPatientPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.DocumentBatchPatient>("DocumentBatchPatientPatient", EntityMap.GetRelationInfo("DocumentBatchPatientPatient"), _DocumentBatchPatientPatient);

            _eEnrollmentsOutboundPatient = new eEnrollmentsOutboundRelation(this, "eEnrollmentsOutboundPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.eEnrollmentsOutbound>("eEnrollmentsOutboundPatient", EntityMap.GetRelationInfo("eEnrollmentsOutboundPatient"), _eEnrollmentsOutboundPatient);

            // Eligibility requests use None for both rules, like the other outbound and request
            // collections next to it.
            _EligibilityRequestPatient = new EligibilityRequestRelation(this, "EligibilityRequestPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.EligibilityRequest>("EligibilityRequestPatient", EntityMap.GetRelationInfo("EligibilityRequestPatient"), _EligibilityRequestPatient);

            _ERAClaimPaymentInfoPatient = new ERAClaimPaymentInfoRelation(this, "ERAClaimPaymentInfoPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ERAClaimPaymentInfo>("ERAClaimPaymentInfoPatient", EntityMap.GetRelationInfo("ERAClaimPaymentInfoPatient"), _ERAClaimPaymentInfoPatient);

            // The relation name uses a lowercase "patient" suffix. The field, the public property
            // and the EntityMap lookup all use this exact spelling and must stay in step.
            _eReportRowspatient = new eReportRowsRelation(this, "eReportRowspatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.eReportRows>("eReportRowspatient", EntityMap.GetRelationInfo("eReportRowspatient"), _eReportRowspatient);

            _eRxEligibilityOutboundPatient = new eRxEligibilityOutboundRelation(this, "eRxEligibilityOutboundPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.eRxEligibilityOutbound>("eRxEligibilityOutboundPatient", EntityMap.GetRelationInfo("eRxEligibilityOutboundPatient"), _eRxEligibilityOutboundPatient);

            // Medication history itself uses None and None; only the detail relation two steps
            // below uses Cascade for the second rule.
            _eRxMedicationHistoryPatient = new eRxMedicationHistoryRelation(this, "eRxMedicationHistoryPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.eRxMedicationHistory>("eRxMedicationHistoryPatient", EntityMap.GetRelationInfo("eRxMedicationHistoryPatient"), _eRxMedicationHistoryPatient);

            // The second rule is Cascade. The related medication history and outbound relations
            // next to it use None for both.
            _eRxMedicationHistoryDetailPatient = new eRxMedicationHistoryDetailRelation(this, "eRxMedicationHistoryDetailPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.eRxMedicationHistoryDetail>("eRxMedicationHistoryDetailPatient", EntityMap.GetRelationInfo("eRxMedicationHistoryDetailPatient"), _eRxMedicationHistoryDetailPatient);

            _eRxMedicationHistoryOutboundPatient = new eRxMedicationHistoryOutboundRelation(this, "eRxMedicationHistoryOutboundPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutbound>("eRxMedicationHistoryOutboundPatient", EntityMap.GetRelationInfo("eRxMedicationHistoryOutboundPatient"), _eRxMedicationHistoryOutboundPatient);

            _FaxQueuePatient = new FaxQueueRelation(this, "FaxQueuePatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.FaxQueue>("FaxQueuePatient", EntityMap.GetRelationInfo("FaxQueuePatient"), _FaxQueuePatient);

            _HospitalRoundPatient = new HospitalRoundRelation(this, "HospitalRoundPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.HospitalRound>("HospitalRoundPatient", EntityMap.GetRelationInfo("HospitalRoundPatient"), _HospitalRoundPatient);

            _ImmunizationHistoryPatient = new ImmunizationHistoryRelation(this, "ImmunizationHistoryPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ImmunizationHistory>("ImmunizationHistoryPatient", EntityMap.GetRelationInfo("ImmunizationHistoryPatient"), _ImmunizationHistoryPatient);

            // ImmzForecastDetail and ObservationOrder are registered here like any other child,
            // with None for both rules, although their fields and getters are laid out differently
            // from the rest.
            _ImmzForecastDetailPatient = new ImmzForecastDetailRelation(this, "ImmzForecastDetailPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ImmzForecastDetail>("ImmzForecastDetailPatient", EntityMap.GetRelationInfo("ImmzForecastDetailPatient"), _ImmzForecastDetailPatient);

            _ObservationOrderPatient = new ObservationOrderRelation(this, "ObservationOrderPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ObservationOrder>("ObservationOrderPatient", EntityMap.GetRelationInfo("ObservationOrderPatient"), _ObservationOrderPatient);

            // Care management uses None and None; its log relation, built next, differs in the
            // second rule.
            _PatientCareManagementPatient = new PatientCareManagementRelation(this, "PatientCareManagementPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientCareManagement>("PatientCareManagementPatient", EntityMap.GetRelationInfo("PatientCareManagementPatient"), _PatientCareManagementPatient);

            // The second rule is Cascade. The parent PatientCareManagement relation above uses
            // None for both rules.
            _PatientCareManagementLogPatient = new PatientCareManagementLogRelation(this, "PatientCareManagementLogPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientCareManagementLog>("PatientCareManagementLogPatient", EntityMap.GetRelationInfo("PatientCareManagementLogPatient"), _PatientCareManagementLogPatient);

            _PatientCasePatient = new PatientCaseRelation(this, "PatientCasePatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientCase>("PatientCasePatient", EntityMap.GetRelationInfo("PatientCasePatient"), _PatientCasePatient);

            _PatientCP_CarePlanPatient = new PatientCP_CarePlanRelation(this, "PatientCP_CarePlanPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientCP_CarePlan>("PatientCP_CarePlanPatient", EntityMap.GetRelationInfo("PatientCP_CarePlanPatient"), _PatientCP_CarePlanPatient);

            // Default visit access is registered with None and None, the same pair the chart
            // access relations use.
            _PatientDefaultVisitAccessPatient = new PatientDefaultVisitAccessRelation(this, "PatientDefaultVisitAccessPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientDefaultVisitAccess>("PatientDefaultVisitAccessPatient", EntityMap.GetRelationInfo("PatientDefaultVisitAccessPatient"), _PatientDefaultVisitAccessPatient);

            // Both rules are Cascade.
            _PatientDemographicsHistoryPatient = new PatientDemographicsHistoryRelation(this, "PatientDemographicsHistoryPatient", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientDemographicsHistory>("PatientDemographicsHistoryPatient", EntityMap.GetRelationInfo("PatientDemographicsHistoryPatient"), _PatientDemographicsHistoryPatient);

            _PatienteRxEligibilityPatient = new PatienteRxEligibilityRelation(this, "PatienteRxEligibilityPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatienteRxEligibility>("PatienteRxEligibilityPatient", EntityMap.GetRelationInfo("PatienteRxEligibilityPatient"), _PatienteRxEligibilityPatient);

            // Family history uses None and None, while procedure history further down uses Cascade
            // for the second rule; the two history collections are not treated alike.
            _PatientFamilyHistoryPatient = new PatientFamilyHistoryRelation(this, "PatientFamilyHistoryPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientFamilyHistory>("PatientFamilyHistoryPatient", EntityMap.GetRelationInfo("PatientFamilyHistoryPatient"), _PatientFamilyHistoryPatient);

            _PatientHistoryPatient = new PatientHistoryRelation(this, "PatientHistoryPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientHistory>("PatientHistoryPatient", EntityMap.GetRelationInfo("PatientHistoryPatient"), _PatientHistoryPatient);

            _PatientHistoryCommentPatient = new PatientHistoryCommentRelation(this, "PatientHistoryCommentPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientHistoryComment>("PatientHistoryCommentPatient", EntityMap.GetRelationInfo("PatientHistoryCommentPatient"), _PatientHistoryCommentPatient);

            // The second rule is Cascade.
            _PatientHMRulePatient = new PatientHMRuleRelation(this, "PatientHMRulePatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientHMRule>("PatientHMRulePatient", EntityMap.GetRelationInfo("PatientHMRulePatient"), _PatientHMRulePatient);

            // The second rule is Cascade.
            _PatientNotePatient = new PatientNoteRelation(this, "PatientNotePatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientNote>("PatientNotePatient", EntityMap.GetRelationInfo("PatientNotePatient"), _PatientNotePatient);

            // The OB overview collection uses None for both rules.
            _PatientOBOverviewPatient = new PatientOBOverviewRelation(this, "PatientOBOverviewPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientOBOverview>("PatientOBOverviewPatient", EntityMap.GetRelationInfo("PatientOBOverviewPatient"), _PatientOBOverviewPatient);

            _PatientOutsideProviderPatient = new PatientOutsideProviderRelation(this, "PatientOutsideProviderPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientOutsideProvider>("PatientOutsideProviderPatient", EntityMap.GetRelationInfo("PatientOutsideProviderPatient"), _PatientOutsideProviderPatient);

            _PatientPartnerTransactionPatient = new PatientPartnerTransactionRelation(this, "PatientPartnerTransactionPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientPartnerTransaction>("PatientPartnerTransactionPatient", EntityMap.GetRelationInfo("PatientPartnerTransactionPatient"), _PatientPartnerTransactionPatient);

            // The second rule is Cascade.
            _PatientPersistentNoteHistoryPatient = new PatientPersistentNoteHistoryRelation(this, "PatientPersistentNoteHistoryPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientPersistentNoteHistory>("PatientPersistentNoteHistoryPatient", EntityMap.GetRelationInfo("PatientPersistentNoteHistoryPatient"), _PatientPersistentNoteHistoryPatient);

            // The second rule is Cascade.
            _PatientPharmacyPatient = new PatientPharmacyRelation(this, "PatientPharmacyPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientPharmacy>("PatientPharmacyPatient", EntityMap.GetRelationInfo("PatientPharmacyPatient"), _PatientPharmacyPatient);

            // Problem diagnosis history uses None and None, unlike the charge capture diagnosis
            // history registered earlier with Cascade and Cascade.
            _PatientProblemDiagnosisHistoryPatient = new PatientProblemDiagnosisHistoryRelation(this, "PatientProblemDiagnosisHistoryPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientProblemDiagnosisHistory>("PatientProblemDiagnosisHistoryPatient", EntityMap.GetRelationInfo("PatientProblemDiagnosisHistoryPatient"), _PatientProblemDiagnosisHistoryPatient);

            // The second rule is Cascade.
            _PatientProcedureHistoryPatient = new PatientProcedureHistoryRelation(this, "PatientProcedureHistoryPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientProcedureHistory>("PatientProcedureHistoryPatient", EntityMap.GetRelationInfo("PatientProcedureHistoryPatient"), _PatientProcedureHistoryPatient);

            _PatientProviderRelationshipPatient = new PatientProviderRelationshipRelation(this, "PatientProviderRelationshipPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientProviderRelationship>("PatientProviderRelationshipPatient", EntityMap.GetRelationInfo("PatientProviderRelationshipPatient"), _PatientProviderRelationshipPatient);

            // Recalls use None for both rules; the ImmzReminderRecall lookup registered later is a
            // separate, name-only relation and is not tied to this collection.
            _PatientRecallPatient = new PatientRecallRelation(this, "PatientRecallPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientRecall>("PatientRecallPatient", EntityMap.GetRelationInfo("PatientRecallPatient"), _PatientRecallPatient);

            _PatientTrackingEventPatient = new PatientTrackingEventRelation(this, "PatientTrackingEventPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PatientTrackingEvent>("PatientTrackingEventPatient", EntityMap.GetRelationInfo("PatientTrackingEventPatient"), _PatientTrackingEventPatient);

            _PQRIHistoryPatient = new PQRIHistoryRelation(this, "PQRIHistoryPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.PQRIHistory>("PQRIHistoryPatient", EntityMap.GetRelationInfo("PQRIHistoryPatient"), _PQRIHistoryPatient);

            _RecordDisclosureAuditPatient = new RecordDisclosureAuditRelation(this, "RecordDisclosureAuditPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.RecordDisclosureAudit>("RecordDisclosureAuditPatient", EntityMap.GetRelationInfo("RecordDisclosureAuditPatient"), _RecordDisclosureAuditPatient);

            // The second rule is Cascade.
            _RelCacheMachinePatientPatient = new RelCacheMachinePatientRelation(this, "RelCacheMachinePatientPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelCacheMachinePatient>("RelCacheMachinePatientPatient", EntityMap.GetRelationInfo("RelCacheMachinePatientPatient"), _RelCacheMachinePatientPatient);

            // Group appointment links use None and None, the same pair as the Appointment
            // relation.
            _RelGroupAppointmentPatientPatient = new RelGroupAppointmentPatientRelation(this, "RelGroupAppointmentPatientPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelGroupAppointmentPatient>("RelGroupAppointmentPatientPatient", EntityMap.GetRelationInfo("RelGroupAppointmentPatientPatient"), _RelGroupAppointmentPatientPatient);

            // Both rules are Cascade.
            _RelHL7PartnerPatientConsentPatient = new RelHL7PartnerPatientConsentRelation(this, "RelHL7PartnerPatientConsentPatient", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelHL7PartnerPatientConsent>("RelHL7PartnerPatientConsentPatient", EntityMap.GetRelationInfo("RelHL7PartnerPatientConsentPatient"), _RelHL7PartnerPatientConsentPatient);

            _RelHMRulePatientOverridePatient = new RelHMRulePatientOverrideRelation(this, "RelHMRulePatientOverridePatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelHMRulePatientOverride>("RelHMRulePatientOverridePatient", EntityMap.GetRelationInfo("RelHMRulePatientOverridePatient"), _RelHMRulePatientOverridePatient);

            // Conditions and medications are both registered with None and None, unlike
            // RelPatientProgram below, which uses Cascade for the second rule.
            _RelPatientConditionPatient = new RelPatientConditionRelation(this, "RelPatientConditionPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelPatientCondition>("RelPatientConditionPatient", EntityMap.GetRelationInfo("RelPatientConditionPatient"), _RelPatientConditionPatient);

            _RelPatientMedicationPatient = new RelPatientMedicationRelation(this, "RelPatientMedicationPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelPatientMedication>("RelPatientMedicationPatient", EntityMap.GetRelationInfo("RelPatientMedicationPatient"), _RelPatientMedicationPatient);

            // The second rule is Cascade.
            _RelPatientProgramPatient = new RelPatientProgramRelation(this, "RelPatientProgramPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelPatientProgram>("RelPatientProgramPatient", EntityMap.GetRelationInfo("RelPatientProgramPatient"), _RelPatientProgramPatient);

            // Status links use None for both rules.
            _RelPatientStatusPatient = new RelPatientStatusRelation(this, "RelPatientStatusPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelPatientStatus>("RelPatientStatusPatient", EntityMap.GetRelationInfo("RelPatientStatusPatient"), _RelPatientStatusPatient);

            // This relation is named with a "Person" suffix rather than "Patient". The field, the
            // property and the EntityMap key all use that name.
            _RelPracticeFormPatientPerson = new RelPracticeFormPatientRelation(this, "RelPracticeFormPatientPerson", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelPracticeFormPatient>("RelPracticeFormPatientPerson", EntityMap.GetRelationInfo("RelPracticeFormPatientPerson"), _RelPracticeFormPatientPerson);

            // The second rule is Cascade.
            _RelSurveyPatientPatient = new RelSurveyPatientRelation(this, "RelSurveyPatientPatient", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<cyviRix.Prm.BusinessObject.RelSurveyPatient>("RelSurveyPatientPatient", EntityMap.GetRelationInfo("RelSurveyPatientPatient"), _RelSurveyPatientPatient);

            // Both rules are Cascade.
            _ScheduledPQRIUpdatePatient = new ScheduledPQRIUpdateRelation(this, "ScheduledPQRIUpdatePatient", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            // The last of the five Cascade-and-Cascade children. Every child collection registered
            // after this uses None for both rules.
            this.AddRelation<cyviRix.Prm.BusinessObject.ScheduledPQRIUpdate>("ScheduledPQRIUpdatePatient", EntityMap.GetRelationInfo("ScheduledPQRIUpdatePatient"), _ScheduledPQRIUpdatePatient);			

            // Superbills use None and None, so they are not carried along by either rule, unlike
            // ChargeCapture.
            _SuperbillPatient = new SuperbillRelation(this, "SuperbillPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.Superbill>("SuperbillPatient", EntityMap.GetRelationInfo("SuperbillPatient"), _SuperbillPatient);

            _SurveyResponsePatient = new SurveyResponseRelation(this, "SurveyResponsePatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.SurveyResponse>("SurveyResponsePatient", EntityMap.GetRelationInfo("SurveyResponsePatient"), _SurveyResponsePatient);

            _SuspectedDiagnosisPatient = new SuspectedDiagnosisRelation(this, "SuspectedDiagnosisPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.SuspectedDiagnosis>("SuspectedDiagnosisPatient", EntityMap.GetRelationInfo("SuspectedDiagnosisPatient"), _SuspectedDiagnosisPatient);

            // Visits, like appointments, are registered with None for both rules.
            _VisitPatient = new VisitRelation(this, "VisitPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.Visit>("VisitPatient", EntityMap.GetRelationInfo("VisitPatient"), _VisitPatient);

            _WaitingListDetailPatient = new WaitingListDetailRelation(this, "WaitingListDetailPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.WaitingListDetail>("WaitingListDetailPatient", EntityMap.GetRelationInfo("WaitingListDetailPatient"), _WaitingListDetailPatient);

            // Audit rows use None for both rules, so they are left as they are whatever happens to
            // the patient through these rules.
            _AuditPatient = new AuditRelation(this, "AuditPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.Audit>("AuditPatient", EntityMap.GetRelationInfo("AuditPatient"), _AuditPatient);

            _ViewCarePlanCCDAPatient = new ViewCarePlanCCDARelation(this, "ViewCarePlanCCDAPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ViewCarePlanCCDA>("ViewCarePlanCCDAPatient", EntityMap.GetRelationInfo("ViewCarePlanCCDAPatient"), _ViewCarePlanCCDAPatient);

            _ViewVisitNotePatient = new ViewVisitNoteRelation(this, "ViewVisitNotePatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ViewVisitNote>("ViewVisitNotePatient", EntityMap.GetRelationInfo("ViewVisitNotePatient"), _ViewVisitNotePatient);

            // The last child collection. After this call every relation field has its object, and
            // because the fields are readonly, no later code can assign them again.
            _ViewPatientToolStripPatient = new ViewPatientToolStripRelation(this, "ViewPatientToolStripPatient", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<cyviRix.Prm.BusinessObject.ViewPatientToolStrip>("ViewPatientToolStripPatient", EntityMap.GetRelationInfo("ViewPatientToolStripPatient"), _ViewPatientToolStripPatient);

            // These lookup relations are registered by name only, with no relation object. They
            // are reached through the foreign-key properties further down rather than through a
            // collection.
            AddRelation("AssignmentOfBenefits", EntityMap.GetRelationInfo("AssignmentOfBenefits"));
			// Department is registered by name only, like AssignmentOfBenefits above. Its getter
			// resolves through the entity name ListDepartment, which is a different string from
			// this registration name.
			AddRelation("Department", EntityMap.GetRelationInfo("Department"));
			AddRelation("ImmzReminderRecall", EntityMap.GetRelationInfo("ImmzReminderRecall"));
			// PatientClass registration. GetProperty answers to this same name by returning the
			// PatientClass lookup, not the Preferred variant.
			AddRelation("PatientClass", EntityMap.GetRelationInfo("PatientClass"));
			AddRelation("PrivacyPolicyAcceptance", EntityMap.GetRelationInfo("PrivacyPolicyAcceptance"));
			// ReferralSrc registration, paired with the ReferralSrcUid column and the ReferralSrc
			// lookup property.
			AddRelation("ReferralSrc", EntityMap.GetRelationInfo("ReferralSrc"));
			AddRelation("ResidenceType", EntityMap.GetRelationInfo("ResidenceType"));
			// ServiceSite registration, paired with the ServiceSiteUid column and the ServiceSite
			// and ServiceSitePreferred properties.
			AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
			AddRelation("SignatureSource", EntityMap.GetRelationInfo("SignatureSource"));
			// StudentStatus is the last name-only lookup in this group; the relations that follow
			// it each carry a typed relation object or resolve to Provider.
			AddRelation("StudentStatus", EntityMap.GetRelationInfo("StudentStatus"));
// Person gets a typed single-object relation instead of a name-only one. Both rules are None, so
// person rows are not changed through this patient.
this.AddRelation<cyviRix.Prm.BusinessObject.Person>("Person", EntityMap.GetRelationInfo("Person"), new Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.Person>(this, "Person", System.Data.Rule.None, System.Data.Rule.None));
			// Provider and SupervisingProvider both resolve to the Provider entity, through
			// different key columns.
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			// SupervisingProvider gets its own registration name here, and GetProperty answers to
			// that name, even though the entity it resolves to is a Provider.
			AddRelation("SupervisingProvider", EntityMap.GetRelationInfo("SupervisingProvider"));
// The second rule is Cascade, so the one-to-one GarvivexPatient row follows this patient. The two
// relations registered after it use None for both rules.
this.AddRelation<cyviRix.Prm.BusinessObject.GarvivexPatient>("GarvivexPatientPatient", EntityMap.GetRelationInfo("GarvivexPatientPatient"), new Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.GarvivexPatient>(this, "GarvivexPatientPatient", System.Data.Rule.None, System.Data.Rule.Cascade));
// Registered as eRxBenefitsDownloadPatient, while its getter looks up the entity by the shorter
// name eRxBenefitsDownload. Both strings appear in this class and serve different calls.
this.AddRelation<cyviRix.Prm.BusinessObject.eRxBenefitsDownload>("eRxBenefitsDownloadPatient", EntityMap.GetRelationInfo("eRxBenefitsDownloadPatient"), new Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.eRxBenefitsDownload>(this, "eRxBenefitsDownloadPatient", System.Data.Rule.None, System.Data.Rule.None));
// Same shape as the line above for ViewPatienteRxDates, with None for both rules. This is the last
// relation registered.
this.AddRelation<cyviRix.Prm.BusinessObject.ViewPatienteRxDates>("ViewPatienteRxDatesPatient", EntityMap.GetRelationInfo("ViewPatienteRxDatesPatient"), new Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewPatienteRxDates>(this, "ViewPatienteRxDatesPatient", System.Data.Rule.None, System.Data.Rule.None));
		}

/// <summary>
/// The patient's key column, which is also the link to Person. GarvivexPatient, eRxBenefitsDownload and
/// ViewPatienteRxDates are looked up by this value as well. Changing it moves all of those links at
/// once.
/// </summary>
public virtual System.Guid PersonUid { 
    // GetProperty("PersonUid") calls this getter with no DBNull test, so what it returns for an
    // unset key is whatever GetRowValue gives for DBNull, not null.
    get { return GetRowValue<System.Guid>("PersonUid", false); }
    // Unlike the other Guid keys, this setter passes true as the last argument. True is passed for
    // exactly the columns IsComplete requires.
    set { SetRowValue<System.Guid>("PersonUid", value, true); }
}
/// <summary>
/// Required flag, defaulted to false for new rows. The getter and setter pass true as the last
/// argument, as for the other required columns.
/// </summary>
public virtual System.Boolean Inactive { 
    // A new patient reads false here because of the constructor default rather than any caller's
    // choice.
    get { return GetRowValue<System.Boolean>("Inactive", true); }
    // Writing this flag, true or false, satisfies the IsComplete check for Inactive. In this
    // class, only SetProperty with null puts DBNull back into the column.
    set { SetRowValue<System.Boolean>("Inactive", value, true); }
}
/// <summary>
/// Free text with no default. SetProperty clears it to DBNull on null, and GetProperty maps DBNull
/// to null before this getter is reached.
/// </summary>
public virtual System.String MedicalRecordNumber { 
    get { return GetRowValue<System.String>("MedicalRecordNumber", false); }
    set { SetRowValue<System.String>("MedicalRecordNumber", value, false); }
}
/// <summary>
/// Foreign key behind PatientClass and PatientClassPreferred. Both re-read this column on every
/// get, so writing it here changes what they return on the next read.
/// </summary>
public virtual System.Guid PatientClassUid { 
    get { return GetRowValue<System.Guid>("PatientClassUid", false); }
    set { SetRowValue<System.Guid>("PatientClassUid", value, false); }
}
/// <summary>
/// Holds a Provider's PersonUid when set through Provider or ProviderPreferred, since both setters
/// copy that column here. SetProperty writes whatever Guid it is given.
/// </summary>
public virtual System.Guid ProviderUid { 
    get { return GetRowValue<System.Guid>("ProviderUid", false); }
    set { SetRowValue<System.Guid>("ProviderUid", value, false); }
}
/// <summary>
/// Key behind ServiceSite and ServiceSitePreferred. It has no default, so a new patient starts with
/// DBNull and both lookups return null until it is set.
/// </summary>
public virtual System.Guid ServiceSiteUid { 
    get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
    set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); }
}
/// <summary>
/// Key behind Department and DepartmentPreferred. Like every lookup key in this class it is
/// optional, and IsComplete does not check it.
/// </summary>
public virtual System.Guid DepartmentUid { 
    get { return GetRowValue<System.Guid>("DepartmentUid", false); }
    set { SetRowValue<System.Guid>("DepartmentUid", value, false); }
}
/// <summary>
/// Required flag, defaulted to false for new rows and checked by IsComplete, the same as Inactive.
/// </summary>
public virtual System.Boolean ReleaseInformation { 
    get { return GetRowValue<System.Boolean>("ReleaseInformation", true); }
    set { SetRowValue<System.Boolean>("ReleaseInformation", value, true); }
}
/// <summary>
/// Stored as a DateTime. The setter unwraps the NeoDate with value.DateTime before writing the row.
/// </summary>
public virtual Neo.Core.NeoDate ReleaseDate { 
    // The getter asks GetRowValue for a NeoDate directly. No local-time conversion is applied,
    // unlike the two DateTime properties further down.
    get { return GetRowValue<Neo.Core.NeoDate>("ReleaseDate", false); }
    // Only value.DateTime is written, with no UTC conversion, so the stored value equals the
    // DateTime inside the NeoDate.
    set { SetRowValue<Neo.Core.NeoDate>("ReleaseDate", value.DateTime, false); }
}
/// <summary>
/// Required flag, defaulted to false. SignatureSourceUid below is a separate optional key, and
/// nothing in this class ties the two together.
/// </summary>
public virtual System.Boolean SignatureOnFile { 
    get { return GetRowValue<System.Boolean>("SignatureOnFile", true); }
    set { SetRowValue<System.Boolean>("SignatureOnFile", value, true); }
}
/// <summary>
/// Key behind SignatureSource and SignatureSourcePreferred.
/// </summary>
public virtual System.Guid SignatureSourceUid { 
    get { return GetRowValue<System.Guid>("SignatureSourceUid", false); }
    set { SetRowValue<System.Guid>("SignatureSourceUid", value, false); }
}
/// <summary>
/// Key behind AssignmentOfBenefits and AssignmentOfBenefitsPreferred; both of their setters write
/// into this column.
/// </summary>
public virtual System.Guid AssignmentOfBenefitsUid { 
    get { return GetRowValue<System.Guid>("AssignmentOfBenefitsUid", false); }
    set { SetRowValue<System.Guid>("AssignmentOfBenefitsUid", value, false); }
}
/// <summary>
/// Key behind PrivacyPolicyAcceptance and its Preferred variant.
/// </summary>
public virtual System.Guid PrivacyPolicyAcceptanceUid { 
    get { return GetRowValue<System.Guid>("PrivacyPolicyAcceptanceUid", false); }
    set { SetRowValue<System.Guid>("PrivacyPolicyAcceptanceUid", value, false); }
}
/// <summary>
/// Key behind StudentStatus and StudentStatusPreferred.
/// </summary>
public virtual System.Guid StudentStatusUid { 
    get { return GetRowValue<System.Guid>("StudentStatusUid", false); }
    set { SetRowValue<System.Guid>("StudentStatusUid", value, false); }
}
/// <summary>
/// Free text with no default; SchoolName and StudentStatusUid are independent columns that nothing
/// here keeps in step.
/// </summary>
public virtual System.String SchoolName { 
    get { return GetRowValue<System.String>("SchoolName", false); }
    set { SetRowValue<System.String>("SchoolName", value, false); }
}
/// <summary>
/// Key behind ResidenceType and ResidenceTypePreferred.
/// </summary>
public virtual System.Guid ResidenceTypeUid { 
    get { return GetRowValue<System.Guid>("ResidenceTypeUid", false); }
    set { SetRowValue<System.Guid>("ResidenceTypeUid", value, false); }
}
/// <summary>
/// Optional text. GetProperty returns null for DBNull and the string otherwise.
/// </summary>
public virtual System.String ExternalID { 
    get { return GetRowValue<System.String>("ExternalID", false); }
    set { SetRowValue<System.String>("ExternalID", value, false); }
}
/// <summary>
/// Required flag, defaulted to false and checked by IsComplete. The exact casing eRXH appears in
/// the column name, the property and every switch label, and all of them must match.
/// </summary>
public virtual System.Boolean eRXHPatientConsent { 
    get { return GetRowValue<System.Boolean>("eRXHPatientConsent", true); }
    set { SetRowValue<System.Boolean>("eRXHPatientConsent", value, true); }
}
/// <summary>
/// Same storage pattern as ReleaseDate: the NeoDate is written as its DateTime.
/// </summary>
public virtual Neo.Core.NeoDate ScannedChartDate { 
    // Read as a NeoDate with no time-zone conversion, the same as ReleaseDate.
    get { return GetRowValue<Neo.Core.NeoDate>("ScannedChartDate", false); }
    set { SetRowValue<Neo.Core.NeoDate>("ScannedChartDate", value.DateTime, false); }
}
/// <summary>
/// Text column with no parsing here; the string is passed to SetRowValue as given.
/// </summary>
public virtual System.String UserDefinedXml { 
    get { return GetRowValue<System.String>("UserDefinedXml", false); }
    set { SetRowValue<System.String>("UserDefinedXml", value, false); }
}
/// <summary>
/// Key behind ReferralSrc and ReferralSrcPreferred.
/// </summary>
public virtual System.Guid ReferralSrcUid { 
    get { return GetRowValue<System.Guid>("ReferralSrcUid", false); }
    set { SetRowValue<System.Guid>("ReferralSrcUid", value, false); }
}
/// <summary>
/// Second provider key. Like ProviderUid, it is filled from a Provider's PersonUid when set through
/// SupervisingProvider or SupervisingProviderPreferred.
/// </summary>
public virtual System.Guid SupervisingProviderUid { 
    get { return GetRowValue<System.Guid>("SupervisingProviderUid", false); }
    set { SetRowValue<System.Guid>("SupervisingProviderUid", value, false); }
}
/// <summary>
/// Key behind ImmzReminderRecall and its Preferred variant.
/// </summary>
public virtual System.Guid ImmzReminderRecallUid { 
    get { return GetRowValue<System.Guid>("ImmzReminderRecallUid", false); }
    set { SetRowValue<System.Guid>("ImmzReminderRecallUid", value, false); }
}
/// <summary>
/// Required flag, defaulted to false. Setting it does not touch ActXStatusCheckedDate; the two
/// columns are written independently.
/// </summary>
public virtual System.Boolean ActXStatus { 
    get { return GetRowValue<System.Boolean>("ActXStatus", true); }
    set { SetRowValue<System.Boolean>("ActXStatus", value, true); }
}
/// <summary>
/// Stored in UTC and returned in local time. DateTime.MinValue passes through unconverted in both
/// directions, so it survives the round trip without being shifted by the UTC offset. For example,
/// at UTC+2 a stored 10:00 reads back as 12:00, while MinValue reads back as MinValue.
/// </summary>
public virtual System.DateTime ActXStatusCheckedDate { 
    get { 
        System.DateTime value = GetRowValue<System.DateTime>("ActXStatusCheckedDate", false);
        // ToLocalTime treats a value whose Kind is Unspecified as UTC, which matches what the
        // setter stores. Example at UTC-5: a stored 15:00 comes back as 10:00.
        return (value == System.DateTime.MinValue ? value : value.ToLocalTime());
    }
    set { 
        // Convert.ChangeType on a DateTime returns the same value. The call only fixes the type
        // for the comparison and conversion below.
        var convertedValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        // ToUniversalTime treats Local and Unspecified values as local time and leaves a Utc value
        // as it is. Example at UTC+2: a local 12:00 is stored as 10:00, and the getter turns it
        // back into 12:00.
        SetRowValue<System.DateTime>("ActXStatusCheckedDate", (convertedValue == System.DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime()), false);
    }
}
/// <summary>
/// Nullable view of ActXStatusCheckedDate. A DBNull column maps to null both ways, which the plain
/// DateTime property cannot express. Reads go through the read lock; writes go through the write
/// lock.
/// </summary>
public virtual System.Nullable<System.DateTime> ActXStatusCheckedDateNull { 
    get { 
        // The DBNull test and the nested ActXStatusCheckedDate getter both run inside this one
        // read-lock callback, so the getter's own GetRowValue call happens while the read lock is
        // held.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
            if (Row["ActXStatusCheckedDate"] == DBNull.Value) {
                return (System.Nullable<System.DateTime>)null;
            }
            // A non-null value goes through the plain getter, so it is returned in local time with
            // the same MinValue exception.
            return new System.Nullable<System.DateTime>(ActXStatusCheckedDate);
        });
    }
    set { 
        // The null branch writes DBNull itself. The non-null branch calls the typed setter, so its
        // SetRowValue call runs while this write lock is held.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
            if (value == null) {
                Row["ActXStatusCheckedDate"] = DBNull.Value;
            } else {
                // A non-null value goes through the plain setter, so it is stored in UTC.
                // Assigning null clears the column to DBNull instead.
                ActXStatusCheckedDate = value.Value;
            }
        });
    }
}
/// <summary>
/// Required column, stored in UTC and returned in local time, with MinValue left unconverted. New
/// rows get DateTime.UtcNow in the constructor.
/// </summary>
public virtual System.DateTime LastModifiedDate { 
    get { 
        // Read with true as the last argument, the same argument the required flags use.
        System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
        return (value == System.DateTime.MinValue ? value : value.ToLocalTime());
    }
    set { 
        // Converting only when the value is not MinValue keeps the sentinel from shifting.
        // Converting MinValue at a positive offset would move it before the earliest representable
        // date.
        var convertedValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        // The constructor writes DateTime.UtcNow straight into the row and bypasses this setter,
        // so a new patient's value is already UTC and the getter shows it in local time.
        SetRowValue<System.DateTime>("LastModifiedDate", (convertedValue == System.DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime()), true);
    }
}
/// <summary>
/// Optional Guid with no lookup property and no registered relation of its own; here it is only a
/// stored value.
/// </summary>
public virtual System.Guid LastModifiedByUid { 
    get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
    set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
}
/// <summary>
/// Text column. SetProperty with null clears it to DBNull, and GetProperty returns null for DBNull.
/// </summary>
public virtual System.String BirthXml { 
    get { return GetRowValue<System.String>("BirthXml", false); }
    set { SetRowValue<System.String>("BirthXml", value, false); }
}
/// <summary>
/// Optional text, handled by the name-based accessors the same way as BirthXml.
/// </summary>
public virtual System.String PatientStory { 
    get { return GetRowValue<System.String>("PatientStory", false); }
    set { SetRowValue<System.String>("PatientStory", value, false); }
}

		/// <summary>
		/// Resolves the lookup through the foreign key. The key is read under the read lock, but
		/// the lookup itself runs outside it. A DBNull key yields null; a Guid with no matching row
		/// is left to GetRelatedObject.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListAssignmentOfBenefits AssignmentOfBenefits {
			get {
				// Only the column read is inside the lock. The lambda returns the raw cell, which
				// is either DBNull.Value or the boxed Guid.
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["AssignmentOfBenefitsUid"]; });
				// DBNull.Value is the single instance of DBNull, so this reference comparison is
				// enough to detect an empty cell.
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListAssignmentOfBenefits)GetRelatedObject("ListAssignmentOfBenefits", foreignKeyValue);
				return null;
			}
			// Both setters of this lookup, here and in the Preferred variant, pass the same pair
			// of column names, so assigning through either one has the same effect on this row.
			set	{
				// Assigning a lookup writes its key into this row's column. The second name is the
				// matching column on the lookup side.
				SetRelatedObject(value, "AssignmentOfBenefitsUid", "AssignmentOfBenefitsUid");
			}
		}
		
		/// <summary>
		/// Same key as AssignmentOfBenefits, but loaded through GetObjectFromTable with
		/// LoadRules.Preferred. Unlike the plain getter, the whole fetch runs inside the read lock.
		/// The setter is identical to the plain property's.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListAssignmentOfBenefits AssignmentOfBenefitsPreferred {
			get {
				// PerformUsingReadLock returns the lambda's result, so the fetched object, or null
				// for a DBNull key, becomes the property's value.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object foreignKeyValue = Row["AssignmentOfBenefitsUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListAssignmentOfBenefits>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "AssignmentOfBenefitsUid", "AssignmentOfBenefitsUid");
			}
		}
		
		/// <summary>
		/// Same pattern as AssignmentOfBenefits, keyed by DepartmentUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListDepartment Department {
			get {
				// Same locking as AssignmentOfBenefits: only the key read is inside the read lock,
				// and the lookup runs after the lock is released.
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["DepartmentUid"]; });
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListDepartment)GetRelatedObject("ListDepartment", foreignKeyValue);
				return null;
			}
			set	{
				// Writes the assigned department's DepartmentUid into this row's DepartmentUid
				// column.
				SetRelatedObject(value, "DepartmentUid", "DepartmentUid");
			}
		}
		
		/// <summary>
		/// Combo3-loaded variant of Department, fetched under the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListDepartment DepartmentPreferred {
			get {
				// Here both the key read and GetObjectFromTable run inside the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object foreignKeyValue = Row["DepartmentUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListDepartment>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "DepartmentUid", "DepartmentUid");
			}
		}
		
		/// <summary>
		/// Same pattern, keyed by ImmzReminderRecallUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListImmzReminderRecall ImmzReminderRecall {
			get {
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ImmzReminderRecallUid"]; });
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListImmzReminderRecall)GetRelatedObject("ListImmzReminderRecall", foreignKeyValue);
				return null;
			}
			set	{
				// Assigning a reminder recall copies its ImmzReminderRecallUid into the column of
				// the same name here.
				SetRelatedObject(value, "ImmzReminderRecallUid", "ImmzReminderRecallUid");
			}
		}
		
		/// <summary>
		/// Combo3-loaded variant of ImmzReminderRecall.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListImmzReminderRecall ImmzReminderRecallPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object foreignKeyValue = Row["ImmzReminderRecallUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListImmzReminderRecall>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "ImmzReminderRecallUid", "ImmzReminderRecallUid");
			}
		}
		
		/// <summary>
		/// Same pattern, keyed by PatientClassUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListPatientClass PatientClass {
			get {
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PatientClassUid"]; });
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListPatientClass)GetRelatedObject("ListPatientClass", foreignKeyValue);
				return null;
			}
			set	{
				// Assigning a patient class writes its PatientClassUid into this row;
				// PatientClassPreferred reads the same column afterwards.
				SetRelatedObject(value, "PatientClassUid", "PatientClassUid");
			}
		}
		
		/// <summary>
		/// Combo3-loaded variant of PatientClass.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListPatientClass PatientClassPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					// Same key column as the plain PatientClass getter, read inside the lock
					// together with the fetch.
					object foreignKeyValue = Row["PatientClassUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPatientClass>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "PatientClassUid", "PatientClassUid");
			}
		}
		
		/// <summary>
		/// Same pattern, keyed by PrivacyPolicyAcceptanceUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListPrivacyPolicyAcceptance PrivacyPolicyAcceptance {
			get {
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PrivacyPolicyAcceptanceUid"]; });
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListPrivacyPolicyAcceptance)GetRelatedObject("ListPrivacyPolicyAcceptance", foreignKeyValue);
				return null;
			}
			set	{
				SetRelatedObject(value, "PrivacyPolicyAcceptanceUid", "PrivacyPolicyAcceptanceUid");
			}
		}
		
		/// <summary>
		/// Combo3-loaded variant of PrivacyPolicyAcceptance.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListPrivacyPolicyAcceptance PrivacyPolicyAcceptancePreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object foreignKeyValue = Row["PrivacyPolicyAcceptanceUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListPrivacyPolicyAcceptance>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "PrivacyPolicyAcceptanceUid", "PrivacyPolicyAcceptanceUid");
			}
		}
		
		/// <summary>
		/// Same pattern, keyed by ReferralSrcUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListReferralSrc ReferralSrc {
			get {
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ReferralSrcUid"]; });
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListReferralSrc)GetRelatedObject("ListReferralSrc", foreignKeyValue);
				return null;
			}
			set	{
				SetRelatedObject(value, "ReferralSrcUid", "ReferralSrcUid");
			}
		}
		
		/// <summary>
		/// Combo3-loaded variant of ReferralSrc.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListReferralSrc ReferralSrcPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object foreignKeyValue = Row["ReferralSrcUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListReferralSrc>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "ReferralSrcUid", "ReferralSrcUid");
			}
		}
		
		/// <summary>
		/// Same pattern, keyed by ResidenceTypeUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListResidenceType ResidenceType {
			get {
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ResidenceTypeUid"]; });
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListResidenceType)GetRelatedObject("ListResidenceType", foreignKeyValue);
				return null;
			}
			set	{
				SetRelatedObject(value, "ResidenceTypeUid", "ResidenceTypeUid");
			}
		}
		
		/// <summary>
		/// Combo3-loaded variant of ResidenceType.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListResidenceType ResidenceTypePreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object foreignKeyValue = Row["ResidenceTypeUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListResidenceType>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "ResidenceTypeUid", "ResidenceTypeUid");
			}
		}
		
		/// <summary>
		/// Same pattern, keyed by ServiceSiteUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListServiceSite ServiceSite {
			get {
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ServiceSiteUid"]; });
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListServiceSite)GetRelatedObject("ListServiceSite", foreignKeyValue);
				return null;
			}
			set	{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
		
		/// <summary>
		/// Combo3-loaded variant of ServiceSite.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListServiceSite ServiceSitePreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object foreignKeyValue = Row["ServiceSiteUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListServiceSite>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
		}
		
		/// <summary>
		/// Same pattern, keyed by SignatureSourceUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListSignatureSource SignatureSource {
			get {
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["SignatureSourceUid"]; });
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListSignatureSource)GetRelatedObject("ListSignatureSource", foreignKeyValue);
				return null;
			}
			set	{
				SetRelatedObject(value, "SignatureSourceUid", "SignatureSourceUid");
			}
		}
		
		/// <summary>
		/// Combo3-loaded variant of SignatureSource.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListSignatureSource SignatureSourcePreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object foreignKeyValue = Row["SignatureSourceUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListSignatureSource>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "SignatureSourceUid", "SignatureSourceUid");
			}
		}
		
		/// <summary>
		/// Same pattern, keyed by StudentStatusUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListStudentStatus StudentStatus {
			get {
				object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["StudentStatusUid"]; });
				if (foreignKeyValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListStudentStatus)GetRelatedObject("ListStudentStatus", foreignKeyValue);
				return null;
			}
			set	{
				SetRelatedObject(value, "StudentStatusUid", "StudentStatusUid");
			}
		}
		
		/// <summary>
		/// Combo3-loaded variant of StudentStatus.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListStudentStatus StudentStatusPreferred {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object foreignKeyValue = Row["StudentStatusUid"];
					if (foreignKeyValue != System.DBNull.Value)
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListStudentStatus>(
							foreignKeyValue, 
							Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set	{
				SetRelatedObject(value, "StudentStatusUid", "StudentStatusUid");
			}
		}

/// <summary>
/// The Person that shares this patient's key. Reading follows PersonUid; assigning a Person copies
/// its PersonUid into this row.
/// </summary>
public virtual cyviRix.Prm.BusinessObject.Person Person {
			get {
			// Reads PersonUid, the row's key, which is also the value the three one-to-one lookups
			// further down search with.
			object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PersonUid"]; });
			if (foreignKeyValue != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.Person)GetRelatedObject("Person", foreignKeyValue);
			return null;
			}
			set	{
				// Assigning a Person rewrites this row's own key column rather than a separate
				// foreign key, because PersonUid is both.
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}		public virtual cyviRix.Prm.BusinessObject.Person PersonPreferred {
			get {
			// Preferred variant for Person, reading the same PersonUid key inside the read lock
			// together with the fetch.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object foreignKeyValue = Row["PersonUid"];
				if (foreignKeyValue != System.DBNull.Value)
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Person>(
						foreignKeyValue, 
						Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
			});
			}
			set	{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}		
/// <summary>
/// Provider is keyed on the Provider side by PersonUid, so the setter maps ProviderUid to that
/// column rather than to a ProviderUid column.
/// </summary>
public virtual cyviRix.Prm.BusinessObject.Provider Provider {
			get {
			// The key column is ProviderUid, while the entity name passed below is Provider.
			object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ProviderUid"]; });
			if (foreignKeyValue != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.Provider)GetRelatedObject("Provider", foreignKeyValue);
			return null;
			}
			set	{
				// Example: assigning a Provider whose PersonUid is G stores G in ProviderUid, and
				// the next get asks GetRelatedObject for Provider with G.
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}		public virtual cyviRix.Prm.BusinessObject.Provider ProviderPreferred {
			get {
			// Preferred variant keyed by ProviderUid; its setter maps the columns exactly as the
			// plain Provider setter does.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object foreignKeyValue = Row["ProviderUid"];
				if (foreignKeyValue != System.DBNull.Value)
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Provider>(
						foreignKeyValue, 
						Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
			});
			}
			set	{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}		
/// <summary>
/// A second link to the Provider entity. It resolves with the same "Provider" name as Provider,
/// differing only in the key column SupervisingProviderUid.
/// </summary>
public virtual cyviRix.Prm.BusinessObject.Provider SupervisingProvider {
			get {
			// Reads SupervisingProviderUid, so Provider and SupervisingProvider can name two
			// different providers for the same patient.
			object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["SupervisingProviderUid"]; });
			if (foreignKeyValue != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.Provider)GetRelatedObject("Provider", foreignKeyValue);
			return null;
			}
			set	{
				// As for Provider, the provider's PersonUid is what gets copied into
				// SupervisingProviderUid.
				SetRelatedObject(value, "SupervisingProviderUid", "PersonUid");
			}
		}		public virtual cyviRix.Prm.BusinessObject.Provider SupervisingProviderPreferred {
			get {
			// Preferred variant keyed by SupervisingProviderUid and fetched as a Provider, the
			// same type the plain getter casts to.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object foreignKeyValue = Row["SupervisingProviderUid"];
				if (foreignKeyValue != System.DBNull.Value)
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Provider>(
						foreignKeyValue, 
						Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
			});
			}
			set	{
				SetRelatedObject(value, "SupervisingProviderUid", "PersonUid");
			}
		}		
/// <summary>
/// A one-to-one child looked up by inverse relation. This patient's PersonUid is matched against
/// the child's PatientUid, so no column in this row points at the child.
/// </summary>
public virtual cyviRix.Prm.BusinessObject.GarvivexPatient GarvivexPatientPatient {
			get {
			// The key read is PersonUid, this row's own key, because the link is stored on the
			// child row.
			object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PersonUid"]; });
			if (foreignKeyValue != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.GarvivexPatient)GetInverseRelatedObject("GarvivexPatient", foreignKeyValue);
			return null;
			}
			set	{
				// The column pair runs from this row's PersonUid to the child's PatientUid.
				SetRelatedObject(value, "PersonUid", "PatientUid");
			}
		}		public virtual cyviRix.Prm.BusinessObject.GarvivexPatient GarvivexPatientPatientPreferred {
			get {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object foreignKeyValue = Row["PersonUid"];
				// Unlike the plain getter, this variant calls GetObjectFromTable rather than an
				// inverse lookup, passing the same PersonUid value as the key.
				if (foreignKeyValue != System.DBNull.Value)
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.GarvivexPatient>(
						foreignKeyValue, 
						Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
			});
			}
			set	{
				SetRelatedObject(value, "PersonUid", "PatientUid");
			}
		}		
/// <summary>
/// Inverse one-to-one link, matched the same way as GarvivexPatientPatient: PersonUid here against
/// PatientUid there.
/// </summary>
public virtual cyviRix.Prm.BusinessObject.eRxBenefitsDownload eRxBenefitsDownloadPatient {
			get {
			object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PersonUid"]; });
			if (foreignKeyValue != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.eRxBenefitsDownload)GetInverseRelatedObject("eRxBenefitsDownload", foreignKeyValue);
			return null;
			}
			set	{
				// Same column pair as GarvivexPatientPatient: this row's PersonUid and the child's
				// PatientUid.
				SetRelatedObject(value, "PersonUid", "PatientUid");
			}
		}		public virtual cyviRix.Prm.BusinessObject.eRxBenefitsDownload eRxBenefitsDownloadPatientPreferred {
			get {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object foreignKeyValue = Row["PersonUid"];
				// As in GarvivexPatientPatientPreferred, this variant fetches by PersonUid through
				// GetObjectFromTable instead of the inverse lookup.
				if (foreignKeyValue != System.DBNull.Value)
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.eRxBenefitsDownload>(
						foreignKeyValue, 
						Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
			});
			}
			set	{
				SetRelatedObject(value, "PersonUid", "PatientUid");
			}
		}		
/// <summary>
/// Inverse one-to-one link to a view row, matched by PersonUid against PatientUid.
/// </summary>
public virtual cyviRix.Prm.BusinessObject.ViewPatienteRxDates ViewPatienteRxDatesPatient {
			get {
			object foreignKeyValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["PersonUid"]; });
			if (foreignKeyValue != System.DBNull.Value)
				return (cyviRix.Prm.BusinessObject.ViewPatienteRxDates)GetInverseRelatedObject("ViewPatienteRxDates", foreignKeyValue);
			return null;
			}
			set	{
				// Uses the same PersonUid to PatientUid column pair as the other two one-to-one
				// setters.
				SetRelatedObject(value, "PersonUid", "PatientUid");
			}
		}		public virtual cyviRix.Prm.BusinessObject.ViewPatienteRxDates ViewPatienteRxDatesPatientPreferred {
			get {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object foreignKeyValue = Row["PersonUid"];
				if (foreignKeyValue != System.DBNull.Value)
					return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ViewPatienteRxDates>(
						foreignKeyValue, 
						Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
			});
			}
			set	{
				SetRelatedObject(value, "PersonUid", "PatientUid");
			}
		}		
        #region Relations

        /// <summary>
        /// Returns the instance created in the constructor; it is never null after construction.
        /// </summary>
        public AppointmentRelation AppointmentPatient { 
            get { return _AppointmentPatient; }
        }

        public ASLVAdditionalInformationRelation ASLVAdditionalInformationPatient { 
            // Returns the object built with None and Cascade in the constructor; every caller
            // shares that one instance rather than getting a new relation per call.
            get { return _ASLVAdditionalInformationPatient; }
        }

        public ChargeCaptureRelation ChargeCapturePatient { 
            get { return _ChargeCapturePatient; }
        }

        public ChargeCapturePatientDiagnosisHistoryRelation ChargeCapturePatientDiagnosisHistoryPatient { 
            get { return _ChargeCapturePatientDiagnosisHistoryPatient; }
        }

        public ChartAccessRelation ChartAccessPatient { 
            get { return _ChartAccessPatient; }
        }

        public ChartAccessDenyRelation ChartAccessDenyPatient { 
            get { return _ChartAccessDenyPatient; }
        }

        public GarvivexPatientHomelessHistoryRelation GarvivexPatientHomelessHistoryPatient { 
            get { return _GarvivexPatientHomelessHistoryPatient; }
        }

        public ClinicalDecisionSupportResultsRelation ClinicalDecisionSupportResultsPatient { 
            get { return _ClinicalDecisionSupportResultsPatient; }
        }

        public DocumentBatchPatientRelation DocumentBatchPatientPatient { 
            get { return _DocumentBatchPatientPatient; }
        }

        public eEnrollmentsOutboundRelation eEnrollmentsOutboundPatient { 
            get { return _eEnrollmentsOutboundPatient; }
        }

        public EligibilityRequestRelation EligibilityRequestPatient { 
            get { return _EligibilityRequestPatient; }
        }

        public ERAClaimPaymentInfoRelation ERAClaimPaymentInfoPatient { 
            get { return _ERAClaimPaymentInfoPatient; }
        }

        public eReportRowsRelation eReportRowspatient { 
            // The getter keeps the lowercase p, matching the field and the registered relation
            // name.
            get { return _eReportRowspatient; }
        }

        public eRxEligibilityOutboundRelation eRxEligibilityOutboundPatient { 
            get { return _eRxEligibilityOutboundPatient; }
        }

        public eRxMedicationHistoryRelation eRxMedicationHistoryPatient { 
            get { return _eRxMedicationHistoryPatient; }
        }

        public eRxMedicationHistoryDetailRelation eRxMedicationHistoryDetailPatient { 
            get { return _eRxMedicationHistoryDetailPatient; }
        }

        public eRxMedicationHistoryOutboundRelation eRxMedicationHistoryOutboundPatient { 
            get { return _eRxMedicationHistoryOutboundPatient; }
        }

        public FaxQueueRelation FaxQueuePatient { 
            get { return _FaxQueuePatient; }
        }

        public HospitalRoundRelation HospitalRoundPatient { 
            get { return _HospitalRoundPatient; }
        }

        public ImmunizationHistoryRelation ImmunizationHistoryPatient { 
            get { return _ImmunizationHistoryPatient; }
        }

			/// <summary>
			/// This getter and the next are laid out on fewer lines than the others but behave the
			/// same, each returning its constructor-built field.
			/// </summary>
			public ImmzForecastDetailRelation ImmzForecastDetailPatient { 
				get { return _ImmzForecastDetailPatient; }
			}						public ObservationOrderRelation ObservationOrderPatient { 
				get { return _ObservationOrderPatient; }
			}					
        public PatientCareManagementRelation PatientCareManagementPatient { 
            get { return _PatientCareManagementPatient; }
        }

        public PatientCareManagementLogRelation PatientCareManagementLogPatient { 
            get { return _PatientCareManagementLogPatient; }
        }

        public PatientCaseRelation PatientCasePatient { 
            get { return _PatientCasePatient; }
        }

        public PatientCP_CarePlanRelation PatientCP_CarePlanPatient { 
            get { return _PatientCP_CarePlanPatient; }
        }

        public PatientDefaultVisitAccessRelation PatientDefaultVisitAccessPatient { 
            get { return _PatientDefaultVisitAccessPatient; }
        }

        public PatientDemographicsHistoryRelation PatientDemographicsHistoryPatient { 
            get { return _PatientDemographicsHistoryPatient; }
        }

        public PatienteRxEligibilityRelation PatienteRxEligibilityPatient { 
            get { return _PatienteRxEligibilityPatient; }
        }

        public PatientFamilyHistoryRelation PatientFamilyHistoryPatient { 
            get { return _PatientFamilyHistoryPatient; }
        }

        public PatientHistoryRelation PatientHistoryPatient { 
            get { return _PatientHistoryPatient; }
        }

        public PatientHistoryCommentRelation PatientHistoryCommentPatient { 
            get { return _PatientHistoryCommentPatient; }
        }

        public PatientHMRuleRelation PatientHMRulePatient { 
            get { return _PatientHMRulePatient; }
        }

        public PatientNoteRelation PatientNotePatient { 
            get { return _PatientNotePatient; }
        }

        public PatientOBOverviewRelation PatientOBOverviewPatient { 
            get { return _PatientOBOverviewPatient; }
        }

        public PatientOutsideProviderRelation PatientOutsideProviderPatient { 
            get { return _PatientOutsideProviderPatient; }
        }

        public PatientPartnerTransactionRelation PatientPartnerTransactionPatient { 
            get { return _PatientPartnerTransactionPatient; }
        }

        public PatientPersistentNoteHistoryRelation PatientPersistentNoteHistoryPatient { 
            get { return _PatientPersistentNoteHistoryPatient; }
        }

        public PatientPharmacyRelation PatientPharmacyPatient { 
            get { return _PatientPharmacyPatient; }
        }

        public PatientProblemDiagnosisHistoryRelation PatientProblemDiagnosisHistoryPatient { 
            get { return _PatientProblemDiagnosisHistoryPatient; }
        }

        public PatientProcedureHistoryRelation PatientProcedureHistoryPatient { 
            get { return _PatientProcedureHistoryPatient; }
        }

        public PatientProviderRelationshipRelation PatientProviderRelationshipPatient { 
            get { return _PatientProviderRelationshipPatient; }
        }

        public PatientRecallRelation PatientRecallPatient { 
            get { return _PatientRecallPatient; }
        }

        public PatientTrackingEventRelation PatientTrackingEventPatient { 
            get { return _PatientTrackingEventPatient; }
        }

        public PQRIHistoryRelation PQRIHistoryPatient { 
            get { return _PQRIHistoryPatient; }
        }

        public RecordDisclosureAuditRelation RecordDisclosureAuditPatient { 
            get { return _RecordDisclosureAuditPatient; }
        }

        public RelCacheMachinePatientRelation RelCacheMachinePatientPatient { 
            get { return _RelCacheMachinePatientPatient; }
        }

        public RelGroupAppointmentPatientRelation RelGroupAppointmentPatientPatient { 
            get { return _RelGroupAppointmentPatientPatient; }
        }

        public RelHL7PartnerPatientConsentRelation RelHL7PartnerPatientConsentPatient { 
            get { return _RelHL7PartnerPatientConsentPatient; }
        }

        public RelHMRulePatientOverrideRelation RelHMRulePatientOverridePatient { 
            get { return _RelHMRulePatientOverridePatient; }
        }

        public RelPatientConditionRelation RelPatientConditionPatient { 
            get { return _RelPatientConditionPatient; }
        }

        public RelPatientMedicationRelation RelPatientMedicationPatient { 
            get { return _RelPatientMedicationPatient; }
        }

        public RelPatientProgramRelation RelPatientProgramPatient { 
            get { return _RelPatientProgramPatient; }
        }

        public RelPatientStatusRelation RelPatientStatusPatient { 
            get { return _RelPatientStatusPatient; }
        }

        /// <summary>
        /// Returns the relation registered as RelPracticeFormPatientPerson; callers reach it with
        /// the Person suffix, not Patient.
        /// </summary>
        public RelPracticeFormPatientRelation RelPracticeFormPatientPerson { 
            get { return _RelPracticeFormPatientPerson; }
        }

        public RelSurveyPatientRelation RelSurveyPatientPatient { 
            get { return _RelSurveyPatientPatient; }
        }

        public ScheduledPQRIUpdateRelation ScheduledPQRIUpdatePatient { 
            get { return _ScheduledPQRIUpdatePatient; }
        }

        public SuperbillRelation SuperbillPatient { 
            get { return _SuperbillPatient; }
        }

        public SurveyResponseRelation SurveyResponsePatient { 
            get { return _SurveyResponsePatient; }
        }

        public SuspectedDiagnosisRelation SuspectedDiagnosisPatient { 
            get { return _SuspectedDiagnosisPatient; }
        }

        public VisitRelation VisitPatient { 
            get { return _VisitPatient; }
        }

        public WaitingListDetailRelation WaitingListDetailPatient { 
            get { return _WaitingListDetailPatient; }
        }

        public AuditRelation AuditPatient { 
            get { return _AuditPatient; }
        }

        public ViewCarePlanCCDARelation ViewCarePlanCCDAPatient { 
            get { return _ViewCarePlanCCDAPatient; }
        }

        public ViewVisitNoteRelation ViewVisitNotePatient { 
            get { return _ViewVisitNotePatient; }
        }

        public ViewPatientToolStripRelation ViewPatientToolStripPatient { 
            // The last relation getter. Like all of them it has no setter, so the relation object
            // cannot be swapped from outside.
            get { return _ViewPatientToolStripPatient; }
        }
        #endregion

        /// <summary>
        /// Reports whether a column currently holds DBNull. Names that are not columns here,
        /// including relation names, return false rather than throwing. The check runs under the
        /// read lock.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // Every case is answered inside one read-lock callback, so the column is read under
            // the lock.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName)
                {
					// Each case compares one column with DBNull.Value. There are 29 cases, one per
					// scalar column property; ActXStatusCheckedDateNull has no case, so
					// IsDBNullValue("ActXStatusCheckedDateNull") returns false even when the
					// column is DBNull.
					case "PersonUid": return Row["PersonUid"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == DBNull.Value;
					case "PatientClassUid": return Row["PatientClassUid"] == DBNull.Value;
					case "ProviderUid": return Row["ProviderUid"] == DBNull.Value;
					case "ServiceSiteUid": return Row["ServiceSiteUid"] == DBNull.Value;
					case "DepartmentUid": return Row["DepartmentUid"] == DBNull.Value;
					case "ReleaseInformation": return Row["ReleaseInformation"] == DBNull.Value;
					case "ReleaseDate": return Row["ReleaseDate"] == DBNull.Value;
					case "SignatureOnFile": return Row["SignatureOnFile"] == DBNull.Value;
					case "SignatureSourceUid": return Row["SignatureSourceUid"] == DBNull.Value;
					case "AssignmentOfBenefitsUid": return Row["AssignmentOfBenefitsUid"] == DBNull.Value;
					case "PrivacyPolicyAcceptanceUid": return Row["PrivacyPolicyAcceptanceUid"] == DBNull.Value;
					case "StudentStatusUid": return Row["StudentStatusUid"] == DBNull.Value;
					case "SchoolName": return Row["SchoolName"] == DBNull.Value;
					case "ResidenceTypeUid": return Row["ResidenceTypeUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "eRXHPatientConsent": return Row["eRXHPatientConsent"] == DBNull.Value;
					case "ScannedChartDate": return Row["ScannedChartDate"] == DBNull.Value;
					case "UserDefinedXml": return Row["UserDefinedXml"] == DBNull.Value;
					case "ReferralSrcUid": return Row["ReferralSrcUid"] == DBNull.Value;
					case "SupervisingProviderUid": return Row["SupervisingProviderUid"] == DBNull.Value;
					case "ImmzReminderRecallUid": return Row["ImmzReminderRecallUid"] == DBNull.Value;
					case "ActXStatus": return Row["ActXStatus"] == DBNull.Value;
					case "ActXStatusCheckedDate": return Row["ActXStatusCheckedDate"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "BirthXml": return Row["BirthXml"] == DBNull.Value;
					case "PatientStory": return Row["PatientStory"] == DBNull.Value;
                    // Relation names such as Person or AppointmentPatient land here; this override
                    // does not pass them on to the base class.
                    default: return false;
                }
            });
        }

        /// <summary>
        /// A row is complete only when the key and the five required flags are set. Nullable
        /// columns and the lookup keys are not checked. New rows pass the flag checks through the
        /// constructor defaults; they still need PersonUid.
        /// </summary>
        public override bool IsComplete {
            get {
				// This reads the row directly, without the EntityObjectLock that the other
				// accessors use.
				if (Row["PersonUid"] == DBNull.Value) return false;
				// Example: a loaded row with PersonUid set but Inactive DBNull returns false here,
				// before the remaining flags are read.
				if (Row["Inactive"] == DBNull.Value) return false;
				if (Row["ReleaseInformation"] == DBNull.Value) return false;
				if (Row["SignatureOnFile"] == DBNull.Value) return false;
				if (Row["eRXHPatientConsent"] == DBNull.Value) return false;
				if (Row["ActXStatus"] == DBNull.Value) return false;
				// Only presence is tested, not value, so a patient with Inactive true and every
				// other flag false still counts as complete.
				return true;
			}
        }		
		

        /// <summary>
        /// Name-based getter. Nullable columns return null for DBNull, and relation names return
        /// the resolved object. Names not handled here fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName) {

			// Labels must match property names exactly, because a switch on a string is
			// case-sensitive; "personuid" would fall through to base.GetProperty.
			switch (propName) { 
				// Guid keys are returned through their typed getters with no DBNull check. Unlike
				// the columns below, they are never turned into null here.
				case "PersonUid": return PersonUid;
				// The DBNull test reads Row without the read lock, and the typed getter then reads
				// the column a second time through GetRowValue.
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == DBNull.Value ? null : (object)MedicalRecordNumber;
				case "PatientClassUid": return PatientClassUid;
				case "ProviderUid": return ProviderUid;
				case "ServiceSiteUid": return ServiceSiteUid;
				case "DepartmentUid": return DepartmentUid;
				case "ReleaseInformation": return Row["ReleaseInformation"] == DBNull.Value ? null : (object)ReleaseInformation;
				// A non-null ReleaseDate is returned boxed as a NeoDate, not as the stored
				// DateTime.
				case "ReleaseDate": return Row["ReleaseDate"] == DBNull.Value ? null : (object)ReleaseDate;
				case "SignatureOnFile": return Row["SignatureOnFile"] == DBNull.Value ? null : (object)SignatureOnFile;
				case "SignatureSourceUid": return SignatureSourceUid;
				case "AssignmentOfBenefitsUid": return AssignmentOfBenefitsUid;
				case "PrivacyPolicyAcceptanceUid": return PrivacyPolicyAcceptanceUid;
				case "StudentStatusUid": return StudentStatusUid;
				case "SchoolName": return Row["SchoolName"] == DBNull.Value ? null : (object)SchoolName;
				case "ResidenceTypeUid": return ResidenceTypeUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "eRXHPatientConsent": return Row["eRXHPatientConsent"] == DBNull.Value ? null : (object)eRXHPatientConsent;
				// Returned as a NeoDate when set, like ReleaseDate.
				case "ScannedChartDate": return Row["ScannedChartDate"] == DBNull.Value ? null : (object)ScannedChartDate;
				case "UserDefinedXml": return Row["UserDefinedXml"] == DBNull.Value ? null : (object)UserDefinedXml;
				case "ReferralSrcUid": return ReferralSrcUid;
				case "SupervisingProviderUid": return SupervisingProviderUid;
				case "ImmzReminderRecallUid": return ImmzReminderRecallUid;
				case "ActXStatus": return Row["ActXStatus"] == DBNull.Value ? null : (object)ActXStatus;
				// Dates come back through the typed getters, so a non-null value is returned in
				// local time.
				case "ActXStatusCheckedDate": return Row["ActXStatusCheckedDate"] == DBNull.Value ? null : (object)ActXStatusCheckedDate;
				// On a new row, the constructor's UTC timestamp comes back here converted to local
				// time.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "BirthXml": return Row["BirthXml"] == DBNull.Value ? null : (object)BirthXml;
				case "PatientStory": return Row["PatientStory"] == DBNull.Value ? null : (object)PatientStory;

				// Relation names return the plain lookups, not the Combo3-loaded Preferred
				// variants.
				case "AssignmentOfBenefits": return AssignmentOfBenefits;
				case "Department": return Department;
				case "ImmzReminderRecall": return ImmzReminderRecall;
				case "PatientClass": return PatientClass;
				case "PrivacyPolicyAcceptance": return PrivacyPolicyAcceptance;
				case "ReferralSrc": return ReferralSrc;
				case "ResidenceType": return ResidenceType;
				case "ServiceSite": return ServiceSite;
				case "SignatureSource": return SignatureSource;
				case "StudentStatus": return StudentStatus;
				case "Person": return Person;
				case "Provider": return Provider;
				case "SupervisingProvider": return SupervisingProvider;
				// The one-to-one names return the inverse lookups, not their Preferred variants.
				case "GarvivexPatientPatient": return GarvivexPatientPatient;
				case "eRxBenefitsDownloadPatient": return eRxBenefitsDownloadPatient;
				case "ViewPatienteRxDatesPatient": return ViewPatienteRxDatesPatient;
				// Child collection names such as AppointmentPatient have no case here and go to
				// base.GetProperty.
				default: return base.GetProperty(propName);
			}
        }

        /// <summary>
        /// Name-based setter and the counterpart of GetProperty. Null clears nullable columns to
        /// DBNull under the write lock. Other values are converted with Convert.ChangeType, which
        /// throws for values that cannot be converted.
        /// </summary>
        public override void SetProperty(string propName, object value) {

			// Each case either routes a converted value through the typed setter or, for null on a
			// non-Guid column, writes DBNull directly under the write lock.
			switch (propName) { 
				// For Guid keys, null becomes Guid.Empty rather than DBNull. The column then holds
				// an empty Guid, which the lookup getters do not treat as missing.
				case "PersonUid": PersonUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
                case "Inactive":
                    if(value == null) {
                        // Null is allowed even for this required flag. Doing so makes IsComplete
                        // false again.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    }
                    else {
                        // Convert.ChangeType to Boolean accepts a bool, a number (nonzero is true)
                        // or the strings True and False in any case; other strings throw
                        // FormatException. Example: 0 stores false and "TRUE" stores true.
                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                case "MedicalRecordNumber":
                    if(value == null) {
                        // The direct DBNull write bypasses the typed setter and SetRowValue
                        // entirely.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MedicalRecordNumber"] = DBNull.Value);
                    }
                    else {
                        // Convert.ChangeType to String formats with the current culture, so 12345
                        // is stored as "12345" and 1.5 may become "1,5" in some cultures.
                        MedicalRecordNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
				// Null becomes Guid.Empty before conversion, so Convert.ChangeType never receives
				// null for a Guid column.
				case "PatientClassUid": PatientClassUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				// ProviderUid takes the Guid as given here; unlike the Provider setter, nothing
				// maps it from a Provider's PersonUid.
				case "ProviderUid": ProviderUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "ServiceSiteUid": ServiceSiteUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "DepartmentUid": DepartmentUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
                case "ReleaseInformation":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReleaseInformation"] = DBNull.Value);
                    }
                    else {
                        ReleaseInformation = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                // Clearing ReleaseDate writes DBNull, after which GetProperty returns null and
                // IsDBNullValue returns true for it.
                case "ReleaseDate":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReleaseDate"] = DBNull.Value);
                    }
                    else {
                        // A non-null value is wrapped in a NeoDate, and the setter then stores its
                        // DateTime.
                        ReleaseDate = new Neo.Core.NeoDate(value);
                    }
                    break;
                case "SignatureOnFile":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SignatureOnFile"] = DBNull.Value);
                    }
                    else {
                        SignatureOnFile = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
				case "SignatureSourceUid": SignatureSourceUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "AssignmentOfBenefitsUid": AssignmentOfBenefitsUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "PrivacyPolicyAcceptanceUid": PrivacyPolicyAcceptanceUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "StudentStatusUid": StudentStatusUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
                case "SchoolName":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SchoolName"] = DBNull.Value);
                    }
                    else {
                        SchoolName = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
				case "ResidenceTypeUid": ResidenceTypeUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
                case "ExternalID":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
                    }
                    else {
                        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "eRXHPatientConsent":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["eRXHPatientConsent"] = DBNull.Value);
                    }
                    else {
                        eRXHPatientConsent = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                case "ScannedChartDate":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ScannedChartDate"] = DBNull.Value);
                    }
                    else {
                        // Same wrapping as ReleaseDate; the NeoDate constructor receives the raw
                        // object, so which input types are accepted is decided there.
                        ScannedChartDate = new Neo.Core.NeoDate(value);
                    }
                    break;
                case "UserDefinedXml":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefinedXml"] = DBNull.Value);
                    }
                    else {
                        UserDefinedXml = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
				case "ReferralSrcUid": ReferralSrcUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				// SupervisingProviderUid is set from the Guid as given, the same as ProviderUid,
				// with null stored as Guid.Empty.
				case "SupervisingProviderUid": SupervisingProviderUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "ImmzReminderRecallUid": ImmzReminderRecallUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
                case "ActXStatus":
                    if(value == null) {
                        // Like Inactive, clearing ActXStatus to DBNull makes IsComplete return
                        // false.
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActXStatus"] = DBNull.Value);
                    }
                    else {
                        ActXStatus = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                case "ActXStatusCheckedDate":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActXStatusCheckedDate"] = DBNull.Value);
                    }
                    else {
                        // A string is parsed with the current culture by Convert.ChangeType, and
                        // the typed setter then converts the result to UTC. Example at UTC+2: a
                        // local 12:00 is stored as 10:00.
                        ActXStatusCheckedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
                case "LastModifiedDate":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else {
                        // Null clears this required column, which IsComplete does not check. The property setter
                        // converts the value to UTC and handles DateTime.MinValue (the unset marker) itself, so it is
                        // not converted here.
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    break;
				// LastModifiedByUid has no lookup, so Guid.Empty for null is simply stored.
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
                case "BirthXml":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BirthXml"] = DBNull.Value);
                    }
                    else {
                        BirthXml = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                case "PatientStory":
                    if(value == null) {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PatientStory"] = DBNull.Value);
                    }
                    else {
                        PatientStory = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    // After any handled case the method returns without calling the base class;
                    // only names without a case reach base.SetProperty.
                    break;
				// Names not handled here, including relation names, go to the base class.
				default: base.SetProperty(propName, value); break;
			}
        }
	}
}
