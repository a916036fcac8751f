/*
 * Declares, inside the static partial class CodeMapName, a set of enums that serve as fixed code
 * lists: two matching error-code lists, error severities, error tables, event-log levels, event
 * statuses, subscribers and types, export options, and external vocabulary types. There are no
 * methods; all behaviour sits in member values and in the attributes laid on members. ActualName
 * attaches a literal string to a member where that string differs from the identifier, and
 * CodingSystemName ties an ExtVocabularyType member to one or more CodingSystemName members. Every
 * enum but ErrorSeverity takes implicit values from declaration order, so inserting or reordering
 * members renumbers everything after the change.
 */
using System;

namespace Dralerex.ServiceContracts.CodeMaps
{
	public static partial class CodeMapName
	{
        /// <summary>
        /// Members take implicit values from their position, starting at 0, so this order is the
        /// numeric contract. Inserting a member anywhere but the end shifts the value of every
        /// member below it, which matters wherever these values are stored or cast from integers.
        /// ErrorCodeMessageFormat below repeats this list member for member, with the same
        /// ActualName strings, so one integer names the same error in both enums.
        /// </summary>
        public enum ErrorCodeDescription
        {
            /// <summary>
            /// Being first, this member has value 0. It is therefore what
            /// default(ErrorCodeDescription) and any unassigned field of this type hold, not None.
            /// </summary>
            AccidentDateMissing,
            AllowedAmtNotMatched,
            /// <summary>
            /// The attribute keeps the shorter string "AppRecCodeMissing" beside the longer
            /// identifier. Attributes do not affect values, so ApplicationReceiverCodeMissing is
            /// still 2, after AccidentDateMissing 0 and AllowedAmtNotMatched 1.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("AppRecCodeMissing")]
            ApplicationReceiverCodeMissing,
            AppropriateCompCode,
            AppropriateMExProc,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("AppSubCodeMissing")]
            ApplicationSubmitterCodeMissing,
            AttProvMissing,
            AttProvNPIMissing,
            AuthInvoiceMismatch,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("AutoAccStFldRequired")]
            NoAccidentState,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("BillProvMissing")]
            BillingProviderMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("BillProvNPIMissing")]
            BillingProviderNPIMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("BPOrgPyToAddrMissing")]
            PayToAddressDetailsIncomplete,
            BProvOrgAddrMissing,
            BProvOrgCntctMissing,
            ChangesUpdateFeeShd,
            CHINameMissing,
            ChrgCodeRefMismatch,
            ClaimFacilityReqrd,
            ClmFilIndCodeMissing,
            CondRltdToMissing,
            ContactMissing,
            ContTelMissing,
            CopayFeeSchdMismatch,
            CPTCodeInvalid,
            CPTCodeRequired,
            CPTCodeRequiresICD,
            CTPMissing,
            CurrntEmpRequired,
            DemoImportedHSFailed,
            DemoReconcillation,
            DOSChartNoteMismatch,
            DOSMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("DOSProvAddrMissing")]
            DOSProviderAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("DOSProvTxnyMissing")]
            DOSProviderTaxonomyCodeMissing,
            DupeICDCodeForDx,
            DuplicateCPT,
            DuplicateCPTCode,
            DuplicateICD,
            DuplicatePatient,
            EDICustNoMissing,
            EDOSMissinging,
            EmpAddrMissing,
            EmpCityMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("EmpIsMissinging")]
            EmployerMissing,
            EmpStateMissing,
            EmptyFile,
            EmpZipMissing,
            FeeNotDefined,
            FeeScheduleMismatch,
            GeneralError,
            GenericMessage,
            GuarantorAddReqrd,
            HCPCSReqNDC,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("HospAddrMissing")]
            HospitalAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("HospNameMissing")]
            HospitalNameMissing,
            HPSAFacAddrMissing,
            HPSAFacMissing,
            HSReconcillation,
            ICDCodeReqrd,
            ICDInvalidForCPT,
            ICDNotLinked,
            InappropriateMExProc,
            InapropriateCompCode,
            IncmpHSAndOptDemo,
            IncmpHSAndReqDemo,
            IncmpHSData,
            IncompleteOptDemo,
            IndicatorShouldBeLMP,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InfRelSetToNoRelease")]
            InformationReleaseSetToNoRelease,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompAddMissing")]
            InsuranceCompanyAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompCityMissing")]
            InsuranceCompanyCityMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompMissing")]
            InsuranceCompanyMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompPayrIDMissing")]
            InsuranceCompanyPayerIDMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompStateMissing")]
            InsuranceCompanyStateMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompZipMissing")]
            InsuranceCompanyZipCodeMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsPolNoMissing")]
            InsurancePolicyNumberMissing,
            InsTypeMismatch,
            InsufficientData,
            Invalid,
            InvalidDOB,
            InvalidICDCode,
            InvalidModifier,
            InvalidPOS,
            InvalidTOS,
            InvalidXML,
            ISA05Missing,
            ISA07Missing,
            LabAddrMissing,
            LessPymtThanExpted,
            MEAMissing,
            MissingAddtlReqDemo,
            MissingAnaCodeData,
            NoAccessToUpdateFee,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("NoChargeCodeing")]
            NoChargeCode,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("NoFeeShdAssociated")]
            NoFeeForChargeCode,
            NoICDCode,
            NoICDLink,
            /// <summary>
            /// None is the 99th member and so has value 98, not 0. Code that treats 0 as "no error"
            /// gets AccidentDateMissing instead.
            /// </summary>
            None,
            NTEMissing,
            OprtPhyMissing,
            OrdProvAddrMissing,
            OrdProvMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("OrgAddrMissing")]
            OrganizationAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("OrgNameMissing")]
            OrganizationNameMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PatAddrMissing")]
            PatientAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PatDOBMissing")]
            PatientDOBMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PatGendMissing")]
            PatientGenderMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PatSignSrcMissing")]
            PatientSignatureSourceMissing,
            PolicyNumberMismatch,
            POSCodeReqHosp,
            POSReqChangeFeeShd,
            POSRequired,
            PreviouslyImported,
            ProviderAddReqrd,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("ProvSignNotOnFile")]
            ProviderSignatureSourceMissing,
            PSPRequired,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PurpCodeMissing")]
            PurposeCodeMissing,
            PurProvMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PurSerProvNPIMissing")]
            PurchasingProviderNPIMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PWK06Missing")]
            PWK06IDCodeMissing,
            ReceiverIDMissing,
            ReferralLinkInvalid,
            ReferralVisitCount,
            ReferringSpecialty,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RefrProvAddrMissing")]
            ReferringProviderAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RefrProvMissing")]
            ReferringProviderMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RefrProvNPIMissing")]
            ReferringProviderNPIMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RendProvAddrMissing")]
            RenderingProviderAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RendProvMissing")]
            RenderingProviderMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RendProvNPIMissing")]
            RenderingProviderNPIMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RendProvTxnyMissing")]
            RenderingProviderTaxonomyCodeMissing,
            RequiredFieldMissing,
            RevenueCodeMissing,
            RfrlProvMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RfrlProvTxnyMissing")]
            ReferralProviderTaxonomyCodeMissing,
            SDOSGreaterThanEDOS,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubmtrNameMissing")]
            SubmitterNameMissing,
            /// <summary>
            /// The numbered strings map to ordinal identifiers: Subs1 to Primary, Subs2 to
            /// Secondary and Subs3 to Tertiary. The unnumbered SubsAddrMissing further down has its
            /// own separate member.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs1AddrMissing")]
            PrimarySubscriberAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs1Missing")]
            PrimarySubscriberMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs2AddrMissing")]
            SecondarySubscriberAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs2Missing")]
            SecondarySubscriberMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs3AddrMissing")]
            TertiarySubscriberAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs3Missing")]
            TertiarySubscriberMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubsAddrMissing")]
            SubscriberAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubsDOBMissing")]
            SubscriberDOBMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubsGndrMissing")]
            SubscriberGenderMissing,
            /// <summary>
            /// These two keep the short form as the identifier itself, so they need no ActualName.
            /// </summary>
            SubsGrpNoMissing,
            SubsPolNoMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubsRelMissing")]
            SubscriberRelationshipMissing,
            /// <summary>
            /// Success also takes its value from position, 150, so it has no numeric tie to None
            /// (98) or to the zero default.
            /// </summary>
            Success,
            SurgeryDtMissing,
            SymptomDateMissing,
            TaxonomyCodeNotDef,
            TOSPOSChange,
            TOSRequired,
            UnMatchedClaimPayer,
            UnMatchedPolyNoERA,
            UnsupportedFileType,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("WorkEndDtMissing")]
            UnableToWorkEndDateMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("WorkStartDtMissing")]
            UnableToWorkStartDateMissing
        }

        /// <summary>
        /// Has the same members, order and ActualName strings as ErrorCodeDescription. Casting an
        /// ErrorCodeDescription to int and then to ErrorCodeMessageFormat therefore yields the
        /// member of the same name; for example, ApplicationReceiverCodeMissing is 2 in both. An
        /// edit to either list must be repeated in the other at the same position, or that pairing
        /// shifts for every member after it.
        /// </summary>
        public enum ErrorCodeMessageFormat
        {
            /// <summary>
            /// As in the other list, this first member is the zero default for the type.
            /// </summary>
            AccidentDateMissing,
            AllowedAmtNotMatched,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("AppRecCodeMissing")]
            ApplicationReceiverCodeMissing,
            AppropriateCompCode,
            AppropriateMExProc,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("AppSubCodeMissing")]
            ApplicationSubmitterCodeMissing,
            AttProvMissing,
            AttProvNPIMissing,
            AuthInvoiceMismatch,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("AutoAccStFldRequired")]
            NoAccidentState,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("BillProvMissing")]
            BillingProviderMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("BillProvNPIMissing")]
            BillingProviderNPIMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("BPOrgPyToAddrMissing")]
            PayToAddressDetailsIncomplete,
            BProvOrgAddrMissing,
            BProvOrgCntctMissing,
            ChangesUpdateFeeShd,
            CHINameMissing,
            ChrgCodeRefMismatch,
            ClaimFacilityReqrd,
            ClmFilIndCodeMissing,
            CondRltdToMissing,
            ContactMissing,
            ContTelMissing,
            CopayFeeSchdMismatch,
            CPTCodeInvalid,
            CPTCodeRequired,
            CPTCodeRequiresICD,
            CTPMissing,
            CurrntEmpRequired,
            DemoImportedHSFailed,
            DemoReconcillation,
            DOSChartNoteMismatch,
            DOSMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("DOSProvAddrMissing")]
            DOSProviderAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("DOSProvTxnyMissing")]
            DOSProviderTaxonomyCodeMissing,
            DupeICDCodeForDx,
            DuplicateCPT,
            DuplicateCPTCode,
            DuplicateICD,
            DuplicatePatient,
            EDICustNoMissing,
            EDOSMissinging,
            EmpAddrMissing,
            EmpCityMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("EmpIsMissinging")]
            EmployerMissing,
            EmpStateMissing,
            EmptyFile,
            EmpZipMissing,
            FeeNotDefined,
            FeeScheduleMismatch,
            GeneralError,
            GenericMessage,
            GuarantorAddReqrd,
            HCPCSReqNDC,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("HospAddrMissing")]
            HospitalAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("HospNameMissing")]
            HospitalNameMissing,
            HPSAFacAddrMissing,
            HPSAFacMissing,
            HSReconcillation,
            ICDCodeReqrd,
            ICDInvalidForCPT,
            ICDNotLinked,
            InappropriateMExProc,
            InapropriateCompCode,
            IncmpHSAndOptDemo,
            IncmpHSAndReqDemo,
            IncmpHSData,
            IncompleteOptDemo,
            IndicatorShouldBeLMP,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InfRelSetToNoRelease")]
            InformationReleaseSetToNoRelease,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompAddMissing")]
            InsuranceCompanyAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompCityMissing")]
            InsuranceCompanyCityMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompMissing")]
            InsuranceCompanyMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompPayrIDMissing")]
            InsuranceCompanyPayerIDMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompStateMissing")]
            InsuranceCompanyStateMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsCompZipMissing")]
            InsuranceCompanyZipCodeMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("InsPolNoMissing")]
            InsurancePolicyNumberMissing,
            InsTypeMismatch,
            InsufficientData,
            Invalid,
            InvalidDOB,
            InvalidICDCode,
            InvalidModifier,
            InvalidPOS,
            InvalidTOS,
            InvalidXML,
            ISA05Missing,
            ISA07Missing,
            LabAddrMissing,
            LessPymtThanExpted,
            MEAMissing,
            MissingAddtlReqDemo,
            MissingAnaCodeData,
            NoAccessToUpdateFee,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("NoChargeCodeing")]
            NoChargeCode,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("NoFeeShdAssociated")]
            NoFeeForChargeCode,
            NoICDCode,
            NoICDLink,
            /// <summary>
            /// Value 98 here too, matching ErrorCodeDescription.None, so a cast between the two
            /// lists keeps None as None.
            /// </summary>
            None,
            NTEMissing,
            OprtPhyMissing,
            OrdProvAddrMissing,
            OrdProvMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("OrgAddrMissing")]
            OrganizationAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("OrgNameMissing")]
            OrganizationNameMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PatAddrMissing")]
            PatientAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PatDOBMissing")]
            PatientDOBMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PatGendMissing")]
            PatientGenderMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PatSignSrcMissing")]
            PatientSignatureSourceMissing,
            PolicyNumberMismatch,
            POSCodeReqHosp,
            POSReqChangeFeeShd,
            POSRequired,
            PreviouslyImported,
            ProviderAddReqrd,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("ProvSignNotOnFile")]
            ProviderSignatureSourceMissing,
            PSPRequired,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PurpCodeMissing")]
            PurposeCodeMissing,
            PurProvMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PurSerProvNPIMissing")]
            PurchasingProviderNPIMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("PWK06Missing")]
            PWK06IDCodeMissing,
            ReceiverIDMissing,
            ReferralLinkInvalid,
            ReferralVisitCount,
            ReferringSpecialty,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RefrProvAddrMissing")]
            ReferringProviderAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RefrProvMissing")]
            ReferringProviderMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RefrProvNPIMissing")]
            ReferringProviderNPIMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RendProvAddrMissing")]
            RenderingProviderAddressMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RendProvMissing")]
            RenderingProviderMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RendProvNPIMissing")]
            RenderingProviderNPIMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RendProvTxnyMissing")]
            RenderingProviderTaxonomyCodeMissing,
            RequiredFieldMissing,
            RevenueCodeMissing,
            RfrlProvMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("RfrlProvTxnyMissing")]
            ReferralProviderTaxonomyCodeMissing,
            SDOSGreaterThanEDOS,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubmtrNameMissing")]
            SubmitterNameMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs1AddrMissing")]
            PrimarySubscriberAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs1Missing")]
            PrimarySubscriberMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs2AddrMissing")]
            SecondarySubscriberAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs2Missing")]
            SecondarySubscriberMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs3AddrMissing")]
            TertiarySubscriberAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Subs3Missing")]
            TertiarySubscriberMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubsAddrMissing")]
            SubscriberAddressDetailsIncomplete,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubsDOBMissing")]
            SubscriberDOBMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubsGndrMissing")]
            SubscriberGenderMissing,
            SubsGrpNoMissing,
            SubsPolNoMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("SubsRelMissing")]
            SubscriberRelationshipMissing,
            Success,
            SurgeryDtMissing,
            SymptomDateMissing,
            TaxonomyCodeNotDef,
            TOSPOSChange,
            TOSRequired,
            UnMatchedClaimPayer,
            UnMatchedPolyNoERA,
            UnsupportedFileType,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("WorkEndDtMissing")]
            UnableToWorkEndDateMissing,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("WorkStartDtMissing")]
            UnableToWorkStartDateMissing
        }

        /// <summary>
        /// Unlike the other enums here, every member has an explicit value, so declaration order
        /// does not set the numbers. Moving a line changes nothing, but changing a number does.
        /// </summary>
        public enum ErrorSeverity
        {
            /// <summary>
            /// Numeric order runs Critical 1, Error 2, Information 3, Warning 4. Comparing
            /// severities by number therefore ranks Warning highest and Critical lowest among the
            /// non-zero members.
            /// </summary>
            Critical = 1,
            Error = 2,
            Information = 3,
            /// <summary>
            /// Listed in its alphabetical place but set to 0 explicitly, so default(ErrorSeverity)
            /// and an unassigned field read as None.
            /// </summary>
            None = 0,
            Warning = 4
        }

        /// <summary>
        /// Implicit values run 0 to 15 in alphabetical order, with ClaimBatch as the zero default.
        /// Adding a new table name in alphabetical place renumbers every member after it.
        /// </summary>
        public enum ErrorTable
        {
            ClaimBatch,
            DocumentFile,
            EDIManager,
            InsuranceCompany,
            InsurancePolicy,
            Invoice,
            InvoiceCharge,
            InvoiceClaimCase,
            InvoiceDiagnosis,
            InvoiceInsurancePolicy,
            MigrationLog,
            Organization,
            Patient,
            Person,
            PreferenceValue,
            Provider
        }

        /// <summary>
        /// Unlike ErrorSeverity, these levels rise in declaration order, from Debug 0 through Fatal
        /// 4. A numeric test such as level &gt;= Warning (2) selects Warning, Error and Fatal.
        /// Debug is the zero default.
        /// </summary>
        public enum EventLogSeverity
        {
            Debug,
            Info,
            Warning,
            Error,
            Fatal
        }

        /// <summary>
        /// ActualName appears only where the wanted text has spaces, which an identifier cannot
        /// hold; the other four members carry no attribute. Values are 0 to 4 by position, which
        /// makes Completed the zero default.
        /// </summary>
        public enum EventStatus
        {
            Completed,
            Failed,
            /// <summary>
            /// Value 2, between Failed 1 and Processing 3. The spaced string "Failed to Queue"
            /// exists only in the attribute.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Failed to Queue")]
            FailedToQueue,
            Processing,
            Queued
        }

        /// <summary>
        /// A single member, so OutboundMessages has value 0 and is also the default. Its attribute
        /// holds the spaced form "Outbound Messages".
        /// </summary>
        public enum EventSubscriber
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Outbound Messages")]
            OutboundMessages
        }

        /// <summary>
        /// Every member carries an ActualName with its spaced form, unlike most enums here, where
        /// the attribute marks only some members. Values follow declaration order, which is not
        /// alphabetical, from ChartNoteSignoff 0 to ImmunizationsChange 13. Appending new members
        /// at the end keeps existing values.
        /// </summary>
        public enum EventType
        {
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Chart Note Signoff")]
            ChartNoteSignoff,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("New Appointment")]
            NewAppointment,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Reschedule Appointment")]
            RescheduleAppointment,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Modify Appointment")]
            ModifyAppointment,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Cancel Appointment")]
            CancelAppointment,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("No Show")]
            NoShow,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Person Save")]
            PersonSave,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Organization Save")]
            OrganizationSave,
            /// <summary>
            /// The four Moved members form two pairs of opposite moves. Waitlist to Timegrid (8)
            /// mirrors Timegrid to Waitlist (10), and Reschedule to Timegrid (9) mirrors Timegrid
            /// to Reschedule (11).
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Appointment Moved From Waitlist To Timegrid")]
            AppointmentMovedFromWaitlistToTimegrid,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Appointment Moved From Reschedule To Timegrid")]
            AppointmentMovedFromRescheduleToTimegrid,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Appointment Moved From Timegrid To Waitlist")]
            AppointmentMovedFromTimegridToWaitlist,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Appointment Moved From Timegrid To Reschedule")]
            AppointmentMovedFromTimegridToReschedule,
            /// <summary>
            /// ReadyToBill is 12. Its attribute text uses a lower-case "to", unlike the other
            /// spaced strings in this enum, so the string is not a mechanical spacing of the
            /// identifier.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Ready to Bill")]
            ReadyToBill,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("Immunizations Change")]
            ImmunizationsChange
        }

        /// <summary>
        /// Single member Everyone with value 0, so any default instance of this type is Everyone.
        /// </summary>
        public enum EveryoneGroupKey
        {
            Everyone
        }

        /// <summary>
        /// Fax is 0 and therefore the default; Print is 1.
        /// </summary>
        public enum ExportActionType
        {
            Fax,
            Print
        }

        /// <summary>
        /// Two members, ExportCCDHealthSummaryState 0 and ExportCCDVisitSummaryState 1. Neither
        /// carries an attribute giving a different string.
        /// </summary>
        public enum ExportCCDSystemPreferences
        {
            ExportCCDHealthSummaryState,
            ExportCCDVisitSummaryState
        }

        /// <summary>
        /// Alphabetical order, Facility 0 through Schedule 3, with Facility as the default.
        /// </summary>
        public enum ExportDocumentType
        {
            Facility,
            Patient,
            Rx,
            Schedule
        }

        /// <summary>
        /// Uses two attributes: ActualName for a spaced string and CodingSystemName to tie a member
        /// to a CodingSystemName member. Members with neither attribute, such as AdministrativeSex
        /// or SOP, have no link on their declaration. Values come from position, so
        /// AdministrativeSex is 0 and the default. NDFRT sits last, after VFC, out of alphabetical
        /// order; keeping new members at the end leaves earlier values unchanged.
        /// </summary>
        public enum ExtVocabularyType
        {
            AdministrativeSex,
            AltDescription_ID,
            CDCREC,
            CDCUncertainFormCVX,
            CDT,
            /// <summary>
            /// The attribute argument is a member of CodingSystemName, so it is resolved at compile
            /// time. Renaming or removing that member makes this line fail to build rather than
            /// leaving a silent mismatch.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.CPT)]
            CPT,
            CustomOrderCodes,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.CVX)]
            CVX,
            /// <summary>
            /// No CodingSystemName link here, only a spaced string in ActualName.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("draleRex Proprietary Dictionary")]
            draleRexProprietaryDictionary,
            /// <summary>
            /// The member name FDB and the linked FdbDispensableDrug differ, so searching by either
            /// name alone misses the pairing. The six FDB members each link to a distinct
            /// CodingSystemName member.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbDispensableDrug)]
            FDB,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbAllergenGroup)]
            FDB_Allergen_Group,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbClass)]
            FDB_Class_ID,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbIngredient)]
            FDB_Ingredient,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbNameDrug)]
            FDB_Name_ID,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.FdbRoutedDrug)]
            FDB_RoutedDrug_ID,
            FML,
            GenericCodeDictionary,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.HCPCS)]
            HCPCS,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("HL7 Lab Result Codes")]
            HL7LabResultCodes,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("HL7 Mood Codes")]
            HL7MoodCodes,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("HL7 Nullflavor")]
            HL7Nullflavor,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.ActualName("HL7 Participation Type Codes")]
            HL7ParticipationTypeCodes,
            /// <summary>
            /// Two CodingSystemName attributes on one member compile only because that attribute
            /// type permits multiple use. ICD10 is tied to both CodingSystemName.ICD10 and
            /// CodingSystemName.I10C.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.ICD10)]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.I10C)]
            ICD10,
            /// <summary>
            /// Same double link as ICD10, here to CodingSystemName.ICD9 and CodingSystemName.I9C.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.ICD9)]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.I9C)]
            ICD9,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.LOINC)]
            LOINC,
            /// <summary>
            /// LOINC_Answer and LOINC_List carry no CodingSystemName, unlike LOINC above them, so
            /// they have no link on their declaration.
            /// </summary>
            LOINC_Answer,
            LOINC_List,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.MVX)]
            MVX,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.NCPDP)]
            NCPDP,
            PresumedImmunityCVX,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.RXNORM)]
            RXNORM,
            /// <summary>
            /// The third member with two links, to CodingSystemName.SNOMED and
            /// CodingSystemName.SNM.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.SNOMED)]
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.SNM)]
            SNOMED,
            SOP,
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.UCUM)]
            UCUM,
            VFC,
            /// <summary>
            /// Last member, so its value is its position at the end of the list. Adding a member
            /// after it keeps every existing value.
            /// </summary>
            [Dralerex.ServiceContracts.CodeMaps.Attributes.CodingSystemName(CodingSystemName.NDFRT)]
            NDFRT
        }
	}
}
