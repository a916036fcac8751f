/*
 * Declares one part of the partial ProviderBase entity class, which builds on
 * EntityObject<Provider> and implements IHasCustomType, and adds one field per relation to another
 * entity plus two protected fields for custom code. Each relation field is private and starts as
 * null, so it holds no relation object until code in this class, including its other partial
 * declarations, assigns one. Several relation types appear more than once under different role
 * suffixes, so one Provider can be tied to the same kind of record in separate roles. Attributes
 * on a partial declaration apply to the whole merged class, so ExcludeFromCodeCoverage covers
 * every part.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///<para>Represents an Entity class mapped to the <c>Provider</c> table.</para>
	///</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ProviderBase : EntityObject<Provider>, IHasCustomType
	{
		#region memberVariables

		/// <summary>
		/// Each field name is an underscore, then the relation type name without "Relation", then a
		/// role suffix. Here AppointmentRelation is used three times, as Billing, plain and
		/// Referredby. A change to one role must go to the matching field and not to a sibling of
		/// the same type.
		/// </summary>
		AppointmentRelation _AppointmentBillingProvider = null;
		AppointmentRelation _AppointmentProvider = null;
		AppointmentRelation _AppointmentReferredbyProvider = null;
		/// <summary>
		/// The two AR_LedgerDetailRelation fields split claiming and rendering roles. The plain and
		/// claiming fields are separate objects of one type, so updating one never touches the
		/// other.
		/// </summary>
		AR_LedgerDetailRelation _AR_LedgerDetailClaimingProvider = null;
		AR_LedgerDetailRelation _AR_LedgerDetailRenderingProvider = null;
		ChargeCaptureRelation _ChargeCaptureProvider = null;
		ClaimBatchRelation _ClaimBatchBillingProvider = null;
		ClaimFormatValueRelation _ClaimFormatValueProvider = null;
		CollectionStatusGlobalRelation _CollectionStatusGlobalFeeDefaultProvider = null;
		CppEduFormRelation _CppEduFormReleaseProvider = null;
		DirectMailUserRelation _DirectMailUserProvider = null;
		eDemographicsOutboundRelation _eDemographicsOutboundProvider = null;
		eEnrollmentsOutboundRelation _eEnrollmentsOutboundProvider = null;
		EligibilityRequestRelation _EligibilityRequestProvider = null;
		ERAClaimPaymentInfoRelation _ERAClaimPaymentInfoProvider = null;
		/// <summary>
		/// Three fields share the eRxBenefitsDownloadRelation type. Only the long role suffix tells
		/// them apart, so any renaming has to keep each suffix intact to avoid crossing the three
		/// links.
		/// </summary>
		eRxBenefitsDownloadRelation _eRxBenefitsDownloadeMedHXClaimDataRequestProvider = null;
		eRxBenefitsDownloadRelation _eRxBenefitsDownloadeMedHXFillDataRequestProvider = null;
		eRxBenefitsDownloadRelation _eRxBenefitsDownloadRXBenefitsRequestProvider = null;
		eRxEligibilityOutboundRelation _eRxEligibilityOutboundProvider = null;
		eRxInboundRelation _eRxInboundProvider = null;
		eRxMedicationHistoryOutboundRelation _eRxMedicationHistoryOutboundProvider = null;
		eRxOutboundRelation _eRxOutboundProvider = null;
		HIEPatientRelation _HIEPatientProvider = null;
		HighRiskDrugClassRelation _HighRiskDrugClassProvider = null;
		ListCalendarRelation _ListCalendarDefaultProvider = null;
		ListCalendarTemplateDayRelation _ListCalendarTemplateDayProvider = null;
		ListObservationCustomUserRelation _ListObservationCustomUserProvider = null;
		ListPlanDefaultsRelation _ListPlanDefaultsProvider = null;
		MaintenanceDrugClassRelation _MaintenanceDrugClassProvider = null;
		MedicationSIGRelation _MedicationSIGProvider = null;
		MessageAuthorizationRelation _MessageAuthorizationReferringProvider = null;
		MessageAuthorizationRelation _MessageAuthorizationRenderingProvider = null;
		MessageERxRefillRequestRelation _MessageERxRefillRequestProvider = null;
		MessageERxRefillRequestRelation _MessageERxRefillRequestRespondingProvider = null;
		MessageERxRefillRequestRelation _MessageERxRefillRequestSupervisingProvider = null;
		MessageRxRefillRelation _MessageRxRefillProvider = null;
		MessageRxRefillRelation _MessageRxRefillSupervisingProvider = null;
		MessageTaskRelation _MessageTaskCPOProvider = null;
		/// <summary>
		/// Unlike most fields here, these two end in Approver and Forwarder rather than Provider.
		/// The suffix follows the role on the related type and not a fixed word.
		/// </summary>
		NoteFilterApproverRelation _NoteFilterApproverApprover = null;
		NoteFilterForwarderRelation _NoteFilterForwarderForwarder = null;
		ObservationOrderRelation _ObservationOrderOrderProvider = null;
		ObservationOrderRelation _ObservationOrderPerformProvider = null;
		PatientRelation _PatientProvider = null;
		PatientRelation _PatientSupervisingProvider = null;
		PatientCareManagementRelation _PatientCareManagementProvider = null;
		PatientCareManagementLogRelation _PatientCareManagementLogProvider = null;
		PatientCaseRelation _PatientCaseProvider = null;
		PatientCaseRelation _PatientCaseReferredByProvider = null;
		PatientCP_CarePlanRelation _PatientCP_CarePlanProvider = null;
		PatientCP_CareTeamRelation _PatientCP_CareTeamProvider = null;
		PatientCP_GoalHistoryRelation _PatientCP_GoalHistoryProvider = null;
		PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryProvider = null;
		PatientFamilyHistoryRelation _PatientFamilyHistoryProvider = null;
		PatientHMRuleRelation _PatientHMRuleLastPerformProvider = null;
		PatientHMRuleDetailRelation _PatientHMRuleDetailPerformProvider = null;
		PatientOutsideProviderRelation _PatientOutsideProviderProvider = null;
		PatientProblemDiagnosisHistoryRelation _PatientProblemDiagnosisHistoryProvider = null;
		PatientProviderRelationshipRelation _PatientProviderRelationshipProvider = null;
		PatientRecallRelation _PatientRecallProvider = null;
		PatientReferralRelation _PatientReferralReferredByProvider = null;
		/// <summary>
		/// Typed as ProviderRelation, the relation type named after the Provider entity that this
		/// class is built on. That sets it apart from the other fields, which use relation types of
		/// other entities.
		/// </summary>
		ProviderRelation _ProviderDefaultBillingProvider = null;
		ProviderAttachmentRelation _ProviderAttachmentProvider = null;
		ProviderCppRelation _ProviderCppProvider = null;
		ProviderDefaultConfidentialAccessRelation _ProviderDefaultConfidentialAccessProvider = null;
		ProviderDefaultServiceOrderMessagesRelation _ProviderDefaultServiceOrderMessagesProvider = null;
		ProviderDefaultVisitAccessRelation _ProviderDefaultVisitAccessProvider = null;
		ProviderDirectoryRelation _ProviderDirectoryProvider = null;
		ProviderEduFormRelation _ProviderEduFormProvider = null;
		ProviderObservationItemRelation _ProviderObservationItemProvider = null;
		ProviderOptionRelation _ProviderOptionProvider = null;
		ProviderProcedureModifierRelation _ProviderProcedureModifierProvider = null;
		ProviderSignatureRelation _ProviderSignatureProvider = null;
		RecordDisclosureAuditRelation _RecordDisclosureAuditRequestedOfProvider = null;
		RelCacheMachineProviderRelation _RelCacheMachineProviderProvider = null;
		RelCaseAuthorizationProviderRelation _RelCaseAuthorizationProviderProvider = null;
		RelCDSCatalogProviderRelation _RelCDSCatalogProviderProvider = null;
		RelHMRuleClinicCenterProviderOptOutRelation _RelHMRuleClinicCenterProviderOptOutProvider = null;
		RelHMRuleProviderRelation _RelHMRuleProviderProvider = null;
		RelHospitalRoundProviderRelation _RelHospitalRoundProviderProvider = null;
		RelInsuranceCarrierProviderExclusionRelation _RelInsuranceCarrierProviderExclusionProvider = null;
		RelInsurancePlanProviderInNetworkStatusRelation _RelInsurancePlanProviderInNetworkStatusProvider = null;
		RelObservationViewOptionProviderRelation _RelObservationViewOptionProviderProvider = null;
		RelPlanProviderDiagnosisRelation _RelPlanProviderDiagnosisProvider = null;
		RelPracticeEligibilityProviderExcludeRelation _RelPracticeEligibilityProviderExcludeProvider = null;
		RelProviderDiagnosisRangePlanRelation _RelProviderDiagnosisRangePlanProvider = null;
		RelProviderGraphicNoteCCHpiRelation _RelProviderGraphicNoteCCHpiProvider = null;
		RelProviderGraphicNoteRosPERelation _RelProviderGraphicNoteRosPEProvider = null;
		RelProviderIntegrationPartnerRelation _RelProviderIntegrationPartnerProvider = null;
		/// <summary>
		/// The two RelProviderMappingRelation fields differ only by the MapToProvider and Provider
		/// suffixes. These are two roles of one mapping type, so the fields must not be swapped.
		/// </summary>
		RelProviderMappingRelation _RelProviderMappingMapToProvider = null;
		RelProviderMappingRelation _RelProviderMappingProvider = null;
		RelProviderPharmacyClearinghouseRelation _RelProviderPharmacyClearinghouseProvider = null;
		/// <summary>
		/// The Provider and Supervisor suffixes separate the two roles within
		/// RelProviderSupervisorRelation, so the same type is held twice.
		/// </summary>
		RelProviderSupervisorRelation _RelProviderSupervisorProvider = null;
		RelProviderSupervisorRelation _RelProviderSupervisorSupervisor = null;
		/// <summary>
		/// Four SuperbillRelation fields follow, for default claiming, ordering, referring and
		/// default rendering roles. Each is its own null-initialized slot.
		/// </summary>
		SuperbillRelation _SuperbillDefaultClaimingProvider = null;
		SuperbillRelation _SuperbillOrderingProvider = null;
		SuperbillRelation _SuperbillReferringProvider = null;
		SuperbillRelation _SuperbillDefaultRenderingProvider = null;
		SuperbillUBRelation _SuperbillUBAttendingProvider = null;
		SuperbillUBRelation _SuperbillUBOperatingProvider = null;
		SuperbillUBRelation _SuperbillUBSupervisingProvider = null;
		SuspectedDiagnosisRelation _SuspectedDiagnosisDeniedProvider = null;
		UserPRMRelation _UserPRMDefaultProvider = null;
		/// <summary>
		/// VisitRelation appears four times, as plain, supervising, referred-by and rendering. It
		/// is the largest group of one type after the Superbill fields.
		/// </summary>
		VisitRelation _VisitProvider = null;
		VisitRelation _VisitSupervisingProvider = null;
		VisitRelation _VisitReferredByProvider = null;
		VisitRelation _VisitRenderingProvider = null;
		VisitEduFormRelation _VisitEduFormReleaseProvider = null;
		VisitOutsideProviderRelation _VisitOutsideProviderProvider = null;
		WaitingListDetailRelation _WaitingListDetailProvider = null;
		/// <summary>
		/// These relation fields are declared after the alphabetical run that ends at
		/// WaitingListDetail, so their names do not follow the order of the list above.
		/// </summary>
		SuperbillAggregateRelation _SuperbillAggregateClaimingProvider = null;
		SuperbillAggregateRelation _SuperbillAggregateRenderingProvider = null;
		ViewResourceCalendarRelation _ViewResourceCalendarDefaultProvider = null;
		ViewCarePlanCCDARelation _ViewCarePlanCCDAProvider = null;

		#endregion

		#region " Custom code goes here "

		/// <summary>
		/// The field is protected, not private like the relation fields, so derived classes can
		/// read and assign it. It has no initializer and is therefore null until something sets it.
		/// </summary>
		protected PatientMessagesToUserGroup routePatientMessages;

		/// <summary>
		/// Protected as well and without an initializer, so its value is null until assigned. Code
		/// that reads it should expect null before that point.
		/// </summary>
		protected PatientInternetEmails patientEmails;

		#endregion

	} // end class
} // end namespace
