/*
 * Describes how Patient entities map onto the Patient table, the table's 29 columns with PersonUid
 * as primary key, and the relations between Patient and other tables. The static arrays and the
 * StringDictionary are shared by every PatientMap instance, and the overriding properties hand
 * them out by reference. The same links are described twice, with matching update and delete
 * rules: GetRelationInfos builds RelationInfo entries keyed by the names in the relations array,
 * and WriteRelations builds DataRelations in a DataSet. WriteBasicSchema must run first, because
 * WriteRelations reads the columns it adds from the DataSet table named Patient. The per-property
 * methods match names exactly and case-sensitively, and they differ on unknown names: some return
 * false or -1, one defers to the base class, and two throw.
 */
namespace cyviRix.Prm.BusinessObject 
	{
		using System;
		using System.Collections;
		using System.Collections.Generic;
		using System.Collections.Specialized;
		using Neo.Core;
		using Neo.Core.Util;
		using Neo.Framework;
		using System.Data;

		using System.Diagnostics.CodeAnalysis;

		/// <summary>
		/// The map class that lets the system know how to map from various objects to the actual stored procedures and back.  This map
		/// is used for Patient
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class PatientMap :  EntityMap 
		{
    		
			/// <summary>
			/// The single key column. WriteBasicSchema makes the same column the DataTable primary
			/// key, and it is the parent column of every relation in which Patient is the parent.
			/// The readonly modifier fixes only the reference. PrimaryKeyColumns returns this same
			/// array instance, so writing into it would change the key for every PatientMap.
			/// </summary>
			private static readonly string[] pkcolumns = new string[]{"PersonUid"};
	
			/// <summary>
			/// The 29 column names, in the same order in which WriteBasicSchema adds the
			/// DataColumns. HasColumn scans this array. A column added here also needs a case in
			/// GetPropertyTypeName, which throws for names it does not list, and in
			/// GetPropertyType, which hands unlisted names to the base class.
			/// </summary>
			private static readonly string[] columns = new string[]{"PersonUid","Inactive","MedicalRecordNumber","PatientClassUid","ProviderUid","ServiceSiteUid","DepartmentUid","ReleaseInformation","ReleaseDate","SignatureOnFile","SignatureSourceUid","AssignmentOfBenefitsUid","PrivacyPolicyAcceptanceUid","StudentStatusUid","SchoolName","ResidenceTypeUid","ExternalID","eRXHPatientConsent","ScannedChartDate","UserDefinedXml","ReferralSrcUid","SupervisingProviderUid","ImmzReminderRecallUid","ActXStatus","ActXStatusCheckedDate","LastModifiedDate","LastModifiedByUid","BirthXml","PatientStory"};
	
			/// <summary>
			/// Holds the same 29 names as columns but is a separate array instance. Editing one
			/// array does not change the other, so a new or renamed column has to go into both.
			/// </summary>
			private static readonly string[] attributes = new string[]{"PersonUid","Inactive","MedicalRecordNumber","PatientClassUid","ProviderUid","ServiceSiteUid","DepartmentUid","ReleaseInformation","ReleaseDate","SignatureOnFile","SignatureSourceUid","AssignmentOfBenefitsUid","PrivacyPolicyAcceptanceUid","StudentStatusUid","SchoolName","ResidenceTypeUid","ExternalID","eRXHPatientConsent","ScannedChartDate","UserDefinedXml","ReferralSrcUid","SupervisingProviderUid","ImmzReminderRecallUid","ActXStatus","ActXStatusCheckedDate","LastModifiedDate","LastModifiedByUid","BirthXml","PatientStory"};

			/// <summary>
			/// These names are the keys that GetRelationInfos puts into its Hashtable, including
			/// odd casing such as "eReportRowspatient". The first ten are lookup lists that a Uid
			/// column on Patient points at. Person, Provider and SupervisingProvider come next, and
			/// the remaining entries are tables that point back at Patient.
			/// </summary>
			private static readonly string[] relations = new string[]{"AssignmentOfBenefits","Department","ImmzReminderRecall","PatientClass","PrivacyPolicyAcceptance","ReferralSrc","ResidenceType","ServiceSite","SignatureSource","StudentStatus","Person","Provider","SupervisingProvider","AppointmentPatient","ASLVAdditionalInformationPatient","ChargeCapturePatient","ChargeCapturePatientDiagnosisHistoryPatient","ChartAccessPatient","ChartAccessDenyPatient","GarvivexPatientPatient","GarvivexPatientHomelessHistoryPatient","ClinicalDecisionSupportResultsPatient","DocumentBatchPatientPatient","eEnrollmentsOutboundPatient","EligibilityRequestPatient","ERAClaimPaymentInfoPatient","eReportRowspatient","eRxBenefitsDownloadPatient","eRxEligibilityOutboundPatient","eRxMedicationHistoryPatient","eRxMedicationHistoryDetailPatient","eRxMedicationHistoryOutboundPatient","FaxQueuePatient","HospitalRoundPatient","ImmunizationHistoryPatient","ImmzForecastDetailPatient","ObservationOrderPatient","PatientCareManagementPatient","PatientCareManagementLogPatient","PatientCasePatient","PatientCP_CarePlanPatient","PatientDefaultVisitAccessPatient","PatientDemographicsHistoryPatient","PatienteRxEligibilityPatient","PatientFamilyHistoryPatient","PatientHistoryPatient","PatientHistoryCommentPatient","PatientHMRulePatient","PatientNotePatient","PatientOBOverviewPatient","PatientOutsideProviderPatient","PatientPartnerTransactionPatient","PatientPersistentNoteHistoryPatient","PatientPharmacyPatient","PatientProblemDiagnosisHistoryPatient","PatientProcedureHistoryPatient","PatientProviderRelationshipPatient","PatientRecallPatient","PatientTrackingEventPatient","PQRIHistoryPatient","RecordDisclosureAuditPatient","RelCacheMachinePatientPatient","RelGroupAppointmentPatientPatient","RelHL7PartnerPatientConsentPatient","RelHMRulePatientOverridePatient","RelPatientConditionPatient","RelPatientMedicationPatient","RelPatientProgramPatient","RelPatientStatusPatient","RelPracticeFormPatientPerson","RelSurveyPatientPatient","ScheduledPQRIUpdatePatient","SuperbillPatient","SurveyResponsePatient","SuspectedDiagnosisPatient","VisitPatient","WaitingListDetailPatient","ViewPatienteRxDatesPatient","AuditPatient","ViewCarePlanCCDAPatient","ViewVisitNotePatient","ViewPatientToolStripPatient"};
			
			/// <summary>
			/// Empty, so UniqueIndexes reports no unique indexes. GetUniqueIndexColumns returns
			/// null for any name regardless.
			/// </summary>
			private static readonly string[] uniqueindexes = new string[]{};
			
			/// <summary>
			/// Empty, in step with IsLargeProperty, which returns false for every name,
			/// PatientStory included.
			/// </summary>
			private static readonly string[] largeProperties = new string[]{};

			/// <summary>
			/// One StringDictionary shared by all PatientMap instances, and nothing here adds
			/// entries. StringDictionary keys are case-insensitive. Because ExtendedProperties
			/// returns this instance itself, an entry added through it would appear on every
			/// PatientMap.
			/// </summary>
			private static readonly StringDictionary extendedProperties = new StringDictionary();
			
			/// <summary>
			/// Null rather than an empty dictionary, in step with ClassMapColumn returning null.
			/// Code that reads ClassMaps from this map has to handle null.
			/// </summary>
			private static readonly IDictionary<Object, Type> classMaps = null;

			#region Methods

				
					/// <summary>
					/// Creates an empty list that is appropriate for the EntityList type that is used with this map.  If list is not null
					/// then those items will be added to the list.
					/// </summary>
					public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list)
					{
					
						// A new typed list on each call, so the caller owns it and can change it
						// without affecting other callers. Its type has to stay in step with
						// ObjectTypeList.
						EntityObjectList<Patient> retList1 = new EntityObjectList<Patient>();

						// A null argument yields an empty list, never null. Otherwise every item
						// of the sequence is added in enumeration order.
						if (list != null)
							retList1.AddRange(list);

						return retList1;
					}

				/// <summary>
				/// The type of object this map handles.
				/// </summary>
				public override Type ObjectType
				{
					// Patient is also the type that appears as parent or child in every
					// RelationInfo that GetRelationInfos builds.
					get { return typeof(Patient); }
				}

				/// <summary>
				/// The list type used for objects of this map.
				/// </summary>
				public override Type ObjectTypeList
				{
					// Must name the same concrete list type that CreateEntityList instantiates, so
					// the two have to change together.
					get { return typeof(EntityObjectList<Patient>); }
				}

				/// <summary>
				/// The name of the underlying table.
				/// </summary>
				public override string TableName
				{
					// WriteRelations finds the Patient table through this exact literal in
					// table.DataSet.Tables rather than through its table argument. The DataTable
					// that WriteBasicSchema fills must therefore be named "Patient" inside its
					// DataSet.
					get { return "Patient"; }
				}

				public override string[] PrimaryKeyColumns
				{
					// Returns the shared static array itself, not a copy.
					get { return pkcolumns; }
				}

				public override string[] Columns
				{
					get { return columns; }
				}

				public override string[] Attributes
				{
					get { return attributes; }
				}

				public override string[] Relations
				{
					// Every name returned here should have a matching key in the Hashtable built
					// by GetRelationInfos, with the same spelling and casing.
					get { return relations; }
				}

				public override string[] LargeProperties
				{
					// Always the same empty array, so no Patient column is reported as large.
					get { return largeProperties; }
				}

				public override IDictionary<Object, Type> ClassMaps
				{
					// Returns null, not an empty map; see the classMaps field.
					get { return classMaps; }
				}

				public override bool IsView
				{
					get { return false; }
				}

				public override bool IsUDFView
				{
					get { return false; }
				}

				public override bool CustomUpdateCommand
				{
					get { return false; }
				}

				public override bool CustomInsertCommand
				{
					get { return false; }
				}

				public override bool CustomDeleteCommand
				{
					get { return false; }
				}

				public override string DatabaseSuffix
				{
					get { return ""; }
				}

				public override string ClassMapColumn
				{
					// Null, matching ClassMaps, which is also null.
					get { return null; }
				}

				public override string[] UniqueIndexes
				{
					// Returns the shared empty array, so callers enumerating unique indexes find
					// none.
					get { return uniqueindexes; }
				}

				public override string[] GetUniqueIndexColumns(string uniqueIndex)
				{
					// Returns null for every name, including names that UniqueIndexes does not
					// list. Since that array is empty, there is no index to resolve.
					return null;
				}

				public override StringDictionary ExtendedProperties
				{
					get { return extendedProperties; }
				}
			
				protected override IDictionary GetRelationInfos() 
				{
					// The initial capacity of 82 matches the 82 Add calls below. Hashtable.Add
					// throws ArgumentException on a duplicate key, so each relation name must be
					// unique. A new Hashtable is built on every call, and base.Factory is read at
					// that moment.
					IDictionary hash = new Hashtable(82);
					// This is the five-argument form used for the ten lookup lists: the list type
					// comes first, Patient second, and both sides use the same column name, here
					// AssignmentOfBenefitsUid. No Rule arguments are passed. In WriteRelations the
					// matching DataRelation gets Rule.None for both updates and deletes.
					hash.Add("AssignmentOfBenefits",new RelationInfo(base.Factory, typeof(ListAssignmentOfBenefits),typeof(Patient), "AssignmentOfBenefitsUid", "AssignmentOfBenefitsUid"));
					hash.Add("Department",new RelationInfo(base.Factory, typeof(ListDepartment),typeof(Patient), "DepartmentUid", "DepartmentUid"));
					hash.Add("ImmzReminderRecall",new RelationInfo(base.Factory, typeof(ListImmzReminderRecall),typeof(Patient), "ImmzReminderRecallUid", "ImmzReminderRecallUid"));
					hash.Add("PatientClass",new RelationInfo(base.Factory, typeof(ListPatientClass),typeof(Patient), "PatientClassUid", "PatientClassUid"));
					hash.Add("PrivacyPolicyAcceptance",new RelationInfo(base.Factory, typeof(ListPrivacyPolicyAcceptance),typeof(Patient), "PrivacyPolicyAcceptanceUid", "PrivacyPolicyAcceptanceUid"));
					hash.Add("ReferralSrc",new RelationInfo(base.Factory, typeof(ListReferralSrc),typeof(Patient), "ReferralSrcUid", "ReferralSrcUid"));
					hash.Add("ResidenceType",new RelationInfo(base.Factory, typeof(ListResidenceType),typeof(Patient), "ResidenceTypeUid", "ResidenceTypeUid"));
					hash.Add("ServiceSite",new RelationInfo(base.Factory, typeof(ListServiceSite),typeof(Patient), "ServiceSiteUid", "ServiceSiteUid"));
					hash.Add("SignatureSource",new RelationInfo(base.Factory, typeof(ListSignatureSource),typeof(Patient), "SignatureSourceUid", "SignatureSourceUid"));
					hash.Add("StudentStatus",new RelationInfo(base.Factory, typeof(ListStudentStatus),typeof(Patient), "StudentStatusUid", "StudentStatusUid"));
					// The order is reversed here: Patient is the first type and Person the second,
					// joined PersonUid to PersonUid with Rule.None twice. This matches
					// WriteRelations, where Patient.PersonUid is the parent column and
					// Person.PersonUid the child.
					hash.Add("Person",new RelationInfo(base.Factory, typeof(Patient),typeof(Person), "PersonUid", "PersonUid", Rule.None, Rule.None));
					// Provider is joined through its own PersonUid column to Patient.ProviderUid,
					// so the two sides use different column names. Like the lookup lists, it uses
					// the five-argument form without rules.
					hash.Add("Provider",new RelationInfo(base.Factory, typeof(Provider),typeof(Patient), "PersonUid", "ProviderUid"));
					// Same Provider type and parent column as the entry above. Only the key name
					// and the child column SupervisingProviderUid tell the two links apart, and
					// both end at the same Provider table.
					hash.Add("SupervisingProvider",new RelationInfo(base.Factory, typeof(Provider),typeof(Patient), "PersonUid", "SupervisingProviderUid"));
					// From here on Patient is the first type, and its PersonUid is joined to the
					// other table's PatientUid. The two Rule values are the same pair that
					// WriteRelations sets as UpdateRule and then DeleteRule; here both are None.
					hash.Add("AppointmentPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(Appointment), "PersonUid", "PatientUid", Rule.None, Rule.None));
					// None then Cascade, as in WriteRelations: deleting a Patient row removes the
					// matching ASLVAdditionalInformation rows in the DataSet, while a change to
					// PersonUid is not carried over to them.
					hash.Add("ASLVAdditionalInformationPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ASLVAdditionalInformation), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					// Cascade for both rules. This is one of five links, with
					// ChargeCapturePatientDiagnosisHistory, PatientDemographicsHistory,
					// RelHL7PartnerPatientConsent and ScheduledPQRIUpdate, that carry key changes
					// as well as deletes to the child rows.
					hash.Add("ChargeCapturePatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ChargeCapture), "PersonUid", "PatientUid", Rule.Cascade, Rule.Cascade));
					hash.Add("ChargeCapturePatientDiagnosisHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ChargeCapturePatientDiagnosisHistory), "PersonUid", "PatientUid", Rule.Cascade, Rule.Cascade));
					hash.Add("ChartAccessPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ChartAccess), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ChartAccessDenyPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ChartAccessDeny), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("GarvivexPatientPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(GarvivexPatient), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("GarvivexPatientHomelessHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(GarvivexPatientHomelessHistory), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ClinicalDecisionSupportResultsPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ClinicalDecisionSupportResults), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("DocumentBatchPatientPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(DocumentBatchPatient), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("eEnrollmentsOutboundPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(eEnrollmentsOutbound), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("EligibilityRequestPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(EligibilityRequest), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ERAClaimPaymentInfoPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ERAClaimPaymentInfo), "PersonUid", "PatientUid", Rule.None, Rule.None));
					// The child column is spelled "patientUid" with a lower-case p, and the key
					// ends in "patient". The default Hashtable comparer is case-sensitive, so this
					// key only matches the relations array entry spelled exactly the same way.
					hash.Add("eReportRowspatient",new RelationInfo(base.Factory, typeof(Patient),typeof(eReportRows), "PersonUid", "patientUid", Rule.None, Rule.None));
					hash.Add("eRxBenefitsDownloadPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(eRxBenefitsDownload), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("eRxEligibilityOutboundPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(eRxEligibilityOutbound), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("eRxMedicationHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(eRxMedicationHistory), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("eRxMedicationHistoryDetailPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(eRxMedicationHistoryDetail), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("eRxMedicationHistoryOutboundPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(eRxMedicationHistoryOutbound), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("FaxQueuePatient",new RelationInfo(base.Factory, typeof(Patient),typeof(FaxQueue), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("HospitalRoundPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(HospitalRound), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ImmunizationHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ImmunizationHistory), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ImmzForecastDetailPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ImmzForecastDetail), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ObservationOrderPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ObservationOrder), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientCareManagementPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientCareManagement), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientCareManagementLogPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientCareManagementLog), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("PatientCasePatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientCase), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientCP_CarePlanPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientCP_CarePlan), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientDefaultVisitAccessPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientDefaultVisitAccess), "PersonUid", "PatientUid", Rule.None, Rule.None));
					// Cascade for updates and deletes, matching the PatientDemographicsHistory
					// block in WriteRelations.
					hash.Add("PatientDemographicsHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientDemographicsHistory), "PersonUid", "PatientUid", Rule.Cascade, Rule.Cascade));
					hash.Add("PatienteRxEligibilityPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatienteRxEligibility), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientFamilyHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientFamilyHistory), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientHistory), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientHistoryCommentPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientHistoryComment), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientHMRulePatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientHMRule), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("PatientNotePatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientNote), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("PatientOBOverviewPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientOBOverview), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientOutsideProviderPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientOutsideProvider), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientPartnerTransactionPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientPartnerTransaction), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientPersistentNoteHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientPersistentNoteHistory), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("PatientPharmacyPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientPharmacy), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("PatientProblemDiagnosisHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientProblemDiagnosisHistory), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientProcedureHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientProcedureHistory), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("PatientProviderRelationshipPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientProviderRelationship), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientRecallPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientRecall), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PatientTrackingEventPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PatientTrackingEvent), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("PQRIHistoryPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(PQRIHistory), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("RecordDisclosureAuditPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RecordDisclosureAudit), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("RelCacheMachinePatientPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RelCacheMachinePatient), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("RelGroupAppointmentPatientPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RelGroupAppointmentPatient), "PersonUid", "PatientUid", Rule.None, Rule.None));
					// Cascade for both rules, matching the RelHL7PartnerPatientConsent block in
					// WriteRelations.
					hash.Add("RelHL7PartnerPatientConsentPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RelHL7PartnerPatientConsent), "PersonUid", "PatientUid", Rule.Cascade, Rule.Cascade));
					hash.Add("RelHMRulePatientOverridePatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RelHMRulePatientOverride), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("RelPatientConditionPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RelPatientCondition), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("RelPatientMedicationPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RelPatientMedication), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("RelPatientProgramPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RelPatientProgram), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					hash.Add("RelPatientStatusPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RelPatientStatus), "PersonUid", "PatientUid", Rule.None, Rule.None));
					// This child table is joined on PersonUid rather than PatientUid, which is why
					// the key ends in "Person" instead of "Patient".
					hash.Add("RelPracticeFormPatientPerson",new RelationInfo(base.Factory, typeof(Patient),typeof(RelPracticeFormPatient), "PersonUid", "PersonUid", Rule.None, Rule.None));
					hash.Add("RelSurveyPatientPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(RelSurveyPatient), "PersonUid", "PatientUid", Rule.None, Rule.Cascade));
					// Cascade for both rules, matching the ScheduledPQRIUpdate block in
					// WriteRelations.
					hash.Add("ScheduledPQRIUpdatePatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ScheduledPQRIUpdate), "PersonUid", "PatientUid", Rule.Cascade, Rule.Cascade));
					hash.Add("SuperbillPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(Superbill), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("SurveyResponsePatient",new RelationInfo(base.Factory, typeof(Patient),typeof(SurveyResponse), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("SuspectedDiagnosisPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(SuspectedDiagnosis), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("VisitPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(Visit), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("WaitingListDetailPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(WaitingListDetail), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ViewPatienteRxDatesPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ViewPatienteRxDates), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("AuditPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(Audit), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ViewCarePlanCCDAPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ViewCarePlanCCDA), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ViewVisitNotePatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ViewVisitNote), "PersonUid", "PatientUid", Rule.None, Rule.None));
					hash.Add("ViewPatientToolStripPatient",new RelationInfo(base.Factory, typeof(Patient),typeof(ViewPatientToolStrip), "PersonUid", "PatientUid", Rule.None, Rule.None));
					// The caller receives a new Hashtable, so changes to it do not affect later
					// calls.
					return hash;
				}	

				/// <summary>
				/// Returns the type of pk initializer that is to be used when new rows are inserted.
				/// </summary>
				public override IPkInitializer GetPkInitializer()
				{
					// A new NewGuidPkInitializer on every call. The key it serves, PersonUid, is
					// the Guid column that WriteBasicSchema sets as primary key.
					return new NewGuidPkInitializer();
				}

				protected override void WriteBasicSchema(DataTable table)
				{
					// The single variable is reused for each column so that the nullability line
					// after an Add applies to the column just added.
					DataColumn column;
					// Setting Unique adds a UniqueConstraint on PersonUid immediately. The
					// PrimaryKey assignment at the end of the method also makes this column reject
					// nulls.
					column = table.Columns.Add("PersonUid", typeof(System.Guid));
					column.Unique = true;			
					// Inactive has no AllowDBNull line. The same holds for ReleaseInformation,
					// SignatureOnFile, eRXHPatientConsent, ActXStatus and LastModifiedDate, which
					// together with PersonUid are the seven names IsRequired answers true for.
					column = table.Columns.Add("Inactive", typeof(System.Boolean));
					
					// The DataColumn gets no MaxLength. The 25-character limit for
					// MedicalRecordNumber is reported only through GetPropertyMaxSize.
					column = table.Columns.Add("MedicalRecordNumber", typeof(System.String));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("PatientClassUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("ProviderUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("DepartmentUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					// A Boolean in the DataTable, reported as BIT by GetPropertyTypeName and
					// required by IsRequired.
					column = table.Columns.Add("ReleaseInformation", typeof(System.Boolean));
					
					// Stored here as DateTime, while GetPropertyType reports NeoDate and
					// GetPropertyTypeName reports DATE. ScannedChartDate below has the same split.
					column = table.Columns.Add("ReleaseDate", typeof(System.DateTime));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("SignatureOnFile", typeof(System.Boolean));
					
					column = table.Columns.Add("SignatureSourceUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("AssignmentOfBenefitsUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("PrivacyPolicyAcceptanceUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("StudentStatusUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					// No MaxLength is set on the DataColumn. GetPropertyMaxSize reports 50 for
					// SchoolName.
					column = table.Columns.Add("SchoolName", typeof(System.String));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("ResidenceTypeUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					// No MaxLength is set on the DataColumn. GetPropertyMaxSize reports 25 for
					// ExternalID, the same as MedicalRecordNumber.
					column = table.Columns.Add("ExternalID", typeof(System.String));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("eRXHPatientConsent", typeof(System.Boolean));
					
					column = table.Columns.Add("ScannedChartDate", typeof(System.DateTime));
					column.AllowDBNull = true;			
					
					// XML content is held as a plain String in the DataTable and reported as XML
					// by GetPropertyTypeName. BirthXml below is handled the same way.
					column = table.Columns.Add("UserDefinedXml", typeof(System.String));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("ReferralSrcUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("SupervisingProviderUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("ImmzReminderRecallUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("ActXStatus", typeof(System.Boolean));
					
					// This is a DATETIME column, so GetPropertyType reports DateTime here, unlike
					// the two DATE columns that map to NeoDate.
					column = table.Columns.Add("ActXStatusCheckedDate", typeof(System.DateTime));
					column.AllowDBNull = true;			
					
					// A required DateTime column, and one of the two DATETIME columns listed by
					// name in GetPropertyDateTimeBehavior.
					column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
					
					column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
					column.AllowDBNull = true;			
					
					column = table.Columns.Add("BirthXml", typeof(System.String));
					column.AllowDBNull = true;			
					
					// PatientStory is a TEXT column held as String. It has no size limit in
					// GetPropertyMaxSize and is not treated as a large property.
					column = table.Columns.Add("PatientStory", typeof(System.String));
					column.AllowDBNull = true;			
					// Must run after PersonUid has been added, and the table must be complete
					// before WriteRelations reads its columns. Assigning PrimaryKey makes
					// PersonUid reject nulls.
					table.PrimaryKey = new DataColumn[]{table.Columns["PersonUid"]};								
				}
				
				protected override void WriteRelations(DataTable table)
				{	
					// A single variable is reused across every block so that the two rule
					// assignments act on the relation just added.
					DataRelation relation;

					// Each block follows the same guard: the relation name must not exist yet, and
					// the other table must be loaded in the same DataSet. This lets the method run
					// more than once, or after another map has added the link, without the
					// duplicate-name error that Relations.Add would raise. The method requires
					// table.DataSet to be non-null.
					if (table.DataSet.Relations["ListAssignmentOfBenefits*Patient.AssignmentOfBenefitsUid"] == null && table.DataSet.Tables.Contains("ListAssignmentOfBenefits"))
					{
						// The Add overload taking a name and two columns creates constraints. It
						// adds a UniqueConstraint on the parent column
						// ListAssignmentOfBenefits.AssignmentOfBenefitsUid if none exists, and a
						// ForeignKeyConstraint on the child column
						// Patient.AssignmentOfBenefitsUid. That ForeignKeyConstraint is what
						// ChildKeyConstraint returns.
						relation = table.DataSet.Relations.Add("ListAssignmentOfBenefits*Patient.AssignmentOfBenefitsUid", table.DataSet.Tables["ListAssignmentOfBenefits"].Columns["AssignmentOfBenefitsUid"], table.DataSet.Tables["Patient"].Columns["AssignmentOfBenefitsUid"]);
						// With Rule.None, a change to a parent key value is not written into the
						// Patient rows that refer to it.
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						// With Rule.None, deleting a list row does not delete the Patient rows
						// that refer to it.
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// Same pattern for Department: the list table is the parent, and
					// Patient.DepartmentUid is the child column, with no cascading.
					if (table.DataSet.Relations["ListDepartment*Patient.DepartmentUid"] == null && table.DataSet.Tables.Contains("ListDepartment"))
					{
						relation = table.DataSet.Relations.Add("ListDepartment*Patient.DepartmentUid", table.DataSet.Tables["ListDepartment"].Columns["DepartmentUid"], table.DataSet.Tables["Patient"].Columns["DepartmentUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["ListImmzReminderRecall*Patient.ImmzReminderRecallUid"] == null && table.DataSet.Tables.Contains("ListImmzReminderRecall"))
					{
						relation = table.DataSet.Relations.Add("ListImmzReminderRecall*Patient.ImmzReminderRecallUid", table.DataSet.Tables["ListImmzReminderRecall"].Columns["ImmzReminderRecallUid"], table.DataSet.Tables["Patient"].Columns["ImmzReminderRecallUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["ListPatientClass*Patient.PatientClassUid"] == null && table.DataSet.Tables.Contains("ListPatientClass"))
					{
						relation = table.DataSet.Relations.Add("ListPatientClass*Patient.PatientClassUid", table.DataSet.Tables["ListPatientClass"].Columns["PatientClassUid"], table.DataSet.Tables["Patient"].Columns["PatientClassUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["ListPrivacyPolicyAcceptance*Patient.PrivacyPolicyAcceptanceUid"] == null && table.DataSet.Tables.Contains("ListPrivacyPolicyAcceptance"))
					{
						relation = table.DataSet.Relations.Add("ListPrivacyPolicyAcceptance*Patient.PrivacyPolicyAcceptanceUid", table.DataSet.Tables["ListPrivacyPolicyAcceptance"].Columns["PrivacyPolicyAcceptanceUid"], table.DataSet.Tables["Patient"].Columns["PrivacyPolicyAcceptanceUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["ListReferralSrc*Patient.ReferralSrcUid"] == null && table.DataSet.Tables.Contains("ListReferralSrc"))
					{
						relation = table.DataSet.Relations.Add("ListReferralSrc*Patient.ReferralSrcUid", table.DataSet.Tables["ListReferralSrc"].Columns["ReferralSrcUid"], table.DataSet.Tables["Patient"].Columns["ReferralSrcUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["ListResidenceType*Patient.ResidenceTypeUid"] == null && table.DataSet.Tables.Contains("ListResidenceType"))
					{
						relation = table.DataSet.Relations.Add("ListResidenceType*Patient.ResidenceTypeUid", table.DataSet.Tables["ListResidenceType"].Columns["ResidenceTypeUid"], table.DataSet.Tables["Patient"].Columns["ResidenceTypeUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["ListServiceSite*Patient.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
					{
						relation = table.DataSet.Relations.Add("ListServiceSite*Patient.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["Patient"].Columns["ServiceSiteUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["ListSignatureSource*Patient.SignatureSourceUid"] == null && table.DataSet.Tables.Contains("ListSignatureSource"))
					{
						relation = table.DataSet.Relations.Add("ListSignatureSource*Patient.SignatureSourceUid", table.DataSet.Tables["ListSignatureSource"].Columns["SignatureSourceUid"], table.DataSet.Tables["Patient"].Columns["SignatureSourceUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["ListStudentStatus*Patient.StudentStatusUid"] == null && table.DataSet.Tables.Contains("ListStudentStatus"))
					{
						relation = table.DataSet.Relations.Add("ListStudentStatus*Patient.StudentStatusUid", table.DataSet.Tables["ListStudentStatus"].Columns["StudentStatusUid"], table.DataSet.Tables["Patient"].Columns["StudentStatusUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// Patient is the parent here and Person the child, both on PersonUid. The name
					// "Patient*Person.PersonUid" follows the same parent*child.childColumn pattern
					// as the other relation names. Patient.PersonUid is already the primary key,
					// so its unique constraint is in place.
					if (table.DataSet.Relations["Patient*Person.PersonUid"] == null && table.DataSet.Tables.Contains("Person"))
					{
						relation = table.DataSet.Relations.Add("Patient*Person.PersonUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["Person"].Columns["PersonUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// The parent column is Provider.PersonUid. Add puts a unique constraint on it
					// if none exists, so Provider rows in the DataSet must not share a PersonUid.
					if (table.DataSet.Relations["Provider*Patient.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
					{
						relation = table.DataSet.Relations.Add("Provider*Patient.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["Patient"].Columns["ProviderUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// A second relation between the same two tables. Its name differs from the one
					// above only in the child column, which keeps the two existence checks apart.
					// The Tables.Contains check for Provider is repeated so that this block stands
					// on its own.
					if (table.DataSet.Relations["Provider*Patient.SupervisingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
					{
						relation = table.DataSet.Relations.Add("Provider*Patient.SupervisingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["Patient"].Columns["SupervisingProviderUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// From here on Patient.PersonUid is the parent column, and each other table's
					// PatientUid is the child column. This block and most of those after it set
					// Rule.None for both updates and deletes.
					if (table.DataSet.Relations["Patient*Appointment.PatientUid"] == null && table.DataSet.Tables.Contains("Appointment"))
					{
						relation = table.DataSet.Relations.Add("Patient*Appointment.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["Appointment"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// Delete cascades but update does not. For example, deleting a Patient row
					// with PersonUid A also deletes every loaded ASLVAdditionalInformation row
					// whose PatientUid is A, while changing A to B leaves those rows unchanged.
					if (table.DataSet.Relations["Patient*ASLVAdditionalInformation.PatientUid"] == null && table.DataSet.Tables.Contains("ASLVAdditionalInformation"))
					{
						relation = table.DataSet.Relations.Add("Patient*ASLVAdditionalInformation.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ASLVAdditionalInformation"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					// Cascade for both rules. For example, if a Patient row with PersonUid A has
					// two ChargeCapture rows with PatientUid A, setting PersonUid to B rewrites
					// both to B, and deleting the Patient row deletes both.
					if (table.DataSet.Relations["Patient*ChargeCapture.PatientUid"] == null && table.DataSet.Tables.Contains("ChargeCapture"))
					{
						relation = table.DataSet.Relations.Add("Patient*ChargeCapture.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ChargeCapture"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					// Cascades updates and deletes in the same way as ChargeCapture above.
					if (table.DataSet.Relations["Patient*ChargeCapturePatientDiagnosisHistory.PatientUid"] == null && table.DataSet.Tables.Contains("ChargeCapturePatientDiagnosisHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*ChargeCapturePatientDiagnosisHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ChargeCapturePatientDiagnosisHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*ChartAccess.PatientUid"] == null && table.DataSet.Tables.Contains("ChartAccess"))
					{
						relation = table.DataSet.Relations.Add("Patient*ChartAccess.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ChartAccess"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*ChartAccessDeny.PatientUid"] == null && table.DataSet.Tables.Contains("ChartAccessDeny"))
					{
						relation = table.DataSet.Relations.Add("Patient*ChartAccessDeny.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ChartAccessDeny"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// Deletes cascade to GarvivexPatient rows, but key changes do not. The
					// homeless-history block that follows uses Rule.None for both.
					if (table.DataSet.Relations["Patient*GarvivexPatient.PatientUid"] == null && table.DataSet.Tables.Contains("GarvivexPatient"))
					{
						relation = table.DataSet.Relations.Add("Patient*GarvivexPatient.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["GarvivexPatient"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*GarvivexPatientHomelessHistory.PatientUid"] == null && table.DataSet.Tables.Contains("GarvivexPatientHomelessHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*GarvivexPatientHomelessHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["GarvivexPatientHomelessHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*ClinicalDecisionSupportResults.PatientUid"] == null && table.DataSet.Tables.Contains("ClinicalDecisionSupportResults"))
					{
						relation = table.DataSet.Relations.Add("Patient*ClinicalDecisionSupportResults.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ClinicalDecisionSupportResults"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*DocumentBatchPatient.PatientUid"] == null && table.DataSet.Tables.Contains("DocumentBatchPatient"))
					{
						relation = table.DataSet.Relations.Add("Patient*DocumentBatchPatient.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["DocumentBatchPatient"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*eEnrollmentsOutbound.PatientUid"] == null && table.DataSet.Tables.Contains("eEnrollmentsOutbound"))
					{
						relation = table.DataSet.Relations.Add("Patient*eEnrollmentsOutbound.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eEnrollmentsOutbound"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*EligibilityRequest.PatientUid"] == null && table.DataSet.Tables.Contains("EligibilityRequest"))
					{
						relation = table.DataSet.Relations.Add("Patient*EligibilityRequest.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["EligibilityRequest"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*ERAClaimPaymentInfo.PatientUid"] == null && table.DataSet.Tables.Contains("ERAClaimPaymentInfo"))
					{
						relation = table.DataSet.Relations.Add("Patient*ERAClaimPaymentInfo.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// The relation name and the child column are spelled "patientUid" with a
					// lower-case p, matching the RelationInfo entry for eReportRows. The
					// DataColumnCollection indexer also finds a column by name regardless of case
					// when only one column matches.
					if (table.DataSet.Relations["Patient*eReportRows.patientUid"] == null && table.DataSet.Tables.Contains("eReportRows"))
					{
						relation = table.DataSet.Relations.Add("Patient*eReportRows.patientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eReportRows"].Columns["patientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*eRxBenefitsDownload.PatientUid"] == null && table.DataSet.Tables.Contains("eRxBenefitsDownload"))
					{
						relation = table.DataSet.Relations.Add("Patient*eRxBenefitsDownload.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eRxBenefitsDownload"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*eRxEligibilityOutbound.PatientUid"] == null && table.DataSet.Tables.Contains("eRxEligibilityOutbound"))
					{
						relation = table.DataSet.Relations.Add("Patient*eRxEligibilityOutbound.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eRxEligibilityOutbound"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*eRxMedicationHistory.PatientUid"] == null && table.DataSet.Tables.Contains("eRxMedicationHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*eRxMedicationHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eRxMedicationHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// Delete cascades to eRxMedicationHistoryDetail rows, unlike the
					// eRxMedicationHistory and eRxMedicationHistoryOutbound blocks around it,
					// which do not cascade.
					if (table.DataSet.Relations["Patient*eRxMedicationHistoryDetail.PatientUid"] == null && table.DataSet.Tables.Contains("eRxMedicationHistoryDetail"))
					{
						relation = table.DataSet.Relations.Add("Patient*eRxMedicationHistoryDetail.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eRxMedicationHistoryDetail"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*eRxMedicationHistoryOutbound.PatientUid"] == null && table.DataSet.Tables.Contains("eRxMedicationHistoryOutbound"))
					{
						relation = table.DataSet.Relations.Add("Patient*eRxMedicationHistoryOutbound.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*FaxQueue.PatientUid"] == null && table.DataSet.Tables.Contains("FaxQueue"))
					{
						relation = table.DataSet.Relations.Add("Patient*FaxQueue.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["FaxQueue"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*HospitalRound.PatientUid"] == null && table.DataSet.Tables.Contains("HospitalRound"))
					{
						relation = table.DataSet.Relations.Add("Patient*HospitalRound.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["HospitalRound"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*ImmunizationHistory.PatientUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*ImmunizationHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*ImmzForecastDetail.PatientUid"] == null && table.DataSet.Tables.Contains("ImmzForecastDetail"))
					{
						relation = table.DataSet.Relations.Add("Patient*ImmzForecastDetail.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ImmzForecastDetail"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*ObservationOrder.PatientUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
					{
						relation = table.DataSet.Relations.Add("Patient*ObservationOrder.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ObservationOrder"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientCareManagement.PatientUid"] == null && table.DataSet.Tables.Contains("PatientCareManagement"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientCareManagement.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientCareManagement"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientCareManagementLog.PatientUid"] == null && table.DataSet.Tables.Contains("PatientCareManagementLog"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientCareManagementLog.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientCareManagementLog"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*PatientCase.PatientUid"] == null && table.DataSet.Tables.Contains("PatientCase"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientCase.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientCase"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientCP_CarePlan.PatientUid"] == null && table.DataSet.Tables.Contains("PatientCP_CarePlan"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientCP_CarePlan.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientCP_CarePlan"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientDefaultVisitAccess.PatientUid"] == null && table.DataSet.Tables.Contains("PatientDefaultVisitAccess"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientDefaultVisitAccess.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientDefaultVisitAccess"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// Cascade for updates and deletes, so changing or removing a Patient row also
					// changes or removes its PatientDemographicsHistory rows in the DataSet.
					if (table.DataSet.Relations["Patient*PatientDemographicsHistory.PatientUid"] == null && table.DataSet.Tables.Contains("PatientDemographicsHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientDemographicsHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientDemographicsHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*PatienteRxEligibility.PatientUid"] == null && table.DataSet.Tables.Contains("PatienteRxEligibility"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatienteRxEligibility.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatienteRxEligibility"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientFamilyHistory.PatientUid"] == null && table.DataSet.Tables.Contains("PatientFamilyHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientFamilyHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientFamilyHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientHistory.PatientUid"] == null && table.DataSet.Tables.Contains("PatientHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientHistoryComment.PatientUid"] == null && table.DataSet.Tables.Contains("PatientHistoryComment"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientHistoryComment.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientHistoryComment"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// Deletes cascade here and in the PatientNote, PatientPersistentNoteHistory,
					// PatientPharmacy and PatientProcedureHistory blocks below. Updates do not
					// cascade in any of them.
					if (table.DataSet.Relations["Patient*PatientHMRule.PatientUid"] == null && table.DataSet.Tables.Contains("PatientHMRule"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientHMRule.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientHMRule"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*PatientNote.PatientUid"] == null && table.DataSet.Tables.Contains("PatientNote"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientNote.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientNote"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*PatientOBOverview.PatientUid"] == null && table.DataSet.Tables.Contains("PatientOBOverview"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientOBOverview.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientOBOverview"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientOutsideProvider.PatientUid"] == null && table.DataSet.Tables.Contains("PatientOutsideProvider"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientOutsideProvider.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientOutsideProvider"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientPartnerTransaction.PatientUid"] == null && table.DataSet.Tables.Contains("PatientPartnerTransaction"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientPartnerTransaction.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientPartnerTransaction"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientPersistentNoteHistory.PatientUid"] == null && table.DataSet.Tables.Contains("PatientPersistentNoteHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientPersistentNoteHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientPersistentNoteHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*PatientPharmacy.PatientUid"] == null && table.DataSet.Tables.Contains("PatientPharmacy"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientPharmacy.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientPharmacy"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*PatientProblemDiagnosisHistory.PatientUid"] == null && table.DataSet.Tables.Contains("PatientProblemDiagnosisHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientProblemDiagnosisHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientProcedureHistory.PatientUid"] == null && table.DataSet.Tables.Contains("PatientProcedureHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientProcedureHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*PatientProviderRelationship.PatientUid"] == null && table.DataSet.Tables.Contains("PatientProviderRelationship"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientProviderRelationship.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientProviderRelationship"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientRecall.PatientUid"] == null && table.DataSet.Tables.Contains("PatientRecall"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientRecall.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientRecall"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PatientTrackingEvent.PatientUid"] == null && table.DataSet.Tables.Contains("PatientTrackingEvent"))
					{
						relation = table.DataSet.Relations.Add("Patient*PatientTrackingEvent.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientTrackingEvent"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*PQRIHistory.PatientUid"] == null && table.DataSet.Tables.Contains("PQRIHistory"))
					{
						relation = table.DataSet.Relations.Add("Patient*PQRIHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PQRIHistory"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*RecordDisclosureAudit.PatientUid"] == null && table.DataSet.Tables.Contains("RecordDisclosureAudit"))
					{
						relation = table.DataSet.Relations.Add("Patient*RecordDisclosureAudit.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*RelCacheMachinePatient.PatientUid"] == null && table.DataSet.Tables.Contains("RelCacheMachinePatient"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelCacheMachinePatient.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelCacheMachinePatient"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*RelGroupAppointmentPatient.PatientUid"] == null && table.DataSet.Tables.Contains("RelGroupAppointmentPatient"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelGroupAppointmentPatient.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelGroupAppointmentPatient"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// Cascade for both rules, matching the Rule.Cascade pair given in
					// GetRelationInfos.
					if (table.DataSet.Relations["Patient*RelHL7PartnerPatientConsent.PatientUid"] == null && table.DataSet.Tables.Contains("RelHL7PartnerPatientConsent"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelHL7PartnerPatientConsent.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelHL7PartnerPatientConsent"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*RelHMRulePatientOverride.PatientUid"] == null && table.DataSet.Tables.Contains("RelHMRulePatientOverride"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelHMRulePatientOverride.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelHMRulePatientOverride"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*RelPatientCondition.PatientUid"] == null && table.DataSet.Tables.Contains("RelPatientCondition"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelPatientCondition.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelPatientCondition"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*RelPatientMedication.PatientUid"] == null && table.DataSet.Tables.Contains("RelPatientMedication"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelPatientMedication.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelPatientMedication"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*RelPatientProgram.PatientUid"] == null && table.DataSet.Tables.Contains("RelPatientProgram"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelPatientProgram.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelPatientProgram"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*RelPatientStatus.PatientUid"] == null && table.DataSet.Tables.Contains("RelPatientStatus"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelPatientStatus.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelPatientStatus"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// This child table is joined on its PersonUid column, not PatientUid, and the
					// relation name reflects that.
					if (table.DataSet.Relations["Patient*RelPracticeFormPatient.PersonUid"] == null && table.DataSet.Tables.Contains("RelPracticeFormPatient"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelPracticeFormPatient.PersonUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelPracticeFormPatient"].Columns["PersonUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*RelSurveyPatient.PatientUid"] == null && table.DataSet.Tables.Contains("RelSurveyPatient"))
					{
						relation = table.DataSet.Relations.Add("Patient*RelSurveyPatient.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelSurveyPatient"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					// Cascade for both rules, matching the Rule.Cascade pair given in
					// GetRelationInfos.
					if (table.DataSet.Relations["Patient*ScheduledPQRIUpdate.PatientUid"] == null && table.DataSet.Tables.Contains("ScheduledPQRIUpdate"))
					{
						relation = table.DataSet.Relations.Add("Patient*ScheduledPQRIUpdate.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ScheduledPQRIUpdate"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
						
					}

					if (table.DataSet.Relations["Patient*Superbill.PatientUid"] == null && table.DataSet.Tables.Contains("Superbill"))
					{
						relation = table.DataSet.Relations.Add("Patient*Superbill.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["Superbill"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*SurveyResponse.PatientUid"] == null && table.DataSet.Tables.Contains("SurveyResponse"))
					{
						relation = table.DataSet.Relations.Add("Patient*SurveyResponse.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["SurveyResponse"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*SuspectedDiagnosis.PatientUid"] == null && table.DataSet.Tables.Contains("SuspectedDiagnosis"))
					{
						relation = table.DataSet.Relations.Add("Patient*SuspectedDiagnosis.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["SuspectedDiagnosis"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*Visit.PatientUid"] == null && table.DataSet.Tables.Contains("Visit"))
					{
						relation = table.DataSet.Relations.Add("Patient*Visit.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["Visit"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*WaitingListDetail.PatientUid"] == null && table.DataSet.Tables.Contains("WaitingListDetail"))
					{
						relation = table.DataSet.Relations.Add("Patient*WaitingListDetail.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["WaitingListDetail"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					// Tables whose names start with View are linked the same way, only when they
					// are loaded in the DataSet and with no cascading.
					if (table.DataSet.Relations["Patient*ViewPatienteRxDates.PatientUid"] == null && table.DataSet.Tables.Contains("ViewPatienteRxDates"))
					{
						relation = table.DataSet.Relations.Add("Patient*ViewPatienteRxDates.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ViewPatienteRxDates"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*Audit.PatientUid"] == null && table.DataSet.Tables.Contains("Audit"))
					{
						relation = table.DataSet.Relations.Add("Patient*Audit.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["Audit"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*ViewCarePlanCCDA.PatientUid"] == null && table.DataSet.Tables.Contains("ViewCarePlanCCDA"))
					{
						relation = table.DataSet.Relations.Add("Patient*ViewCarePlanCCDA.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ViewCarePlanCCDA"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*ViewVisitNote.PatientUid"] == null && table.DataSet.Tables.Contains("ViewVisitNote"))
					{
						relation = table.DataSet.Relations.Add("Patient*ViewVisitNote.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ViewVisitNote"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

					if (table.DataSet.Relations["Patient*ViewPatientToolStrip.PatientUid"] == null && table.DataSet.Tables.Contains("ViewPatientToolStrip"))
					{
						relation = table.DataSet.Relations.Add("Patient*ViewPatientToolStrip.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ViewPatientToolStrip"].Columns["PatientUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
						
					}

		} 

		
			

		
        /// <summary>
		/// A Method that indicates if a property exists in the map.
		/// </summary>
		public override bool HasColumn(string propName)
		{
            // A linear, case-sensitive scan of the 29 column names. For example, "PersonUid"
            // returns true, while "personuid" and the relation name "Provider" return false. A
            // null name returns false, because string equality against null gives false.
            foreach (string column in columns)
            {
                if (column == propName) return true;
            }
			return false;
		}

        /// <summary>
		/// Returns true if a property is required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Returns true for the seven names PersonUid, Inactive, ReleaseInformation,
			// SignatureOnFile, eRXHPatientConsent, ActXStatus and LastModifiedDate. Every other
			// name, including unknown ones, returns false without throwing.
			switch(propName)
			{
				case "PersonUid":
					return true;			
				case "Inactive":
					return true;			
				case "ReleaseInformation":
					return true;			
				case "SignatureOnFile":
					return true;			
				case "eRXHPatientConsent":
					return true;			
				case "ActXStatus":
					return true;			
				case "LastModifiedDate":
					return true;			
				default:
				return false;
			}
		}


		/// <summary>
		/// Returns true if a property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			// Only the default branch exists, so every name, known or not, returns false.
			switch(propName)
			{				default:
				return false;
			}
		}


		/// <summary>
        /// Returns true if a property is large and is used when getting instances.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
			// Only the default branch exists, so every name returns false. This is consistent with
			// the empty largeProperties array.
			switch(propName)
			{				default:
				return false;
			}
        }


		/// <summary>
		/// Returns the max length of a property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// Returns a length only for the three VARCHAR columns. For example, "SchoolName" gives
			// 50, while "PatientStory", "PersonUid" and unknown names all give -1.
			switch(propName)
			{
				case "MedicalRecordNumber":
					return 25;						
				case "SchoolName":
					return 50;						
				case "ExternalID":
					return 25;						
				default:
				return -1;
			}
		}


		/// <summary>
		/// Returns the decimal scale of a property.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			// Returns -1 for every name. None of the 29 columns is decimal; they are all Guid,
			// Boolean, String or date types.
			switch(propName)
			{				default:
				return -1;
			}
		}


		/// <summary>
		/// Returns the decimal presision of a property.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Returns -1 for every name, for the same reason as the scale.
			switch(propName)
			{				default:
				return -1;
			}
		}


        /// <summary>
        /// Returns the DateTime behavior of a property.
        /// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			// Every branch returns DateTimeBehavior.None, so the two named cases behave like the
			// default. A different value takes effect only if one of these cases is changed.
			switch(propName)
			{
				// ActXStatusCheckedDate and LastModifiedDate are the two DATETIME columns. The
				// DATE columns ReleaseDate and ScannedChartDate fall to the default branch.
				case "ActXStatusCheckedDate":
					return DateTimeBehavior.None;										
				case "LastModifiedDate":
					return DateTimeBehavior.None;										
				default:
                return DateTimeBehavior.None;
			}
        }

		/// <summary>
		/// Returns the type name of a property (as found in the underlying database).
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Returns the database type name for each of the 29 columns. Any other name throws;
			// for example, "Foo" throws an ApplicationException with the message "Unable to find
			// property Foo", and relation names throw too.
			switch(propName)
			{
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
					
				case "Inactive":
					return "BIT";
					
				case "MedicalRecordNumber":
					return "VARCHAR";
					
				case "PatientClassUid":
					return "UNIQUEIDENTIFIER";
					
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
					
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
					
				case "DepartmentUid":
					return "UNIQUEIDENTIFIER";
					
				case "ReleaseInformation":
					return "BIT";
					
				case "ReleaseDate":
					// DATE is the type reported for ReleaseDate and ScannedChartDate, and
					// GetPropertyType maps both to NeoDate.
					return "DATE";
					
				case "SignatureOnFile":
					return "BIT";
					
				case "SignatureSourceUid":
					return "UNIQUEIDENTIFIER";
					
				case "AssignmentOfBenefitsUid":
					return "UNIQUEIDENTIFIER";
					
				case "PrivacyPolicyAcceptanceUid":
					return "UNIQUEIDENTIFIER";
					
				case "StudentStatusUid":
					return "UNIQUEIDENTIFIER";
					
				case "SchoolName":
					return "VARCHAR";
					
				case "ResidenceTypeUid":
					return "UNIQUEIDENTIFIER";
					
				case "ExternalID":
					return "VARCHAR";
					
				case "eRXHPatientConsent":
					return "BIT";
					
				case "ScannedChartDate":
					return "DATE";
					
				case "UserDefinedXml":
					// XML is the type name for UserDefinedXml and BirthXml, and GetPropertyType
					// reports both as String.
					return "XML";
					
				case "ReferralSrcUid":
					return "UNIQUEIDENTIFIER";
					
				case "SupervisingProviderUid":
					return "UNIQUEIDENTIFIER";
					
				case "ImmzReminderRecallUid":
					return "UNIQUEIDENTIFIER";
					
				case "ActXStatus":
					return "BIT";
					
				case "ActXStatusCheckedDate":
					return "DATETIME";
					
				case "LastModifiedDate":
					return "DATETIME";
					
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
					
				case "BirthXml":
					return "XML";
					
				case "PatientStory":
					// PatientStory is the only TEXT column. Its CLR type is String.
					return "TEXT";
					

				default:
					// Unlike IsRequired or GetPropertyMaxSize, an unknown name is an error here
					// rather than a default answer.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}



		/// <summary>
		/// Returns the type of a property.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
            // Maps each column to its CLR type: VARCHAR, XML and TEXT to String, BIT to Boolean,
            // UNIQUEIDENTIFIER to Guid, DATE to NeoDate and DATETIME to DateTime.
            switch(propName)
            {
				case "PersonUid":
					return typeof(Guid);
					
				case "Inactive":
					return typeof(Boolean);
					
				case "MedicalRecordNumber":
					return typeof(String);
					
				case "PatientClassUid":
					return typeof(Guid);
					
				case "ProviderUid":
					return typeof(Guid);
					
				case "ServiceSiteUid":
					return typeof(Guid);
					
				case "DepartmentUid":
					return typeof(Guid);
					
				case "ReleaseInformation":
					return typeof(Boolean);
					
				case "ReleaseDate":
					// NeoDate rather than DateTime, even though WriteBasicSchema stores this
					// column as DateTime.
					return typeof(NeoDate);
					
				case "SignatureOnFile":
					return typeof(Boolean);
					
				case "SignatureSourceUid":
					return typeof(Guid);
					
				case "AssignmentOfBenefitsUid":
					return typeof(Guid);
					
				case "PrivacyPolicyAcceptanceUid":
					return typeof(Guid);
					
				case "StudentStatusUid":
					return typeof(Guid);
					
				case "SchoolName":
					return typeof(String);
					
				case "ResidenceTypeUid":
					return typeof(Guid);
					
				case "ExternalID":
					return typeof(String);
					
				case "eRXHPatientConsent":
					return typeof(Boolean);
					
				case "ScannedChartDate":
					return typeof(NeoDate);
					
				case "UserDefinedXml":
					return typeof(String);
					
				case "ReferralSrcUid":
					return typeof(Guid);
					
				case "SupervisingProviderUid":
					return typeof(Guid);
					
				case "ImmzReminderRecallUid":
					return typeof(Guid);
					
				case "ActXStatus":
					return typeof(Boolean);
					
				case "ActXStatusCheckedDate":
					// DateTime, because this is a DATETIME column rather than a DATE one.
					return typeof(DateTime);
					
				case "LastModifiedDate":
					return typeof(DateTime);
					
				case "LastModifiedByUid":
					return typeof(Guid);
					
				case "BirthXml":
					return typeof(String);
					
				case "PatientStory":
					return typeof(String);
					
            	default:
					// Unknown names go to the base class here instead of throwing as
					// GetPropertyTypeName does.
					return base.GetPropertyType(propName);
            }
		}


		/// <summary>
		/// Returns the relation information to be used for a given property.  If no property can be found
		/// that corresponds to the accessing property, null should be returned.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Covers only the twelve Patient columns that point at another table: the ten list
			// lookups and the two Provider columns. Each call builds a new RelationInfo with the
			// same arguments as the matching entry in GetRelationInfos.
			switch(propName)
			{
				case "AssignmentOfBenefitsUid":
					return new RelationInfo(base.Factory, typeof(ListAssignmentOfBenefits),typeof(Patient), "AssignmentOfBenefitsUid", "AssignmentOfBenefitsUid");
					
				case "DepartmentUid":
					return new RelationInfo(base.Factory, typeof(ListDepartment),typeof(Patient), "DepartmentUid", "DepartmentUid");
					
				case "ImmzReminderRecallUid":
					return new RelationInfo(base.Factory, typeof(ListImmzReminderRecall),typeof(Patient), "ImmzReminderRecallUid", "ImmzReminderRecallUid");
					
				case "PatientClassUid":
					return new RelationInfo(base.Factory, typeof(ListPatientClass),typeof(Patient), "PatientClassUid", "PatientClassUid");
					
				case "PrivacyPolicyAcceptanceUid":
					return new RelationInfo(base.Factory, typeof(ListPrivacyPolicyAcceptance),typeof(Patient), "PrivacyPolicyAcceptanceUid", "PrivacyPolicyAcceptanceUid");
					
				case "ReferralSrcUid":
					return new RelationInfo(base.Factory, typeof(ListReferralSrc),typeof(Patient), "ReferralSrcUid", "ReferralSrcUid");
					
				case "ResidenceTypeUid":
					return new RelationInfo(base.Factory, typeof(ListResidenceType),typeof(Patient), "ResidenceTypeUid", "ResidenceTypeUid");
					
				case "ServiceSiteUid":
					return new RelationInfo(base.Factory, typeof(ListServiceSite),typeof(Patient), "ServiceSiteUid", "ServiceSiteUid");
					
				case "SignatureSourceUid":
					return new RelationInfo(base.Factory, typeof(ListSignatureSource),typeof(Patient), "SignatureSourceUid", "SignatureSourceUid");
					
				case "StudentStatusUid":
					return new RelationInfo(base.Factory, typeof(ListStudentStatus),typeof(Patient), "StudentStatusUid", "StudentStatusUid");
					
				case "ProviderUid":
					// Provider is matched through its PersonUid column, while the Patient side
					// uses ProviderUid. The SupervisingProviderUid case below does the same with
					// its own column.
					return new RelationInfo(base.Factory, typeof(Provider),typeof(Patient), "PersonUid", "ProviderUid");
					
				case "SupervisingProviderUid":
					return new RelationInfo(base.Factory, typeof(Provider),typeof(Patient), "PersonUid", "SupervisingProviderUid");
					
			}
			
			// Reached for PersonUid, LastModifiedByUid, every non-Uid column and any unknown name,
			// all of which return null.
			return null;
		}

		
		/// <summary>
		/// Returns the property used for the root name of an xml element when the model contains xmlattribute specifications.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including valid column names, so no Patient property has an
			// XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		

		#endregion
		



	
        #region Constructors


		/// <summary>
		/// Default constructor.
		/// </summary>
		public PatientMap()
		{
		}

		#endregion
    }
}
