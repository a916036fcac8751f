/*
 * Describes how Provider objects map onto a DataSet table named Provider, keyed by the Guid column
 * PersonUid. Static arrays hold the column, attribute, key and relation names, and per-property
 * switch methods give each name its type, SQL type, size, precision, nullability, date kind and
 * lookup relation. WriteBasicSchema creates the columns and primary key. WriteRelations needs
 * PersonUid to exist already, and it links Provider to whichever related tables the DataSet holds,
 * passing each link through AddParentRelation or AddChildRelation into AddRelation.
 * GetRelationInfos and GetPropertyRelationInfo describe the same links as RelationInfo objects,
 * keyed by relation name or property name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    #region ProviderMap
    
    #region ProviderMap Management Class
    
	/// <summary>
	/// Providers Table Map
	/// </summary>    
    [ExcludeFromCodeCoverage]
    public class ProviderMap : EntityMap
    {
        #region Methods
        
        /// <summary>
        /// PersonUid is the only key column. It is both this table's primary key and the column
        /// that every child relation joins to.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] {
            "PersonUid"
        };

        /// <summary>
        /// These are the physical columns, in the same order WriteBasicSchema adds them (87 names).
        /// HasColumn searches this array, so a column missing here is reported as absent even when
        /// the schema has it.
        /// </summary>
        private static readonly String[] columns = new String[] {
            "PersonUid",
            "Inactive",
            "ProviderRoleID",
            "IsBillingProvider",
            "IsReferringProvider",
            "FTE",
            "ProviderLicense",
            "DefaultProviderCareTypeUid",
            "DefaultServiceSiteUid",
            "FinancialCenterUid",
            "FeeScheduleUid",
            "SignatureTypeId",
            "ReplicationAppointmentHours",
            "ReplicationRemovePatientHours",
            "ReplicationAttachmentSizeKB",
            "AutoLearnCommonProblemPallet",
            "EMCodeReminder",
            "ePrescribeWarning",
            "PrintPrescriptionsOnCheckout",
            "DefaultListInFNC",
            "ROSOrder",
            "RxThermalPrinter",
            "ClinicCenterUid",
            "TranscriptionistUid",
            "SpecialtyUid",
            "ETIN",
            "EClaimSiteTaxID",
            "MandatoryCosignature",
            "SupervisingPrescriptionSignatureSource",
            "CanSignRx",
            "DefaultReviewerUid",
            "RxReportRdlUid",
            "ScheduleIIRxReportRdlUid",
            "MedicationReportLastRun",
            "UsePracticeSettingsBillingAddress",
            "UsePracticeSettingsMaintenaceDrugCls",
            "ClaimProviderCorporationUid",
            "Notes",
            "ExternalID",
            "AutoLinkDxCpt",
            "SuperbillStatusID",
            "ConsultingProvider",
            "AuthorizationGroupUid",
            "AuthorizationReviewerUid",
            "DrugScreeningCriteria",
            "UseDALNELIO",
            "AutoAddMedicationReport",
            "EduFormAssociationUid",
            "PayToProviderCorporationUid",
            "Initials",
            "DocumentFaxElection",
            "RouteDocumentFaxErrorToUserUid",
            "DefaultCoverageTypeUid",
            "DefaultLabOrderTaskMsgRecvrUid",
            "AutoSendLabOrderMsgs",
            "UsePracticeSettingseRxDownloadSetting",
            "eRxDownloadSetting",
            "AutoCheckNoteComplete",
            "RoutePatientMessages",
            "DefaultCheckDischargePatient",
            "DefaultCheckSendPrescriptions",
            "DefaultCheckSendLabOrders",
            "AllowProcedureWithoutDiag",
            "RouteVisitBillingMessageToUserGroupUid",
            "RouteNUSBVisitBillingMessageToUserGroupUid",
            "SendCanelServiceOrderMessage",
            "UsePracticeSettingsPatientEmails",
            "PatientEmails",
            "ValidateBillingTime",
            "DralanoDataExchangeRegistrationLastUpdate",
            "DralanoDataExchangeProviderRegistrationUid",
            "DefaultEMPlaceofServiceID",
            "AutoLinkingDiagnosisProblem",
            "DefaultBillingProviderUid",
            "IdentityVerification",
            "CDSCatalogUid",
            "DiagnosisRangePlanUid",
            "KdbConfigurationUid",
            "UserDefined",
            "LastModifiedDate",
            "LastModifiedByUid",
            "UseTelemedicine",
            "IsLicensedForTelehealth",
            "DrugSearchIncludeInactive",
            "HCCDenialResponseConfigurationId",
            "IsLicensedForAMBI"
        };

        /// <summary>
        /// This must list the same names as columns. Each property name equals its column name, so
        /// a new column is added to both arrays and to every per-property switch below.
        /// </summary>
        private static readonly String[] attributes = new String[] {
            "PersonUid",
            "Inactive",
            "ProviderRoleID",
            "IsBillingProvider",
            "IsReferringProvider",
            "FTE",
            "ProviderLicense",
            "DefaultProviderCareTypeUid",
            "DefaultServiceSiteUid",
            "FinancialCenterUid",
            "FeeScheduleUid",
            "SignatureTypeId",
            "ReplicationAppointmentHours",
            "ReplicationRemovePatientHours",
            "ReplicationAttachmentSizeKB",
            "AutoLearnCommonProblemPallet",
            "EMCodeReminder",
            "ePrescribeWarning",
            "PrintPrescriptionsOnCheckout",
            "DefaultListInFNC",
            "ROSOrder",
            "RxThermalPrinter",
            "ClinicCenterUid",
            "TranscriptionistUid",
            "SpecialtyUid",
            "ETIN",
            "EClaimSiteTaxID",
            "MandatoryCosignature",
            "SupervisingPrescriptionSignatureSource",
            "CanSignRx",
            "DefaultReviewerUid",
            "RxReportRdlUid",
            "ScheduleIIRxReportRdlUid",
            "MedicationReportLastRun",
            "UsePracticeSettingsBillingAddress",
            "UsePracticeSettingsMaintenaceDrugCls",
            "ClaimProviderCorporationUid",
            "Notes",
            "ExternalID",
            "AutoLinkDxCpt",
            "SuperbillStatusID",
            "ConsultingProvider",
            "AuthorizationGroupUid",
            "AuthorizationReviewerUid",
            "DrugScreeningCriteria",
            "UseDALNELIO",
            "AutoAddMedicationReport",
            "EduFormAssociationUid",
            "PayToProviderCorporationUid",
            "Initials",
            "DocumentFaxElection",
            "RouteDocumentFaxErrorToUserUid",
            "DefaultCoverageTypeUid",
            "DefaultLabOrderTaskMsgRecvrUid",
            "AutoSendLabOrderMsgs",
            "UsePracticeSettingseRxDownloadSetting",
            "eRxDownloadSetting",
            "AutoCheckNoteComplete",
            "RoutePatientMessages",
            "DefaultCheckDischargePatient",
            "DefaultCheckSendPrescriptions",
            "DefaultCheckSendLabOrders",
            "AllowProcedureWithoutDiag",
            "RouteVisitBillingMessageToUserGroupUid",
            "RouteNUSBVisitBillingMessageToUserGroupUid",
            "SendCanelServiceOrderMessage",
            "UsePracticeSettingsPatientEmails",
            "PatientEmails",
            "ValidateBillingTime",
            "DralanoDataExchangeRegistrationLastUpdate",
            "DralanoDataExchangeProviderRegistrationUid",
            "DefaultEMPlaceofServiceID",
            "AutoLinkingDiagnosisProblem",
            "DefaultBillingProviderUid",
            "IdentityVerification",
            "CDSCatalogUid",
            "DiagnosisRangePlanUid",
            "KdbConfigurationUid",
            "UserDefined",
            "LastModifiedDate",
            "LastModifiedByUid",
            "UseTelemedicine",
            "IsLicensedForTelehealth",
            "DrugSearchIncludeInactive",
            "HCCDenialResponseConfigurationId",
            "IsLicensedForAMBI"
        };

        /// <summary>
        /// There is one name per link. The first 25 names are the links on columns of this table,
        /// and the rest are tables that refer back to a provider. Each name must be a key added in
        /// GetRelationInfos, so the 139 names here match the 139 entries there.
        /// </summary>
        private static readonly String[] relations = new String[] {
             "AuthorizationGroup"
            ,"AuthorizationReviewer"
            ,"CDSCatalog"
            ,"ClaimProviderCorporation"
            ,"DefaultReviewer"
            ,"FeeSchedule"
            ,"FinancialCenter"
            ,"ClinicCenter"
            ,"DefaultCoverageType"
            ,"DiagnosisRangePlan"
            ,"EduFormAssociation"
            ,"KdbConfiguration"
            ,"DefaultProviderCareType"
            ,"RxReportRdl"
            ,"ScheduleIIRxReportRdl"
            ,"DefaultServiceSite"
            ,"Specialty"
            ,"PayToProviderCorporation"
            ,"Person"
            ,"RouteNUSBVisitBillingMessageToUserGroup"
            ,"RouteVisitBillingMessageToUserGroup"
            ,"Transcriptionist"
            ,"RouteDocumentFaxErrorToUser"
            ,"DefaultLabOrderTaskMsgRecvr"
            ,"DefaultBillingProvider"
            ,"AppointmentBillingProvider"
            ,"AppointmentProvider"
            ,"AppointmentReferredbyProvider"
            ,"AR_LedgerDetailClaimingProvider"
            ,"AR_LedgerDetailRenderingProvider"
            ,"ChargeCaptureProvider"
            ,"ClaimBatchBillingProvider"
            ,"ClaimFormatValueProvider"
            ,"CollectionStatusGlobalFeeDefaultProvider"
            ,"CppEduFormReleaseProvider"
            ,"DirectMailUserProvider"
            ,"eDemographicsOutboundProvider"
            ,"eEnrollmentsOutboundProvider"
            ,"EligibilityRequestProvider"
            ,"ERAClaimPaymentInfoProvider"
            ,"eRxBenefitsDownloadeMedHXClaimDataRequestProvider"
            ,"eRxBenefitsDownloadeMedHXFillDataRequestProvider"
            ,"eRxBenefitsDownloadRXBenefitsRequestProvider"
            ,"eRxEligibilityOutboundProvider"
            ,"eRxInboundProvider"
            ,"eRxMedicationHistoryOutboundProvider"
            ,"eRxOutboundProvider"
            ,"HIEPatientProvider"
            ,"HighRiskDrugClassProvider"
            ,"ListCalendarDefaultProvider"
            ,"ListCalendarTemplateDayProvider"
            ,"ListObservationCustomUserProvider"
            ,"ListPlanDefaultsProvider"
            ,"MaintenanceDrugClassProvider"
            ,"MedicationSIGProvider"
            ,"MessageAuthorizationReferringProvider"
            ,"MessageAuthorizationRenderingProvider"
            ,"MessageERxRefillRequestProvider"
            ,"MessageERxRefillRequestRespondingProvider"
            ,"MessageERxRefillRequestSupervisingProvider"
            ,"MessageRxRefillProvider"
            ,"MessageRxRefillSupervisingProvider"
            ,"MessageTaskCPOProvider"
            ,"NoteFilterApproverApprover"
            ,"NoteFilterForwarderForwarder"
            ,"ObservationOrderOrderProvider"
            ,"ObservationOrderPerformProvider"
            ,"PatientProvider"
            ,"PatientSupervisingProvider"
            ,"PatientCareManagementProvider"
            ,"PatientCareManagementLogProvider"
            ,"PatientCaseProvider"
            ,"PatientCaseReferredByProvider"
            ,"PatientCP_CarePlanProvider"
            ,"PatientCP_CareTeamProvider"
            ,"PatientCP_GoalHistoryProvider"
            ,"PatientCP_HealthConcernHistoryProvider"
            ,"PatientFamilyHistoryProvider"
            ,"PatientHMRuleLastPerformProvider"
            ,"PatientHMRuleDetailPerformProvider"
            ,"PatientOutsideProviderProvider"
            ,"PatientProblemDiagnosisHistoryProvider"
            ,"PatientProviderRelationshipProvider"
            ,"PatientRecallProvider"
            ,"PatientReferralReferredByProvider"
            ,"ProviderDefaultBillingProvider"
            ,"ProviderAttachmentProvider"
            ,"ProviderCppProvider"
            ,"ProviderDefaultConfidentialAccessProvider"
            ,"ProviderDefaultServiceOrderMessagesProvider"
            ,"ProviderDefaultVisitAccessProvider"
            ,"ProviderDirectoryProvider"
            ,"ProviderEduFormProvider"
            ,"ProviderEPCSProvider"
            ,"ProviderObservationItemProvider"
            ,"ProviderOptionProvider"
            ,"ProviderProcedureModifierProvider"
            ,"ProviderSignatureProvider"
            ,"RecordDisclosureAuditRequestedOfProvider"
            ,"RelCacheMachineProviderProvider"
            ,"RelCaseAuthorizationProviderProvider"
            ,"RelCDSCatalogProviderProvider"
            ,"RelHMRuleClinicCenterProviderOptOutProvider"
            ,"RelHMRuleProviderProvider"
            ,"RelHospitalRoundProviderProvider"
            ,"RelInsuranceCarrierProviderExclusionProvider"
            ,"RelInsurancePlanProviderInNetworkStatusProvider"
            ,"RelObservationViewOptionProviderProvider"
            ,"RelPlanProviderDiagnosisProvider"
            ,"RelPracticeEligibilityProviderExcludeProvider"
            ,"RelProviderDiagnosisRangePlanProvider"
            ,"RelProviderGraphicNoteCCHpiProvider"
            ,"RelProviderGraphicNoteRosPEProvider"
            ,"RelProviderIntegrationPartnerProvider"
            ,"RelProviderMappingMapToProvider"
            ,"RelProviderMappingProvider"
            ,"RelProviderPharmacyClearinghouseProvider"
            ,"RelProviderSupervisorProvider"
            ,"RelProviderSupervisorSupervisor"
            ,"SuperbillDefaultClaimingProvider"
            ,"SuperbillOrderingProvider"
            ,"SuperbillReferringProvider"
            ,"SuperbillDefaultRenderingProvider"
            ,"SuperbillUBAttendingProvider"
            ,"SuperbillUBOperatingProvider"
            ,"SuperbillUBSupervisingProvider"
            ,"SuspectedDiagnosisDeniedProvider"
            ,"UserPRMDefaultProvider"
            ,"VisitProvider"
            ,"VisitSupervisingProvider"
            ,"VisitReferredByProvider"
            ,"VisitRenderingProvider"
            ,"VisitEduFormReleaseProvider"
            ,"VisitOutsideProviderProvider"
            ,"WaitingListDetailProvider"
            ,"SuperbillAggregateClaimingProvider"
            ,"SuperbillAggregateRenderingProvider"
            ,"ViewResourceCalendarDefaultProvider"
            ,"ViewCarePlanCCDAProvider"};

        /// <summary>
        /// With no unique indexes, GetUniqueIndexColumns has no valid name to answer for and
        /// returns null.
        /// </summary>
        private static readonly String[] uniqueindexes = new String[] { };
        /// <summary>
        /// This array stays empty, so LargeProperties hands back an array with no names.
        /// IsLargeProperty never reads this array and answers false on its own. If a name is added
        /// here, that method needs a matching case, or the two will give different answers for the
        /// same property.
        /// </summary>
        private static readonly String[] largeProperties = new String[] { };
        /// <summary>
        /// This dictionary is static and shared by every ProviderMap. readonly fixes only the
        /// reference, so entries added through ExtendedProperties are seen by all instances.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// A null class map, together with the null ClassMapColumn, means rows are never split into
        /// subclasses, and every row maps to Provider.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;
     
        /// <summary>
        /// A null list gives an empty EntityObjectList&lt;Provider&gt; rather than null. Otherwise
        /// the items are added in their given order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A new list is made on every call, so the caller owns it and later calls never see
            // its items. Its element type, Provider, is the same type that ObjectType and
            // ObjectTypeList report, so the returned IEntityObjectList is in fact an
            // EntityObjectList<Provider> and can be cast to it.
            EntityObjectList<Provider> eList = new EntityObjectList<Provider>();
            if (null != list)
            {
                // An empty but non-null sequence still reaches AddRange and adds nothing. Null
                // input and empty input therefore both end with an empty list, and only non-empty
                // input changes the result.
                eList.AddRange(list);
            }
            return eList;
        }

        public override System.Type ObjectType
		{
            // Provider is the class that each entry in GetRelationInfos uses for this table's side
            // of a link. It is the parent type in the child-table entries and the child type in
            // the lookup entries.
            get { return typeof(Provider); }
		}
        public override System.Type ObjectTypeList
        {
            // This is exactly the concrete class that CreateEntityList builds, so a list made
            // through that method is always an instance of the type reported here.
            get { return typeof(EntityObjectList<Provider>); }
        }
        /// <summary>
        /// This name has to match the DataSet table name "Provider" that the relation helpers look
        /// up.
        /// </summary>
        public override String TableName
		{
            // Besides naming the DataSet table, this literal forms half of many relation names
            // built in AddRelation, such as "Provider*Visit.ProviderUid" and
            // "ListUserGroup*Provider.AuthorizationGroupUid". AddParentRelation and
            // AddChildRelation pass their own "Provider" literal instead of reading this property,
            // so renaming the table means editing both helpers as well as this getter.
            get { return "Provider"; }
		}

        /// <summary>
        /// This returns the shared static array itself, not a copy. The same applies to Columns,
        /// Attributes, Relations and LargeProperties, so changing an element changes it for every
        /// map.
        /// </summary>
        public override String[] PrimaryKeyColumns
		{
            // The single name here matches the DataTable.PrimaryKey that WriteBasicSchema sets as
            // its last step, and GetPkInitializer supplies a NewGuidPkInitializer for it. Every
            // GetRelationInfos entry that has Provider as its parent type joins from this column,
            // and AddChildRelation always uses it as the parent column.
            get { return pkcolumns; }
        }

        public override String[] Columns
		{
            // HasColumn reads the same private array directly, not through this property, so both
            // always see the same names. WriteBasicSchema adds its columns by literal name and
            // does not read this array. Removing a name here therefore leaves the DataTable column
            // in place while HasColumn starts reporting it as absent.
            get { return columns; }
		}

        public override String[] Attributes
        {
            // A name taken from this array can be passed straight to GetPropertyTypeName. That
            // method throws ApplicationException for any name without a case, so each entry here
            // needs a case there before the property is first looked up.
            get { return attributes; }
        }
        
        public override String[] Relations
        {
            // These names are keys of the GetRelationInfos dictionary, not DataSet relation names.
            // For example, the key "VisitProvider" matches the DataRelation AddRelation names
            // "Provider*Visit.ProviderUid", and "AuthorizationGroup" matches
            // "ListUserGroup*Provider.AuthorizationGroupUid". A lookup has to use the form of name
            // that belongs to the collection it searches.
            get { return relations; }
        }

        /// <summary>
        /// The array is empty, matching IsLargeProperty, which returns false for every name.
        /// </summary>
        public override String[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            // This returns the static null field itself, so callers get null, not an empty
            // dictionary. Enumerating the result without a null check throws.
            get { return classMaps; }
        }

        /// <summary>
        /// This is a base table, not a view. Combined with the three Custom*Command properties
        /// returning false, no hand-written insert, update or delete command is used for this
        /// table.
        /// </summary>
        public override Boolean IsView
		{
            get { return false; }
		}

        public override Boolean IsUDFView
        {
            // IsUDFView is false as well, so neither view flag marks this map as anything but a
            // plain table.
            get { return false; }
        }

        public override Boolean CustomUpdateCommand
		{
            get { return false; }
		}

        public override Boolean CustomInsertCommand
		{
            get { return false; }
		}

        public override Boolean CustomDeleteCommand
		{
            get { return false; }
		}

        /// <summary>
        /// An empty suffix means nothing is appended to the table name.
        /// </summary>
        public override String DatabaseSuffix
        {
            get { return ""; }
        }

        public override String ClassMapColumn
		{
            get { return null; }
		}

        public override String[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// This returns null for every name, because uniqueindexes is empty.
        /// </summary>
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
		{
            // The same StringDictionary instance is returned on every call. StringDictionary
            // stores its keys in lower case and matches them without regard to case, so a key
            // added as "Foo" can be read as "FOO" and is listed as "foo" when the keys are
            // enumerated.
            get { return extendedProperties; }
		}

        /// <summary>
        /// A fresh Hashtable is built on each call, and nothing here caches it. Each value is a
        /// RelationInfo built from Factory, then the parent type, the child type, the parent key
        /// column and the child column, and in some entries an update rule and a delete rule as
        /// well. Entries whose first type is a lookup class describe Provider columns that point
        /// elsewhere. Entries whose first type is Provider describe columns of other tables that
        /// point at a provider's PersonUid.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The initial capacity of 139 equals the number of entries added below, so the table
            // never needs to grow. Hashtable.Add throws on a duplicate key. Each key must be one
            // of the names in the relations array, and the two lists must stay the same length.
            IDictionary infos = new Hashtable(139);
            // ListUserGroup is the parent type in three entries: this one and the two
            // Route...VisitBillingMessageToUserGroup entries further down. All three join
            // UserGroupUid to a different Provider column. For these lookup links the key is the
            // Provider column name without its Uid suffix, so AuthorizationGroupUid becomes
            // "AuthorizationGroup".
            infos.Add("AuthorizationGroup"  , new RelationInfo(Factory, typeof(ListUserGroup    ), typeof(Provider), "UserGroupUid", "AuthorizationGroupUid"));
            // UserPRM.PersonUid is the parent key of four entries: AuthorizationReviewer,
            // DefaultReviewer, RouteDocumentFaxErrorToUser and DefaultLabOrderTaskMsgRecvr. Each
            // joins to its own Provider column, so a single UserPRM row can be the target of
            // several of one provider's settings at the same time.
            infos.Add("AuthorizationReviewer"  , new RelationInfo(Factory, typeof(UserPRM    ), typeof(Provider), "PersonUid", "AuthorizationReviewerUid"));
            // The parent column and the child column share one name here. The same holds for
            // FeeSchedule, FinancialCenter, ClinicCenter, DiagnosisRangePlan, EduFormAssociation,
            // KdbConfiguration and Specialty. For each of them the key is simply that column name
            // with Uid removed.
            infos.Add("CDSCatalog"  , new RelationInfo(Factory, typeof(CDSCatalog    ), typeof(Provider), "CDSCatalogUid", "CDSCatalogUid"));
            // Corporation.CorporationUid is the parent of two Provider columns,
            // ClaimProviderCorporationUid here and PayToProviderCorporationUid further down. Only
            // the key and the child column tell the two links apart, so the two columns may point
            // at different Corporation rows or at the same one.
            infos.Add("ClaimProviderCorporation"  , new RelationInfo(Factory, typeof(Corporation    ), typeof(Provider), "CorporationUid", "ClaimProviderCorporationUid"));
            infos.Add("DefaultReviewer"  , new RelationInfo(Factory, typeof(UserPRM    ), typeof(Provider), "PersonUid", "DefaultReviewerUid"));
            infos.Add("FeeSchedule"  , new RelationInfo(Factory, typeof(FeeSchedule    ), typeof(Provider), "FeeScheduleUid", "FeeScheduleUid"));
            infos.Add("FinancialCenter"  , new RelationInfo(Factory, typeof(FinancialCenter    ), typeof(Provider), "FinancialCenterUid", "FinancialCenterUid"));
            infos.Add("ClinicCenter"  , new RelationInfo(Factory, typeof(ListClinicCenter    ), typeof(Provider), "ClinicCenterUid", "ClinicCenterUid"));
            infos.Add("DefaultCoverageType"  , new RelationInfo(Factory, typeof(ListCoverageType    ), typeof(Provider), "CoverageTypeUid", "DefaultCoverageTypeUid"));
            infos.Add("DiagnosisRangePlan"  , new RelationInfo(Factory, typeof(ListDiagnosisRangePlan    ), typeof(Provider), "DiagnosisRangePlanUid", "DiagnosisRangePlanUid"));
            infos.Add("EduFormAssociation"  , new RelationInfo(Factory, typeof(ListEduFormAssociation    ), typeof(Provider), "EduFormAssociationUid", "EduFormAssociationUid"));
            infos.Add("KdbConfiguration"  , new RelationInfo(Factory, typeof(ListKdbConfiguration    ), typeof(Provider), "KdbConfigurationUid", "KdbConfigurationUid"));
            infos.Add("DefaultProviderCareType"  , new RelationInfo(Factory, typeof(ListProviderCareType    ), typeof(Provider), "ProviderCareTypeUid", "DefaultProviderCareTypeUid"));
            // ListReportRdl.ReportRdlUid is the parent of both RxReportRdlUid and
            // ScheduleIIRxReportRdlUid. Each column has its own entry, so the two columns can hold
            // different ListReportRdl rows without one link affecting the other.
            infos.Add("RxReportRdl"  , new RelationInfo(Factory, typeof(ListReportRdl    ), typeof(Provider), "ReportRdlUid", "RxReportRdlUid"));
            infos.Add("ScheduleIIRxReportRdl"  , new RelationInfo(Factory, typeof(ListReportRdl    ), typeof(Provider), "ReportRdlUid", "ScheduleIIRxReportRdlUid"));
            infos.Add("DefaultServiceSite"  , new RelationInfo(Factory, typeof(ListServiceSite    ), typeof(Provider), "ServiceSiteUid", "DefaultServiceSiteUid"));
            infos.Add("Specialty"  , new RelationInfo(Factory, typeof(ListSpecialty    ), typeof(Provider), "SpecialtyUid", "SpecialtyUid"));
            infos.Add("PayToProviderCorporation"  , new RelationInfo(Factory, typeof(Corporation    ), typeof(Provider), "CorporationUid", "PayToProviderCorporationUid"));
            // In this entry Provider is the parent type and Person the child, joined PersonUid to
            // PersonUid. This matches AddChildRelation(table, "Person", "PersonUid") in
            // WriteRelations.
            infos.Add("Person"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Person), "PersonUid", "PersonUid",Rule.None,Rule.None));
            infos.Add("RouteNUSBVisitBillingMessageToUserGroup"  , new RelationInfo(Factory, typeof(ListUserGroup    ), typeof(Provider), "UserGroupUid", "RouteNUSBVisitBillingMessageToUserGroupUid"));
            infos.Add("RouteVisitBillingMessageToUserGroup"  , new RelationInfo(Factory, typeof(ListUserGroup    ), typeof(Provider), "UserGroupUid", "RouteVisitBillingMessageToUserGroupUid"));
            // The parent column on Transcriptionist is PersonUid, and Transcriptionist has no
            // TranscriptionistUid column. The Provider column TranscriptionistUid holds that
            // PersonUid value, in the same way the UserPRM entries above store a UserPRM PersonUid
            // in their columns.
            infos.Add("Transcriptionist"  , new RelationInfo(Factory, typeof(Transcriptionist    ), typeof(Provider), "PersonUid", "TranscriptionistUid"));
            infos.Add("RouteDocumentFaxErrorToUser"  , new RelationInfo(Factory, typeof(UserPRM    ), typeof(Provider), "PersonUid", "RouteDocumentFaxErrorToUserUid"));
            infos.Add("DefaultLabOrderTaskMsgRecvr"  , new RelationInfo(Factory, typeof(UserPRM    ), typeof(Provider), "PersonUid", "DefaultLabOrderTaskMsgRecvrUid"));
            // Both this key and "ProviderDefaultBillingProvider" join Provider.PersonUid to
            // Provider.DefaultBillingProviderUid. This one uses the default rules. The other
            // passes Rule.None, Rule.None explicitly.
            infos.Add("DefaultBillingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Provider), "PersonUid", "DefaultBillingProviderUid"));
            // From here on, each entry has Provider as its parent type and PersonUid as its parent
            // column. The key is the child table name followed by the child column without Uid.
            // Appointment.BillingProviderUid gives "AppointmentBillingProvider", and
            // NoteFilterApprover.ApproverUid gives "NoteFilterApproverApprover". Appointment has
            // three entries, one per provider column, because one key describes only one child
            // column.
            infos.Add("AppointmentBillingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Appointment), "PersonUid", "BillingProviderUid",Rule.None,Rule.None));
            infos.Add("AppointmentProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Appointment), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("AppointmentReferredbyProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Appointment), "PersonUid", "ReferredbyProviderUid",Rule.None,Rule.None));
            // Rule.None for both update and delete is the most common pair in the entries below.
            // It matches the defaults that AddChildRelation falls back to when WriteRelations
            // passes no rules for the same child table and column.
            infos.Add("AR_LedgerDetailClaimingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(AR_LedgerDetail), "PersonUid", "ClaimingProviderUid",Rule.None,Rule.None));
            infos.Add("AR_LedgerDetailRenderingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(AR_LedgerDetail), "PersonUid", "RenderingProviderUid",Rule.None,Rule.None));
            infos.Add("ChargeCaptureProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ChargeCapture), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("ClaimBatchBillingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ClaimBatch), "PersonUid", "BillingProviderUid",Rule.None,Rule.None));
            // For entries with an explicit rule pair, the last two arguments are the update rule
            // and the delete rule. They must match the rules passed for the same link in
            // WriteRelations, for example Rule.None, Rule.Cascade here and for ClaimFormatValue
            // there.
            infos.Add("ClaimFormatValueProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ClaimFormatValue), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            // The key keeps the whole column prefix, so
            // CollectionStatusGlobal.FeeDefaultProviderUid becomes
            // "CollectionStatusGlobalFeeDefaultProvider". It does not shorten to a plain
            // ...Provider name.
            infos.Add("CollectionStatusGlobalFeeDefaultProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(CollectionStatusGlobal), "PersonUid", "FeeDefaultProviderUid",Rule.None,Rule.None));
            infos.Add("CppEduFormReleaseProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(CppEduForm), "PersonUid", "ReleaseProviderUid",Rule.None,Rule.None));
            infos.Add("DirectMailUserProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(DirectMailUser), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("eDemographicsOutboundProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(eDemographicsOutbound), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("eEnrollmentsOutboundProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(eEnrollmentsOutbound), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("EligibilityRequestProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(EligibilityRequest), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("ERAClaimPaymentInfoProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ERAClaimPaymentInfo), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            // eRxBenefitsDownload refers to a provider through three request columns, and each has
            // its own entry. The keys differ only in their column part and keep each column's
            // lower-case leading e, as in "eRxBenefitsDownloadeMedHXClaimDataRequestProvider".
            infos.Add("eRxBenefitsDownloadeMedHXClaimDataRequestProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(eRxBenefitsDownload), "PersonUid", "eMedHXClaimDataRequestProviderUid",Rule.None,Rule.None));
            infos.Add("eRxBenefitsDownloadeMedHXFillDataRequestProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(eRxBenefitsDownload), "PersonUid", "eMedHXFillDataRequestProviderUid",Rule.None,Rule.None));
            infos.Add("eRxBenefitsDownloadRXBenefitsRequestProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(eRxBenefitsDownload), "PersonUid", "RXBenefitsRequestProviderUid",Rule.None,Rule.None));
            infos.Add("eRxEligibilityOutboundProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(eRxEligibilityOutbound), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("eRxInboundProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(eRxInbound), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("eRxMedicationHistoryOutboundProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(eRxMedicationHistoryOutbound), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("eRxOutboundProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(eRxOutbound), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("HIEPatientProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(HIEPatient), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            // This entry uses Cascade for both update and delete, matching the HighRiskDrugClass
            // and MaintenanceDrugClass calls in WriteRelations.
            infos.Add("HighRiskDrugClassProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(HighRiskDrugClass), "PersonUid", "ProviderUid",Rule.Cascade,Rule.Cascade));
            // ListCalendar joins through DefaultProviderUid rather than ProviderUid, so its key
            // ends in DefaultProvider. ViewResourceCalendar near the end of this method uses the
            // same child column name.
            infos.Add("ListCalendarDefaultProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ListCalendar), "PersonUid", "DefaultProviderUid",Rule.None,Rule.None));
            infos.Add("ListCalendarTemplateDayProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ListCalendarTemplateDay), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("ListObservationCustomUserProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ListObservationCustomUser), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("ListPlanDefaultsProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ListPlanDefaults), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("MaintenanceDrugClassProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MaintenanceDrugClass), "PersonUid", "ProviderUid",Rule.Cascade,Rule.Cascade));
            infos.Add("MedicationSIGProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MedicationSIG), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("MessageAuthorizationReferringProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MessageAuthorization), "PersonUid", "ReferringProviderUid",Rule.None,Rule.None));
            infos.Add("MessageAuthorizationRenderingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MessageAuthorization), "PersonUid", "RenderingProviderUid",Rule.None,Rule.None));
            // MessageERxRefillRequest points at providers through ProviderUid,
            // RespondingProviderUid and SupervisingProviderUid. MessageRxRefill, just below, uses
            // ProviderUid and SupervisingProviderUid. All five entries use Rule.None for both
            // rules.
            infos.Add("MessageERxRefillRequestProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MessageERxRefillRequest), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("MessageERxRefillRequestRespondingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MessageERxRefillRequest), "PersonUid", "RespondingProviderUid",Rule.None,Rule.None));
            infos.Add("MessageERxRefillRequestSupervisingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MessageERxRefillRequest), "PersonUid", "SupervisingProviderUid",Rule.None,Rule.None));
            infos.Add("MessageRxRefillProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MessageRxRefill), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("MessageRxRefillSupervisingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MessageRxRefill), "PersonUid", "SupervisingProviderUid",Rule.None,Rule.None));
            infos.Add("MessageTaskCPOProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(MessageTask), "PersonUid", "CPOProviderUid",Rule.None,Rule.None));
            // NoteFilterApprover and NoteFilterForwarder join on ApproverUid and ForwarderUid, so
            // their keys end in Approver and Forwarder, not Provider. The parent side is still
            // Provider.PersonUid, as in every other entry in this part of the method.
            infos.Add("NoteFilterApproverApprover"  , new RelationInfo(Factory, typeof(Provider    ), typeof(NoteFilterApprover), "PersonUid", "ApproverUid",Rule.None,Rule.None));
            infos.Add("NoteFilterForwarderForwarder"  , new RelationInfo(Factory, typeof(Provider    ), typeof(NoteFilterForwarder), "PersonUid", "ForwarderUid",Rule.None,Rule.None));
            // ObservationOrder has two separate entries, one for OrderProviderUid and one for
            // PerformProviderUid, so an order row can name two different providers.
            infos.Add("ObservationOrderOrderProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ObservationOrder), "PersonUid", "OrderProviderUid",Rule.None,Rule.None));
            infos.Add("ObservationOrderPerformProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ObservationOrder), "PersonUid", "PerformProviderUid",Rule.None,Rule.None));
            // Patient is a child through ProviderUid and SupervisingProviderUid, both with
            // Rule.None. The two care-management entries just below differ: they pass Rule.Cascade
            // as their delete rule.
            infos.Add("PatientProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Patient), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientSupervisingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Patient), "PersonUid", "SupervisingProviderUid",Rule.None,Rule.None));
            infos.Add("PatientCareManagementProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientCareManagement), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("PatientCareManagementLogProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientCareManagementLog), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("PatientCaseProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientCase), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientCaseReferredByProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientCase), "PersonUid", "ReferredByProviderUid",Rule.None,Rule.None));
            infos.Add("PatientCP_CarePlanProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientCP_CarePlan), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientCP_CareTeamProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientCP_CareTeam), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientCP_GoalHistoryProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientCP_GoalHistory), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientCP_HealthConcernHistoryProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientCP_HealthConcernHistory), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientFamilyHistoryProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientFamilyHistory), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            // PatientHMRule links through LastPerformProviderUid, and PatientHMRuleDetail links
            // through PerformProviderUid. They are different child types, so each gets its own
            // entry and key.
            infos.Add("PatientHMRuleLastPerformProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientHMRule), "PersonUid", "LastPerformProviderUid",Rule.None,Rule.None));
            infos.Add("PatientHMRuleDetailPerformProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientHMRuleDetail), "PersonUid", "PerformProviderUid",Rule.None,Rule.None));
            infos.Add("PatientOutsideProviderProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientOutsideProvider), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientProblemDiagnosisHistoryProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientProblemDiagnosisHistory), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientProviderRelationshipProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientProviderRelationship), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientRecallProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientRecall), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("PatientReferralReferredByProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(PatientReferral), "PersonUid", "ReferredByProviderUid",Rule.None,Rule.None));
            infos.Add("ProviderDefaultBillingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Provider), "PersonUid", "DefaultBillingProviderUid",Rule.None,Rule.None));
            // The Provider-prefixed child tables mix their delete rules. ProviderAttachment,
            // ProviderCpp, ProviderDefaultConfidentialAccess, ProviderEduForm,
            // ProviderObservationItem, ProviderOption and ProviderProcedureModifier pass
            // Rule.Cascade. ProviderDefaultServiceOrderMessages, ProviderDefaultVisitAccess,
            // ProviderDirectory, ProviderEPCS and ProviderSignature pass Rule.None. Each update
            // rule is Rule.None.
            infos.Add("ProviderAttachmentProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderAttachment), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("ProviderCppProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderCpp), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("ProviderDefaultConfidentialAccessProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderDefaultConfidentialAccess), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("ProviderDefaultServiceOrderMessagesProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderDefaultServiceOrderMessages), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("ProviderDefaultVisitAccessProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderDefaultVisitAccess), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("ProviderDirectoryProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderDirectory), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("ProviderEduFormProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderEduForm), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            // ProviderEPCS, a class that only passes its row and context to ProviderEPCSBase, is a
            // child here with Rule.None for both rules. ProviderEduForm, just above, passes
            // Rule.Cascade as its delete rule.
            infos.Add("ProviderEPCSProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderEPCS), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("ProviderObservationItemProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderObservationItem), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("ProviderOptionProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderOption), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("ProviderProcedureModifierProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderProcedureModifier), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("ProviderSignatureProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ProviderSignature), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RecordDisclosureAuditRequestedOfProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RecordDisclosureAudit), "PersonUid", "RequestedOfProviderUid",Rule.None,Rule.None));
            // Most Rel-prefixed child tables join through ProviderUid, and all pass Rule.None for
            // updates. Only RelHospitalRoundProvider, RelObservationViewOptionProvider and the two
            // RelProviderGraphicNote tables pass Rule.Cascade for deletes. RelProviderMapping and
            // RelProviderSupervisor each also have a second column that points at a provider.
            infos.Add("RelCacheMachineProviderProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelCacheMachineProvider), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelCaseAuthorizationProviderProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelCaseAuthorizationProvider), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelCDSCatalogProviderProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelCDSCatalogProvider), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelHMRuleClinicCenterProviderOptOutProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelHMRuleClinicCenterProviderOptOut), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelHMRuleProviderProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelHMRuleProvider), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelHospitalRoundProviderProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelHospitalRoundProvider), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("RelInsuranceCarrierProviderExclusionProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelInsuranceCarrierProviderExclusion), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelInsurancePlanProviderInNetworkStatusProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelInsurancePlanProviderInNetworkStatus), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelObservationViewOptionProviderProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelObservationViewOptionProvider), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("RelPlanProviderDiagnosisProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelPlanProviderDiagnosis), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelPracticeEligibilityProviderExcludeProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelPracticeEligibilityProviderExclude), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelProviderDiagnosisRangePlanProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelProviderDiagnosisRangePlan), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelProviderGraphicNoteCCHpiProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelProviderGraphicNoteCCHpi), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("RelProviderGraphicNoteRosPEProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelProviderGraphicNoteRosPE), "PersonUid", "ProviderUid",Rule.None,Rule.Cascade));
            infos.Add("RelProviderIntegrationPartnerProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelProviderIntegrationPartner), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            // RelProviderMapping points at Provider.PersonUid through both MapToProviderUid and
            // ProviderUid, so one mapping row can be a child of two different providers at once.
            // Each column has its own key.
            infos.Add("RelProviderMappingMapToProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelProviderMapping), "PersonUid", "MapToProviderUid",Rule.None,Rule.None));
            infos.Add("RelProviderMappingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelProviderMapping), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelProviderPharmacyClearinghouseProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelProviderPharmacyClearinghouse), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            // RelProviderSupervisor has a ProviderUid and a SupervisorUid, and both join
            // Provider.PersonUid. The supervisor is therefore itself a provider row, and the key
            // for that column ends in Supervisor rather than Provider.
            infos.Add("RelProviderSupervisorProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelProviderSupervisor), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("RelProviderSupervisorSupervisor"  , new RelationInfo(Factory, typeof(Provider    ), typeof(RelProviderSupervisor), "PersonUid", "SupervisorUid",Rule.None,Rule.None));
            // Superbill has four provider columns, and SuperbillUB, just below, has three more.
            // Each column is a separate entry, and all seven pass Rule.None for both rules.
            infos.Add("SuperbillDefaultClaimingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Superbill), "PersonUid", "DefaultClaimingProviderUid",Rule.None,Rule.None));
            infos.Add("SuperbillOrderingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Superbill), "PersonUid", "OrderingProviderUid",Rule.None,Rule.None));
            infos.Add("SuperbillReferringProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Superbill), "PersonUid", "ReferringProviderUid",Rule.None,Rule.None));
            infos.Add("SuperbillDefaultRenderingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Superbill), "PersonUid", "DefaultRenderingProviderUid",Rule.None,Rule.None));
            infos.Add("SuperbillUBAttendingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(SuperbillUB), "PersonUid", "AttendingProviderUid",Rule.None,Rule.None));
            infos.Add("SuperbillUBOperatingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(SuperbillUB), "PersonUid", "OperatingProviderUid",Rule.None,Rule.None));
            infos.Add("SuperbillUBSupervisingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(SuperbillUB), "PersonUid", "SupervisingProviderUid",Rule.None,Rule.None));
            infos.Add("SuspectedDiagnosisDeniedProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(SuspectedDiagnosis), "PersonUid", "DeniedProviderUid",Rule.None,Rule.None));
            // This entry runs the opposite way to the four UserPRM lookup entries at the top. Here
            // Provider is the parent, and UserPRM.DefaultProviderUid is the child column.
            infos.Add("UserPRMDefaultProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(UserPRM), "PersonUid", "DefaultProviderUid",Rule.None,Rule.None));
            // Visit refers to providers through four columns: ProviderUid, SupervisingProviderUid,
            // ReferredByProviderUid and RenderingProviderUid. VisitEduForm and
            // VisitOutsideProvider, below, are separate child types with one entry each.
            infos.Add("VisitProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Visit), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("VisitSupervisingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Visit), "PersonUid", "SupervisingProviderUid",Rule.None,Rule.None));
            infos.Add("VisitReferredByProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Visit), "PersonUid", "ReferredByProviderUid",Rule.None,Rule.None));
            infos.Add("VisitRenderingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(Visit), "PersonUid", "RenderingProviderUid",Rule.None,Rule.None));
            infos.Add("VisitEduFormReleaseProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(VisitEduForm), "PersonUid", "ReleaseProviderUid",Rule.None,Rule.None));
            infos.Add("VisitOutsideProviderProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(VisitOutsideProvider), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            infos.Add("WaitingListDetailProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(WaitingListDetail), "PersonUid", "ProviderUid",Rule.None,Rule.None));
            // SuperbillAggregate has a claiming and a rendering provider column, like
            // AR_LedgerDetail, and each column is its own entry with Rule.None for both rules.
            infos.Add("SuperbillAggregateClaimingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(SuperbillAggregate), "PersonUid", "ClaimingProviderUid",Rule.None,Rule.None));
            infos.Add("SuperbillAggregateRenderingProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(SuperbillAggregate), "PersonUid", "RenderingProviderUid",Rule.None,Rule.None));
            infos.Add("ViewResourceCalendarDefaultProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ViewResourceCalendar), "PersonUid", "DefaultProviderUid",Rule.None,Rule.None));
            infos.Add("ViewCarePlanCCDAProvider"  , new RelationInfo(Factory, typeof(Provider    ), typeof(ViewCarePlanCCDA), "PersonUid", "ProviderUid",Rule.None,Rule.None));

            // Because the table is rebuilt on every call, each caller gets its own RelationInfo
            // objects and can change the returned dictionary without affecting what the next call
            // returns.
            return infos;
        }
        
		/// <summary>
		/// Each new provider receives a fresh Guid as its PersonUid. This is the same value that
		/// Person rows and every referring table join on.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Use class NewGuidPkInitializer
			return new NewGuidPkInitializer();
		}

        /// <summary>
        /// The columns are added in the same order as the columns array. Each CLR type here agrees
        /// with GetPropertyType except for RoutePatientMessages and PatientEmails, which are String
        /// columns in the table but typed objects in GetPropertyType. Guid columns back every
        /// UNIQUEIDENTIFIER name, Int16 backs both SMALLINT and TINYINT, and DateTime backs
        /// DATETIME.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // The key column is added first and made unique before any relation is written. Every
            // child relation uses PersonUid as its parent column, and a unique parent column lets
            // DataRelation reuse that constraint.
            DataColumn keyColumn = table.Columns.Add("PersonUid", typeof(Guid));
            // Unique makes the DataTable reject a second row with the same PersonUid as soon as it
            // is added or changed, not only later when the data is stored.
            keyColumn.Unique = true;
            AddColumn(table, "Inactive", typeof(Boolean), false);
            AddColumn(table, "ProviderRoleID", typeof(Int16), false);
            AddColumn(table, "IsBillingProvider", typeof(Boolean), false);
            AddColumn(table, "IsReferringProvider", typeof(Boolean), false);
            // FTE and ProviderLicense are the first nullable Int16 columns. IsRequired leaves them
            // out, yet GetPropertyPrecision still gives them precision 5, like the required
            // SMALLINT settings around them.
            AddColumn(table, "FTE", typeof(Int16), true);
            AddColumn(table, "ProviderLicense", typeof(Int16), true);
            // Each Guid foreign key column is added as nullable, so a provider can leave a link
            // unset. A ForeignKeyConstraint ignores a child row whose column is DBNull, so such a
            // row needs no matching parent row in the lookup table.
            AddColumn(table, "DefaultProviderCareTypeUid", typeof(Guid), true);
            AddColumn(table, "DefaultServiceSiteUid", typeof(Guid), true);
            AddColumn(table, "FinancialCenterUid", typeof(Guid), true);
            AddColumn(table, "FeeScheduleUid", typeof(Guid), true);
            AddColumn(table, "SignatureTypeId", typeof(Int16), false);
            AddColumn(table, "ReplicationAppointmentHours", typeof(Int16), false);
            AddColumn(table, "ReplicationRemovePatientHours", typeof(Int16), false);
            // Int16 caps this size at 32767 KB. The two hour settings above share the same 32767
            // ceiling.
            AddColumn(table, "ReplicationAttachmentSizeKB", typeof(Int16), false);
            AddColumn(table, "AutoLearnCommonProblemPallet", typeof(Boolean), false);
            AddColumn(table, "EMCodeReminder", typeof(Boolean), false);
            AddColumn(table, "ePrescribeWarning", typeof(Boolean), false);
            AddColumn(table, "PrintPrescriptionsOnCheckout", typeof(Boolean), false);
            AddColumn(table, "DefaultListInFNC", typeof(Int16), false);
            AddColumn(table, "ROSOrder", typeof(Int16), false);
            AddColumn(table, "RxThermalPrinter", typeof(Boolean), false);
            AddColumn(table, "ClinicCenterUid", typeof(Guid), true);
            AddColumn(table, "TranscriptionistUid", typeof(Guid), true);
            AddColumn(table, "SpecialtyUid", typeof(Guid), true);
            // ETIN and EClaimSiteTaxID are capped at 50 characters by GetPropertyMaxSize. That
            // limit exists only in that method, because the DataColumn keeps its default MaxLength
            // of -1 here.
            AddColumn(table, "ETIN", typeof(String), true);
            AddColumn(table, "EClaimSiteTaxID", typeof(String), true);
            AddColumn(table, "MandatoryCosignature", typeof(Boolean), false);
            AddColumn(table, "SupervisingPrescriptionSignatureSource", typeof(Boolean), false);
            AddColumn(table, "CanSignRx", typeof(Boolean), false);
            AddColumn(table, "DefaultReviewerUid", typeof(Guid), true);
            AddColumn(table, "RxReportRdlUid", typeof(Guid), true);
            AddColumn(table, "ScheduleIIRxReportRdlUid", typeof(Guid), true);
            // This is one of the three DateTime columns. All three are read and written as UTC
            // through GetPropertyDateTimeBehavior.
            AddColumn(table, "MedicationReportLastRun", typeof(DateTime), true);
            AddColumn(table, "UsePracticeSettingsBillingAddress", typeof(Boolean), false);
            AddColumn(table, "UsePracticeSettingsMaintenaceDrugCls", typeof(Boolean), false);
            AddColumn(table, "ClaimProviderCorporationUid", typeof(Guid), true);
            AddColumn(table, "Notes", typeof(String), true);
            // ExternalID has its limit of 25 in GetPropertyMaxSize only, and Notes, just above,
            // has none at all, since TEXT returns -1 there.
            AddColumn(table, "ExternalID", typeof(String), true);
            AddColumn(table, "AutoLinkDxCpt", typeof(Int16), false);
            AddColumn(table, "SuperbillStatusID", typeof(Int16), false);
            AddColumn(table, "ConsultingProvider", typeof(Boolean), false);
            AddColumn(table, "AuthorizationGroupUid", typeof(Guid), true);
            AddColumn(table, "AuthorizationReviewerUid", typeof(Guid), true);
            AddColumn(table, "DrugScreeningCriteria", typeof(String), true);
            AddColumn(table, "UseDALNELIO", typeof(Boolean), false);
            AddColumn(table, "AutoAddMedicationReport", typeof(Boolean), false);
            AddColumn(table, "EduFormAssociationUid", typeof(Guid), true);
            AddColumn(table, "PayToProviderCorporationUid", typeof(Guid), true);
            AddColumn(table, "Initials", typeof(String), true);
            AddColumn(table, "DocumentFaxElection", typeof(Int16), false);
            AddColumn(table, "RouteDocumentFaxErrorToUserUid", typeof(Guid), true);
            AddColumn(table, "DefaultCoverageTypeUid", typeof(Guid), true);
            AddColumn(table, "DefaultLabOrderTaskMsgRecvrUid", typeof(Guid), true);
            // This is the only BIT column that allows null, which is why it is absent from
            // IsRequired.
            AddColumn(table, "AutoSendLabOrderMsgs", typeof(Boolean), true);
            AddColumn(table, "UsePracticeSettingseRxDownloadSetting", typeof(Boolean), false);
            AddColumn(table, "eRxDownloadSetting", typeof(String), true);
            AddColumn(table, "AutoCheckNoteComplete", typeof(Boolean), false);
            // This is stored as a plain string column, while GetPropertyType reports
            // PatientMessagesToUserGroup for it. PatientEmails, further down, has the same split
            // with PatientInternetEmails. Both need a root element name from
            // GetXmlPropertyRootName.
            AddColumn(table, "RoutePatientMessages", typeof(String), true);
            AddColumn(table, "DefaultCheckDischargePatient", typeof(Boolean), false);
            AddColumn(table, "DefaultCheckSendPrescriptions", typeof(Boolean), false);
            AddColumn(table, "DefaultCheckSendLabOrders", typeof(Boolean), false);
            AddColumn(table, "AllowProcedureWithoutDiag", typeof(Boolean), false);
            AddColumn(table, "RouteVisitBillingMessageToUserGroupUid", typeof(Guid), true);
            AddColumn(table, "RouteNUSBVisitBillingMessageToUserGroupUid", typeof(Guid), true);
            AddColumn(table, "SendCanelServiceOrderMessage", typeof(Boolean), false);
            AddColumn(table, "UsePracticeSettingsPatientEmails", typeof(Boolean), false);
            AddColumn(table, "PatientEmails", typeof(String), true);
            AddColumn(table, "ValidateBillingTime", typeof(Boolean), false);
            AddColumn(table, "DralanoDataExchangeRegistrationLastUpdate", typeof(DateTime), true);
            AddColumn(table, "DralanoDataExchangeProviderRegistrationUid", typeof(Guid), true);
            // The database type is TINYINT (0 to 255) while the in-memory type is Int16. Values
            // from 256 to 32767 fit in the DataTable but not in the column. UserDefined below has
            // the same split.
            AddColumn(table, "DefaultEMPlaceofServiceID", typeof(Int16), true);
            AddColumn(table, "AutoLinkingDiagnosisProblem", typeof(Boolean), false);
            AddColumn(table, "DefaultBillingProviderUid", typeof(Guid), true);
            // IdentityVerification is an XML column stored as String here, and GetPropertyType
            // also exposes it as String. Unlike the other two XML columns, it has no case in
            // GetXmlPropertyRootName, so asking for its root name throws.
            AddColumn(table, "IdentityVerification", typeof(String), true);
            AddColumn(table, "CDSCatalogUid", typeof(Guid), true);
            AddColumn(table, "DiagnosisRangePlanUid", typeof(Guid), true);
            AddColumn(table, "KdbConfigurationUid", typeof(Guid), true);
            AddColumn(table, "UserDefined", typeof(Int16), false);
            // LastModifiedDate is the only DateTime column added with allowDBNull false, which
            // makes it the single DATETIME name in IsRequired. Like the other two DateTime
            // columns, GetPropertyDateTimeBehavior reports it as UTC.
            AddColumn(table, "LastModifiedDate", typeof(DateTime), false);
            AddColumn(table, "LastModifiedByUid", typeof(Guid), true);
            AddColumn(table, "UseTelemedicine", typeof(Boolean), false);
            AddColumn(table, "IsLicensedForTelehealth", typeof(Boolean), false);
            AddColumn(table, "DrugSearchIncludeInactive", typeof(Boolean), false);
            AddColumn(table, "HCCDenialResponseConfigurationId", typeof(Int16), true);
            AddColumn(table, "IsLicensedForAMBI", typeof(Boolean), false);
            // Setting PrimaryKey also makes PersonUid reject DBNull. The column must already exist
            // when this runs, so this line has to stay after the Add above.
            table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"] };
        }

        /// <summary>
        /// A true allowDBNull sets AllowDBNull explicitly. Columns added with true are the optional
        /// ones and must stay out of IsRequired, and those added with false must be in it.
        /// </summary>
        private static void AddColumn(DataTable table, String name, Type type, Boolean allowDBNull)
        {
            // Columns.Add throws DuplicateNameException when the table already has a column with
            // that name, compared without regard to case. Running WriteBasicSchema twice on one
            // table therefore fails at the first repeated column. Relations behave differently,
            // because AddRelation skips names it has already added.
            DataColumn column = table.Columns.Add(name, type);
            if (allowDBNull)
            {
                column.AllowDBNull = true;
            }
        }

        /// <summary>
        /// This writes the lookup links (Provider as child) first, then every table that refers
        /// back to a provider (Provider as parent). The tables, columns and Cascade/SetNull rules
        /// here must stay in step with the RelationInfo entries in GetRelationInfos. Only the
        /// parent-side links also need a case in GetPropertyRelationInfo.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Each call checks only its own relation name and the table it needs, so the order of
            // these calls does not change which relations exist in the end. That depends only on
            // which tables the DataSet holds when WriteRelations runs.
            AddParentRelation(table, "ListUserGroup", "UserGroupUid", "AuthorizationGroupUid");
            // The UserPRM lookup calls share the parent column PersonUid but differ in their child
            // column. Their names, such as "UserPRM*Provider.AuthorizationReviewerUid" and
            // "UserPRM*Provider.DefaultReviewerUid", therefore stay distinct, and none of them is
            // skipped as a duplicate.
            AddParentRelation(table, "UserPRM", "PersonUid", "AuthorizationReviewerUid");
            AddParentRelation(table, "CDSCatalog", "CDSCatalogUid", "CDSCatalogUid");
            AddParentRelation(table, "Corporation", "CorporationUid", "ClaimProviderCorporationUid");
            AddParentRelation(table, "UserPRM", "PersonUid", "DefaultReviewerUid");
            // A Cascade update rule copies a changed FeeScheduleUid on the FeeSchedule row into
            // the provider rows that refer to it. Deleting the fee schedule is still refused while
            // providers point at it.
            AddParentRelation(table, "FeeSchedule", "FeeScheduleUid", "FeeScheduleUid", Rule.Cascade, Rule.None);
            AddParentRelation(table, "FinancialCenter", "FinancialCenterUid", "FinancialCenterUid");
            AddParentRelation(table, "ListClinicCenter", "ClinicCenterUid", "ClinicCenterUid");
            AddParentRelation(table, "ListCoverageType", "CoverageTypeUid", "DefaultCoverageTypeUid");
            AddParentRelation(table, "ListDiagnosisRangePlan", "DiagnosisRangePlanUid", "DiagnosisRangePlanUid");
            AddParentRelation(table, "ListEduFormAssociation", "EduFormAssociationUid", "EduFormAssociationUid");
            // SetNull clears KdbConfigurationUid on the provider rows in the DataSet when their
            // ListKdbConfiguration row is deleted. This works because that column is added as
            // nullable in WriteBasicSchema.
            AddParentRelation(table, "ListKdbConfiguration", "KdbConfigurationUid", "KdbConfigurationUid", Rule.None, Rule.SetNull);
            AddParentRelation(table, "ListProviderCareType", "ProviderCareTypeUid", "DefaultProviderCareTypeUid");
            AddParentRelation(table, "ListReportRdl", "ReportRdlUid", "RxReportRdlUid");
            // The two ListReportRdl calls produce "ListReportRdl*Provider.RxReportRdlUid" and
            // "ListReportRdl*Provider.ScheduleIIRxReportRdlUid". The shared parent table and
            // parent column do not make them collide, because the child column is part of the
            // name.
            AddParentRelation(table, "ListReportRdl", "ReportRdlUid", "ScheduleIIRxReportRdlUid");
            AddParentRelation(table, "ListServiceSite", "ServiceSiteUid", "DefaultServiceSiteUid");
            AddParentRelation(table, "ListSpecialty", "SpecialtyUid", "SpecialtyUid");
            AddParentRelation(table, "Corporation", "CorporationUid", "PayToProviderCorporationUid");
            // Here Provider is the parent and Person the child, both on PersonUid. Each Person row
            // must therefore match a Provider row, which agrees with the "Person" entry in
            // GetRelationInfos that has Provider as its parent type.
            AddChildRelation(table, "Person", "PersonUid");
            // Together with the AuthorizationGroupUid call at the top, these two routing calls
            // make three relations from ListUserGroup into Provider. Only the child column at the
            // end of each name tells them apart.
            AddParentRelation(table, "ListUserGroup", "UserGroupUid", "RouteNUSBVisitBillingMessageToUserGroupUid");
            AddParentRelation(table, "ListUserGroup", "UserGroupUid", "RouteVisitBillingMessageToUserGroupUid");
            // The parent column passed here is PersonUid on the Transcriptionist table. The link
            // appears only once a table named Transcriptionist is in the DataSet, and that table
            // must have a Guid PersonUid column.
            AddParentRelation(table, "Transcriptionist", "PersonUid", "TranscriptionistUid");
            // With a Cascade delete rule, deleting a UserPRM row also deletes, in the DataSet,
            // every provider row whose RouteDocumentFaxErrorToUserUid points at it. The other
            // UserPRM links keep Rule.None.
            AddParentRelation(table, "UserPRM", "PersonUid", "RouteDocumentFaxErrorToUserUid", Rule.None, Rule.Cascade);
            AddParentRelation(table, "UserPRM", "PersonUid", "DefaultLabOrderTaskMsgRecvrUid");
            // This is a self-link where Provider is both parent and child. It needs no other
            // table, so it is always added once the Provider table is in the DataSet.
            AddChildRelation(table, "Provider", "DefaultBillingProviderUid");
            // From here on, the child table is the one that must already be loaded. Appointment
            // gets three separate relations, "Provider*Appointment.BillingProviderUid",
            // "Provider*Appointment.ProviderUid" and "Provider*Appointment.ReferredbyProviderUid",
            // so one appointment row may point at up to three providers.
            AddChildRelation(table, "Appointment", "BillingProviderUid");
            AddChildRelation(table, "Appointment", "ProviderUid");
            AddChildRelation(table, "Appointment", "ReferredbyProviderUid");
            AddChildRelation(table, "AR_LedgerDetail", "ClaimingProviderUid");
            AddChildRelation(table, "AR_LedgerDetail", "RenderingProviderUid");
            AddChildRelation(table, "ChargeCapture", "ProviderUid");
            AddChildRelation(table, "ClaimBatch", "BillingProviderUid");
            // For the Cascade-delete-only links (ClaimFormatValue, DirectMailUser,
            // PatientCareManagement, ProviderAttachment and the others passing Rule.None,
            // Rule.Cascade), deleting the provider row also deletes the matching child rows in the
            // DataSet. All remaining child links block the delete instead.
            AddChildRelation(table, "ClaimFormatValue", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "CollectionStatusGlobal", "FeeDefaultProviderUid");
            AddChildRelation(table, "CppEduForm", "ReleaseProviderUid");
            AddChildRelation(table, "DirectMailUser", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "eDemographicsOutbound", "ProviderUid");
            AddChildRelation(table, "eEnrollmentsOutbound", "ProviderUid");
            AddChildRelation(table, "EligibilityRequest", "ProviderUid");
            AddChildRelation(table, "ERAClaimPaymentInfo", "ProviderUid");
            // These three calls give eRxBenefitsDownload three relations to Provider, one for each
            // request column. Each uses the default Rule.None pair, so none of them passes a
            // provider deletion on to the download rows.
            AddChildRelation(table, "eRxBenefitsDownload", "eMedHXClaimDataRequestProviderUid");
            AddChildRelation(table, "eRxBenefitsDownload", "eMedHXFillDataRequestProviderUid");
            AddChildRelation(table, "eRxBenefitsDownload", "RXBenefitsRequestProviderUid");
            AddChildRelation(table, "eRxEligibilityOutbound", "ProviderUid");
            AddChildRelation(table, "eRxInbound", "ProviderUid");
            AddChildRelation(table, "eRxMedicationHistoryOutbound", "ProviderUid");
            AddChildRelation(table, "eRxOutbound", "ProviderUid");
            AddChildRelation(table, "HIEPatient", "ProviderUid");
            // HighRiskDrugClass and MaintenanceDrugClass are the only links with Cascade on both
            // update and delete. A change to a provider's PersonUid is copied into these rows, and
            // deleting the provider deletes them.
            AddChildRelation(table, "HighRiskDrugClass", "ProviderUid", Rule.Cascade, Rule.Cascade);
            AddChildRelation(table, "ListCalendar", "DefaultProviderUid");
            AddChildRelation(table, "ListCalendarTemplateDay", "ProviderUid");
            AddChildRelation(table, "ListObservationCustomUser", "ProviderUid");
            AddChildRelation(table, "ListPlanDefaults", "ProviderUid");
            AddChildRelation(table, "MaintenanceDrugClass", "ProviderUid", Rule.Cascade, Rule.Cascade);
            AddChildRelation(table, "MedicationSIG", "ProviderUid");
            AddChildRelation(table, "MessageAuthorization", "ReferringProviderUid");
            AddChildRelation(table, "MessageAuthorization", "RenderingProviderUid");
            AddChildRelation(table, "MessageERxRefillRequest", "ProviderUid");
            AddChildRelation(table, "MessageERxRefillRequest", "RespondingProviderUid");
            AddChildRelation(table, "MessageERxRefillRequest", "SupervisingProviderUid");
            AddChildRelation(table, "MessageRxRefill", "ProviderUid");
            AddChildRelation(table, "MessageRxRefill", "SupervisingProviderUid");
            AddChildRelation(table, "MessageTask", "CPOProviderUid");
            AddChildRelation(table, "NoteFilterApprover", "ApproverUid");
            AddChildRelation(table, "NoteFilterForwarder", "ForwarderUid");
            AddChildRelation(table, "ObservationOrder", "OrderProviderUid");
            AddChildRelation(table, "ObservationOrder", "PerformProviderUid");
            // Patient gets two relations, "Provider*Patient.ProviderUid" and
            // "Provider*Patient.SupervisingProviderUid", both with the default Rule.None pair.
            AddChildRelation(table, "Patient", "ProviderUid");
            AddChildRelation(table, "Patient", "SupervisingProviderUid");
            AddChildRelation(table, "PatientCareManagement", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "PatientCareManagementLog", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "PatientCase", "ProviderUid");
            AddChildRelation(table, "PatientCase", "ReferredByProviderUid");
            AddChildRelation(table, "PatientCP_CarePlan", "ProviderUid");
            AddChildRelation(table, "PatientCP_CareTeam", "ProviderUid");
            AddChildRelation(table, "PatientCP_GoalHistory", "ProviderUid");
            AddChildRelation(table, "PatientCP_HealthConcernHistory", "ProviderUid");
            AddChildRelation(table, "PatientFamilyHistory", "ProviderUid");
            AddChildRelation(table, "PatientHMRule", "LastPerformProviderUid");
            AddChildRelation(table, "PatientHMRuleDetail", "PerformProviderUid");
            AddChildRelation(table, "PatientOutsideProvider", "ProviderUid");
            AddChildRelation(table, "PatientProblemDiagnosisHistory", "ProviderUid");
            AddChildRelation(table, "PatientProviderRelationship", "ProviderUid");
            AddChildRelation(table, "PatientRecall", "ProviderUid");
            AddChildRelation(table, "PatientReferral", "ReferredByProviderUid");
            // This is the same call as the DefaultBillingProviderUid self-link a few lines up. It
            // builds the name "Provider*Provider.DefaultBillingProviderUid", which that earlier
            // call has already added, so the name check makes this call do nothing.
            AddChildRelation(table, "Provider", "DefaultBillingProviderUid");
            AddChildRelation(table, "ProviderAttachment", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "ProviderCpp", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "ProviderDefaultConfidentialAccess", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "ProviderDefaultServiceOrderMessages", "ProviderUid");
            AddChildRelation(table, "ProviderDefaultVisitAccess", "ProviderUid");
            AddChildRelation(table, "ProviderDirectory", "ProviderUid");
            // ProviderEduForm rows are deleted together with their provider in the DataSet.
            // ProviderEPCS, on the next line, keeps Rule.None, so its remaining rows block that
            // delete instead.
            AddChildRelation(table, "ProviderEduForm", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "ProviderEPCS", "ProviderUid");
            AddChildRelation(table, "ProviderObservationItem", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "ProviderOption", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "ProviderProcedureModifier", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "ProviderSignature", "ProviderUid");
            AddChildRelation(table, "RecordDisclosureAudit", "RequestedOfProviderUid");
            AddChildRelation(table, "RelCacheMachineProvider", "ProviderUid");
            AddChildRelation(table, "RelCaseAuthorizationProvider", "ProviderUid");
            AddChildRelation(table, "RelCDSCatalogProvider", "ProviderUid");
            AddChildRelation(table, "RelHMRuleClinicCenterProviderOptOut", "ProviderUid");
            AddChildRelation(table, "RelHMRuleProvider", "ProviderUid");
            AddChildRelation(table, "RelHospitalRoundProvider", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "RelInsuranceCarrierProviderExclusion", "ProviderUid");
            AddChildRelation(table, "RelInsurancePlanProviderInNetworkStatus", "ProviderUid");
            AddChildRelation(table, "RelObservationViewOptionProvider", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "RelPlanProviderDiagnosis", "ProviderUid");
            AddChildRelation(table, "RelPracticeEligibilityProviderExclude", "ProviderUid");
            AddChildRelation(table, "RelProviderDiagnosisRangePlan", "ProviderUid");
            AddChildRelation(table, "RelProviderGraphicNoteCCHpi", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "RelProviderGraphicNoteRosPE", "ProviderUid", Rule.None, Rule.Cascade);
            AddChildRelation(table, "RelProviderIntegrationPartner", "ProviderUid");
            // RelProviderMapping gets two relations from Provider, one on MapToProviderUid and one
            // on ProviderUid. Each needs its own name, because the child column is what separates
            // them.
            AddChildRelation(table, "RelProviderMapping", "MapToProviderUid");
            AddChildRelation(table, "RelProviderMapping", "ProviderUid");
            AddChildRelation(table, "RelProviderPharmacyClearinghouse", "ProviderUid");
            // RelProviderSupervisor is linked twice, through ProviderUid and SupervisorUid, so
            // both ends of a supervisor row must match Provider rows while constraints are
            // enforced.
            AddChildRelation(table, "RelProviderSupervisor", "ProviderUid");
            AddChildRelation(table, "RelProviderSupervisor", "SupervisorUid");
            // Superbill gets four relations and SuperbillUB three, one per provider column. Each
            // uses the default rules.
            AddChildRelation(table, "Superbill", "DefaultClaimingProviderUid");
            AddChildRelation(table, "Superbill", "OrderingProviderUid");
            AddChildRelation(table, "Superbill", "ReferringProviderUid");
            AddChildRelation(table, "Superbill", "DefaultRenderingProviderUid");
            AddChildRelation(table, "SuperbillUB", "AttendingProviderUid");
            AddChildRelation(table, "SuperbillUB", "OperatingProviderUid");
            AddChildRelation(table, "SuperbillUB", "SupervisingProviderUid");
            AddChildRelation(table, "SuspectedDiagnosis", "DeniedProviderUid");
            // UserPRM is a parent of Provider through the lookup calls at the top and a child here
            // through DefaultProviderUid. Once both tables are loaded, the DataSet therefore holds
            // relations in both directions between them.
            AddChildRelation(table, "UserPRM", "DefaultProviderUid");
            // Visit gets four relations, one each for ProviderUid, SupervisingProviderUid,
            // ReferredByProviderUid and RenderingProviderUid, so a single visit row can refer to
            // up to four different providers.
            AddChildRelation(table, "Visit", "ProviderUid");
            AddChildRelation(table, "Visit", "SupervisingProviderUid");
            AddChildRelation(table, "Visit", "ReferredByProviderUid");
            AddChildRelation(table, "Visit", "RenderingProviderUid");
            AddChildRelation(table, "VisitEduForm", "ReleaseProviderUid");
            AddChildRelation(table, "VisitOutsideProvider", "ProviderUid");
            AddChildRelation(table, "WaitingListDetail", "ProviderUid");
            AddChildRelation(table, "SuperbillAggregate", "ClaimingProviderUid");
            AddChildRelation(table, "SuperbillAggregate", "RenderingProviderUid");
            AddChildRelation(table, "ViewResourceCalendar", "DefaultProviderUid");
            AddChildRelation(table, "ViewCarePlanCCDA", "ProviderUid");
        }

        /// <summary>
        /// This adds a link where the other table is the parent and Provider is the child. The
        /// relation is created only when parentTable is loaded. parentColumn is the key in the
        /// other table, and childColumn is the foreign key column in Provider.
        /// </summary>
        private static void AddParentRelation(DataTable table, String parentTable, String parentColumn, String childColumn, Rule updateRule = Rule.None, Rule deleteRule = Rule.None)
        {
            // parentTable is passed both as the table that must exist and as the parent. The child
            // is always "Provider", so the relation name becomes parentTable*Provider.childColumn.
            // For example, ("ListSpecialty", "SpecialtyUid", "SpecialtyUid") gives
            // "ListSpecialty*Provider.SpecialtyUid".
            AddRelation(table, parentTable, parentTable, parentColumn, "Provider", childColumn, updateRule, deleteRule);
        }

        /// <summary>
        /// This adds a link where Provider.PersonUid is the parent key and childColumn in
        /// childTable refers to it. The relation is created only when childTable is loaded.
        /// </summary>
        private static void AddChildRelation(DataTable table, String childTable, String childColumn, Rule updateRule = Rule.None, Rule deleteRule = Rule.None)
        {
            // childTable is both the required table and the child, and the parent side is fixed to
            // Provider.PersonUid. The name is therefore Provider*childTable.childColumn. For
            // example, ("Visit", "RenderingProviderUid") gives
            // "Provider*Visit.RenderingProviderUid".
            AddRelation(table, childTable, "Provider", "PersonUid", childTable, childColumn, updateRule, deleteRule);
        }

        /// <summary>
        /// Every relation is named "&lt;parent&gt;*&lt;child&gt;.&lt;childColumn&gt;". For example,
        /// the authorization group link is "ListUserGroup*Provider.AuthorizationGroupUid" and the
        /// first appointment link is "Provider*Appointment.BillingProviderUid". The name is the
        /// only thing used to spot a relation that already exists, so two calls with the same
        /// parent table, child table and child column count as one relation. The table passed in
        /// must already belong to a DataSet. That DataSet must also hold a table named "Provider",
        /// because both helpers look the Provider side up by that name rather than through the
        /// table argument.
        /// </summary>
        private static void AddRelation(DataTable table, String requiredTable, String parentTable, String parentColumn, String childTable, String childColumn, Rule updateRule, Rule deleteRule)
        {
            DataSet dataSet = table.DataSet;
            // The parent column is not part of the name. Two calls that differ only in parent
            // column would get the same name, and the second would be skipped. Every link here
            // uses a distinct parent table, child table and child column combination.
            String relationName = parentTable + "*" + childTable + "." + childColumn;
            // A relation is added only when its name is not yet in the DataSet and the table on
            // the far side (requiredTable) has been loaded. This makes the method safe to run more
            // than once. An early run skips links whose other table is missing, a later run adds
            // them, and relations already present are never added twice. If the far table is
            // missing, the relation is skipped silently, with no error.
            if (dataSet.Relations[relationName] == null && dataSet.Tables.Contains(requiredTable))
            {
                // DataRelationCollection.Add with two columns also creates a UniqueConstraint on
                // the parent column and a ForeignKeyConstraint on the child column, so
                // ChildKeyConstraint below is never null. A missing column name returns null from
                // Columns[] and makes Add throw. A parent column type that differs from the child
                // column type (all are Guid here) also makes Add throw.
                DataRelation relation = dataSet.Relations.Add(relationName, dataSet.Tables[parentTable].Columns[parentColumn], dataSet.Tables[childTable].Columns[childColumn]);
                // ADO.NET gives a new ForeignKeyConstraint Cascade as both its update and delete
                // rule. The rules are always overwritten here, and both default to Rule.None in
                // the two helpers. While constraints are enforced, a None rule means a parent row
                // that still has child rows cannot be deleted, and its key cannot be changed,
                // without an exception.
                relation.ChildKeyConstraint.UpdateRule = updateRule;
                // The rules live on the ForeignKeyConstraint that ChildKeyConstraint returns, not
                // on the DataRelation. The DataSet consults that constraint when a parent row's
                // key changes or the row is deleted while EnforceConstraints is true.
                relation.ChildKeyConstraint.DeleteRule = deleteRule;
            }
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, so "personuid" is not found. The search
        /// scans all 87 entries, and a name that is not found returns false.
        /// </summary>
        public override Boolean HasColumn(String propName)
        {
            // Each name is compared with == on strings, which is ordinal. The loop returns as soon
            // as a name matches, so only a missing name walks the whole array. A null propName
            // matches no entry and returns false rather than throwing.
            foreach (String column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Required properties are the key, the BIT flags other than AutoSendLabOrderMsgs, the
        /// integer settings other than FTE, ProviderLicense, DefaultEMPlaceofServiceID and
        /// HCCDenialResponseConfigurationId, and LastModifiedDate. The list must match the columns
        /// added with allowDBNull false in WriteBasicSchema.
        /// </summary>
        public override Boolean IsRequired(String propName)
        {
            // A switch on a string also compares ordinally, so "inactive" falls to default and
            // reports not required. A null name goes to default as well. PersonUid is listed even
            // though AddColumn never adds it, because the primary key makes it non-nullable.
            switch (propName)
            {
                case "PersonUid":
                case "Inactive":
                case "ProviderRoleID":
                case "IsBillingProvider":
                case "IsReferringProvider":
                case "SignatureTypeId":
                case "ReplicationAppointmentHours":
                case "ReplicationRemovePatientHours":
                case "ReplicationAttachmentSizeKB":
                case "AutoLearnCommonProblemPallet":
                case "EMCodeReminder":
                case "ePrescribeWarning":
                case "PrintPrescriptionsOnCheckout":
                case "DefaultListInFNC":
                case "ROSOrder":
                case "RxThermalPrinter":
                case "MandatoryCosignature":
                case "SupervisingPrescriptionSignatureSource":
                case "CanSignRx":
                case "UsePracticeSettingsBillingAddress":
                case "UsePracticeSettingsMaintenaceDrugCls":
                case "AutoLinkDxCpt":
                case "SuperbillStatusID":
                case "ConsultingProvider":
                case "UseDALNELIO":
                case "AutoAddMedicationReport":
                case "DocumentFaxElection":
                case "UsePracticeSettingseRxDownloadSetting":
                case "AutoCheckNoteComplete":
                case "DefaultCheckDischargePatient":
                case "DefaultCheckSendPrescriptions":
                case "DefaultCheckSendLabOrders":
                case "AllowProcedureWithoutDiag":
                case "SendCanelServiceOrderMessage":
                case "UsePracticeSettingsPatientEmails":
                case "ValidateBillingTime":
                case "AutoLinkingDiagnosisProblem":
                case "UserDefined":
                case "LastModifiedDate":
                case "UseTelemedicine":
                case "IsLicensedForTelehealth":
                case "DrugSearchIncludeInactive":
                case "IsLicensedForAMBI":
                    // For example, IsRequired("ReplicationAttachmentSizeKB") returns true, while
                    // IsRequired("FTE") and IsRequired("AutoSendLabOrderMsgs") fall to default and
                    // return false, matching the allowDBNull argument each was added with.
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden; every name returns false.
        /// </summary>
        public override Boolean IsHidden(String propName)
        {
            return false;
        }

        public override Boolean IsLargeProperty(String propName)
        {
            // This answers false without reading largeProperties. The two agree only because that
            // array is empty, so giving a property large status means changing both.
            return false;
        }

        /// <summary>
        /// These sizes match the VARCHAR columns. For example, Initials holds at most 5 characters
        /// and eRxDownloadSetting at most 2048. TEXT, XML and non-string properties return -1,
        /// meaning no size limit is kept here.
        /// </summary>
        public override int GetPropertyMaxSize(String propName)
        {
            // ExternalID allows 25 characters, and ETIN and EClaimSiteTaxID allow 50. Names not
            // listed here, including Notes, the XML columns, every non-string property and unknown
            // or null names, get -1 rather than an exception.
            switch (propName)
            {
                case "ETIN":
                case "EClaimSiteTaxID":
                    return 50;
                case "ExternalID":
                    return 25;
                case "Initials":
                    return 5;
                case "eRxDownloadSetting":
                    return 2048;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No property has a decimal scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(String propName)
        {
            return -1;
        }

        /// <summary>
        /// Precision is the number of decimal digits the integer type can hold. SMALLINT reaches
        /// 32767, which is 5 digits, and TINYINT reaches 255, which is 3 digits. Every other
        /// property, including the Guid, BIT and string ones, returns -1.
        /// </summary>
        public override int GetPropertyPrecision(String propName)
        {
            // For example, GetPropertyPrecision("ROSOrder") returns 5 and
            // GetPropertyPrecision("UserDefined") returns 3. The names returning 5 are the
            // SMALLINT group in GetPropertyTypeName, and the names returning 3 are its TINYINT
            // group.
            switch (propName)
            {
                case "ProviderRoleID":
                case "FTE":
                case "ProviderLicense":
                case "SignatureTypeId":
                case "ReplicationAppointmentHours":
                case "ReplicationRemovePatientHours":
                case "ReplicationAttachmentSizeKB":
                case "DefaultListInFNC":
                case "ROSOrder":
                case "AutoLinkDxCpt":
                case "SuperbillStatusID":
                case "DocumentFaxElection":
                case "HCCDenialResponseConfigurationId":
                    return 5;
                case "DefaultEMPlaceofServiceID":
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only the three DATETIME properties are UTC. Every other name, including unknown ones,
        /// gets Unspecified, so a new DATETIME column needs its own branch here or it will not be
        /// treated as UTC.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            // These are three separate ordinal tests. A differently cased name such as
            // "lastmodifieddate", or null, passes all three and ends at DateTimeBehavior.None.
            if (propName == "MedicationReportLastRun")
            {
                return DateTimeBehavior.Utc;
            }
            if (propName == "DralanoDataExchangeRegistrationLastUpdate")
            {
                return DateTimeBehavior.Utc;
            }
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Any name without a case throws ApplicationException. A column added to the arrays
        /// without a case here fails on its first lookup.
        /// </summary>
        public override String GetPropertyTypeName(String propName)
        {
            // This returns SQL type names, grouped by type. For example, "Initials" gives VARCHAR,
            // "Notes" gives TEXT and "PatientEmails" gives XML. A null name also reaches the
            // throw, and its message ends after "Unable to find property ".
            switch (propName)
            {
                case "PersonUid":
                case "DefaultProviderCareTypeUid":
                case "DefaultServiceSiteUid":
                case "FinancialCenterUid":
                case "FeeScheduleUid":
                case "ClinicCenterUid":
                case "TranscriptionistUid":
                case "SpecialtyUid":
                case "DefaultReviewerUid":
                case "RxReportRdlUid":
                case "ScheduleIIRxReportRdlUid":
                case "ClaimProviderCorporationUid":
                case "AuthorizationGroupUid":
                case "AuthorizationReviewerUid":
                case "EduFormAssociationUid":
                case "PayToProviderCorporationUid":
                case "RouteDocumentFaxErrorToUserUid":
                case "DefaultCoverageTypeUid":
                case "DefaultLabOrderTaskMsgRecvrUid":
                case "RouteVisitBillingMessageToUserGroupUid":
                case "RouteNUSBVisitBillingMessageToUserGroupUid":
                case "DralanoDataExchangeProviderRegistrationUid":
                case "DefaultBillingProviderUid":
                case "CDSCatalogUid":
                case "DiagnosisRangePlanUid":
                case "KdbConfigurationUid":
                case "LastModifiedByUid":
                    // Each Uid column, including PersonUid and LastModifiedByUid, is
                    // UNIQUEIDENTIFIER here, Guid in GetPropertyType and a Guid DataColumn in
                    // WriteBasicSchema.
                    return "UNIQUEIDENTIFIER";
                case "Inactive":
                case "IsBillingProvider":
                case "IsReferringProvider":
                case "AutoLearnCommonProblemPallet":
                case "EMCodeReminder":
                case "ePrescribeWarning":
                case "PrintPrescriptionsOnCheckout":
                case "RxThermalPrinter":
                case "MandatoryCosignature":
                case "SupervisingPrescriptionSignatureSource":
                case "CanSignRx":
                case "UsePracticeSettingsBillingAddress":
                case "UsePracticeSettingsMaintenaceDrugCls":
                case "ConsultingProvider":
                case "UseDALNELIO":
                case "AutoAddMedicationReport":
                case "AutoSendLabOrderMsgs":
                case "UsePracticeSettingseRxDownloadSetting":
                case "AutoCheckNoteComplete":
                case "DefaultCheckDischargePatient":
                case "DefaultCheckSendPrescriptions":
                case "DefaultCheckSendLabOrders":
                case "AllowProcedureWithoutDiag":
                case "SendCanelServiceOrderMessage":
                case "UsePracticeSettingsPatientEmails":
                case "ValidateBillingTime":
                case "AutoLinkingDiagnosisProblem":
                case "UseTelemedicine":
                case "IsLicensedForTelehealth":
                case "DrugSearchIncludeInactive":
                case "IsLicensedForAMBI":
                    // AutoSendLabOrderMsgs is BIT like the required flags, even though its column
                    // is nullable. Nullability is decided by IsRequired and the allowDBNull
                    // argument, not by this type name.
                    return "BIT";
                case "ProviderRoleID":
                case "FTE":
                case "ProviderLicense":
                case "SignatureTypeId":
                case "ReplicationAppointmentHours":
                case "ReplicationRemovePatientHours":
                case "ReplicationAttachmentSizeKB":
                case "DefaultListInFNC":
                case "ROSOrder":
                case "AutoLinkDxCpt":
                case "SuperbillStatusID":
                case "DocumentFaxElection":
                case "HCCDenialResponseConfigurationId":
                    // SMALLINT maps to Int16 in GetPropertyType. TINYINT below maps to Int16 as
                    // well.
                    return "SMALLINT";
                case "DefaultEMPlaceofServiceID":
                case "UserDefined":
                    return "TINYINT";
                case "ETIN":
                case "EClaimSiteTaxID":
                case "ExternalID":
                case "Initials":
                case "eRxDownloadSetting":
                    // These five are exactly the names that have a size in GetPropertyMaxSize.
                    return "VARCHAR";
                case "Notes":
                case "DrugScreeningCriteria":
                    // TEXT and XML columns carry no size limit in GetPropertyMaxSize.
                    return "TEXT";
                case "RoutePatientMessages":
                case "PatientEmails":
                case "IdentityVerification":
                    // The three XML names are exposed differently by GetPropertyType.
                    // RoutePatientMessages and PatientEmails become typed objects, and
                    // IdentityVerification stays a String.
                    return "XML";
                case "MedicationReportLastRun":
                case "DralanoDataExchangeRegistrationLastUpdate":
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    // The message includes the requested name, so a misspelled "ETIM" produces
                    // "Unable to find property ETIM".
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names fall through to the base class instead of throwing, unlike
        /// GetPropertyTypeName. The case groups here must cover the same names as that method.
        /// </summary>
        public override Type GetPropertyType(String propName)
        {
            // Each result matches the DataColumn type created in WriteBasicSchema, except for the
            // two typed XML properties, which are String columns in the table.
            switch (propName)
            {
                case "PersonUid":
                case "DefaultProviderCareTypeUid":
                case "DefaultServiceSiteUid":
                case "FinancialCenterUid":
                case "FeeScheduleUid":
                case "ClinicCenterUid":
                case "TranscriptionistUid":
                case "SpecialtyUid":
                case "DefaultReviewerUid":
                case "RxReportRdlUid":
                case "ScheduleIIRxReportRdlUid":
                case "ClaimProviderCorporationUid":
                case "AuthorizationGroupUid":
                case "AuthorizationReviewerUid":
                case "EduFormAssociationUid":
                case "PayToProviderCorporationUid":
                case "RouteDocumentFaxErrorToUserUid":
                case "DefaultCoverageTypeUid":
                case "DefaultLabOrderTaskMsgRecvrUid":
                case "RouteVisitBillingMessageToUserGroupUid":
                case "RouteNUSBVisitBillingMessageToUserGroupUid":
                case "DralanoDataExchangeProviderRegistrationUid":
                case "DefaultBillingProviderUid":
                case "CDSCatalogUid":
                case "DiagnosisRangePlanUid":
                case "KdbConfigurationUid":
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "Inactive":
                case "IsBillingProvider":
                case "IsReferringProvider":
                case "AutoLearnCommonProblemPallet":
                case "EMCodeReminder":
                case "ePrescribeWarning":
                case "PrintPrescriptionsOnCheckout":
                case "RxThermalPrinter":
                case "MandatoryCosignature":
                case "SupervisingPrescriptionSignatureSource":
                case "CanSignRx":
                case "UsePracticeSettingsBillingAddress":
                case "UsePracticeSettingsMaintenaceDrugCls":
                case "ConsultingProvider":
                case "UseDALNELIO":
                case "AutoAddMedicationReport":
                case "AutoSendLabOrderMsgs":
                case "UsePracticeSettingseRxDownloadSetting":
                case "AutoCheckNoteComplete":
                case "DefaultCheckDischargePatient":
                case "DefaultCheckSendPrescriptions":
                case "DefaultCheckSendLabOrders":
                case "AllowProcedureWithoutDiag":
                case "SendCanelServiceOrderMessage":
                case "UsePracticeSettingsPatientEmails":
                case "ValidateBillingTime":
                case "AutoLinkingDiagnosisProblem":
                case "UseTelemedicine":
                case "IsLicensedForTelehealth":
                case "DrugSearchIncludeInactive":
                case "IsLicensedForAMBI":
                    // AutoSendLabOrderMsgs reports Boolean here, just like the required flags.
                    // Whether it may hold null is decided by its DataColumn and IsRequired, not by
                    // this type.
                    return typeof(Boolean);
                case "ProviderRoleID":
                case "FTE":
                case "ProviderLicense":
                case "SignatureTypeId":
                case "ReplicationAppointmentHours":
                case "ReplicationRemovePatientHours":
                case "ReplicationAttachmentSizeKB":
                case "DefaultListInFNC":
                case "ROSOrder":
                case "AutoLinkDxCpt":
                case "SuperbillStatusID":
                case "DocumentFaxElection":
                case "DefaultEMPlaceofServiceID":
                case "UserDefined":
                case "HCCDenialResponseConfigurationId":
                    return typeof(Int16);
                case "ETIN":
                case "EClaimSiteTaxID":
                case "Notes":
                case "ExternalID":
                case "DrugScreeningCriteria":
                case "Initials":
                case "eRxDownloadSetting":
                case "IdentityVerification":
                    // IdentityVerification is an XML column but is exposed as a plain string,
                    // together with the TEXT and VARCHAR columns.
                    return typeof(String);
                case "MedicationReportLastRun":
                case "DralanoDataExchangeRegistrationLastUpdate":
                case "LastModifiedDate":
                    return typeof(DateTime);
                // These two XML columns are exposed as typed objects rather than strings. Each of
                // them must have a root element name in GetXmlPropertyRootName.
                case "RoutePatientMessages":
                    return typeof(PatientMessagesToUserGroup);
                case "PatientEmails":
                    return typeof(PatientInternetEmails);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only foreign-key columns whose parent is a lookup table get a RelationInfo. Each call
        /// builds a new instance. PersonUid and every other name return null, including the Uid
        /// columns without a relation (LastModifiedByUid,
        /// DralanoDataExchangeProviderRegistrationUid).
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            // Each case repeats the constructor arguments of the GetRelationInfos entry whose key
            // is the column name without Uid. For example, the AuthorizationGroupUid case matches
            // the "AuthorizationGroup" entry. Only links where Provider holds the foreign key
            // appear here. Child tables that point at a provider, and the "Person" entry, have no
            // case.
            switch (propName)
            {
                case "AuthorizationGroupUid":
                    return new RelationInfo(Factory, typeof(ListUserGroup), typeof(Provider), "UserGroupUid", "AuthorizationGroupUid");
                case "AuthorizationReviewerUid":
                    return new RelationInfo(Factory, typeof(UserPRM), typeof(Provider), "PersonUid", "AuthorizationReviewerUid");
                case "CDSCatalogUid":
                    return new RelationInfo(Factory, typeof(CDSCatalog), typeof(Provider), "CDSCatalogUid", "CDSCatalogUid");
                case "ClaimProviderCorporationUid":
                    return new RelationInfo(Factory, typeof(Corporation), typeof(Provider), "CorporationUid", "ClaimProviderCorporationUid");
                case "DefaultReviewerUid":
                    return new RelationInfo(Factory, typeof(UserPRM), typeof(Provider), "PersonUid", "DefaultReviewerUid");
                case "FeeScheduleUid":
                    return new RelationInfo(Factory, typeof(FeeSchedule), typeof(Provider), "FeeScheduleUid", "FeeScheduleUid");
                case "FinancialCenterUid":
                    return new RelationInfo(Factory, typeof(FinancialCenter), typeof(Provider), "FinancialCenterUid", "FinancialCenterUid");
                case "ClinicCenterUid":
                    return new RelationInfo(Factory, typeof(ListClinicCenter), typeof(Provider), "ClinicCenterUid", "ClinicCenterUid");
                case "DefaultCoverageTypeUid":
                    return new RelationInfo(Factory, typeof(ListCoverageType), typeof(Provider), "CoverageTypeUid", "DefaultCoverageTypeUid");
                case "DiagnosisRangePlanUid":
                    return new RelationInfo(Factory, typeof(ListDiagnosisRangePlan), typeof(Provider), "DiagnosisRangePlanUid", "DiagnosisRangePlanUid");
                case "EduFormAssociationUid":
                    return new RelationInfo(Factory, typeof(ListEduFormAssociation), typeof(Provider), "EduFormAssociationUid", "EduFormAssociationUid");
                case "KdbConfigurationUid":
                    return new RelationInfo(Factory, typeof(ListKdbConfiguration), typeof(Provider), "KdbConfigurationUid", "KdbConfigurationUid");
                case "DefaultProviderCareTypeUid":
                    return new RelationInfo(Factory, typeof(ListProviderCareType), typeof(Provider), "ProviderCareTypeUid", "DefaultProviderCareTypeUid");
                case "RxReportRdlUid":
                    return new RelationInfo(Factory, typeof(ListReportRdl), typeof(Provider), "ReportRdlUid", "RxReportRdlUid");
                case "ScheduleIIRxReportRdlUid":
                    return new RelationInfo(Factory, typeof(ListReportRdl), typeof(Provider), "ReportRdlUid", "ScheduleIIRxReportRdlUid");
                case "DefaultServiceSiteUid":
                    return new RelationInfo(Factory, typeof(ListServiceSite), typeof(Provider), "ServiceSiteUid", "DefaultServiceSiteUid");
                case "SpecialtyUid":
                    return new RelationInfo(Factory, typeof(ListSpecialty), typeof(Provider), "SpecialtyUid", "SpecialtyUid");
                case "PayToProviderCorporationUid":
                    return new RelationInfo(Factory, typeof(Corporation), typeof(Provider), "CorporationUid", "PayToProviderCorporationUid");
                case "RouteNUSBVisitBillingMessageToUserGroupUid":
                    return new RelationInfo(Factory, typeof(ListUserGroup), typeof(Provider), "UserGroupUid", "RouteNUSBVisitBillingMessageToUserGroupUid");
                case "RouteVisitBillingMessageToUserGroupUid":
                    return new RelationInfo(Factory, typeof(ListUserGroup), typeof(Provider), "UserGroupUid", "RouteVisitBillingMessageToUserGroupUid");
                case "TranscriptionistUid":
                    return new RelationInfo(Factory, typeof(Transcriptionist), typeof(Provider), "PersonUid", "TranscriptionistUid");
                case "RouteDocumentFaxErrorToUserUid":
                    return new RelationInfo(Factory, typeof(UserPRM), typeof(Provider), "PersonUid", "RouteDocumentFaxErrorToUserUid");
                case "DefaultLabOrderTaskMsgRecvrUid":
                    return new RelationInfo(Factory, typeof(UserPRM), typeof(Provider), "PersonUid", "DefaultLabOrderTaskMsgRecvrUid");
                case "DefaultBillingProviderUid":
                    // This is a self-reference where a provider's default billing provider is
                    // another provider row, joined on PersonUid.
                    return new RelationInfo(Factory, typeof(Provider), typeof(Provider), "PersonUid", "DefaultBillingProviderUid");
                default:
                    // Null is returned rather than thrown, so callers must check the result.
                    // GetXmlPropertyRootName and GetPropertyTypeName instead throw
                    // ApplicationException for names they do not know.
                    return null;
            }
        }

        /// <summary>
        /// This returns the XML root element for the two typed XML properties. Every other name
        /// throws ApplicationException.
        /// </summary>
        public override String GetXmlPropertyRootName(String propName)
        {
            // The names here are exactly the two properties for which GetPropertyType returns a
            // typed class. Each root name is read from the static RootName on that type's Base
            // class.
            switch (propName)
            {
                case "RoutePatientMessages":
                    return PatientMessagesToUserGroupBase.RootName;
                case "PatientEmails":
                    return PatientInternetEmailsBase.RootName;
                default:
                    // IdentityVerification reaches this throw even though it is stored as XML,
                    // because it is exposed as a plain String and has no case here.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        #endregion
    }
    #endregion
    
    #endregion
}
