/*
 * Exposes a Provider entity's links to other records. Two pairs of properties follow a key column
 * in this entity's row out to a single UserPRM or Provider, and one pair uses the row's own
 * PersonUid to reach a ProviderEPCS. Every row read in these pairs takes the read lock that
 * Context.EntityObjectLock keys by emap.TableName. The remaining getters return relation objects
 * held in fields, with no locking or row access. Several relation types appear more than once,
 * each time with its own field. Writes happen only through the six pair setters, each a single
 * SetRelatedObject call naming two key columns.
 */
namespace cyviRix.Prm.BusinessObject
{
	public partial class ProviderBase : Neo.Framework.EntityObject<Provider>, Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Each linked record comes as a pair of properties over the same foreign-key column. The
		/// plain getter reads the key under the table's read lock and then resolves it with
		/// GetRelatedObject after the lock is released. The Preferred getter reads the key and
		/// resolves it with Context.GetObjectFromTable and LoadRules.Preferred, all inside the
		/// read lock. Both setters in a pair make the same SetRelatedObject call, so writing
		/// through either one changes the same column.
		/// </summary>
		public virtual UserPRM DefaultLabOrderTaskMsgRecvr
		{
			get 
			{ 
				// The lock covers only the column read, so the DBNull test and GetRelatedObject
				// below run after the lock is released and the lookup never holds the table's read
				// lock.
				object fkval = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, delegate	{
					return this.Row["DefaultLabOrderTaskMsgRecvrUid"];
				}
);
				// A DBNull key returns null without any lookup. Any other value goes to
				// GetRelatedObject unchanged, with the target type given as the string "UserPRM",
				// which renaming the class does not update. The result is cast to UserPRM, so an
				// object of another type would throw InvalidCastException.
				return (fkval == System.DBNull.Value) ? null : (UserPRM)GetRelatedObject("UserPRM", fkval);
			}
			// Names this row's DefaultLabOrderTaskMsgRecvrUid column first and the target's
			// PersonUid column second. The Preferred setter passes identical arguments, so the two
			// setters must be changed together or they will write differently.
			set { SetRelatedObject(value, "DefaultLabOrderTaskMsgRecvrUid", "PersonUid"); }
		}

		public virtual UserPRM DefaultLabOrderTaskMsgRecvrPreferred
		{
			get 
			{ 
				// Unlike the plain getter, the read, the null test and the GetObjectFromTable
				// lookup all run inside the delegate, so the read lock is held for the whole
				// lookup.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<UserPRM>(Context.EntityObjectLock, emap.TableName, delegate	{
					object fkval = this.Row["DefaultLabOrderTaskMsgRecvrUid"];
					// The generic GetObjectFromTable<UserPRM> call already returns the target
					// type, so no cast is needed, and a DBNull key still yields null.
					return (fkval == System.DBNull.Value) ? null : Context.GetObjectFromTable<UserPRM>(fkval, Neo.Core.ObjectContext.LoadRules.Preferred);
				}
); 
			}
			// Same SetRelatedObject arguments as the DefaultLabOrderTaskMsgRecvr setter, so either
			// property updates DefaultLabOrderTaskMsgRecvrUid.
			set { SetRelatedObject(value, "DefaultLabOrderTaskMsgRecvrUid", "PersonUid"); }
		}

		/// <summary>
		/// Follows DefaultBillingProviderUid to another Provider, the same type as this entity, so
		/// one Provider row refers to another. Nothing here checks the key value against this row's
		/// own PersonUid.
		/// </summary>
		public virtual Provider DefaultBillingProvider
		{
			get 
			{ 
				object fkval = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, delegate	{
					return this.Row["DefaultBillingProviderUid"];
				}
);
				// The type name is passed as the literal "Provider". A DBNull
				// DefaultBillingProviderUid returns null before GetRelatedObject is reached.
				return (fkval == System.DBNull.Value) ? null : (Provider)GetRelatedObject("Provider", fkval);
			}
			// The target column is PersonUid, the same column this row uses as its own key in
			// ProviderEPCSProvider.
			set { SetRelatedObject(value, "DefaultBillingProviderUid", "PersonUid"); }
		}

		public virtual Provider DefaultBillingProviderPreferred
		{
			get 
			{ 
				// The lock is held across the read and the Preferred lookup, as in
				// DefaultLabOrderTaskMsgRecvrPreferred.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<Provider>(Context.EntityObjectLock, emap.TableName, delegate	{
					object fkval = this.Row["DefaultBillingProviderUid"];
					return (fkval == System.DBNull.Value) ? null : Context.GetObjectFromTable<Provider>(fkval, Neo.Core.ObjectContext.LoadRules.Preferred);
				}
); 
			}
			// Identical to the DefaultBillingProvider setter, so both properties write
			// DefaultBillingProviderUid.
			set { SetRelatedObject(value, "DefaultBillingProviderUid", "PersonUid"); }
		}

		/// <summary>
		/// Reverses the direction of the pairs above. The value read is this row's own PersonUid
		/// rather than a column pointing elsewhere, and it is resolved with GetInverseRelatedObject
		/// instead of GetRelatedObject.
		/// </summary>
		public virtual ProviderEPCS ProviderEPCSProvider
		{
			get 
			{ 
				object fkval = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, delegate	{
					return this.Row["PersonUid"];
				}
);
				// A DBNull PersonUid returns null. Otherwise the result of
				// GetInverseRelatedObject("ProviderEPCS", ...) is cast to ProviderEPCS.
				return (fkval == System.DBNull.Value) ? null : (ProviderEPCS)GetInverseRelatedObject("ProviderEPCS", fkval);
			}
			// The argument order is flipped compared with the other setters: PersonUid is this
			// row's column, and ProviderUid is the column on the ProviderEPCS side.
			set { SetRelatedObject(value, "PersonUid", "ProviderUid"); }
		}

		public virtual ProviderEPCS ProviderEPCSProviderPreferred
		{
			get 
			{ 
				// Everything inside the delegate runs under the table's read lock.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<ProviderEPCS>(Context.EntityObjectLock, emap.TableName, delegate	{
					object fkval = this.Row["PersonUid"];
					// Hands this provider's PersonUid straight to
					// GetObjectFromTable<ProviderEPCS>, while the plain getter passes the same
					// value to GetInverseRelatedObject, so the two getters resolve it through
					// different calls.
					return (fkval == System.DBNull.Value) ? null : Context.GetObjectFromTable<ProviderEPCS>(fkval, Neo.Core.ObjectContext.LoadRules.Preferred);
				}
); 
			}
			// Same arguments as the ProviderEPCSProvider setter, PersonUid then ProviderUid.
			set { SetRelatedObject(value, "PersonUid", "ProviderUid"); }
		}

		/// <summary>
		/// Returns whatever the field holds, null included. There is no lock, no row read and no
		/// null check, unlike the getters above. AppointmentProvider and
		/// AppointmentReferredbyProvider share this type but each reads a separate field.
		/// </summary>
		public AppointmentRelation AppointmentBillingProvider
		{
			get { return _AppointmentBillingProvider; }
		}

		public AppointmentRelation AppointmentProvider
		{
			get { return _AppointmentProvider; }
		}

		public AppointmentRelation AppointmentReferredbyProvider
		{
			get { return _AppointmentReferredbyProvider; }
		}

		/// <summary>
		/// The two AR_LedgerDetailRelation properties read separate fields. Code that needs both
		/// the claiming and the rendering side must read both properties.
		/// </summary>
		public AR_LedgerDetailRelation AR_LedgerDetailClaimingProvider
		{
			get { return _AR_LedgerDetailClaimingProvider; }
		}

		public AR_LedgerDetailRelation AR_LedgerDetailRenderingProvider
		{
			get { return _AR_LedgerDetailRenderingProvider; }
		}

		public ChargeCaptureRelation ChargeCaptureProvider
		{
			get { return _ChargeCaptureProvider; }
		}

		public ClaimBatchRelation ClaimBatchBillingProvider
		{
			get { return _ClaimBatchBillingProvider; }
		}

		public ClaimFormatValueRelation ClaimFormatValueProvider
		{
			get { return _ClaimFormatValueProvider; }
		}

		public CollectionStatusGlobalRelation CollectionStatusGlobalFeeDefaultProvider
		{
			get { return _CollectionStatusGlobalFeeDefaultProvider; }
		}

		public CppEduFormRelation CppEduFormReleaseProvider
		{
			get { return _CppEduFormReleaseProvider; }
		}

		public DirectMailUserRelation DirectMailUserProvider
		{
			get { return _DirectMailUserProvider; }
		}

		public eDemographicsOutboundRelation eDemographicsOutboundProvider
		{
			get { return _eDemographicsOutboundProvider; }
		}

		public eEnrollmentsOutboundRelation eEnrollmentsOutboundProvider
		{
			get { return _eEnrollmentsOutboundProvider; }
		}

		public EligibilityRequestRelation EligibilityRequestProvider
		{
			get { return _EligibilityRequestProvider; }
		}

		public ERAClaimPaymentInfoRelation ERAClaimPaymentInfoProvider
		{
			get { return _ERAClaimPaymentInfoProvider; }
		}

		/// <summary>
		/// Three properties share the eRxBenefitsDownloadRelation type, and each returns its own
		/// field, so the type alone does not identify which one a caller has.
		/// </summary>
		public eRxBenefitsDownloadRelation eRxBenefitsDownloadeMedHXClaimDataRequestProvider
		{
			get { return _eRxBenefitsDownloadeMedHXClaimDataRequestProvider; }
		}

		public eRxBenefitsDownloadRelation eRxBenefitsDownloadeMedHXFillDataRequestProvider
		{
			get { return _eRxBenefitsDownloadeMedHXFillDataRequestProvider; }
		}

		public eRxBenefitsDownloadRelation eRxBenefitsDownloadRXBenefitsRequestProvider
		{
			get { return _eRxBenefitsDownloadRXBenefitsRequestProvider; }
		}

		public eRxEligibilityOutboundRelation eRxEligibilityOutboundProvider
		{
			get { return _eRxEligibilityOutboundProvider; }
		}

		public eRxInboundRelation eRxInboundProvider
		{
			get { return _eRxInboundProvider; }
		}

		public eRxMedicationHistoryOutboundRelation eRxMedicationHistoryOutboundProvider
		{
			get { return _eRxMedicationHistoryOutboundProvider; }
		}

		public eRxOutboundRelation eRxOutboundProvider
		{
			get { return _eRxOutboundProvider; }
		}

		public HIEPatientRelation HIEPatientProvider
		{
			get { return _HIEPatientProvider; }
		}

		public HighRiskDrugClassRelation HighRiskDrugClassProvider
		{
			get { return _HighRiskDrugClassProvider; }
		}

		public ListCalendarRelation ListCalendarDefaultProvider
		{
			get { return _ListCalendarDefaultProvider; }
		}

		public ListCalendarTemplateDayRelation ListCalendarTemplateDayProvider
		{
			get { return _ListCalendarTemplateDayProvider; }
		}

		public ListObservationCustomUserRelation ListObservationCustomUserProvider
		{
			get { return _ListObservationCustomUserProvider; }
		}

		public ListPlanDefaultsRelation ListPlanDefaultsProvider
		{
			get { return _ListPlanDefaultsProvider; }
		}

		public MaintenanceDrugClassRelation MaintenanceDrugClassProvider
		{
			get { return _MaintenanceDrugClassProvider; }
		}

		public MedicationSIGRelation MedicationSIGProvider
		{
			get { return _MedicationSIGProvider; }
		}

		/// <summary>
		/// MessageAuthorizationReferringProvider and MessageAuthorizationRenderingProvider share a
		/// type but read separate fields.
		/// </summary>
		public MessageAuthorizationRelation MessageAuthorizationReferringProvider
		{
			get { return _MessageAuthorizationReferringProvider; }
		}

		public MessageAuthorizationRelation MessageAuthorizationRenderingProvider
		{
			get { return _MessageAuthorizationRenderingProvider; }
		}

		/// <summary>
		/// Three MessageERxRefillRequestRelation getters follow, each returning a separate field.
		/// </summary>
		public MessageERxRefillRequestRelation MessageERxRefillRequestProvider
		{
			get { return _MessageERxRefillRequestProvider; }
		}

		public MessageERxRefillRequestRelation MessageERxRefillRequestRespondingProvider
		{
			get { return _MessageERxRefillRequestRespondingProvider; }
		}

		public MessageERxRefillRequestRelation MessageERxRefillRequestSupervisingProvider
		{
			get { return _MessageERxRefillRequestSupervisingProvider; }
		}

		/// <summary>
		/// Both MessageRxRefillRelation getters return separate fields.
		/// </summary>
		public MessageRxRefillRelation MessageRxRefillProvider
		{
			get { return _MessageRxRefillProvider; }
		}

		public MessageRxRefillRelation MessageRxRefillSupervisingProvider
		{
			get { return _MessageRxRefillSupervisingProvider; }
		}

		public MessageTaskRelation MessageTaskCPOProvider
		{
			get { return _MessageTaskCPOProvider; }
		}

		public NoteFilterApproverRelation NoteFilterApproverApprover
		{
			get { return _NoteFilterApproverApprover; }
		}

		public NoteFilterForwarderRelation NoteFilterForwarderForwarder
		{
			get { return _NoteFilterForwarderForwarder; }
		}

		/// <summary>
		/// ObservationOrderOrderProvider and ObservationOrderPerformProvider read separate fields
		/// of the same type.
		/// </summary>
		public ObservationOrderRelation ObservationOrderOrderProvider
		{
			get { return _ObservationOrderOrderProvider; }
		}

		public ObservationOrderRelation ObservationOrderPerformProvider
		{
			get { return _ObservationOrderPerformProvider; }
		}

		/// <summary>
		/// PatientProvider and PatientSupervisingProvider read separate fields of the same type.
		/// </summary>
		public PatientRelation PatientProvider
		{
			get { return _PatientProvider; }
		}

		public PatientRelation PatientSupervisingProvider
		{
			get { return _PatientSupervisingProvider; }
		}

		public PatientCareManagementRelation PatientCareManagementProvider
		{
			get { return _PatientCareManagementProvider; }
		}

		public PatientCareManagementLogRelation PatientCareManagementLogProvider
		{
			get { return _PatientCareManagementLogProvider; }
		}

		/// <summary>
		/// PatientCaseProvider and PatientCaseReferredByProvider read separate fields of the same
		/// type.
		/// </summary>
		public PatientCaseRelation PatientCaseProvider
		{
			get { return _PatientCaseProvider; }
		}

		public PatientCaseRelation PatientCaseReferredByProvider
		{
			get { return _PatientCaseReferredByProvider; }
		}

		public PatientCP_CarePlanRelation PatientCP_CarePlanProvider
		{
			get { return _PatientCP_CarePlanProvider; }
		}

		public PatientCP_CareTeamRelation PatientCP_CareTeamProvider
		{
			get { return _PatientCP_CareTeamProvider; }
		}

		public PatientCP_GoalHistoryRelation PatientCP_GoalHistoryProvider
		{
			get { return _PatientCP_GoalHistoryProvider; }
		}

		public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryProvider
		{
			get { return _PatientCP_HealthConcernHistoryProvider; }
		}

		public PatientFamilyHistoryRelation PatientFamilyHistoryProvider
		{
			get { return _PatientFamilyHistoryProvider; }
		}

		public PatientHMRuleRelation PatientHMRuleLastPerformProvider
		{
			get { return _PatientHMRuleLastPerformProvider; }
		}

		public PatientHMRuleDetailRelation PatientHMRuleDetailPerformProvider
		{
			get { return _PatientHMRuleDetailPerformProvider; }
		}

		public PatientOutsideProviderRelation PatientOutsideProviderProvider
		{
			get { return _PatientOutsideProviderProvider; }
		}

		public PatientProblemDiagnosisHistoryRelation PatientProblemDiagnosisHistoryProvider
		{
			get { return _PatientProblemDiagnosisHistoryProvider; }
		}

		public PatientProviderRelationshipRelation PatientProviderRelationshipProvider
		{
			get { return _PatientProviderRelationshipProvider; }
		}

		public PatientRecallRelation PatientRecallProvider
		{
			get { return _PatientRecallProvider; }
		}

		public PatientReferralRelation PatientReferralReferredByProvider
		{
			get { return _PatientReferralReferredByProvider; }
		}

		/// <summary>
		/// Differs from DefaultBillingProvider, which reads DefaultBillingProviderUid from this row
		/// under a lock and resolves one Provider. This getter only returns a ProviderRelation held
		/// in a field.
		/// </summary>
		public ProviderRelation ProviderDefaultBillingProvider
		{
			get { return _ProviderDefaultBillingProvider; }
		}

		public ProviderAttachmentRelation ProviderAttachmentProvider
		{
			get { return _ProviderAttachmentProvider; }
		}

		public ProviderCppRelation ProviderCppProvider
		{
			get { return _ProviderCppProvider; }
		}

		public ProviderDefaultConfidentialAccessRelation ProviderDefaultConfidentialAccessProvider
		{
			get { return _ProviderDefaultConfidentialAccessProvider; }
		}

		public ProviderDefaultServiceOrderMessagesRelation ProviderDefaultServiceOrderMessagesProvider
		{
			get { return _ProviderDefaultServiceOrderMessagesProvider; }
		}

		public ProviderDefaultVisitAccessRelation ProviderDefaultVisitAccessProvider
		{
			get { return _ProviderDefaultVisitAccessProvider; }
		}

		public ProviderDirectoryRelation ProviderDirectoryProvider
		{
			get { return _ProviderDirectoryProvider; }
		}

		public ProviderEduFormRelation ProviderEduFormProvider
		{
			get { return _ProviderEduFormProvider; }
		}

		public ProviderObservationItemRelation ProviderObservationItemProvider
		{
			get { return _ProviderObservationItemProvider; }
		}

		public ProviderOptionRelation ProviderOptionProvider
		{
			get { return _ProviderOptionProvider; }
		}

		public ProviderProcedureModifierRelation ProviderProcedureModifierProvider
		{
			get { return _ProviderProcedureModifierProvider; }
		}

		public ProviderSignatureRelation ProviderSignatureProvider
		{
			get { return _ProviderSignatureProvider; }
		}

		public RecordDisclosureAuditRelation RecordDisclosureAuditRequestedOfProvider
		{
			get { return _RecordDisclosureAuditRequestedOfProvider; }
		}

		public RelCacheMachineProviderRelation RelCacheMachineProviderProvider
		{
			get { return _RelCacheMachineProviderProvider; }
		}

		public RelCaseAuthorizationProviderRelation RelCaseAuthorizationProviderProvider
		{
			get { return _RelCaseAuthorizationProviderProvider; }
		}

		public RelCDSCatalogProviderRelation RelCDSCatalogProviderProvider
		{
			get { return _RelCDSCatalogProviderProvider; }
		}

		public RelHMRuleClinicCenterProviderOptOutRelation RelHMRuleClinicCenterProviderOptOutProvider
		{
			get { return _RelHMRuleClinicCenterProviderOptOutProvider; }
		}

		public RelHMRuleProviderRelation RelHMRuleProviderProvider
		{
			get { return _RelHMRuleProviderProvider; }
		}

		public RelHospitalRoundProviderRelation RelHospitalRoundProviderProvider
		{
			get { return _RelHospitalRoundProviderProvider; }
		}

		public RelInsuranceCarrierProviderExclusionRelation RelInsuranceCarrierProviderExclusionProvider
		{
			get { return _RelInsuranceCarrierProviderExclusionProvider; }
		}

		public RelInsurancePlanProviderInNetworkStatusRelation RelInsurancePlanProviderInNetworkStatusProvider
		{
			get { return _RelInsurancePlanProviderInNetworkStatusProvider; }
		}

		public RelObservationViewOptionProviderRelation RelObservationViewOptionProviderProvider
		{
			get { return _RelObservationViewOptionProviderProvider; }
		}

		public RelPlanProviderDiagnosisRelation RelPlanProviderDiagnosisProvider
		{
			get { return _RelPlanProviderDiagnosisProvider; }
		}

		public RelPracticeEligibilityProviderExcludeRelation RelPracticeEligibilityProviderExcludeProvider
		{
			get { return _RelPracticeEligibilityProviderExcludeProvider; }
		}

		public RelProviderDiagnosisRangePlanRelation RelProviderDiagnosisRangePlanProvider
		{
			get { return _RelProviderDiagnosisRangePlanProvider; }
		}

		public RelProviderGraphicNoteCCHpiRelation RelProviderGraphicNoteCCHpiProvider
		{
			get { return _RelProviderGraphicNoteCCHpiProvider; }
		}

		public RelProviderGraphicNoteRosPERelation RelProviderGraphicNoteRosPEProvider
		{
			get { return _RelProviderGraphicNoteRosPEProvider; }
		}

		public RelProviderIntegrationPartnerRelation RelProviderIntegrationPartnerProvider
		{
			get { return _RelProviderIntegrationPartnerProvider; }
		}

		/// <summary>
		/// RelProviderMappingMapToProvider and RelProviderMappingProvider share a type but read
		/// separate fields, so swapping them would return the other relation.
		/// </summary>
		public RelProviderMappingRelation RelProviderMappingMapToProvider
		{
			get { return _RelProviderMappingMapToProvider; }
		}

		public RelProviderMappingRelation RelProviderMappingProvider
		{
			get { return _RelProviderMappingProvider; }
		}

		public RelProviderPharmacyClearinghouseRelation RelProviderPharmacyClearinghouseProvider
		{
			get { return _RelProviderPharmacyClearinghouseProvider; }
		}

		/// <summary>
		/// The supervisor relation has two getters, RelProviderSupervisorProvider and
		/// RelProviderSupervisorSupervisor, each with its own field. A Provider therefore holds
		/// both relations at once.
		/// </summary>
		public RelProviderSupervisorRelation RelProviderSupervisorProvider
		{
			get { return _RelProviderSupervisorProvider; }
		}

		public RelProviderSupervisorRelation RelProviderSupervisorSupervisor
		{
			get { return _RelProviderSupervisorSupervisor; }
		}

		/// <summary>
		/// Four SuperbillRelation getters follow, each backed by a separate field.
		/// </summary>
		public SuperbillRelation SuperbillDefaultClaimingProvider
		{
			get { return _SuperbillDefaultClaimingProvider; }
		}

		public SuperbillRelation SuperbillOrderingProvider
		{
			get { return _SuperbillOrderingProvider; }
		}

		public SuperbillRelation SuperbillReferringProvider
		{
			get { return _SuperbillReferringProvider; }
		}

		public SuperbillRelation SuperbillDefaultRenderingProvider
		{
			get { return _SuperbillDefaultRenderingProvider; }
		}

		/// <summary>
		/// Three SuperbillUBRelation getters follow, each returning its own field.
		/// </summary>
		public SuperbillUBRelation SuperbillUBAttendingProvider
		{
			get { return _SuperbillUBAttendingProvider; }
		}

		public SuperbillUBRelation SuperbillUBOperatingProvider
		{
			get { return _SuperbillUBOperatingProvider; }
		}

		public SuperbillUBRelation SuperbillUBSupervisingProvider
		{
			get { return _SuperbillUBSupervisingProvider; }
		}

		public SuspectedDiagnosisRelation SuspectedDiagnosisDeniedProvider
		{
			get { return _SuspectedDiagnosisDeniedProvider; }
		}

		/// <summary>
		/// Unlike DefaultLabOrderTaskMsgRecvr, which resolves one UserPRM from a key in this row,
		/// this getter returns a UserPRMRelation from a field with no row access.
		/// </summary>
		public UserPRMRelation UserPRMDefaultProvider
		{
			get { return _UserPRMDefaultProvider; }
		}

		/// <summary>
		/// Four VisitRelation getters follow, each reading a separate field.
		/// </summary>
		public VisitRelation VisitProvider
		{
			get { return _VisitProvider; }
		}

		public VisitRelation VisitSupervisingProvider
		{
			get { return _VisitSupervisingProvider; }
		}

		public VisitRelation VisitReferredByProvider
		{
			get { return _VisitReferredByProvider; }
		}

		public VisitRelation VisitRenderingProvider
		{
			get { return _VisitRenderingProvider; }
		}

		public VisitEduFormRelation VisitEduFormReleaseProvider
		{
			get { return _VisitEduFormReleaseProvider; }
		}

		public VisitOutsideProviderRelation VisitOutsideProviderProvider
		{
			get { return _VisitOutsideProviderProvider; }
		}

		public WaitingListDetailRelation WaitingListDetailProvider
		{
			get { return _WaitingListDetailProvider; }
		}

		/// <summary>
		/// Both SuperbillAggregateRelation getters read separate fields.
		/// </summary>
		public SuperbillAggregateRelation SuperbillAggregateClaimingProvider
		{
			get { return _SuperbillAggregateClaimingProvider; }
		}

		public SuperbillAggregateRelation SuperbillAggregateRenderingProvider
		{
			get { return _SuperbillAggregateRenderingProvider; }
		}

		public ViewResourceCalendarRelation ViewResourceCalendarDefaultProvider
		{
			get { return _ViewResourceCalendarDefaultProvider; }
		}

		/// <summary>
		/// Like every relation getter here, this returns its field unchanged; the file offers no
		/// setter for any relation field.
		/// </summary>
		public ViewCarePlanCCDARelation ViewCarePlanCCDAProvider
		{
			get { return _ViewCarePlanCCDAProvider; }
		}
	}
}
