/*
 * Describes the Person table to the framework: its name, its key and column lists, the DataTable
 * schema it builds, and a table of named relations. The relations run both ways. The first group
 * points from Person's own Uid columns to lookup lists, an attachment and another Person. A few
 * entries then have Patient, PersonWeb, Provider, Transcriptionist and UserPRM referencing Person
 * by the shared PersonUid. The remainder lists tables whose columns refer to Person.PersonUid,
 * some with two System.Data.Rule values that govern the referring rows. The columns array and
 * WriteBasicSchema list the same names in the same order and must change together.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of Person.</summary>
	public class PersonMap : EntityMap
	{
		/// <summary>
		/// The single key column; both IsRequired and the table's primary key read this array.
		/// </summary>
		private static readonly string[] pkcolumns = { "PersonUid" };
		/// <summary>
		/// Names the same columns, in the same order, as WriteBasicSchema; a name present in only
		/// one of the two leaves them disagreeing on the table's shape.
		/// </summary>
		private static readonly string[] columns = { "PersonUid", "PatientCenterUid", "Inactive", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "PronounUid", "BadAddress1", "Email1", "Email2", "Notes", "LanguageUid", "GenderUid", "Hispanic", "Birthdate", "BirthTime", "Deathdate", "AkaFirstName", "AkaLastName", "SocialSecurityNumber", "DriverLicenseNumber", "DriverLicenseState", "DriverLicenseAttachmentUid", "PhotoAttachmentUid", "LivesWithPersonUid", "MaritalStatusUid", "DominantHandUid", "PreferredContactMethod", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "MaidenName", "NotificationMethodUid", "EmailDirect", "MotherMaidenName", "MotherMaidenFirstName", "IdentityVerification", "LastIdentityVerificationTransaction", "TranslatorRequired", "SexualOrientationUid", "GenderIdentityUid", "SendSms", "SendEmail", "NoEmailAddressProvided", "Email1MessagingAllowed", "Email2MessagingAllowed", "Phone1MessagingAllowed", "Phone2MessagingAllowed", "Phone3MessagingAllowed", "Phone4MessagingAllowed", "BirthGenderUid", "InterpreterRequired", "Address1", "Address2", "Phone1", "Phone2", "Phone3", "Phone4", "BirthPlace" };
		public override Type ObjectType { get { return typeof(Person); } }
		public override string TableName { get { return "Person"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Only PersonUid passes, so every other column, the name fields included, may be left
		/// empty.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		/// <summary>
		/// Builds a fresh Hashtable on each call; Hashtable.Add throws ArgumentException on a
		/// repeated key, so every relation name here must be unique.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			// In each entry the first type and column are the side whose key is referenced, and
			// the second pair is the side holding the reference. BirthGender and Gender both point
			// at ListGender.GenderUid, but from different Person columns: BirthGenderUid and
			// GenderUid.
			r.Add("BirthGender", new RelationInfo(Factory, typeof(ListGender), typeof(Person), "GenderUid", "BirthGenderUid"));
			// GenderIdentity, NotificationMethod, Pronoun, SexualOrientation and the other lookup
			// entries below use the same column name on both sides.
			r.Add("GenderIdentity", new RelationInfo(Factory, typeof(ListGenderIdentity), typeof(Person), "GenderIdentityUid", "GenderIdentityUid"));
			r.Add("NotificationMethod", new RelationInfo(Factory, typeof(ListNotificationMethod), typeof(Person), "NotificationMethodUid", "NotificationMethodUid"));
			r.Add("Pronoun", new RelationInfo(Factory, typeof(ListPronoun), typeof(Person), "PronounUid", "PronounUid"));
			r.Add("SexualOrientation", new RelationInfo(Factory, typeof(ListSexualOrientation), typeof(Person), "SexualOrientationUid", "SexualOrientationUid"));
			// A self-relation: LivesWithPersonUid on one Person row holds the PersonUid of another
			// Person row.
			r.Add("LivesWithPerson", new RelationInfo(Factory, typeof(Person), typeof(Person), "PersonUid", "LivesWithPersonUid"));
			r.Add("DominantHand", new RelationInfo(Factory, typeof(ListDominantHand), typeof(Person), "DominantHandUid", "DominantHandUid"));
			r.Add("Gender", new RelationInfo(Factory, typeof(ListGender), typeof(Person), "GenderUid", "GenderUid"));
			r.Add("Language", new RelationInfo(Factory, typeof(ListLanguage), typeof(Person), "LanguageUid", "LanguageUid"));
			r.Add("MaritalStatus", new RelationInfo(Factory, typeof(ListMaritalStatus), typeof(Person), "MaritalStatusUid", "MaritalStatusUid"));
			r.Add("PatientCenter", new RelationInfo(Factory, typeof(ListPatientCenter), typeof(Person), "PatientCenterUid", "PatientCenterUid"));
			// The key on the Attachment side is AttachmentUid, while Person's column is
			// PhotoAttachmentUid.
			r.Add("PhotoAttachment", new RelationInfo(Factory, typeof(Attachment), typeof(Person), "AttachmentUid", "PhotoAttachmentUid"));
			// From here to UserPRMPerson, the referenced side is another table and Person is the
			// referring side, both using PersonUid. A Person row therefore shares its key with its
			// Patient, PersonWeb, Provider, Transcriptionist or UserPRM row.
			r.Add("PatientPerson", new RelationInfo(Factory, typeof(Patient), typeof(Person), "PersonUid", "PersonUid"));
			r.Add("PersonWebPerson", new RelationInfo(Factory, typeof(PersonWeb), typeof(Person), "PersonUid", "PersonUid"));
			r.Add("ProviderPerson", new RelationInfo(Factory, typeof(Provider), typeof(Person), "PersonUid", "PersonUid"));
			r.Add("TranscriptionistPerson", new RelationInfo(Factory, typeof(Transcriptionist), typeof(Person), "PersonUid", "PersonUid"));
			r.Add("UserPRMPerson", new RelationInfo(Factory, typeof(UserPRM), typeof(Person), "PersonUid", "PersonUid"));
			// From here on, Person is the referenced side. This entry adds two System.Data.Rule
			// values, None then Cascade; under Cascade, the action taken on the Person row carries
			// to the referring AccountResponsibleParty rows. Entries without the pair use the
			// shorter constructor.
			r.Add("AccountResponsiblePartyPerson", new RelationInfo(Factory, typeof(Person), typeof(AccountResponsibleParty), "PersonUid", "PersonUid", Rule.None, Rule.Cascade));
			// AddressHistory is the only table here with Cascade in both rule slots.
			r.Add("AddressHistoryPerson", new RelationInfo(Factory, typeof(Person), typeof(AddressHistory), "PersonUid", "PersonUid", Rule.Cascade, Rule.Cascade));
			// Most entries below likewise reference Person.PersonUid from a column not named
			// PersonUid. The relation name is mostly the child table's name followed by that
			// column's name without Uid.
			r.Add("AppointmentTelehealthParticipantParticipant", new RelationInfo(Factory, typeof(Person), typeof(AppointmentTelehealthParticipant), "PersonUid", "ParticipantUid"));
			// SetNull sets the referring PatientUid column to DBNull instead of changing or
			// removing the AuditArchive row; AuditCurrent below has the same pair.
			r.Add("AuditArchivePatient", new RelationInfo(Factory, typeof(Person), typeof(AuditArchive), "PersonUid", "PatientUid", Rule.None, Rule.SetNull));
			r.Add("AuditCurrentPatient", new RelationInfo(Factory, typeof(Person), typeof(AuditCurrent), "PersonUid", "PatientUid", Rule.None, Rule.SetNull));
			r.Add("GarvivexAccountResponsiblePartyPerson", new RelationInfo(Factory, typeof(Person), typeof(GarvivexAccountResponsibleParty), "PersonUid", "PersonUid"));
			r.Add("GarvivexPatientReferredByPerson", new RelationInfo(Factory, typeof(Person), typeof(GarvivexPatient), "PersonUid", "ReferredByPersonUid"));
			r.Add("CommunicationPreferencePerson", new RelationInfo(Factory, typeof(Person), typeof(CommunicationPreference), "PersonUid", "PersonUid"));
			r.Add("DepositWhoPaidPerson", new RelationInfo(Factory, typeof(Person), typeof(Deposit), "PersonUid", "WhoPaidPersonUid"));
			r.Add("eDemographicsOutboundPatient", new RelationInfo(Factory, typeof(Person), typeof(eDemographicsOutbound), "PersonUid", "PatientUid"));
			r.Add("eRxMedicationHistoryOutboundSubmitBy", new RelationInfo(Factory, typeof(Person), typeof(eRxMedicationHistoryOutbound), "PersonUid", "SubmitByUid"));
			r.Add("HIEPatientPerson", new RelationInfo(Factory, typeof(Person), typeof(HIEPatient), "PersonUid", "PersonUid"));
			r.Add("HIEPatientDocumentProvider", new RelationInfo(Factory, typeof(Person), typeof(HIEPatientDocument), "PersonUid", "ProviderUid"));
			// Two relations to the same child table through different columns need distinct names.
			// The same holds for the four Message entries, the two RelPatientPersonWeb entries,
			// and the paired Remark, VisitCoSign and VisitVoiceAttachment entries.
			r.Add("InsurancePayerPromiseUnpaidMessageRecipientUser", new RelationInfo(Factory, typeof(Person), typeof(InsurancePayerPromise), "PersonUid", "UnpaidMessageRecipientUserUid"));
			r.Add("InsurancePayerPromisePaidMessageRecipientUser", new RelationInfo(Factory, typeof(Person), typeof(InsurancePayerPromise), "PersonUid", "PaidMessageRecipientUserUid"));
			r.Add("ListUIFilterRestrictedTo", new RelationInfo(Factory, typeof(Person), typeof(ListUIFilter), "PersonUid", "RestrictedToUid"));
			r.Add("MessagePerson", new RelationInfo(Factory, typeof(Person), typeof(Message), "PersonUid", "PersonUid"));
			r.Add("MessageCreatedBy", new RelationInfo(Factory, typeof(Person), typeof(Message), "PersonUid", "CreatedByUid"));
			r.Add("MessageCompletedBy", new RelationInfo(Factory, typeof(Person), typeof(Message), "PersonUid", "CompletedByUid"));
			r.Add("MessageLastReadBy", new RelationInfo(Factory, typeof(Person), typeof(Message), "PersonUid", "LastReadByUid"));
			r.Add("MessageERxRefillRequestSubmitBy", new RelationInfo(Factory, typeof(Person), typeof(MessageERxRefillRequest), "PersonUid", "SubmitByUid"));
			r.Add("MessageNoteCreatedBy", new RelationInfo(Factory, typeof(Person), typeof(MessageNote), "PersonUid", "CreatedByUid"));
			r.Add("MessageUserUser", new RelationInfo(Factory, typeof(Person), typeof(MessageUser), "PersonUid", "UserUid"));
			r.Add("MessageVisitBillingApprovedBy", new RelationInfo(Factory, typeof(Person), typeof(MessageVisitBilling), "PersonUid", "ApprovedByUid"));
			r.Add("PatientMedicalDeviceHistoryPatient", new RelationInfo(Factory, typeof(Person), typeof(PatientMedicalDeviceHistory), "PersonUid", "PatientUid"));
			r.Add("PatientNoteCreatedBy", new RelationInfo(Factory, typeof(Person), typeof(PatientNote), "PersonUid", "CreatedByUid"));
			r.Add("PatientRecallSatisfiedUser", new RelationInfo(Factory, typeof(Person), typeof(PatientRecall), "PersonUid", "SatisfiedUserUid"));
			// These two entries describe the columns PersonContactMap relates from the other side,
			// ContactPersonUid and PersonUid. Only the PersonUid entry carries the None, Cascade
			// pair; the ContactPersonUid entry is given no Rule pair.
			r.Add("PersonContactContactPerson", new RelationInfo(Factory, typeof(Person), typeof(PersonContact), "PersonUid", "ContactPersonUid"));
			r.Add("PersonContactPerson", new RelationInfo(Factory, typeof(Person), typeof(PersonContact), "PersonUid", "PersonUid", Rule.None, Rule.Cascade));
			r.Add("PersonEmployerPerson", new RelationInfo(Factory, typeof(Person), typeof(PersonEmployer), "PersonUid", "PersonUid", Rule.None, Rule.Cascade));
			r.Add("PersonInsurancePlanPerson", new RelationInfo(Factory, typeof(Person), typeof(PersonInsurancePlan), "PersonUid", "PersonUid"));
			r.Add("ProductConcurrentLicenseUseUser", new RelationInfo(Factory, typeof(Person), typeof(ProductConcurrentLicenseUse), "PersonUid", "UserUid"));
			r.Add("RelAppointmentTypeProviderChecklistPerson", new RelationInfo(Factory, typeof(Person), typeof(RelAppointmentTypeProviderChecklist), "PersonUid", "PersonUid", Rule.None, Rule.Cascade));
			r.Add("RelAttachmentGroupPerson", new RelationInfo(Factory, typeof(Person), typeof(RelAttachmentGroup), "PersonUid", "PersonUid"));
			r.Add("RelPatientPersonWebPerson", new RelationInfo(Factory, typeof(Person), typeof(RelPatientPersonWeb), "PersonUid", "PersonUid"));
			r.Add("RelPatientPersonWebPatient", new RelationInfo(Factory, typeof(Person), typeof(RelPatientPersonWeb), "PersonUid", "PatientUid"));
			r.Add("RelPersonEthnicityPerson", new RelationInfo(Factory, typeof(Person), typeof(RelPersonEthnicity), "PersonUid", "PersonUid"));
			r.Add("RelPersonRacePerson", new RelationInfo(Factory, typeof(Person), typeof(RelPersonRace), "PersonUid", "PersonUid"));
			r.Add("RemarkOwner", new RelationInfo(Factory, typeof(Person), typeof(Remark), "PersonUid", "OwnerUid"));
			r.Add("RemarkOwner2", new RelationInfo(Factory, typeof(Person), typeof(Remark), "PersonUid", "Owner2Uid"));
			// The None, SetNull pair here, as for the audit tables and PracticeSettings below,
			// clears the referring column rather than touching the rest of the row.
			r.Add("UnlinkedDocumentRejectedBy", new RelationInfo(Factory, typeof(Person), typeof(UnlinkedDocument), "PersonUid", "RejectedByUid", Rule.None, Rule.SetNull));
			r.Add("UserGroupMemberMemberUser", new RelationInfo(Factory, typeof(Person), typeof(UserGroupMember), "PersonUid", "MemberUserUid"));
			r.Add("VisitCoSignCosign", new RelationInfo(Factory, typeof(Person), typeof(VisitCoSign), "PersonUid", "CosignUid"));
			r.Add("VisitCoSignCompleted", new RelationInfo(Factory, typeof(Person), typeof(VisitCoSign), "PersonUid", "CompletedUid"));
			r.Add("VisitTranscriptionTranscriptionist", new RelationInfo(Factory, typeof(Person), typeof(VisitTranscription), "PersonUid", "TranscriptionistUid"));
			r.Add("VisitVoiceAttachmentRecordBy", new RelationInfo(Factory, typeof(Person), typeof(VisitVoiceAttachment), "PersonUid", "RecordByUid"));
			r.Add("VisitVoiceAttachmentAssignTo", new RelationInfo(Factory, typeof(Person), typeof(VisitVoiceAttachment), "PersonUid", "AssignToUid"));
			r.Add("ViewResponsiblePartyPerson", new RelationInfo(Factory, typeof(Person), typeof(ViewResponsibleParty), "PersonUid", "PersonUid"));
			r.Add("ViewInsuredPartyPerson", new RelationInfo(Factory, typeof(Person), typeof(ViewInsuredParty), "PersonUid", "PersonUid"));
			// Account joins AccountResponsibleParty, PersonContact, PersonEmployer and
			// RelAppointmentTypeProviderChecklist among the tables with the None, Cascade pair.
			r.Add("AccountPerson", new RelationInfo(Factory, typeof(Person), typeof(Account), "PersonUid", "PersonUid", Rule.None, Rule.Cascade));
			r.Add("PatientPartnerTransactionLastModifiedBy", new RelationInfo(Factory, typeof(Person), typeof(PatientPartnerTransaction), "PersonUid", "LastModifiedByUid"));
			// Same types and columns as the LivesWithPerson entry above, under a second name;
			// renaming LivesWithPersonUid means changing both entries.
			r.Add("PersonLivesWithPerson", new RelationInfo(Factory, typeof(Person), typeof(Person), "PersonUid", "LivesWithPersonUid"));
			r.Add("PracticeSettingsHMRulesCompletedBy", new RelationInfo(Factory, typeof(Person), typeof(PracticeSettings), "PersonUid", "HMRulesCompletedByUid", Rule.None, Rule.SetNull));
			r.Add("RelPersonIdentitySubjectPerson", new RelationInfo(Factory, typeof(Person), typeof(RelPersonIdentitySubject), "PersonUid", "PersonUid"));
			r.Add("VoiceAttachmentRecordedBy", new RelationInfo(Factory, typeof(Person), typeof(VoiceAttachment), "PersonUid", "RecordedByUid"));
			// The child column insuredUid is used as written, with its lower-case first letter.
			r.Add("eReportRowsinsured", new RelationInfo(Factory, typeof(Person), typeof(eReportRows), "PersonUid", "insuredUid"));
			r.Add("eRxOutboundSubmitBy", new RelationInfo(Factory, typeof(Person), typeof(eRxOutbound), "PersonUid", "SubmitByUid"));
			// Entity constructors fetch entries by these names through EntityMap.GetRelationInfo,
			// as PersonContactBase does with the keys of PersonContactMap.
			return r;
		}
		/// <summary>
		/// Adds each column with its .NET type, in the order of the columns array, then sets the
		/// key. These are the types that the entity's property accessors use for the same columns,
		/// as seen in PersonContactBase.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// The only column with AllowDBNull false; every other Person column accepts DBNull.
			table.Columns.Add("PersonUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("PatientCenterUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("Inactive", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Prefix", typeof(string)).AllowDBNull = true;
			table.Columns.Add("FirstName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("MiddleName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("LastName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Suffix", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PronounUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("BadAddress1", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Email1", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Email2", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Notes", typeof(string)).AllowDBNull = true;
			table.Columns.Add("LanguageUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("GenderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("Hispanic", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Birthdate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("BirthTime", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("Deathdate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("AkaFirstName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("AkaLastName", typeof(string)).AllowDBNull = true;
			// A plain string column; the schema sets no length or format on it or on the other
			// string columns.
			table.Columns.Add("SocialSecurityNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DriverLicenseNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DriverLicenseState", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DriverLicenseAttachmentUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("PhotoAttachmentUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LivesWithPersonUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("MaritalStatusUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("DominantHandUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("PreferredContactMethod", typeof(string)).AllowDBNull = true;
			table.Columns.Add("UserDefined", typeof(short)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("MaidenName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("NotificationMethodUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("EmailDirect", typeof(string)).AllowDBNull = true;
			table.Columns.Add("MotherMaidenName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("MotherMaidenFirstName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("IdentityVerification", typeof(string)).AllowDBNull = true;
			table.Columns.Add("LastIdentityVerificationTransaction", typeof(string)).AllowDBNull = true;
			table.Columns.Add("TranslatorRequired", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("SexualOrientationUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("GenderIdentityUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("SendSms", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("SendEmail", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("NoEmailAddressProvided", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Email1MessagingAllowed", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Email2MessagingAllowed", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Phone1MessagingAllowed", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Phone2MessagingAllowed", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Phone3MessagingAllowed", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("Phone4MessagingAllowed", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("BirthGenderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("InterpreterRequired", typeof(bool)).AllowDBNull = true;
			// Address1, Address2 and Phone1 to Phone4 are plain string columns here, whereas
			// PracticeSettingsBase reads its address and phone columns through Address and Phone
			// wrappers that serialize to a string.
			table.Columns.Add("Address1", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Address2", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Phone1", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Phone2", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Phone3", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Phone4", typeof(string)).AllowDBNull = true;
			table.Columns.Add("BirthPlace", typeof(string)).AllowDBNull = true;
			// Must follow the column adds, since it looks up each key name in table.Columns; once
			// it is set, the DataTable rejects a second row with the same PersonUid.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
