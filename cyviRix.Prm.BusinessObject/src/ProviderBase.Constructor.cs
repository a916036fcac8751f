/*
 * Sets up a Provider entity object on top of one DataRow. The base EntityObject constructor runs
 * first, so Row, Context, EntityMap and IsCreated can all be used from the first line of the body.
 * If IsCreated is true, every listed column that holds DBNull gets a fixed default, all inside one
 * write-lock callback keyed by emap.TableName. Then, for new and loaded rows alike, the
 * constructor builds one relation object per named child relation, stores it in a field of this
 * partial class, and registers it through AddRelation with the EntityMap info looked up under the
 * same name. A final block registers more relations by name alone, plus two that get relation
 * objects built inline.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ProviderBase : Neo.Framework.EntityObject<Provider>, Neo.Core.IHasCustomType	
	{
        /// <summary>
        /// The row and context go straight to the base constructor, and this body checks neither
        /// for null. Any validation of aRow or aContext is therefore up to the base. Both the
        /// defaulting block and the relation setup depend on state the base has already attached to
        /// this instance.
        /// </summary>
        public ProviderBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are written only when IsCreated is true. A row that already holds stored
			// data keeps its values, DBNull included, and is not rewritten just because an entity
			// object wraps it. Everything after this if block, all the relation registration, runs
			// whether or not the row is new.
			if (this.IsCreated)
			{
				// All default assignments run inside one PerformUsingWriteLock callback keyed by
				// emap.TableName, so the lock is taken once for the whole batch rather than once
				// per column. Every column is named by a string. The DataRow string indexer throws
				// ArgumentException for a name the table does not have, and such an exception
				// leaves the lambda and the constructor, so no relation below would be registered.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					// Each check compares with System.DBNull.Value, because a DataRow marks an
					// empty column with DBNull, not null. The == here compares object references,
					// which works because DBNull.Value is the single DBNull instance. A value the
					// caller put in the row before construction is kept: if Inactive already holds
					// true, it stays true, and only an empty Inactive gets false.
					if (base.Row["Inactive"] == System.DBNull.Value)
						base.Row["Inactive"] = false;
					// The (short) cast boxes the 1 as a 16-bit value rather than an int, so
					// ProviderRoleID gets a short. Numeric defaults below follow the same pattern
					// with (short) or (byte). Removing a cast changes the boxed type the row
					// receives, so any new numeric default should be written with the cast that
					// matches its neighbours of the same column kind.
					if (base.Row["ProviderRoleID"] == System.DBNull.Value)
						base.Row["ProviderRoleID"] = ((short)1);
					// IsBillingProvider and the IsReferringProvider check that follows both
					// default to true. A newly created provider row therefore has both flags set
					// unless the row already held a value for either column.
					if (base.Row["IsBillingProvider"] == System.DBNull.Value)
						base.Row["IsBillingProvider"] = true;
					if (base.Row["IsReferringProvider"] == System.DBNull.Value)
						base.Row["IsReferringProvider"] = true;
					// SignatureTypeId gets a byte zero. ProviderRoleID above was given a short,
					// and this is the first byte-typed default in the block.
					if (base.Row["SignatureTypeId"] == System.DBNull.Value)
						base.Row["SignatureTypeId"] = ((byte)0);
					// The two replication hour columns and the attachment size column take plain
					// int literals with no cast. They are boxed as Int32, unlike the short and
					// byte defaults around them: 48 for ReplicationAppointmentHours, 48 for
					// ReplicationRemovePatientHours and 50 for ReplicationAttachmentSizeKB.
					if (base.Row["ReplicationAppointmentHours"] == System.DBNull.Value)
						base.Row["ReplicationAppointmentHours"] = 48;
					if (base.Row["ReplicationRemovePatientHours"] == System.DBNull.Value)
						base.Row["ReplicationRemovePatientHours"] = 48;
					// The size default is written as 50 in the column named with KB. The
					// constructor only stores the number; it does no unit conversion.
					if (base.Row["ReplicationAttachmentSizeKB"] == System.DBNull.Value)
						base.Row["ReplicationAttachmentSizeKB"] = 50;
					// Every check in this lambda stands alone and touches only its own column, so
					// the order of the if statements does not change the result. Adding a default
					// for another column means adding one more check-and-assign pair inside the
					// lambda, so that it runs under the same lock as the rest.
					if (base.Row["AutoLearnCommonProblemPallet"] == System.DBNull.Value)
						base.Row["AutoLearnCommonProblemPallet"] = true;
					if (base.Row["EMCodeReminder"] == System.DBNull.Value)
						base.Row["EMCodeReminder"] = true;
					// ePrescribeWarning is matched with its lowercase leading letter as written.
					// Column names are looked up by the exact string given here.
					if (base.Row["ePrescribeWarning"] == System.DBNull.Value)
						base.Row["ePrescribeWarning"] = true;
					if (base.Row["PrintPrescriptionsOnCheckout"] == System.DBNull.Value)
						base.Row["PrintPrescriptionsOnCheckout"] = true;
					// DefaultListInFNC and ROSOrder are both written as shorts but get different
					// values, 1 and 0. When one pair is copied as a template for a new column,
					// both the value and the cast need checking.
					if (base.Row["DefaultListInFNC"] == System.DBNull.Value)
						base.Row["DefaultListInFNC"] = ((short)1);
					if (base.Row["ROSOrder"] == System.DBNull.Value)
						base.Row["ROSOrder"] = ((short)0);
					// RxThermalPrinter, MandatoryCosignature,
					// SupervisingPrescriptionSignatureSource and CanSignRx all default to false. A
					// new provider starts with none of these options on unless the row was filled
					// in before construction.
					if (base.Row["RxThermalPrinter"] == System.DBNull.Value)
						base.Row["RxThermalPrinter"] = false;
					if (base.Row["MandatoryCosignature"] == System.DBNull.Value)
						base.Row["MandatoryCosignature"] = false;
					if (base.Row["SupervisingPrescriptionSignatureSource"] == System.DBNull.Value)
						base.Row["SupervisingPrescriptionSignatureSource"] = false;
					if (base.Row["CanSignRx"] == System.DBNull.Value)
						base.Row["CanSignRx"] = false;
					// The UsePracticeSettings columns do not share one default. BillingAddress,
					// eRxDownloadSetting and PatientEmails get true, while MaintenaceDrugCls gets
					// false. Each string must match the column name exactly, spelling included, so
					// renaming a column in the table needs the same change here.
					if (base.Row["UsePracticeSettingsBillingAddress"] == System.DBNull.Value)
						base.Row["UsePracticeSettingsBillingAddress"] = true;
					if (base.Row["UsePracticeSettingsMaintenaceDrugCls"] == System.DBNull.Value)
						base.Row["UsePracticeSettingsMaintenaceDrugCls"] = false;
					// AutoLinkDxCpt gets a short 0 and SuperbillStatusID a byte 0. Both are
					// numeric zeros, not boolean false, even though the flags around them are
					// booleans, so the column types differ within this stretch.
					if (base.Row["AutoLinkDxCpt"] == System.DBNull.Value)
						base.Row["AutoLinkDxCpt"] = ((short)0);
					if (base.Row["SuperbillStatusID"] == System.DBNull.Value)
						base.Row["SuperbillStatusID"] = ((byte)0);
					if (base.Row["ConsultingProvider"] == System.DBNull.Value)
						base.Row["ConsultingProvider"] = false;
					// UseDALNELIO and AutoAddMedicationReport both default to true. These are
					// among the few flags in the second half of the block that start out on.
					if (base.Row["UseDALNELIO"] == System.DBNull.Value)
						base.Row["UseDALNELIO"] = true;
					if (base.Row["AutoAddMedicationReport"] == System.DBNull.Value)
						base.Row["AutoAddMedicationReport"] = true;
					// DocumentFaxElection gets a byte 0, the same type and value as
					// SignatureTypeId and SuperbillStatusID.
					if (base.Row["DocumentFaxElection"] == System.DBNull.Value)
						base.Row["DocumentFaxElection"] = ((byte)0);
					if (base.Row["AutoSendLabOrderMsgs"] == System.DBNull.Value)
						base.Row["AutoSendLabOrderMsgs"] = false;
					if (base.Row["UsePracticeSettingseRxDownloadSetting"] == System.DBNull.Value)
						base.Row["UsePracticeSettingseRxDownloadSetting"] = true;
					if (base.Row["AutoCheckNoteComplete"] == System.DBNull.Value)
						base.Row["AutoCheckNoteComplete"] = false;
					// DefaultCheckDischargePatient, DefaultCheckSendPrescriptions and
					// DefaultCheckSendLabOrders all default to false, as do AutoCheckNoteComplete
					// just above and AllowProcedureWithoutDiag just below.
					if (base.Row["DefaultCheckDischargePatient"] == System.DBNull.Value)
						base.Row["DefaultCheckDischargePatient"] = false;
					if (base.Row["DefaultCheckSendPrescriptions"] == System.DBNull.Value)
						base.Row["DefaultCheckSendPrescriptions"] = false;
					if (base.Row["DefaultCheckSendLabOrders"] == System.DBNull.Value)
						base.Row["DefaultCheckSendLabOrders"] = false;
					if (base.Row["AllowProcedureWithoutDiag"] == System.DBNull.Value)
						base.Row["AllowProcedureWithoutDiag"] = false;
					// SendCanelServiceOrderMessage is looked up with its spelling exactly as
					// written. A different spelling would name a different column and fail at the
					// indexer.
					if (base.Row["SendCanelServiceOrderMessage"] == System.DBNull.Value)
						base.Row["SendCanelServiceOrderMessage"] = false;
					if (base.Row["UsePracticeSettingsPatientEmails"] == System.DBNull.Value)
						base.Row["UsePracticeSettingsPatientEmails"] = true;
					if (base.Row["ValidateBillingTime"] == System.DBNull.Value)
						base.Row["ValidateBillingTime"] = false;
					// AutoLinkingDiagnosisProblem defaults to true, while ValidateBillingTime just
					// above defaults to false.
					if (base.Row["AutoLinkingDiagnosisProblem"] == System.DBNull.Value)
						base.Row["AutoLinkingDiagnosisProblem"] = true;
					// UserDefined gets a byte 1. It is one of only three numeric defaults in this
					// block that are not zero or the int replication values, the others being
					// ProviderRoleID and DefaultListInFNC, both short 1.
					if (base.Row["UserDefined"] == System.DBNull.Value)
						base.Row["UserDefined"] = ((byte)1);
					// LastModifiedDate is stamped with DateTime.UtcNow at the moment this object
					// is built, not when the row is later saved. It is set only if the column is
					// still DBNull, so a timestamp the caller put in the row first is kept. The
					// value is UTC, so showing it as local time requires a conversion.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
					// The last four flags, UseTelemedicine, IsLicensedForTelehealth,
					// DrugSearchIncludeInactive and IsLicensedForAMBI, all default to false. A new
					// provider row starts with each of them off.
					if (base.Row["UseTelemedicine"] == System.DBNull.Value)
						base.Row["UseTelemedicine"] = false;
					if (base.Row["IsLicensedForTelehealth"] == System.DBNull.Value)
						base.Row["IsLicensedForTelehealth"] = false;
					if (base.Row["DrugSearchIncludeInactive"] == System.DBNull.Value)
						base.Row["DrugSearchIncludeInactive"] = false;
					if (base.Row["IsLicensedForAMBI"] == System.DBNull.Value)
						base.Row["IsLicensedForAMBI"] = false;
					});
			}

			
		// Each relation object from here on is built with this entity as owner, a name string and
		// two System.Data.Rule values. The same string is then passed to AddRelation and to
		// EntityMap.GetRelationInfo. All three uses must match exactly, because the name alone
		// ties the field, the registered key and the mapping info together. A misspelled string
		// cannot be caught by the compiler.
		_AppointmentBillingProvider = new AppointmentRelation(this, "AppointmentBillingProvider", System.Data.Rule.None, System.Data.Rule.None);
			// The type argument Appointment must match the type handled by the AppointmentRelation
			// just created. What happens when EntityMap has no info for a name is up to
			// GetRelationInfo and AddRelation, not this constructor.
			this.AddRelation<Appointment>("AppointmentBillingProvider", base.EntityMap.GetRelationInfo("AppointmentBillingProvider"), _AppointmentBillingProvider);
		// Appointment is registered under three names, BillingProvider, Provider and
		// ReferredbyProvider. Each has its own AppointmentRelation field, so the three are
		// separate relations over the same type. The name, not the type, identifies which one is
		// meant.
		_AppointmentProvider = new AppointmentRelation(this, "AppointmentProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Appointment>("AppointmentProvider", base.EntityMap.GetRelationInfo("AppointmentProvider"), _AppointmentProvider);
		_AppointmentReferredbyProvider = new AppointmentRelation(this, "AppointmentReferredbyProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Appointment>("AppointmentReferredbyProvider", base.EntityMap.GetRelationInfo("AppointmentReferredbyProvider"), _AppointmentReferredbyProvider);
		// AR_LedgerDetail is split into ClaimingProvider and RenderingProvider relations in the
		// same way. Both pass None for both Rule values, as most relations in this constructor do.
		_AR_LedgerDetailClaimingProvider = new AR_LedgerDetailRelation(this, "AR_LedgerDetailClaimingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<AR_LedgerDetail>("AR_LedgerDetailClaimingProvider", base.EntityMap.GetRelationInfo("AR_LedgerDetailClaimingProvider"), _AR_LedgerDetailClaimingProvider);
		_AR_LedgerDetailRenderingProvider = new AR_LedgerDetailRelation(this, "AR_LedgerDetailRenderingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<AR_LedgerDetail>("AR_LedgerDetailRenderingProvider", base.EntityMap.GetRelationInfo("AR_LedgerDetailRenderingProvider"), _AR_LedgerDetailRenderingProvider);
		_ChargeCaptureProvider = new ChargeCaptureRelation(this, "ChargeCaptureProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ChargeCapture>("ChargeCaptureProvider", base.EntityMap.GetRelationInfo("ChargeCaptureProvider"), _ChargeCaptureProvider);
		_ClaimBatchBillingProvider = new ClaimBatchRelation(this, "ClaimBatchBillingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ClaimBatch>("ClaimBatchBillingProvider", base.EntityMap.GetRelationInfo("ClaimBatchBillingProvider"), _ClaimBatchBillingProvider);
		// ClaimFormatValueProvider is the first relation here whose second Rule value is Cascade
		// instead of None. In System.Data, Cascade means a change to the parent row is carried
		// over to the related rows. Which operation this second argument controls is fixed by the
		// parameter order of the ClaimFormatValueRelation constructor.
		_ClaimFormatValueProvider = new ClaimFormatValueRelation(this, "ClaimFormatValueProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<ClaimFormatValue>("ClaimFormatValueProvider", base.EntityMap.GetRelationInfo("ClaimFormatValueProvider"), _ClaimFormatValueProvider);
		_CollectionStatusGlobalFeeDefaultProvider = new CollectionStatusGlobalRelation(this, "CollectionStatusGlobalFeeDefaultProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<CollectionStatusGlobal>("CollectionStatusGlobalFeeDefaultProvider", base.EntityMap.GetRelationInfo("CollectionStatusGlobalFeeDefaultProvider"), _CollectionStatusGlobalFeeDefaultProvider);
		_CppEduFormReleaseProvider = new CppEduFormRelation(this, "CppEduFormReleaseProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<CppEduForm>("CppEduFormReleaseProvider", base.EntityMap.GetRelationInfo("CppEduFormReleaseProvider"), _CppEduFormReleaseProvider);
		// DirectMailUserProvider uses the same None then Cascade pair as ClaimFormatValueProvider.
		// Changing either value changes what happens to DirectMailUser rows when this provider
		// changes.
		_DirectMailUserProvider = new DirectMailUserRelation(this, "DirectMailUserProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<DirectMailUser>("DirectMailUserProvider", base.EntityMap.GetRelationInfo("DirectMailUserProvider"), _DirectMailUserProvider);
		_eDemographicsOutboundProvider = new eDemographicsOutboundRelation(this, "eDemographicsOutboundProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<eDemographicsOutbound>("eDemographicsOutboundProvider", base.EntityMap.GetRelationInfo("eDemographicsOutboundProvider"), _eDemographicsOutboundProvider);
		_eEnrollmentsOutboundProvider = new eEnrollmentsOutboundRelation(this, "eEnrollmentsOutboundProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<eEnrollmentsOutbound>("eEnrollmentsOutboundProvider", base.EntityMap.GetRelationInfo("eEnrollmentsOutboundProvider"), _eEnrollmentsOutboundProvider);
		_EligibilityRequestProvider = new EligibilityRequestRelation(this, "EligibilityRequestProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<EligibilityRequest>("EligibilityRequestProvider", base.EntityMap.GetRelationInfo("EligibilityRequestProvider"), _EligibilityRequestProvider);
		_ERAClaimPaymentInfoProvider = new ERAClaimPaymentInfoRelation(this, "ERAClaimPaymentInfoProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ERAClaimPaymentInfo>("ERAClaimPaymentInfoProvider", base.EntityMap.GetRelationInfo("ERAClaimPaymentInfoProvider"), _ERAClaimPaymentInfoProvider);
		// Three relations share the eRxBenefitsDownloadRelation class and the eRxBenefitsDownload
		// type: ClaimDataRequest, FillDataRequest and RXBenefitsRequest. Each is a separate field
		// under its own name, so the same target type can appear under several relation names.
		_eRxBenefitsDownloadeMedHXClaimDataRequestProvider = new eRxBenefitsDownloadRelation(this, "eRxBenefitsDownloadeMedHXClaimDataRequestProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<eRxBenefitsDownload>("eRxBenefitsDownloadeMedHXClaimDataRequestProvider", base.EntityMap.GetRelationInfo("eRxBenefitsDownloadeMedHXClaimDataRequestProvider"), _eRxBenefitsDownloadeMedHXClaimDataRequestProvider);
		_eRxBenefitsDownloadeMedHXFillDataRequestProvider = new eRxBenefitsDownloadRelation(this, "eRxBenefitsDownloadeMedHXFillDataRequestProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<eRxBenefitsDownload>("eRxBenefitsDownloadeMedHXFillDataRequestProvider", base.EntityMap.GetRelationInfo("eRxBenefitsDownloadeMedHXFillDataRequestProvider"), _eRxBenefitsDownloadeMedHXFillDataRequestProvider);
		_eRxBenefitsDownloadRXBenefitsRequestProvider = new eRxBenefitsDownloadRelation(this, "eRxBenefitsDownloadRXBenefitsRequestProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<eRxBenefitsDownload>("eRxBenefitsDownloadRXBenefitsRequestProvider", base.EntityMap.GetRelationInfo("eRxBenefitsDownloadRXBenefitsRequestProvider"), _eRxBenefitsDownloadRXBenefitsRequestProvider);
		// The eRx relations that follow, EligibilityOutbound, Inbound, MedicationHistoryOutbound
		// and Outbound, each get one relation with None for both rules.
		_eRxEligibilityOutboundProvider = new eRxEligibilityOutboundRelation(this, "eRxEligibilityOutboundProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<eRxEligibilityOutbound>("eRxEligibilityOutboundProvider", base.EntityMap.GetRelationInfo("eRxEligibilityOutboundProvider"), _eRxEligibilityOutboundProvider);
		_eRxInboundProvider = new eRxInboundRelation(this, "eRxInboundProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<eRxInbound>("eRxInboundProvider", base.EntityMap.GetRelationInfo("eRxInboundProvider"), _eRxInboundProvider);
		_eRxMedicationHistoryOutboundProvider = new eRxMedicationHistoryOutboundRelation(this, "eRxMedicationHistoryOutboundProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<eRxMedicationHistoryOutbound>("eRxMedicationHistoryOutboundProvider", base.EntityMap.GetRelationInfo("eRxMedicationHistoryOutboundProvider"), _eRxMedicationHistoryOutboundProvider);
		_eRxOutboundProvider = new eRxOutboundRelation(this, "eRxOutboundProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<eRxOutbound>("eRxOutboundProvider", base.EntityMap.GetRelationInfo("eRxOutboundProvider"), _eRxOutboundProvider);
		_HIEPatientProvider = new HIEPatientRelation(this, "HIEPatientProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<HIEPatient>("HIEPatientProvider", base.EntityMap.GetRelationInfo("HIEPatientProvider"), _HIEPatientProvider);
		// HighRiskDrugClassProvider passes Cascade for both Rule values. It is one of two
		// relations in this constructor to do so, MaintenanceDrugClassProvider being the other, so
		// both operations the rules govern carry through to related HighRiskDrugClass rows.
		_HighRiskDrugClassProvider = new HighRiskDrugClassRelation(this, "HighRiskDrugClassProvider", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
			this.AddRelation<HighRiskDrugClass>("HighRiskDrugClassProvider", base.EntityMap.GetRelationInfo("HighRiskDrugClassProvider"), _HighRiskDrugClassProvider);
		_ListCalendarDefaultProvider = new ListCalendarRelation(this, "ListCalendarDefaultProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ListCalendar>("ListCalendarDefaultProvider", base.EntityMap.GetRelationInfo("ListCalendarDefaultProvider"), _ListCalendarDefaultProvider);
		_ListCalendarTemplateDayProvider = new ListCalendarTemplateDayRelation(this, "ListCalendarTemplateDayProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ListCalendarTemplateDay>("ListCalendarTemplateDayProvider", base.EntityMap.GetRelationInfo("ListCalendarTemplateDayProvider"), _ListCalendarTemplateDayProvider);
		_ListObservationCustomUserProvider = new ListObservationCustomUserRelation(this, "ListObservationCustomUserProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ListObservationCustomUser>("ListObservationCustomUserProvider", base.EntityMap.GetRelationInfo("ListObservationCustomUserProvider"), _ListObservationCustomUserProvider);
		_ListPlanDefaultsProvider = new ListPlanDefaultsRelation(this, "ListPlanDefaultsProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ListPlanDefaults>("ListPlanDefaultsProvider", base.EntityMap.GetRelationInfo("ListPlanDefaultsProvider"), _ListPlanDefaultsProvider);
		// MaintenanceDrugClassProvider uses the same Cascade, Cascade pair as
		// HighRiskDrugClassProvider. The two drug-class relations currently have identical rules,
		// and a change to one leaves the other as it is.
		_MaintenanceDrugClassProvider = new MaintenanceDrugClassRelation(this, "MaintenanceDrugClassProvider", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
			this.AddRelation<MaintenanceDrugClass>("MaintenanceDrugClassProvider", base.EntityMap.GetRelationInfo("MaintenanceDrugClassProvider"), _MaintenanceDrugClassProvider);
		_MedicationSIGProvider = new MedicationSIGRelation(this, "MedicationSIGProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<MedicationSIG>("MedicationSIGProvider", base.EntityMap.GetRelationInfo("MedicationSIGProvider"), _MedicationSIGProvider);
		// MessageAuthorization is registered twice, under ReferringProvider and RenderingProvider,
		// each with its own relation object and None for both rules.
		_MessageAuthorizationReferringProvider = new MessageAuthorizationRelation(this, "MessageAuthorizationReferringProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<MessageAuthorization>("MessageAuthorizationReferringProvider", base.EntityMap.GetRelationInfo("MessageAuthorizationReferringProvider"), _MessageAuthorizationReferringProvider);
		_MessageAuthorizationRenderingProvider = new MessageAuthorizationRelation(this, "MessageAuthorizationRenderingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<MessageAuthorization>("MessageAuthorizationRenderingProvider", base.EntityMap.GetRelationInfo("MessageAuthorizationRenderingProvider"), _MessageAuthorizationRenderingProvider);
		_MessageERxRefillRequestProvider = new MessageERxRefillRequestRelation(this, "MessageERxRefillRequestProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<MessageERxRefillRequest>("MessageERxRefillRequestProvider", base.EntityMap.GetRelationInfo("MessageERxRefillRequestProvider"), _MessageERxRefillRequestProvider);
		// MessageERxRefillRequest has three relations: Provider, RespondingProvider and
		// SupervisingProvider. Each field holds its own relation object, so a single request can
		// be tied to this type through three different relation names.
		_MessageERxRefillRequestRespondingProvider = new MessageERxRefillRequestRelation(this, "MessageERxRefillRequestRespondingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<MessageERxRefillRequest>("MessageERxRefillRequestRespondingProvider", base.EntityMap.GetRelationInfo("MessageERxRefillRequestRespondingProvider"), _MessageERxRefillRequestRespondingProvider);
		_MessageERxRefillRequestSupervisingProvider = new MessageERxRefillRequestRelation(this, "MessageERxRefillRequestSupervisingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<MessageERxRefillRequest>("MessageERxRefillRequestSupervisingProvider", base.EntityMap.GetRelationInfo("MessageERxRefillRequestSupervisingProvider"), _MessageERxRefillRequestSupervisingProvider);
		// MessageRxRefill gets a Provider and a SupervisingProvider relation, the same pattern as
		// the eRx refill requests above but with only two names.
		_MessageRxRefillProvider = new MessageRxRefillRelation(this, "MessageRxRefillProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<MessageRxRefill>("MessageRxRefillProvider", base.EntityMap.GetRelationInfo("MessageRxRefillProvider"), _MessageRxRefillProvider);
		_MessageRxRefillSupervisingProvider = new MessageRxRefillRelation(this, "MessageRxRefillSupervisingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<MessageRxRefill>("MessageRxRefillSupervisingProvider", base.EntityMap.GetRelationInfo("MessageRxRefillSupervisingProvider"), _MessageRxRefillSupervisingProvider);
		_MessageTaskCPOProvider = new MessageTaskRelation(this, "MessageTaskCPOProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<MessageTask>("MessageTaskCPOProvider", base.EntityMap.GetRelationInfo("MessageTaskCPOProvider"), _MessageTaskCPOProvider);
		// The NoteFilter relation names repeat their role word, as in ApproverApprover and
		// ForwarderForwarder. The strings are used as they stand and must equal the keys EntityMap
		// holds.
		_NoteFilterApproverApprover = new NoteFilterApproverRelation(this, "NoteFilterApproverApprover", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<NoteFilterApprover>("NoteFilterApproverApprover", base.EntityMap.GetRelationInfo("NoteFilterApproverApprover"), _NoteFilterApproverApprover);
		_NoteFilterForwarderForwarder = new NoteFilterForwarderRelation(this, "NoteFilterForwarderForwarder", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<NoteFilterForwarder>("NoteFilterForwarderForwarder", base.EntityMap.GetRelationInfo("NoteFilterForwarderForwarder"), _NoteFilterForwarderForwarder);
		// ObservationOrder is related twice, under OrderProvider and PerformProvider. Patient
		// follows with Provider and SupervisingProvider.
		_ObservationOrderOrderProvider = new ObservationOrderRelation(this, "ObservationOrderOrderProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ObservationOrder>("ObservationOrderOrderProvider", base.EntityMap.GetRelationInfo("ObservationOrderOrderProvider"), _ObservationOrderOrderProvider);
		_ObservationOrderPerformProvider = new ObservationOrderRelation(this, "ObservationOrderPerformProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ObservationOrder>("ObservationOrderPerformProvider", base.EntityMap.GetRelationInfo("ObservationOrderPerformProvider"), _ObservationOrderPerformProvider);
		_PatientProvider = new PatientRelation(this, "PatientProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Patient>("PatientProvider", base.EntityMap.GetRelationInfo("PatientProvider"), _PatientProvider);
		_PatientSupervisingProvider = new PatientRelation(this, "PatientSupervisingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Patient>("PatientSupervisingProvider", base.EntityMap.GetRelationInfo("PatientSupervisingProvider"), _PatientSupervisingProvider);
		// PatientCareManagementProvider and PatientCareManagementLogProvider both pass Cascade as
		// the second Rule value. The patient and case relations around them use None for both.
		_PatientCareManagementProvider = new PatientCareManagementRelation(this, "PatientCareManagementProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<PatientCareManagement>("PatientCareManagementProvider", base.EntityMap.GetRelationInfo("PatientCareManagementProvider"), _PatientCareManagementProvider);
		_PatientCareManagementLogProvider = new PatientCareManagementLogRelation(this, "PatientCareManagementLogProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<PatientCareManagementLog>("PatientCareManagementLogProvider", base.EntityMap.GetRelationInfo("PatientCareManagementLogProvider"), _PatientCareManagementLogProvider);
		// PatientCase is registered under Provider and ReferredByProvider. The PatientCP relations
		// that follow each get a single None, None relation.
		_PatientCaseProvider = new PatientCaseRelation(this, "PatientCaseProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientCase>("PatientCaseProvider", base.EntityMap.GetRelationInfo("PatientCaseProvider"), _PatientCaseProvider);
		_PatientCaseReferredByProvider = new PatientCaseRelation(this, "PatientCaseReferredByProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientCase>("PatientCaseReferredByProvider", base.EntityMap.GetRelationInfo("PatientCaseReferredByProvider"), _PatientCaseReferredByProvider);
		_PatientCP_CarePlanProvider = new PatientCP_CarePlanRelation(this, "PatientCP_CarePlanProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientCP_CarePlan>("PatientCP_CarePlanProvider", base.EntityMap.GetRelationInfo("PatientCP_CarePlanProvider"), _PatientCP_CarePlanProvider);
		_PatientCP_CareTeamProvider = new PatientCP_CareTeamRelation(this, "PatientCP_CareTeamProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientCP_CareTeam>("PatientCP_CareTeamProvider", base.EntityMap.GetRelationInfo("PatientCP_CareTeamProvider"), _PatientCP_CareTeamProvider);
		_PatientCP_GoalHistoryProvider = new PatientCP_GoalHistoryRelation(this, "PatientCP_GoalHistoryProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientCP_GoalHistory>("PatientCP_GoalHistoryProvider", base.EntityMap.GetRelationInfo("PatientCP_GoalHistoryProvider"), _PatientCP_GoalHistoryProvider);
		_PatientCP_HealthConcernHistoryProvider = new PatientCP_HealthConcernHistoryRelation(this, "PatientCP_HealthConcernHistoryProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientCP_HealthConcernHistory>("PatientCP_HealthConcernHistoryProvider", base.EntityMap.GetRelationInfo("PatientCP_HealthConcernHistoryProvider"), _PatientCP_HealthConcernHistoryProvider);
		_PatientFamilyHistoryProvider = new PatientFamilyHistoryRelation(this, "PatientFamilyHistoryProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientFamilyHistory>("PatientFamilyHistoryProvider", base.EntityMap.GetRelationInfo("PatientFamilyHistoryProvider"), _PatientFamilyHistoryProvider);
		// PatientHMRule and PatientHMRuleDetail are different types with different relation
		// classes, both registered with PerformProvider in their names.
		_PatientHMRuleLastPerformProvider = new PatientHMRuleRelation(this, "PatientHMRuleLastPerformProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientHMRule>("PatientHMRuleLastPerformProvider", base.EntityMap.GetRelationInfo("PatientHMRuleLastPerformProvider"), _PatientHMRuleLastPerformProvider);
		_PatientHMRuleDetailPerformProvider = new PatientHMRuleDetailRelation(this, "PatientHMRuleDetailPerformProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientHMRuleDetail>("PatientHMRuleDetailPerformProvider", base.EntityMap.GetRelationInfo("PatientHMRuleDetailPerformProvider"), _PatientHMRuleDetailPerformProvider);
		_PatientOutsideProviderProvider = new PatientOutsideProviderRelation(this, "PatientOutsideProviderProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientOutsideProvider>("PatientOutsideProviderProvider", base.EntityMap.GetRelationInfo("PatientOutsideProviderProvider"), _PatientOutsideProviderProvider);
		_PatientProblemDiagnosisHistoryProvider = new PatientProblemDiagnosisHistoryRelation(this, "PatientProblemDiagnosisHistoryProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientProblemDiagnosisHistory>("PatientProblemDiagnosisHistoryProvider", base.EntityMap.GetRelationInfo("PatientProblemDiagnosisHistoryProvider"), _PatientProblemDiagnosisHistoryProvider);
		_PatientProviderRelationshipProvider = new PatientProviderRelationshipRelation(this, "PatientProviderRelationshipProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientProviderRelationship>("PatientProviderRelationshipProvider", base.EntityMap.GetRelationInfo("PatientProviderRelationshipProvider"), _PatientProviderRelationshipProvider);
		_PatientRecallProvider = new PatientRecallRelation(this, "PatientRecallProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientRecall>("PatientRecallProvider", base.EntityMap.GetRelationInfo("PatientRecallProvider"), _PatientRecallProvider);
		_PatientReferralReferredByProvider = new PatientReferralRelation(this, "PatientReferralReferredByProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<PatientReferral>("PatientReferralReferredByProvider", base.EntityMap.GetRelationInfo("PatientReferralReferredByProvider"), _PatientReferralReferredByProvider);
		// ProviderDefaultBillingProvider has Provider as its target type, the same type this
		// entity represents. A separate name-only registration, DefaultBillingProvider, appears
		// near the end. The two strings are distinct keys.
		_ProviderDefaultBillingProvider = new ProviderRelation(this, "ProviderDefaultBillingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Provider>("ProviderDefaultBillingProvider", base.EntityMap.GetRelationInfo("ProviderDefaultBillingProvider"), _ProviderDefaultBillingProvider);
		// From ProviderAttachment through ProviderSignature, most Provider-prefixed relations pass
		// Cascade as the second Rule value. The ones using None there are
		// ProviderDefaultServiceOrderMessages, ProviderDefaultVisitAccess, ProviderDirectory and
		// ProviderSignature.
		_ProviderAttachmentProvider = new ProviderAttachmentRelation(this, "ProviderAttachmentProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<ProviderAttachment>("ProviderAttachmentProvider", base.EntityMap.GetRelationInfo("ProviderAttachmentProvider"), _ProviderAttachmentProvider);
		_ProviderCppProvider = new ProviderCppRelation(this, "ProviderCppProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<ProviderCpp>("ProviderCppProvider", base.EntityMap.GetRelationInfo("ProviderCppProvider"), _ProviderCppProvider);
		_ProviderDefaultConfidentialAccessProvider = new ProviderDefaultConfidentialAccessRelation(this, "ProviderDefaultConfidentialAccessProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<ProviderDefaultConfidentialAccess>("ProviderDefaultConfidentialAccessProvider", base.EntityMap.GetRelationInfo("ProviderDefaultConfidentialAccessProvider"), _ProviderDefaultConfidentialAccessProvider);
		_ProviderDefaultServiceOrderMessagesProvider = new ProviderDefaultServiceOrderMessagesRelation(this, "ProviderDefaultServiceOrderMessagesProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ProviderDefaultServiceOrderMessages>("ProviderDefaultServiceOrderMessagesProvider", base.EntityMap.GetRelationInfo("ProviderDefaultServiceOrderMessagesProvider"), _ProviderDefaultServiceOrderMessagesProvider);
		_ProviderDefaultVisitAccessProvider = new ProviderDefaultVisitAccessRelation(this, "ProviderDefaultVisitAccessProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ProviderDefaultVisitAccess>("ProviderDefaultVisitAccessProvider", base.EntityMap.GetRelationInfo("ProviderDefaultVisitAccessProvider"), _ProviderDefaultVisitAccessProvider);
		_ProviderDirectoryProvider = new ProviderDirectoryRelation(this, "ProviderDirectoryProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ProviderDirectory>("ProviderDirectoryProvider", base.EntityMap.GetRelationInfo("ProviderDirectoryProvider"), _ProviderDirectoryProvider);
		_ProviderEduFormProvider = new ProviderEduFormRelation(this, "ProviderEduFormProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<ProviderEduForm>("ProviderEduFormProvider", base.EntityMap.GetRelationInfo("ProviderEduFormProvider"), _ProviderEduFormProvider);
		_ProviderObservationItemProvider = new ProviderObservationItemRelation(this, "ProviderObservationItemProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<ProviderObservationItem>("ProviderObservationItemProvider", base.EntityMap.GetRelationInfo("ProviderObservationItemProvider"), _ProviderObservationItemProvider);
		_ProviderOptionProvider = new ProviderOptionRelation(this, "ProviderOptionProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<ProviderOption>("ProviderOptionProvider", base.EntityMap.GetRelationInfo("ProviderOptionProvider"), _ProviderOptionProvider);
		_ProviderProcedureModifierProvider = new ProviderProcedureModifierRelation(this, "ProviderProcedureModifierProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<ProviderProcedureModifier>("ProviderProcedureModifierProvider", base.EntityMap.GetRelationInfo("ProviderProcedureModifierProvider"), _ProviderProcedureModifierProvider);
		_ProviderSignatureProvider = new ProviderSignatureRelation(this, "ProviderSignatureProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ProviderSignature>("ProviderSignatureProvider", base.EntityMap.GetRelationInfo("ProviderSignatureProvider"), _ProviderSignatureProvider);
		_RecordDisclosureAuditRequestedOfProvider = new RecordDisclosureAuditRelation(this, "RecordDisclosureAuditRequestedOfProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RecordDisclosureAudit>("RecordDisclosureAuditRequestedOfProvider", base.EntityMap.GetRelationInfo("RecordDisclosureAuditRequestedOfProvider"), _RecordDisclosureAuditRequestedOfProvider);
		// Most Rel-prefixed relations below pass None for both rules. RelHospitalRoundProvider,
		// RelObservationViewOptionProvider and the two RelProviderGraphicNote relations pass
		// Cascade as the second value.
		_RelCacheMachineProviderProvider = new RelCacheMachineProviderRelation(this, "RelCacheMachineProviderProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelCacheMachineProvider>("RelCacheMachineProviderProvider", base.EntityMap.GetRelationInfo("RelCacheMachineProviderProvider"), _RelCacheMachineProviderProvider);
		_RelCaseAuthorizationProviderProvider = new RelCaseAuthorizationProviderRelation(this, "RelCaseAuthorizationProviderProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelCaseAuthorizationProvider>("RelCaseAuthorizationProviderProvider", base.EntityMap.GetRelationInfo("RelCaseAuthorizationProviderProvider"), _RelCaseAuthorizationProviderProvider);
		_RelCDSCatalogProviderProvider = new RelCDSCatalogProviderRelation(this, "RelCDSCatalogProviderProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelCDSCatalogProvider>("RelCDSCatalogProviderProvider", base.EntityMap.GetRelationInfo("RelCDSCatalogProviderProvider"), _RelCDSCatalogProviderProvider);
		_RelHMRuleClinicCenterProviderOptOutProvider = new RelHMRuleClinicCenterProviderOptOutRelation(this, "RelHMRuleClinicCenterProviderOptOutProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelHMRuleClinicCenterProviderOptOut>("RelHMRuleClinicCenterProviderOptOutProvider", base.EntityMap.GetRelationInfo("RelHMRuleClinicCenterProviderOptOutProvider"), _RelHMRuleClinicCenterProviderOptOutProvider);
		_RelHMRuleProviderProvider = new RelHMRuleProviderRelation(this, "RelHMRuleProviderProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelHMRuleProvider>("RelHMRuleProviderProvider", base.EntityMap.GetRelationInfo("RelHMRuleProviderProvider"), _RelHMRuleProviderProvider);
		// RelHospitalRoundProviderProvider is the first relation in the Rel-prefixed group to pass
		// Cascade as its second Rule value.
		_RelHospitalRoundProviderProvider = new RelHospitalRoundProviderRelation(this, "RelHospitalRoundProviderProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<RelHospitalRoundProvider>("RelHospitalRoundProviderProvider", base.EntityMap.GetRelationInfo("RelHospitalRoundProviderProvider"), _RelHospitalRoundProviderProvider);
		_RelInsuranceCarrierProviderExclusionProvider = new RelInsuranceCarrierProviderExclusionRelation(this, "RelInsuranceCarrierProviderExclusionProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelInsuranceCarrierProviderExclusion>("RelInsuranceCarrierProviderExclusionProvider", base.EntityMap.GetRelationInfo("RelInsuranceCarrierProviderExclusionProvider"), _RelInsuranceCarrierProviderExclusionProvider);
		_RelInsurancePlanProviderInNetworkStatusProvider = new RelInsurancePlanProviderInNetworkStatusRelation(this, "RelInsurancePlanProviderInNetworkStatusProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelInsurancePlanProviderInNetworkStatus>("RelInsurancePlanProviderInNetworkStatusProvider", base.EntityMap.GetRelationInfo("RelInsurancePlanProviderInNetworkStatusProvider"), _RelInsurancePlanProviderInNetworkStatusProvider);
		_RelObservationViewOptionProviderProvider = new RelObservationViewOptionProviderRelation(this, "RelObservationViewOptionProviderProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<RelObservationViewOptionProvider>("RelObservationViewOptionProviderProvider", base.EntityMap.GetRelationInfo("RelObservationViewOptionProviderProvider"), _RelObservationViewOptionProviderProvider);
		_RelPlanProviderDiagnosisProvider = new RelPlanProviderDiagnosisRelation(this, "RelPlanProviderDiagnosisProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelPlanProviderDiagnosis>("RelPlanProviderDiagnosisProvider", base.EntityMap.GetRelationInfo("RelPlanProviderDiagnosisProvider"), _RelPlanProviderDiagnosisProvider);
		_RelPracticeEligibilityProviderExcludeProvider = new RelPracticeEligibilityProviderExcludeRelation(this, "RelPracticeEligibilityProviderExcludeProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelPracticeEligibilityProviderExclude>("RelPracticeEligibilityProviderExcludeProvider", base.EntityMap.GetRelationInfo("RelPracticeEligibilityProviderExcludeProvider"), _RelPracticeEligibilityProviderExcludeProvider);
		_RelProviderDiagnosisRangePlanProvider = new RelProviderDiagnosisRangePlanRelation(this, "RelProviderDiagnosisRangePlanProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelProviderDiagnosisRangePlan>("RelProviderDiagnosisRangePlanProvider", base.EntityMap.GetRelationInfo("RelProviderDiagnosisRangePlanProvider"), _RelProviderDiagnosisRangePlanProvider);
		// Both RelProviderGraphicNote relations, CCHpi and RosPE, pass Cascade as the second Rule
		// value, so they behave alike whenever this provider changes.
		_RelProviderGraphicNoteCCHpiProvider = new RelProviderGraphicNoteCCHpiRelation(this, "RelProviderGraphicNoteCCHpiProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<RelProviderGraphicNoteCCHpi>("RelProviderGraphicNoteCCHpiProvider", base.EntityMap.GetRelationInfo("RelProviderGraphicNoteCCHpiProvider"), _RelProviderGraphicNoteCCHpiProvider);
		_RelProviderGraphicNoteRosPEProvider = new RelProviderGraphicNoteRosPERelation(this, "RelProviderGraphicNoteRosPEProvider", System.Data.Rule.None, System.Data.Rule.Cascade);
			this.AddRelation<RelProviderGraphicNoteRosPE>("RelProviderGraphicNoteRosPEProvider", base.EntityMap.GetRelationInfo("RelProviderGraphicNoteRosPEProvider"), _RelProviderGraphicNoteRosPEProvider);
		_RelProviderIntegrationPartnerProvider = new RelProviderIntegrationPartnerRelation(this, "RelProviderIntegrationPartnerProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelProviderIntegrationPartner>("RelProviderIntegrationPartnerProvider", base.EntityMap.GetRelationInfo("RelProviderIntegrationPartnerProvider"), _RelProviderIntegrationPartnerProvider);
		// RelProviderMapping is registered under two names, MapToProvider and Provider, each with
		// its own RelProviderMappingRelation. The same target type is reached through either name.
		_RelProviderMappingMapToProvider = new RelProviderMappingRelation(this, "RelProviderMappingMapToProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelProviderMapping>("RelProviderMappingMapToProvider", base.EntityMap.GetRelationInfo("RelProviderMappingMapToProvider"), _RelProviderMappingMapToProvider);
		_RelProviderMappingProvider = new RelProviderMappingRelation(this, "RelProviderMappingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelProviderMapping>("RelProviderMappingProvider", base.EntityMap.GetRelationInfo("RelProviderMappingProvider"), _RelProviderMappingProvider);
		_RelProviderPharmacyClearinghouseProvider = new RelProviderPharmacyClearinghouseRelation(this, "RelProviderPharmacyClearinghouseProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelProviderPharmacyClearinghouse>("RelProviderPharmacyClearinghouseProvider", base.EntityMap.GetRelationInfo("RelProviderPharmacyClearinghouseProvider"), _RelProviderPharmacyClearinghouseProvider);
		// RelProviderSupervisor is likewise registered twice, under Provider and Supervisor. The
		// second name is the only one in this group that does not end with Provider.
		_RelProviderSupervisorProvider = new RelProviderSupervisorRelation(this, "RelProviderSupervisorProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelProviderSupervisor>("RelProviderSupervisorProvider", base.EntityMap.GetRelationInfo("RelProviderSupervisorProvider"), _RelProviderSupervisorProvider);
		_RelProviderSupervisorSupervisor = new RelProviderSupervisorRelation(this, "RelProviderSupervisorSupervisor", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<RelProviderSupervisor>("RelProviderSupervisorSupervisor", base.EntityMap.GetRelationInfo("RelProviderSupervisorSupervisor"), _RelProviderSupervisorSupervisor);
		// Superbill gets four relations, DefaultClaimingProvider, OrderingProvider,
		// ReferringProvider and DefaultRenderingProvider, all SuperbillRelation objects with None
		// for both rules.
		_SuperbillDefaultClaimingProvider = new SuperbillRelation(this, "SuperbillDefaultClaimingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Superbill>("SuperbillDefaultClaimingProvider", base.EntityMap.GetRelationInfo("SuperbillDefaultClaimingProvider"), _SuperbillDefaultClaimingProvider);
		_SuperbillOrderingProvider = new SuperbillRelation(this, "SuperbillOrderingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Superbill>("SuperbillOrderingProvider", base.EntityMap.GetRelationInfo("SuperbillOrderingProvider"), _SuperbillOrderingProvider);
		_SuperbillReferringProvider = new SuperbillRelation(this, "SuperbillReferringProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Superbill>("SuperbillReferringProvider", base.EntityMap.GetRelationInfo("SuperbillReferringProvider"), _SuperbillReferringProvider);
		_SuperbillDefaultRenderingProvider = new SuperbillRelation(this, "SuperbillDefaultRenderingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Superbill>("SuperbillDefaultRenderingProvider", base.EntityMap.GetRelationInfo("SuperbillDefaultRenderingProvider"), _SuperbillDefaultRenderingProvider);
		// SuperbillUB gets three relations, AttendingProvider, OperatingProvider and
		// SupervisingProvider, following the same pattern as Superbill.
		_SuperbillUBAttendingProvider = new SuperbillUBRelation(this, "SuperbillUBAttendingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<SuperbillUB>("SuperbillUBAttendingProvider", base.EntityMap.GetRelationInfo("SuperbillUBAttendingProvider"), _SuperbillUBAttendingProvider);
		_SuperbillUBOperatingProvider = new SuperbillUBRelation(this, "SuperbillUBOperatingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<SuperbillUB>("SuperbillUBOperatingProvider", base.EntityMap.GetRelationInfo("SuperbillUBOperatingProvider"), _SuperbillUBOperatingProvider);
		_SuperbillUBSupervisingProvider = new SuperbillUBRelation(this, "SuperbillUBSupervisingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<SuperbillUB>("SuperbillUBSupervisingProvider", base.EntityMap.GetRelationInfo("SuperbillUBSupervisingProvider"), _SuperbillUBSupervisingProvider);
		_SuspectedDiagnosisDeniedProvider = new SuspectedDiagnosisRelation(this, "SuspectedDiagnosisDeniedProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<SuspectedDiagnosis>("SuspectedDiagnosisDeniedProvider", base.EntityMap.GetRelationInfo("SuspectedDiagnosisDeniedProvider"), _SuspectedDiagnosisDeniedProvider);
		_UserPRMDefaultProvider = new UserPRMRelation(this, "UserPRMDefaultProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<UserPRM>("UserPRMDefaultProvider", base.EntityMap.GetRelationInfo("UserPRMDefaultProvider"), _UserPRMDefaultProvider);
		// Visit is registered under four names: Provider, SupervisingProvider, ReferredByProvider
		// and RenderingProvider. Each gets its own VisitRelation field.
		_VisitProvider = new VisitRelation(this, "VisitProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Visit>("VisitProvider", base.EntityMap.GetRelationInfo("VisitProvider"), _VisitProvider);
		_VisitSupervisingProvider = new VisitRelation(this, "VisitSupervisingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Visit>("VisitSupervisingProvider", base.EntityMap.GetRelationInfo("VisitSupervisingProvider"), _VisitSupervisingProvider);
		_VisitReferredByProvider = new VisitRelation(this, "VisitReferredByProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Visit>("VisitReferredByProvider", base.EntityMap.GetRelationInfo("VisitReferredByProvider"), _VisitReferredByProvider);
		_VisitRenderingProvider = new VisitRelation(this, "VisitRenderingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<Visit>("VisitRenderingProvider", base.EntityMap.GetRelationInfo("VisitRenderingProvider"), _VisitRenderingProvider);
		_VisitEduFormReleaseProvider = new VisitEduFormRelation(this, "VisitEduFormReleaseProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<VisitEduForm>("VisitEduFormReleaseProvider", base.EntityMap.GetRelationInfo("VisitEduFormReleaseProvider"), _VisitEduFormReleaseProvider);
		_VisitOutsideProviderProvider = new VisitOutsideProviderRelation(this, "VisitOutsideProviderProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<VisitOutsideProvider>("VisitOutsideProviderProvider", base.EntityMap.GetRelationInfo("VisitOutsideProviderProvider"), _VisitOutsideProviderProvider);
		_WaitingListDetailProvider = new WaitingListDetailRelation(this, "WaitingListDetailProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<WaitingListDetail>("WaitingListDetailProvider", base.EntityMap.GetRelationInfo("WaitingListDetailProvider"), _WaitingListDetailProvider);
		// SuperbillAggregate gets ClaimingProvider and RenderingProvider relations, the same pair
		// AR_LedgerDetail has near the top of the list.
		_SuperbillAggregateClaimingProvider = new SuperbillAggregateRelation(this, "SuperbillAggregateClaimingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<SuperbillAggregate>("SuperbillAggregateClaimingProvider", base.EntityMap.GetRelationInfo("SuperbillAggregateClaimingProvider"), _SuperbillAggregateClaimingProvider);
		_SuperbillAggregateRenderingProvider = new SuperbillAggregateRelation(this, "SuperbillAggregateRenderingProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<SuperbillAggregate>("SuperbillAggregateRenderingProvider", base.EntityMap.GetRelationInfo("SuperbillAggregateRenderingProvider"), _SuperbillAggregateRenderingProvider);
		// The last two stored relations target ViewResourceCalendar and ViewCarePlanCCDA. They are
		// built and registered exactly like the others, with None for both rules.
		_ViewResourceCalendarDefaultProvider = new ViewResourceCalendarRelation(this, "ViewResourceCalendarDefaultProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ViewResourceCalendar>("ViewResourceCalendarDefaultProvider", base.EntityMap.GetRelationInfo("ViewResourceCalendarDefaultProvider"), _ViewResourceCalendarDefaultProvider);
		_ViewCarePlanCCDAProvider = new ViewCarePlanCCDARelation(this, "ViewCarePlanCCDAProvider", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<ViewCarePlanCCDA>("ViewCarePlanCCDAProvider", base.EntityMap.GetRelationInfo("ViewCarePlanCCDAProvider"), _ViewCarePlanCCDAProvider);

		// From here, most relations are registered with only a name and its EntityMap info. No
		// relation object or Rule values are passed, and no field of this class is assigned. Any
		// object handling for these names is left to the non-generic AddRelation overload, and
		// each name must still be one EntityMap knows.
		this.AddRelation("AuthorizationGroup", base.EntityMap.GetRelationInfo("AuthorizationGroup"));
		this.AddRelation("AuthorizationReviewer", base.EntityMap.GetRelationInfo("AuthorizationReviewer"));
		this.AddRelation("CDSCatalog", base.EntityMap.GetRelationInfo("CDSCatalog"));
		this.AddRelation("ClaimProviderCorporation", base.EntityMap.GetRelationInfo("ClaimProviderCorporation"));
		this.AddRelation("DefaultReviewer", base.EntityMap.GetRelationInfo("DefaultReviewer"));
		this.AddRelation("FeeSchedule", base.EntityMap.GetRelationInfo("FeeSchedule"));
		this.AddRelation("FinancialCenter", base.EntityMap.GetRelationInfo("FinancialCenter"));
		this.AddRelation("ClinicCenter", base.EntityMap.GetRelationInfo("ClinicCenter"));
		this.AddRelation("DefaultCoverageType", base.EntityMap.GetRelationInfo("DefaultCoverageType"));
		this.AddRelation("DiagnosisRangePlan", base.EntityMap.GetRelationInfo("DiagnosisRangePlan"));
		this.AddRelation("EduFormAssociation", base.EntityMap.GetRelationInfo("EduFormAssociation"));
		this.AddRelation("KdbConfiguration", base.EntityMap.GetRelationInfo("KdbConfiguration"));
		this.AddRelation("DefaultProviderCareType", base.EntityMap.GetRelationInfo("DefaultProviderCareType"));
		this.AddRelation("RxReportRdl", base.EntityMap.GetRelationInfo("RxReportRdl"));
		this.AddRelation("ScheduleIIRxReportRdl", base.EntityMap.GetRelationInfo("ScheduleIIRxReportRdl"));
		this.AddRelation("DefaultServiceSite", base.EntityMap.GetRelationInfo("DefaultServiceSite"));
		this.AddRelation("Specialty", base.EntityMap.GetRelationInfo("Specialty"));
		this.AddRelation("PayToProviderCorporation", base.EntityMap.GetRelationInfo("PayToProviderCorporation"));
			// Person is registered with a type argument and a new ObjectRelationBase<Person> built
			// inline with None for both rules. The object is not kept in a field, so it can be
			// reached only through what the base stores under the name Person.
			this.AddRelation<Person>("Person", base.EntityMap.GetRelationInfo("Person"), new Neo.Framework.ObjectRelationBase<Person>(this, "Person", System.Data.Rule.None, System.Data.Rule.None));
		// The two Route…BillingMessageToUserGroup names are separate keys that differ only by the
		// NUSB part, so each must be typed exactly as EntityMap holds it.
		this.AddRelation("RouteNUSBVisitBillingMessageToUserGroup", base.EntityMap.GetRelationInfo("RouteNUSBVisitBillingMessageToUserGroup"));
		this.AddRelation("RouteVisitBillingMessageToUserGroup", base.EntityMap.GetRelationInfo("RouteVisitBillingMessageToUserGroup"));
		this.AddRelation("Transcriptionist", base.EntityMap.GetRelationInfo("Transcriptionist"));
		this.AddRelation("RouteDocumentFaxErrorToUser", base.EntityMap.GetRelationInfo("RouteDocumentFaxErrorToUser"));
		this.AddRelation("DefaultLabOrderTaskMsgRecvr", base.EntityMap.GetRelationInfo("DefaultLabOrderTaskMsgRecvr"));
		// DefaultBillingProvider is a name-only registration, separate from the
		// ProviderDefaultBillingProvider relation object created earlier. The two strings are
		// different keys, so both are registered.
		this.AddRelation("DefaultBillingProvider", base.EntityMap.GetRelationInfo("DefaultBillingProvider"));
			// ProviderEPCSProvider is handled like Person, with an inline
			// ObjectRelationBase<ProviderEPCS> and None for both rules. It is the last relation
			// registered, so the constructor returns only after every relation above has been
			// added.
			this.AddRelation<ProviderEPCS>("ProviderEPCSProvider", base.EntityMap.GetRelationInfo("ProviderEPCSProvider"), new Neo.Framework.ObjectRelationBase<ProviderEPCS>(this, "ProviderEPCSProvider", System.Data.Rule.None, System.Data.Rule.None));
}		
	}
}
