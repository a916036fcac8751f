/*
 * Wraps one row of the Person table as a typed entity. Scalar properties read and write columns
 * through GetRowValue and SetRowValue. The nullable bool views and the lookup properties read the
 * raw row under the context's table lock, keyed by emap.TableName. Address, Phone and BirthPlace
 * columns hold serialized text and are reached through cached wrapper objects, which go back into
 * the row only when Validate runs and are discarded by ReloadProperties. GetProperty, SetProperty
 * and IsDBNullValue give access by name to the same columns, and IsComplete checks the required
 * ones. The constructor must finish its defaults and relation registrations before any of these
 * members are used.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generated entity base for the Person table. Each property reads or writes a column of the
    /// wrapped DataRow. The Address and Phone columns hold serialized text and are exposed through
    /// cached wrapper objects. Relation objects are built once in the constructor and kept for the
    /// life of the entity.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PersonBase : EntityObject<Person>, IHasCustomType
    {
        /// <summary>
        /// The row and context go to the base class first, so Row, Context, IsCreated and EntityMap
        /// can all be used below. Every relation is registered on each construction, whether the
        /// row is new or loaded.
        /// </summary>
        public PersonBase( System.Data.DataRow aRow,  ObjectContext aContext): base(aRow, aContext) {
            // Defaults apply only to newly created rows. A row loaded from the database keeps its
            // DBNull values, which is why the ...Null properties and IsDBNullValue must still
            // handle DBNull. The defaults are written under the table write lock so other users of
            // the same context never see a half-initialized row.
            if (IsCreated) 
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                // A new person gets its key here, before any relation is registered. The inverse
                // relations below (PatientPerson, ProviderPerson and the others) read PersonUid,
                // and they would return null while it is DBNull. A caller that already put a key
                // in the row keeps it.
                if (Row["PersonUid"] == DBNull.Value) {
                    // Guid.NewGuid produces the key locally, so the entity has an identity before
                    // it is ever saved. PersonUid can be read back right after construction, and
                    // any code that links other rows to this person can use that value at once.
                    Row["PersonUid"] = System.Guid.NewGuid();
                }
                // Each default is written only when the column is still DBNull. A value the caller
                // set before construction is never overwritten.
                if (Row["Inactive"] == DBNull.Value) {
                    // New people start active. This block runs only for created rows, so a loaded
                    // row whose Inactive column is DBNull keeps DBNull. For such a row the
                    // Inactive getter is still called, and IsComplete reports false.
                    Row["Inactive"] = false;
                }
                if (Row["BadAddress1"] == DBNull.Value) {
                    // Because BadAddress1 starts as false on new rows, BadAddress1Null returns
                    // false, not null, for a person created here. Only a loaded row, or one
                    // explicitly set to null through BadAddress1Null or SetProperty, can report
                    // null through it.
                    Row["BadAddress1"] = false;
                }
                if (Row["Hispanic"] == DBNull.Value) {
                    // With false stored here, GetProperty("Hispanic") returns false rather than
                    // null for a freshly created person, and IsDBNullValue("Hispanic") returns
                    // false.
                    Row["Hispanic"] = false;
                }
                // Each column is tested on its own, so a caller that stored 0 in UserDefined
                // before construction keeps 0. Only a DBNull value is replaced by 1. The same
                // holds for a caller that stored true in any of the bool columns: the stored true
                // survives.
                if (Row["UserDefined"] == DBNull.Value) {
                    // UserDefined is a short column, and a new row starts at 1, not 0. IsComplete
                    // requires this column, so removing the default would leave new rows
                    // incomplete.
                    Row["UserDefined"] = 1;
                }
                // A LastModifiedDate that the caller stored before construction is kept exactly as
                // written, with no UTC conversion here. The getter still treats whatever is stored
                // as UTC and converts it to local time on every read.
                if (Row["LastModifiedDate"] == DBNull.Value) {
                    // Stored in UTC. The LastModifiedDate getter converts to local time on read,
                    // so this column must never be written with a local time directly.
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                }
                // TranslatorRequired, SendSms, SendEmail, NoEmailAddressProvided and
                // InterpreterRequired all start as false. Of these, SendSms, SendEmail and
                // NoEmailAddressProvided are checked by IsComplete.
                if (this.Row["TranslatorRequired"] == DBNull.Value) {
                     this.Row["TranslatorRequired"] = false;
                }
                if (this.Row["SendSms"] == DBNull.Value) {
                     // SendSms, SendEmail and NoEmailAddressProvided are among the columns
                     // IsComplete checks, so these three defaults are part of what lets a created
                     // row pass IsComplete once LastName is set.
                     this.Row["SendSms"] = false;
                }
                if (this.Row["SendEmail"] == DBNull.Value) {
                     this.Row["SendEmail"] = false;
                }
                if (this.Row["NoEmailAddressProvided"] == DBNull.Value) {
                     this.Row["NoEmailAddressProvided"] = false;
                }
                if (this.Row["InterpreterRequired"] == DBNull.Value) {
                     this.Row["InterpreterRequired"] = false;
                }
                });
            // Each relation gets its name, its EntityMap relation info and a relation object, and
            // the object is kept in a readonly field for the matching property. The two
            // System.Data.Rule arguments differ between relations. Here the second one is Cascade,
            // while most relations below pass None twice. Copy them exactly when adding a
            // relation.
            _AccountPerson = new AccountRelation(this, "AccountPerson", System.Data.Rule.None, System.Data.Rule.Cascade);
            // The relation name appears three times for each relation: in the relation object's
            // constructor, as the first argument of AddRelation and in GetRelationInfo. The
            // generic argument, here Account, names the entity type on the other side and matches
            // the relation class used for the field.
            AddRelation<Account>("AccountPerson", EntityMap.GetRelationInfo("AccountPerson"), _AccountPerson);
            // The relations that pass Cascade as their second rule are AccountPerson,
            // AccountResponsiblePartyPerson, AddressHistoryPerson, PersonContactPerson,
            // PersonEmployerPerson and RelAppointmentTypeProviderChecklistPerson, plus the
            // one-to-one PersonWebPerson further down. Any other relation passes None or SetNull
            // there.
            _AccountResponsiblePartyPerson = new AccountResponsiblePartyRelation(this, "AccountResponsiblePartyPerson", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<AccountResponsibleParty>("AccountResponsiblePartyPerson", EntityMap.GetRelationInfo("AccountResponsiblePartyPerson"), _AccountResponsiblePartyPerson);
            // AddressHistoryPerson is the only relation that passes Cascade for both rules.
            _AddressHistoryPerson = new AddressHistoryRelation(this, "AddressHistoryPerson", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            AddRelation<AddressHistory>("AddressHistoryPerson", EntityMap.GetRelationInfo("AddressHistoryPerson"), _AddressHistoryPerson);
            // A relation name does not have to end in Person. Here the suffix is Participant, and
            // that whole string is the registered name, so it must be copied exactly into
            // GetRelationInfo and into the property name.
            _AppointmentTelehealthParticipantParticipant = new AppointmentTelehealthParticipantRelation(this, "AppointmentTelehealthParticipantParticipant", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<AppointmentTelehealthParticipant>("AppointmentTelehealthParticipantParticipant", EntityMap.GetRelationInfo("AppointmentTelehealthParticipantParticipant"), _AppointmentTelehealthParticipantParticipant);
            // The audit relations pass SetNull as their second rule, not Cascade. The same holds
            // for PracticeSettingsHMRulesCompletedBy and UnlinkedDocumentRejectedBy.
            _AuditArchivePatient = new AuditArchiveRelation(this, "AuditArchivePatient", System.Data.Rule.None, System.Data.Rule.SetNull);
            AddRelation<AuditArchive>("AuditArchivePatient", EntityMap.GetRelationInfo("AuditArchivePatient"), _AuditArchivePatient);
            _AuditCurrentPatient = new AuditCurrentRelation(this, "AuditCurrentPatient", System.Data.Rule.None, System.Data.Rule.SetNull);
            AddRelation<AuditCurrent>("AuditCurrentPatient", EntityMap.GetRelationInfo("AuditCurrentPatient"), _AuditCurrentPatient);
            _GarvivexAccountResponsiblePartyPerson = new GarvivexAccountResponsiblePartyRelation(this, "GarvivexAccountResponsiblePartyPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<GarvivexAccountResponsibleParty>("GarvivexAccountResponsiblePartyPerson", EntityMap.GetRelationInfo("GarvivexAccountResponsiblePartyPerson"), _GarvivexAccountResponsiblePartyPerson);
            _GarvivexPatientReferredByPerson = new GarvivexPatientRelation(this, "GarvivexPatientReferredByPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<GarvivexPatient>("GarvivexPatientReferredByPerson", EntityMap.GetRelationInfo("GarvivexPatientReferredByPerson"), _GarvivexPatientReferredByPerson);
            _CommunicationPreferencePerson = new CommunicationPreferenceRelation(this, "CommunicationPreferencePerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<CommunicationPreference>("CommunicationPreferencePerson", EntityMap.GetRelationInfo("CommunicationPreferencePerson"), _CommunicationPreferencePerson);
            _DepositWhoPaidPerson = new DepositRelation(this, "DepositWhoPaidPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<Deposit>("DepositWhoPaidPerson", EntityMap.GetRelationInfo("DepositWhoPaidPerson"), _DepositWhoPaidPerson);
            _eDemographicsOutboundPatient = new eDemographicsOutboundRelation(this, "eDemographicsOutboundPatient", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<eDemographicsOutbound>("eDemographicsOutboundPatient", EntityMap.GetRelationInfo("eDemographicsOutboundPatient"), _eDemographicsOutboundPatient);
            _eReportRowsinsured = new eReportRowsRelation(this, "eReportRowsinsured", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<eReportRows>("eReportRowsinsured", EntityMap.GetRelationInfo("eReportRowsinsured"), _eReportRowsinsured);
            _eRxMedicationHistoryOutboundSubmitBy = new eRxMedicationHistoryOutboundRelation(this, "eRxMedicationHistoryOutboundSubmitBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<eRxMedicationHistoryOutbound>("eRxMedicationHistoryOutboundSubmitBy", EntityMap.GetRelationInfo("eRxMedicationHistoryOutboundSubmitBy"), _eRxMedicationHistoryOutboundSubmitBy);
            _eRxOutboundSubmitBy = new eRxOutboundRelation(this, "eRxOutboundSubmitBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<eRxOutbound>("eRxOutboundSubmitBy", EntityMap.GetRelationInfo("eRxOutboundSubmitBy"), _eRxOutboundSubmitBy);
            _HIEPatientPerson = new HIEPatientRelation(this, "HIEPatientPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<HIEPatient>("HIEPatientPerson", EntityMap.GetRelationInfo("HIEPatientPerson"), _HIEPatientPerson);
            _HIEPatientDocumentProvider = new HIEPatientDocumentRelation(this, "HIEPatientDocumentProvider", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<HIEPatientDocument>("HIEPatientDocumentProvider", EntityMap.GetRelationInfo("HIEPatientDocumentProvider"), _HIEPatientDocumentProvider);
            // Two relations of the same type, InsurancePayerPromise, are told apart only by their
            // relation name. The name must match both the EntityMap entry and the field, or the
            // wrong link is used. The same applies to the Message, VisitCoSign,
            // RelPatientPersonWeb, Remark and VisitVoiceAttachment pairs.
            _InsurancePayerPromiseUnpaidMessageRecipientUser = new InsurancePayerPromiseRelation(this, "InsurancePayerPromiseUnpaidMessageRecipientUser", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<InsurancePayerPromise>("InsurancePayerPromiseUnpaidMessageRecipientUser", EntityMap.GetRelationInfo("InsurancePayerPromiseUnpaidMessageRecipientUser"), _InsurancePayerPromiseUnpaidMessageRecipientUser);
            _InsurancePayerPromisePaidMessageRecipientUser = new InsurancePayerPromiseRelation(this, "InsurancePayerPromisePaidMessageRecipientUser", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<InsurancePayerPromise>("InsurancePayerPromisePaidMessageRecipientUser", EntityMap.GetRelationInfo("InsurancePayerPromisePaidMessageRecipientUser"), _InsurancePayerPromisePaidMessageRecipientUser);
            _ListUIFilterRestrictedTo = new ListUIFilterRelation(this, "ListUIFilterRestrictedTo", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<ListUIFilter>("ListUIFilterRestrictedTo", EntityMap.GetRelationInfo("ListUIFilterRestrictedTo"), _ListUIFilterRestrictedTo);
            _MessagePerson = new MessageRelation(this, "MessagePerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<Message>("MessagePerson", EntityMap.GetRelationInfo("MessagePerson"), _MessagePerson);
            // MessagePerson, MessageCreatedBy, MessageCompletedBy and MessageLastReadBy are four
            // separate MessageRelation instances. Each has its own name and field, so the same
            // Message type is reached through four independent links from one person. Pick the
            // getter that matches the link you mean; the type alone cannot tell them apart.
            _MessageCreatedBy = new MessageRelation(this, "MessageCreatedBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<Message>("MessageCreatedBy", EntityMap.GetRelationInfo("MessageCreatedBy"), _MessageCreatedBy);
            _MessageCompletedBy = new MessageRelation(this, "MessageCompletedBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<Message>("MessageCompletedBy", EntityMap.GetRelationInfo("MessageCompletedBy"), _MessageCompletedBy);
            _MessageLastReadBy = new MessageRelation(this, "MessageLastReadBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<Message>("MessageLastReadBy", EntityMap.GetRelationInfo("MessageLastReadBy"), _MessageLastReadBy);
            _MessageERxRefillRequestSubmitBy = new MessageERxRefillRequestRelation(this, "MessageERxRefillRequestSubmitBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<MessageERxRefillRequest>("MessageERxRefillRequestSubmitBy", EntityMap.GetRelationInfo("MessageERxRefillRequestSubmitBy"), _MessageERxRefillRequestSubmitBy);
            _MessageNoteCreatedBy = new MessageNoteRelation(this, "MessageNoteCreatedBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<MessageNote>("MessageNoteCreatedBy", EntityMap.GetRelationInfo("MessageNoteCreatedBy"), _MessageNoteCreatedBy);
            _MessageUserUser = new MessageUserRelation(this, "MessageUserUser", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<MessageUser>("MessageUserUser", EntityMap.GetRelationInfo("MessageUserUser"), _MessageUserUser);
            _MessageVisitBillingApprovedBy = new MessageVisitBillingRelation(this, "MessageVisitBillingApprovedBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<MessageVisitBilling>("MessageVisitBillingApprovedBy", EntityMap.GetRelationInfo("MessageVisitBillingApprovedBy"), _MessageVisitBillingApprovedBy);
            _PatientMedicalDeviceHistoryPatient = new PatientMedicalDeviceHistoryRelation(this, "PatientMedicalDeviceHistoryPatient", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<PatientMedicalDeviceHistory>("PatientMedicalDeviceHistoryPatient", EntityMap.GetRelationInfo("PatientMedicalDeviceHistoryPatient"), _PatientMedicalDeviceHistoryPatient);
            _PatientNoteCreatedBy = new PatientNoteRelation(this, "PatientNoteCreatedBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<PatientNote>("PatientNoteCreatedBy", EntityMap.GetRelationInfo("PatientNoteCreatedBy"), _PatientNoteCreatedBy);
            _PatientPartnerTransactionLastModifiedBy = new PatientPartnerTransactionRelation(this, "PatientPartnerTransactionLastModifiedBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<PatientPartnerTransaction>("PatientPartnerTransactionLastModifiedBy", EntityMap.GetRelationInfo("PatientPartnerTransactionLastModifiedBy"), _PatientPartnerTransactionLastModifiedBy);
            _PatientRecallSatisfiedUser = new PatientRecallRelation(this, "PatientRecallSatisfiedUser", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<PatientRecall>("PatientRecallSatisfiedUser", EntityMap.GetRelationInfo("PatientRecallSatisfiedUser"), _PatientRecallSatisfiedUser);
            // A self relation: other Person rows whose LivesWithPersonUid points at this person.
            // The LivesWithPerson property below walks the opposite way.
            _PersonLivesWithPerson = new PersonRelation(this, "PersonLivesWithPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<Person>("PersonLivesWithPerson", EntityMap.GetRelationInfo("PersonLivesWithPerson"), _PersonLivesWithPerson);
            _PersonContactContactPerson = new PersonContactRelation(this, "PersonContactContactPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<PersonContact>("PersonContactContactPerson", EntityMap.GetRelationInfo("PersonContactContactPerson"), _PersonContactContactPerson);
            // PersonContact is linked twice. PersonContactPerson passes Cascade as its second
            // rule, while PersonContactContactPerson passes None for both.
            _PersonContactPerson = new PersonContactRelation(this, "PersonContactPerson", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<PersonContact>("PersonContactPerson", EntityMap.GetRelationInfo("PersonContactPerson"), _PersonContactPerson);
            _PersonEmployerPerson = new PersonEmployerRelation(this, "PersonEmployerPerson", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<PersonEmployer>("PersonEmployerPerson", EntityMap.GetRelationInfo("PersonEmployerPerson"), _PersonEmployerPerson);
            _PersonInsurancePlanPerson = new PersonInsurancePlanRelation(this, "PersonInsurancePlanPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<PersonInsurancePlan>("PersonInsurancePlanPerson", EntityMap.GetRelationInfo("PersonInsurancePlanPerson"), _PersonInsurancePlanPerson);
            _PracticeSettingsHMRulesCompletedBy = new PracticeSettingsRelation(this, "PracticeSettingsHMRulesCompletedBy", System.Data.Rule.None, System.Data.Rule.SetNull);
            AddRelation<PracticeSettings>("PracticeSettingsHMRulesCompletedBy", EntityMap.GetRelationInfo("PracticeSettingsHMRulesCompletedBy"), _PracticeSettingsHMRulesCompletedBy);
            _ProductConcurrentLicenseUseUser = new ProductConcurrentLicenseUseRelation(this, "ProductConcurrentLicenseUseUser", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<ProductConcurrentLicenseUse>("ProductConcurrentLicenseUseUser", EntityMap.GetRelationInfo("ProductConcurrentLicenseUseUser"), _ProductConcurrentLicenseUseUser);
            _RelAppointmentTypeProviderChecklistPerson = new RelAppointmentTypeProviderChecklistRelation(this, "RelAppointmentTypeProviderChecklistPerson", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<RelAppointmentTypeProviderChecklist>("RelAppointmentTypeProviderChecklistPerson", EntityMap.GetRelationInfo("RelAppointmentTypeProviderChecklistPerson"), _RelAppointmentTypeProviderChecklistPerson);
            _RelAttachmentGroupPerson = new RelAttachmentGroupRelation(this, "RelAttachmentGroupPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelAttachmentGroup>("RelAttachmentGroupPerson", EntityMap.GetRelationInfo("RelAttachmentGroupPerson"), _RelAttachmentGroupPerson);
            _RelPatientPersonWebPerson = new RelPatientPersonWebRelation(this, "RelPatientPersonWebPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelPatientPersonWeb>("RelPatientPersonWebPerson", EntityMap.GetRelationInfo("RelPatientPersonWebPerson"), _RelPatientPersonWebPerson);
            // RelPatientPersonWebPerson and RelPatientPersonWebPatient share a type, and their
            // names differ only in the last word. A copy that swaps the name in one of the three
            // places would register a mismatched pair without any compile error.
            _RelPatientPersonWebPatient = new RelPatientPersonWebRelation(this, "RelPatientPersonWebPatient", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelPatientPersonWeb>("RelPatientPersonWebPatient", EntityMap.GetRelationInfo("RelPatientPersonWebPatient"), _RelPatientPersonWebPatient);
            _RelPersonEthnicityPerson = new RelPersonEthnicityRelation(this, "RelPersonEthnicityPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelPersonEthnicity>("RelPersonEthnicityPerson", EntityMap.GetRelationInfo("RelPersonEthnicityPerson"), _RelPersonEthnicityPerson);
            _RelPersonIdentitySubjectPerson = new RelPersonIdentitySubjectRelation(this, "RelPersonIdentitySubjectPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelPersonIdentitySubject>("RelPersonIdentitySubjectPerson", EntityMap.GetRelationInfo("RelPersonIdentitySubjectPerson"), _RelPersonIdentitySubjectPerson);
            _RelPersonRacePerson = new RelPersonRaceRelation(this, "RelPersonRacePerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelPersonRace>("RelPersonRacePerson", EntityMap.GetRelationInfo("RelPersonRacePerson"), _RelPersonRacePerson);
            _RemarkOwner = new RemarkRelation(this, "RemarkOwner", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<Remark>("RemarkOwner", EntityMap.GetRelationInfo("RemarkOwner"), _RemarkOwner);
            _RemarkOwner2 = new RemarkRelation(this, "RemarkOwner2", System.Data.Rule.None, System.Data.Rule.None);
            // RemarkOwner2 is a second Remark link. The trailing 2 is part of the registered name
            // and of the field and property names, and must be kept in all of them.
            AddRelation<Remark>("RemarkOwner2", EntityMap.GetRelationInfo("RemarkOwner2"), _RemarkOwner2);
            _UnlinkedDocumentRejectedBy = new UnlinkedDocumentRelation(this, "UnlinkedDocumentRejectedBy", System.Data.Rule.None, System.Data.Rule.SetNull);
            AddRelation<UnlinkedDocument>("UnlinkedDocumentRejectedBy", EntityMap.GetRelationInfo("UnlinkedDocumentRejectedBy"), _UnlinkedDocumentRejectedBy);
            _UserGroupMemberMemberUser = new UserGroupMemberRelation(this, "UserGroupMemberMemberUser", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<UserGroupMember>("UserGroupMemberMemberUser", EntityMap.GetRelationInfo("UserGroupMemberMemberUser"), _UserGroupMemberMemberUser);
            _VisitCoSignCosign = new VisitCoSignRelation(this, "VisitCoSignCosign", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<VisitCoSign>("VisitCoSignCosign", EntityMap.GetRelationInfo("VisitCoSignCosign"), _VisitCoSignCosign);
            _VisitCoSignCompleted = new VisitCoSignRelation(this, "VisitCoSignCompleted", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<VisitCoSign>("VisitCoSignCompleted", EntityMap.GetRelationInfo("VisitCoSignCompleted"), _VisitCoSignCompleted);
            _VisitTranscriptionTranscriptionist = new VisitTranscriptionRelation(this, "VisitTranscriptionTranscriptionist", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<VisitTranscription>("VisitTranscriptionTranscriptionist", EntityMap.GetRelationInfo("VisitTranscriptionTranscriptionist"), _VisitTranscriptionTranscriptionist);
            _VisitVoiceAttachmentRecordBy = new VisitVoiceAttachmentRelation(this, "VisitVoiceAttachmentRecordBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<VisitVoiceAttachment>("VisitVoiceAttachmentRecordBy", EntityMap.GetRelationInfo("VisitVoiceAttachmentRecordBy"), _VisitVoiceAttachmentRecordBy);
            _VisitVoiceAttachmentAssignTo = new VisitVoiceAttachmentRelation(this, "VisitVoiceAttachmentAssignTo", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<VisitVoiceAttachment>("VisitVoiceAttachmentAssignTo", EntityMap.GetRelationInfo("VisitVoiceAttachmentAssignTo"), _VisitVoiceAttachmentAssignTo);
            _VoiceAttachmentRecordedBy = new VoiceAttachmentRelation(this, "VoiceAttachmentRecordedBy", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<VoiceAttachment>("VoiceAttachmentRecordedBy", EntityMap.GetRelationInfo("VoiceAttachmentRecordedBy"), _VoiceAttachmentRecordedBy);
            _ViewResponsiblePartyPerson = new ViewResponsiblePartyRelation(this, "ViewResponsiblePartyPerson", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<ViewResponsibleParty>("ViewResponsiblePartyPerson", EntityMap.GetRelationInfo("ViewResponsiblePartyPerson"), _ViewResponsiblePartyPerson);
            _ViewInsuredPartyPerson = new ViewInsuredPartyRelation(this, "ViewInsuredPartyPerson", System.Data.Rule.None, System.Data.Rule.None);
            // ViewResponsiblePartyPerson and ViewInsuredPartyPerson are registered the same way as
            // the other collection relations. Nothing in this class treats them differently from
            // the table-based ones.
            AddRelation<ViewInsuredParty>("ViewInsuredPartyPerson", EntityMap.GetRelationInfo("ViewInsuredPartyPerson"), _ViewInsuredPartyPerson);
            // Lookup relations are registered by name only, without a relation object. Each name
            // matches a property below that resolves a Uid column of this row. GetProperty exposes
            // the same names.
            AddRelation("BirthGender", EntityMap.GetRelationInfo("BirthGender"));
            // The name-only AddRelation overload takes no type argument and no relation object.
            // None of these names has a readonly field or a relation getter here; they are reached
            // instead through the typed lookup properties and through GetProperty.
            AddRelation("GenderIdentity", EntityMap.GetRelationInfo("GenderIdentity"));
            AddRelation("NotificationMethod", EntityMap.GetRelationInfo("NotificationMethod"));
            AddRelation("Pronoun", EntityMap.GetRelationInfo("Pronoun"));
            AddRelation("SexualOrientation", EntityMap.GetRelationInfo("SexualOrientation"));
            // LivesWithPerson is registered as a lookup that follows this row's
            // LivesWithPersonUid. PersonLivesWithPerson, registered earlier, is the collection in
            // the other direction. Both names are registered on every construction.
            AddRelation("LivesWithPerson", EntityMap.GetRelationInfo("LivesWithPerson"));
            AddRelation("DominantHand", EntityMap.GetRelationInfo("DominantHand"));
            AddRelation("Gender", EntityMap.GetRelationInfo("Gender"));
            AddRelation("Language", EntityMap.GetRelationInfo("Language"));
            AddRelation("MaritalStatus", EntityMap.GetRelationInfo("MaritalStatus"));
            AddRelation("PatientCenter", EntityMap.GetRelationInfo("PatientCenter"));
            // PhotoAttachment and LivesWithPerson are the two lookups whose targets are not List
            // tables. They resolve into Attachment and Person. Every other lookup here resolves
            // into a List table.
            AddRelation("PhotoAttachment", EntityMap.GetRelationInfo("PhotoAttachment"));
            // These one-to-one relations are keyed on this person's own PersonUid rather than a
            // foreign key column. The matching properties fetch them through
            // GetInverseRelatedObject. Only PersonWebPerson passes Cascade as its second rule.
            AddRelation<Patient>("PatientPerson", EntityMap.GetRelationInfo("PatientPerson"), new ObjectRelationBase<Patient>(this, "PatientPerson", System.Data.Rule.None, System.Data.Rule.None));
            AddRelation<PersonWeb>("PersonWebPerson", EntityMap.GetRelationInfo("PersonWebPerson"), new ObjectRelationBase<PersonWeb>(this, "PersonWebPerson", System.Data.Rule.None, System.Data.Rule.Cascade));
            AddRelation<Provider>("ProviderPerson", EntityMap.GetRelationInfo("ProviderPerson"), new ObjectRelationBase<Provider>(this, "ProviderPerson", System.Data.Rule.None, System.Data.Rule.None));
            AddRelation<Transcriptionist>("TranscriptionistPerson", EntityMap.GetRelationInfo("TranscriptionistPerson"), new ObjectRelationBase<Transcriptionist>(this, "TranscriptionistPerson", System.Data.Rule.None, System.Data.Rule.None));
            AddRelation<UserPRM>("UserPRMPerson", EntityMap.GetRelationInfo("UserPRMPerson"), new ObjectRelationBase<UserPRM>(this, "UserPRMPerson", System.Data.Rule.None, System.Data.Rule.None));
        }

        /// <summary>
        /// The primary key. The constructor fills it for new rows.
        /// </summary>
        public virtual System.Guid PersonUid {
            get {
                // The getter passes false as the second argument and the setter passes true. Every
                // other property in this class uses the same flag in its getter and its setter.
                return GetRowValue<System.Guid>("PersonUid", false);
            }
            set {
                 // Changing PersonUid after construction also changes the key read by
                 // PatientPerson, PersonWebPerson, ProviderPerson, TranscriptionistPerson and
                 // UserPRMPerson, because each of them reads this column before every lookup.
                 SetRowValue<System.Guid>("PersonUid", value, true);
            }
        }

        /// <summary>
        /// This is the key that PatientCenter and PatientCenterPreferred read. Writing it directly
        /// changes which ListPatientCenter those properties return on their next read, with no
        /// lookup done at write time.
        /// </summary>
        public virtual System.Guid PatientCenterUid {
            get {
                return GetRowValue<System.Guid>("PatientCenterUid", false);
            }
            set {
                 SetRowValue<System.Guid>("PatientCenterUid", value, false);
            }
        }

        /// <summary>
        /// A required column. IsComplete fails while it is DBNull, and new rows default it to
        /// false.
        /// </summary>
        public virtual bool Inactive {
            get {
                // The second argument is true here, as it is for the other columns that IsComplete
                // checks, except the PersonUid getter. LastModifiedDate also passes true, although
                // IsComplete does not check it.
                return GetRowValue<bool>("Inactive", true);
            }
            set {
                 SetRowValue<bool>("Inactive", value, true);
            }
        }

        public virtual string Prefix {
            get {
                return GetRowValue<string>("Prefix", false);
            }
            set {
                 SetRowValue<string>("Prefix", value, false);
            }
        }

        public virtual string FirstName {
            get {
                return GetRowValue<string>("FirstName", false);
            }
            set {
                 SetRowValue<string>("FirstName", value, false);
            }
        }

        public virtual string MiddleName {
            get {
                return GetRowValue<string>("MiddleName", false);
            }
            set {
                 SetRowValue<string>("MiddleName", value, false);
            }
        }

        /// <summary>
        /// The only string column that IsComplete requires. The constructor gives it no default, so
        /// a new person stays incomplete until a last name is set.
        /// </summary>
        public virtual string LastName {
            get {
                return GetRowValue<string>("LastName", true);
            }
            set {
                 SetRowValue<string>("LastName", value, true);
            }
        }

        public virtual string Suffix {
            get {
                return GetRowValue<string>("Suffix", false);
            }
            set {
                 SetRowValue<string>("Suffix", value, false);
            }
        }

        /// <summary>
        /// This is the key for Pronoun and PronounPreferred. Both read this column on every access,
        /// so a new value here redirects them at once.
        /// </summary>
        public virtual System.Guid PronounUid {
            get {
                return GetRowValue<System.Guid>("PronounUid", false);
            }
            set {
                 SetRowValue<System.Guid>("PronounUid", value, false);
            }
        }

        /// <summary>
        /// The wrapper is created lazily over the serialized Address1 column and cached until the
        /// setter or ReloadProperties clears it. Changes made through the cached wrapper reach the
        /// row only when Validate serializes it back.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Address Address1 {
            get {
                 if (address1 == null) {
                    // The wrapper receives this entity and the column name. The name must match
                    // the Row key that Validate writes and the cache that ReloadProperties clears,
                    // or edits would be serialized into the wrong column or never be reset.
                    address1 = new cyviRix.Prm.BusinessObject.Address(this, "Address1");
                 }
                 // Repeated gets return one instance until the cache is cleared. Code that holds a
                 // reference from an earlier get and code that calls the getter again therefore
                 // see the same edits.
                 return address1;
            }
            set {
                 // The old wrapper is unsubscribed before the cache is dropped. Without this, a
                 // discarded wrapper would keep raising change events into this entity.
                 System.ComponentModel.INotifyPropertyChanged notifier = address1;
                 // The unsubscribe and the clearing run even when the value passed in is the
                 // cached wrapper itself. Passing Address1 back to its own setter therefore drops
                 // the cache, and the next get builds a new wrapper from the stored text.
                 if (notifier != null) {
                     notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                 }
                 // The cache is cleared before the value is serialized, so the object passed in is
                 // never cached. Later edits to that object do not reach this entity unless it is
                 // assigned again.
                 address1 = null;
                 string serialized;
                 // The check compares static types, so the same branch is taken every time for a
                 // given build. In the first branch a null value serializes to null, which clears
                 // the column.
                 if (typeof(XmlProperty).IsAssignableFrom(typeof(Address))) {
                     // Serialize is called on the object passed in at this moment, so the caller's
                     // edits up to this point are captured in the text. For example, after setting
                     // a city on a new Address and assigning it, the city is in the column even
                     // though the object itself is then discarded.
                     serialized = value?.Serialize();
                 } else {
                     serialized = SerializationLib.ToXml(Address1);
                 }
                 // The column is written from the serialized text, and the cache stays null. The
                 // next get therefore builds a fresh wrapper from the stored value rather than
                 // returning the object that was passed in.
                 SetRowValue<Address>("Address1", serialized, false);
            }
        }

        /// <summary>
        /// Unlike Inactive and Hispanic, this bool passes false as the second argument even though
        /// new rows give it a default.
        /// </summary>
        public virtual bool BadAddress1 {
            get {
                return GetRowValue<bool>("BadAddress1", false);
            }
            set {
                 SetRowValue<bool>("BadAddress1", value, false);
            }
        }

        /// <summary>
        /// A nullable view of BadAddress1. Null means the column is DBNull, while the plain bool
        /// property cannot show that case. The check and the read happen under one read lock, so
        /// they see the same row state.
        /// </summary>
        public virtual System.Nullable<bool> BadAddress1Null {
            get {
                // The lock is keyed by emap.TableName, the same key the constructor, the lookup
                // properties and IsDBNullValue use. PerformUsingReadLock returns the lambda's
                // value, which becomes the property's result.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var rowValue = this.Row["BadAddress1"];
                    if (rowValue == System.DBNull.Value) {
                        // default(bool?) is null. This is the only path through which the view
                        // returns null; every other path returns true or false from the plain
                        // property.
                        return default(System.Nullable<bool>);
                    }
                    return BadAddress1;
                });
            }
            // Null writes DBNull. Any other value goes through the plain setter, all under the
            // write lock.
            set {
                 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        // A null value is written straight to the row rather than through
                        // SetRowValue. Only the non-null branch goes through the typed setter and
                        // so through SetRowValue.
                        this.Row["BadAddress1"] = System.DBNull.Value;
                    }
                    else {
                        // The cast unwraps the nullable and cannot fail here, because null was
                        // handled in the branch above.
                        this.BadAddress1 = (bool)value;
                    }
                });
            }
        }

        /// <summary>
        /// The same lazy and cached pattern as Address1, over the Address2 column.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Address Address2 {
            get {
                 // Address2 differs from Address1 only in its column name and its cache field. The
                 // string Address2 must appear the same way in the getter, the setter, Validate
                 // and ReloadProperties.
                 if (address2 == null) {
                    address2 = new cyviRix.Prm.BusinessObject.Address(this, "Address2");
                 }
                 return address2;
            }
            set {
                 System.ComponentModel.INotifyPropertyChanged notifier = address2;
                 if (notifier != null) {
                     notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                 }
                 address2 = null;
                 string serialized;
                 if (typeof(XmlProperty).IsAssignableFrom(typeof(Address))) {
                     serialized = value?.Serialize();
                 } else {
                     serialized = SerializationLib.ToXml(Address2);
                 }
                 // SetRowValue is called with the type argument Address, but the value passed is a
                 // string. What reaches the row is the serialized text, not an Address object.
                 SetRowValue<Address>("Address2", serialized, false);
            }
        }

        /// <summary>
        /// Phone1 to Phone4 follow the Address1 pattern over their own columns. Each column has its
        /// own cache field, which ReloadProperties and Validate also handle.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Phone Phone1 {
            get {
                 // The Phone wrapper is bound to the Phone1 column by name. That string must match
                 // the Row key used for phone1 in Validate.
                 if (phone1 == null) {
                    phone1 = new cyviRix.Prm.BusinessObject.Phone(this, "Phone1");
                 }
                 return phone1;
            }
            set {
                 System.ComponentModel.INotifyPropertyChanged notifier = phone1;
                 if (notifier != null) {
                     notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                 }
                 phone1 = null;
                 string serialized;
                 if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone))) {
                     serialized = value?.Serialize();
                 } else {
                     serialized = SerializationLib.ToXml(Phone1);
                 }
                 // As with the Address columns, the type argument is Phone while the value is the
                 // serialized string. After this call phone1 is null, so the next get of Phone1
                 // builds a new wrapper from what was just stored.
                 SetRowValue<Phone>("Phone1", serialized, false);
            }
        }

        public virtual cyviRix.Prm.BusinessObject.Phone Phone2 {
            get {
                 if (phone2 == null) {
                    phone2 = new cyviRix.Prm.BusinessObject.Phone(this, "Phone2");
                 }
                 return phone2;
            }
            set {
                 System.ComponentModel.INotifyPropertyChanged notifier = phone2;
                 if (notifier != null) {
                     notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                 }
                 phone2 = null;
                 string serialized;
                 if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone))) {
                     serialized = value?.Serialize();
                 } else {
                     serialized = SerializationLib.ToXml(Phone2);
                 }
                 SetRowValue<Phone>("Phone2", serialized, false);
            }
        }

        public virtual cyviRix.Prm.BusinessObject.Phone Phone3 {
            get {
                 if (phone3 == null) {
                    phone3 = new cyviRix.Prm.BusinessObject.Phone(this, "Phone3");
                 }
                 return phone3;
            }
            set {
                 System.ComponentModel.INotifyPropertyChanged notifier = phone3;
                 if (notifier != null) {
                     notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                 }
                 phone3 = null;
                 string serialized;
                 if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone))) {
                     serialized = value?.Serialize();
                 } else {
                     serialized = SerializationLib.ToXml(Phone3);
                 }
                 SetRowValue<Phone>("Phone3", serialized, false);
            }
        }

        public virtual cyviRix.Prm.BusinessObject.Phone Phone4 {
            get {
                 if (phone4 == null) {
                    phone4 = new cyviRix.Prm.BusinessObject.Phone(this, "Phone4");
                 }
                 return phone4;
            }
            set {
                 System.ComponentModel.INotifyPropertyChanged notifier = phone4;
                 if (notifier != null) {
                     notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                 }
                 phone4 = null;
                 string serialized;
                 if (typeof(XmlProperty).IsAssignableFrom(typeof(Phone))) {
                     serialized = value?.Serialize();
                 } else {
                     serialized = SerializationLib.ToXml(Phone4);
                 }
                 SetRowValue<Phone>("Phone4", serialized, false);
            }
        }

        /// <summary>
        /// Email1 has a matching Email1MessagingAllowed flag, but this class does not tie them
        /// together. Either one can be set, cleared or left DBNull without the other changing.
        /// </summary>
        public virtual string Email1 {
            get {
                return GetRowValue<string>("Email1", false);
            }
            set {
                 SetRowValue<string>("Email1", value, false);
            }
        }

        public virtual string Email2 {
            get {
                return GetRowValue<string>("Email2", false);
            }
            set {
                 SetRowValue<string>("Email2", value, false);
            }
        }

        public virtual string Notes {
            get {
                return GetRowValue<string>("Notes", false);
            }
            set {
                 SetRowValue<string>("Notes", value, false);
            }
        }

        /// <summary>
        /// This is the key for Language and LanguagePreferred. Both read it on every access.
        /// </summary>
        public virtual System.Guid LanguageUid {
            get {
                return GetRowValue<System.Guid>("LanguageUid", false);
            }
            set {
                 SetRowValue<System.Guid>("LanguageUid", value, false);
            }
        }

        public virtual System.Guid GenderUid {
            get {
                return GetRowValue<System.Guid>("GenderUid", false);
            }
            set {
                 SetRowValue<System.Guid>("GenderUid", value, false);
            }
        }

        public virtual bool Hispanic {
            get {
                return GetRowValue<bool>("Hispanic", true);
            }
            set {
                 SetRowValue<bool>("Hispanic", value, true);
            }
        }

        /// <summary>
        /// The setter stores the DateTime inside the NeoDate, not the NeoDate itself.
        /// </summary>
        public virtual Neo.Core.NeoDate Birthdate {
            get {
                // The getter asks GetRowValue for a NeoDate, while the setter stores the plain
                // DateTime taken from the NeoDate. The conversion back to NeoDate therefore
                // happens on each read.
                return GetRowValue<Neo.Core.NeoDate>("Birthdate", false);
            }
            set {
                 SetRowValue<Neo.Core.NeoDate>("Birthdate", value.DateTime, false);
            }
        }

        /// <summary>
        /// The getter always wraps the stored value and never returns null, even when the column is
        /// DBNull. Use IsDBNullValue("BirthTime") to tell an empty value apart.
        /// </summary>
        public virtual cyviRix.Framework.Types.PrmDateTime BirthTime {
            get {
                // A new PrmDateTime is built on every read from the DateTime in the row. DateTime
                // is a value type, so changing the returned object does not change the row; assign
                // it back through the setter instead.
                return new cyviRix.Framework.Types.PrmDateTime(GetRowValue<System.DateTime>("BirthTime", false));
            }
            set {
                 // A null value and PrmDateTime.Min both clear the column to DBNull. Any other
                 // value is stored as a plain DateTime.
                 SetRowValue<cyviRix.Framework.Types.PrmDateTime>("BirthTime", (value == null || value == cyviRix.Framework.Types.PrmDateTime.Min) ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime)), false);
            }
        }

        public virtual Neo.Core.NeoDate Deathdate {
            get {
                return GetRowValue<Neo.Core.NeoDate>("Deathdate", false);
            }
            set {
                 SetRowValue<Neo.Core.NeoDate>("Deathdate", value.DateTime, false);
            }
        }

        public virtual string AkaFirstName {
            get {
                return GetRowValue<string>("AkaFirstName", false);
            }
            set {
                 SetRowValue<string>("AkaFirstName", value, false);
            }
        }

        public virtual string AkaLastName {
            get {
                return GetRowValue<string>("AkaLastName", false);
            }
            set {
                 SetRowValue<string>("AkaLastName", value, false);
            }
        }

        /// <summary>
        /// No format check is made here. The string goes to SetRowValue as passed, so two values
        /// that differ only in separators are stored as different strings.
        /// </summary>
        public virtual string SocialSecurityNumber {
            get {
                return GetRowValue<string>("SocialSecurityNumber", false);
            }
            set {
                 SetRowValue<string>("SocialSecurityNumber", value, false);
            }
        }

        public virtual string DriverLicenseNumber {
            get {
                return GetRowValue<string>("DriverLicenseNumber", false);
            }
            set {
                 SetRowValue<string>("DriverLicenseNumber", value, false);
            }
        }

        public virtual string DriverLicenseState {
            get {
                return GetRowValue<string>("DriverLicenseState", false);
            }
            set {
                 SetRowValue<string>("DriverLicenseState", value, false);
            }
        }

        /// <summary>
        /// DriverLicenseAttachmentUid is a bare key. Unlike PhotoAttachmentUid, it has no object
        /// property, no lookup relation name and no case in GetProperty's second switch.
        /// </summary>
        public virtual System.Guid DriverLicenseAttachmentUid {
            get {
                return GetRowValue<System.Guid>("DriverLicenseAttachmentUid", false);
            }
            set {
                 SetRowValue<System.Guid>("DriverLicenseAttachmentUid", value, false);
            }
        }

        /// <summary>
        /// This is the key for PhotoAttachment, matched to AttachmentUid on the target. Setting it
        /// directly changes which Attachment PhotoAttachment returns.
        /// </summary>
        public virtual System.Guid PhotoAttachmentUid {
            get {
                return GetRowValue<System.Guid>("PhotoAttachmentUid", false);
            }
            set {
                 SetRowValue<System.Guid>("PhotoAttachmentUid", value, false);
            }
        }

        /// <summary>
        /// This is the key that LivesWithPerson follows into the Person table. SetProperty with
        /// null stores Guid.Empty here, not DBNull, so LivesWithPerson then runs a lookup with
        /// Guid.Empty instead of returning null at once.
        /// </summary>
        public virtual System.Guid LivesWithPersonUid {
            get {
                return GetRowValue<System.Guid>("LivesWithPersonUid", false);
            }
            set {
                 SetRowValue<System.Guid>("LivesWithPersonUid", value, false);
            }
        }

        public virtual System.Guid MaritalStatusUid {
            get {
                return GetRowValue<System.Guid>("MaritalStatusUid", false);
            }
            set {
                 SetRowValue<System.Guid>("MaritalStatusUid", value, false);
            }
        }

        public virtual System.Guid DominantHandUid {
            get {
                return GetRowValue<System.Guid>("DominantHandUid", false);
            }
            set {
                 SetRowValue<System.Guid>("DominantHandUid", value, false);
            }
        }

        /// <summary>
        /// This is a free string. It is separate from NotificationMethodUid, which links to
        /// ListNotificationMethod; nothing in this class keeps the two consistent.
        /// </summary>
        public virtual string PreferredContactMethod {
            get {
                return GetRowValue<string>("PreferredContactMethod", false);
            }
            set {
                 SetRowValue<string>("PreferredContactMethod", value, false);
            }
        }

        /// <summary>
        /// A short column. SetProperty converts through Convert.ChangeType, so an input above 32767
        /// throws OverflowException instead of wrapping.
        /// </summary>
        public virtual short UserDefined {
            get {
                return GetRowValue<short>("UserDefined", true);
            }
            set {
                 SetRowValue<short>("UserDefined", value, true);
            }
        }

        /// <summary>
        /// Stored in UTC and returned in local time. For example, 14:00 UTC reads as 09:00 on a
        /// machine at UTC-5.
        /// </summary>
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime dateTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through without conversion. Converting it could
                // shift the sentinel away from MinValue.
                return dateTime == System.DateTime.MinValue ? dateTime : dateTime.ToLocalTime();
            }
            set {
                // Convert.ChangeType returns a DateTime input unchanged, so its Kind decides the
                // conversion below. A Local or Unspecified value is shifted to UTC; for example,
                // 09:00 Unspecified on a UTC-5 machine is stored as 14:00. Reading it back through
                // the getter gives 09:00 local, so a read followed by a write keeps the same
                // stored UTC value.
                System.DateTime dateTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // Converts to UTC before storing, again leaving MinValue unchanged. A value with
                // Kind Utc is stored as is.
                SetRowValue<System.DateTime>("LastModifiedDate", (dateTime == System.DateTime.MinValue) ? dateTime : dateTime.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Unlike LastModifiedDate, this column gets no default in the constructor, and nothing in
        /// this class sets it when other properties change.
        /// </summary>
        public virtual System.Guid LastModifiedByUid {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                 SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }

        public virtual string MaidenName {
            get {
                return GetRowValue<string>("MaidenName", false);
            }
            set {
                 SetRowValue<string>("MaidenName", value, false);
            }
        }

        /// <summary>
        /// This is the key for NotificationMethod and NotificationMethodPreferred. SetProperty with
        /// null stores Guid.Empty, so the lookup properties then see a key rather than DBNull.
        /// </summary>
        public virtual System.Guid NotificationMethodUid {
            get {
                return GetRowValue<System.Guid>("NotificationMethodUid", false);
            }
            set {
                 SetRowValue<System.Guid>("NotificationMethodUid", value, false);
            }
        }

        public virtual string EmailDirect {
            get {
                return GetRowValue<string>("EmailDirect", false);
            }
            set {
                 SetRowValue<string>("EmailDirect", value, false);
            }
        }

        /// <summary>
        /// The same lazy and cached pattern as Address1, over the BirthPlace column.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Address BirthPlace {
            // BirthPlace reuses the Address wrapper type for a third column. Each Address property
            // has its own cache field, so address1, address2 and birthPlace never share an
            // instance.
            get {
                 if (birthPlace == null) {
                    birthPlace = new cyviRix.Prm.BusinessObject.Address(this, "BirthPlace");
                 }
                 return birthPlace;
            }
            set {
                 System.ComponentModel.INotifyPropertyChanged notifier = birthPlace;
                 if (notifier != null) {
                     notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                 }
                 birthPlace = null;
                 string serialized;
                 if (typeof(XmlProperty).IsAssignableFrom(typeof(Address))) {
                     serialized = value?.Serialize();
                 } else {
                     serialized = SerializationLib.ToXml(BirthPlace);
                 }
                 SetRowValue<Address>("BirthPlace", serialized, false);
            }
        }

        public virtual string MotherMaidenName {
            get {
                return GetRowValue<string>("MotherMaidenName", false);
            }
            set {
                 SetRowValue<string>("MotherMaidenName", value, false);
            }
        }

        public virtual string MotherMaidenFirstName {
            get {
                return GetRowValue<string>("MotherMaidenFirstName", false);
            }
            set {
                 SetRowValue<string>("MotherMaidenFirstName", value, false);
            }
        }

        public virtual string IdentityVerification {
            get {
                return GetRowValue<string>("IdentityVerification", false);
            }
            set {
                 SetRowValue<string>("IdentityVerification", value, false);
            }
        }

        public virtual string LastIdentityVerificationTransaction {
            get {
                return GetRowValue<string>("LastIdentityVerificationTransaction", false);
            }
            set {
                 SetRowValue<string>("LastIdentityVerificationTransaction", value, false);
            }
        }

        /// <summary>
        /// Unlike SendSms and SendEmail, this column is not required by IsComplete. The Null
        /// property below can therefore return a real DBNull state on loaded rows.
        /// </summary>
        public virtual bool TranslatorRequired {
            get {
                // The getter passes false, unlike SendSms and SendEmail. Its DBNull state is shown
                // only through TranslatorRequiredNull, GetProperty and IsDBNullValue.
                return GetRowValue<bool>("TranslatorRequired", false);
            }
            set {
                 SetRowValue<bool>("TranslatorRequired", value, false);
            }
        }

        /// <summary>
        /// Null means DBNull. The lock is held across both the check and the read.
        /// </summary>
        public virtual System.Nullable<bool> TranslatorRequiredNull {
            get {
                // The read lock covers both the DBNull test and the call to the bool getter. The
                // result is therefore either null or the value that was present when the test
                // passed.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var rowValue = this.Row["TranslatorRequired"];
                    if (rowValue == System.DBNull.Value) {
                        return default(System.Nullable<bool>);
                    }
                    return TranslatorRequired;
                });
            }
            set {
                 // Clearing through this setter writes DBNull directly. Setting true or false
                 // instead goes through TranslatorRequired and SetRowValue, all inside one write
                 // lock.
                 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        this.Row["TranslatorRequired"] = System.DBNull.Value;
                    }
                    else {
                        this.TranslatorRequired = (bool)value;
                    }
                });
            }
        }

        public virtual System.Guid SexualOrientationUid {
            get {
                return GetRowValue<System.Guid>("SexualOrientationUid", false);
            }
            set {
                 SetRowValue<System.Guid>("SexualOrientationUid", value, false);
            }
        }

        public virtual System.Guid GenderIdentityUid {
            get {
                return GetRowValue<System.Guid>("GenderIdentityUid", false);
            }
            set {
                 SetRowValue<System.Guid>("GenderIdentityUid", value, false);
            }
        }

        /// <summary>
        /// SendSms is one of the columns IsComplete checks. A loaded row with DBNull here makes
        /// IsComplete false even when every other required column is filled.
        /// </summary>
        public virtual bool SendSms {
            get {
                return GetRowValue<bool>("SendSms", true);
            }
            set {
                 SetRowValue<bool>("SendSms", value, true);
            }
        }

        public virtual bool SendEmail {
            get {
                return GetRowValue<bool>("SendEmail", true);
            }
            set {
                 SetRowValue<bool>("SendEmail", value, true);
            }
        }

        public virtual bool NoEmailAddressProvided {
            get {
                return GetRowValue<bool>("NoEmailAddressProvided", true);
            }
            set {
                 SetRowValue<bool>("NoEmailAddressProvided", value, true);
            }
        }

        /// <summary>
        /// The four phone and two e-mail MessagingAllowed flags get no constructor default. On new
        /// rows they stay DBNull, so the ...Null view returns null until a value is set.
        /// </summary>
        public virtual bool Email1MessagingAllowed {
            get {
                return GetRowValue<bool>("Email1MessagingAllowed", false);
            }
            set {
                 SetRowValue<bool>("Email1MessagingAllowed", value, false);
            }
        }

        /// <summary>
        /// This view has the same structure as BadAddress1Null. Because the constructor gives
        /// Email1MessagingAllowed no default, this is the view that separates a new row's unset
        /// flag from an explicit false.
        /// </summary>
        public virtual System.Nullable<bool> Email1MessagingAllowedNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var rowValue = this.Row["Email1MessagingAllowed"];
                    if (rowValue == System.DBNull.Value) {
                        return default(System.Nullable<bool>);
                    }
                    return Email1MessagingAllowed;
                });
            }
            set {
                 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        this.Row["Email1MessagingAllowed"] = System.DBNull.Value;
                    }
                    else {
                        // This line is reached only for true or false, and the typed setter passes
                        // false as its second argument, matching the getter.
                        this.Email1MessagingAllowed = (bool)value;
                    }
                });
            }
        }

        public virtual bool Email2MessagingAllowed {
            get {
                return GetRowValue<bool>("Email2MessagingAllowed", false);
            }
            set {
                 SetRowValue<bool>("Email2MessagingAllowed", value, false);
            }
        }

        public virtual System.Nullable<bool> Email2MessagingAllowedNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var rowValue = this.Row["Email2MessagingAllowed"];
                    if (rowValue == System.DBNull.Value) {
                        return default(System.Nullable<bool>);
                    }
                    return Email2MessagingAllowed;
                });
            }
            set {
                 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        this.Row["Email2MessagingAllowed"] = System.DBNull.Value;
                    }
                    else {
                        this.Email2MessagingAllowed = (bool)value;
                    }
                });
            }
        }

        public virtual bool Phone1MessagingAllowed {
            get {
                return GetRowValue<bool>("Phone1MessagingAllowed", false);
            }
            set {
                 SetRowValue<bool>("Phone1MessagingAllowed", value, false);
            }
        }

        /// <summary>
        /// The four phone flags follow the Email1 pattern, each over its own column. Null writes
        /// DBNull and any other value goes through the plain setter.
        /// </summary>
        public virtual System.Nullable<bool> Phone1MessagingAllowedNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var rowValue = this.Row["Phone1MessagingAllowed"];
                    if (rowValue == System.DBNull.Value) {
                        return default(System.Nullable<bool>);
                    }
                    return Phone1MessagingAllowed;
                });
            }
            set {
                 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        this.Row["Phone1MessagingAllowed"] = System.DBNull.Value;
                    }
                    else {
                        this.Phone1MessagingAllowed = (bool)value;
                    }
                });
            }
        }

        public virtual bool Phone2MessagingAllowed {
            get {
                return GetRowValue<bool>("Phone2MessagingAllowed", false);
            }
            set {
                 SetRowValue<bool>("Phone2MessagingAllowed", value, false);
            }
        }

        public virtual System.Nullable<bool> Phone2MessagingAllowedNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var rowValue = this.Row["Phone2MessagingAllowed"];
                    if (rowValue == System.DBNull.Value) {
                        return default(System.Nullable<bool>);
                    }
                    return Phone2MessagingAllowed;
                });
            }
            set {
                 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        this.Row["Phone2MessagingAllowed"] = System.DBNull.Value;
                    }
                    else {
                        this.Phone2MessagingAllowed = (bool)value;
                    }
                });
            }
        }

        public virtual bool Phone3MessagingAllowed {
            get {
                return GetRowValue<bool>("Phone3MessagingAllowed", false);
            }
            set {
                 SetRowValue<bool>("Phone3MessagingAllowed", value, false);
            }
        }

        public virtual System.Nullable<bool> Phone3MessagingAllowedNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var rowValue = this.Row["Phone3MessagingAllowed"];
                    if (rowValue == System.DBNull.Value) {
                        return default(System.Nullable<bool>);
                    }
                    return Phone3MessagingAllowed;
                });
            }
            set {
                 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        this.Row["Phone3MessagingAllowed"] = System.DBNull.Value;
                    }
                    else {
                        this.Phone3MessagingAllowed = (bool)value;
                    }
                });
            }
        }

        public virtual bool Phone4MessagingAllowed {
            get {
                return GetRowValue<bool>("Phone4MessagingAllowed", false);
            }
            set {
                 SetRowValue<bool>("Phone4MessagingAllowed", value, false);
            }
        }

        public virtual System.Nullable<bool> Phone4MessagingAllowedNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var rowValue = this.Row["Phone4MessagingAllowed"];
                    if (rowValue == System.DBNull.Value) {
                        return default(System.Nullable<bool>);
                    }
                    return Phone4MessagingAllowed;
                });
            }
            set {
                 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        this.Row["Phone4MessagingAllowed"] = System.DBNull.Value;
                    }
                    else {
                        this.Phone4MessagingAllowed = (bool)value;
                    }
                });
            }
        }

        /// <summary>
        /// This column points into ListGender, the same target as GenderUid. The two columns are
        /// independent and may hold different keys, so BirthGender and Gender can return different
        /// entries.
        /// </summary>
        public virtual System.Guid BirthGenderUid {
            get {
                return GetRowValue<System.Guid>("BirthGenderUid", false);
            }
            set {
                 SetRowValue<System.Guid>("BirthGenderUid", value, false);
            }
        }

        /// <summary>
        /// New rows default this to false, but loaded rows may still hold DBNull.
        /// </summary>
        public virtual bool InterpreterRequired {
            get {
                // New rows get false here from the constructor. A loaded row may still hold
                // DBNull, which the getter cannot show; InterpreterRequiredNull can.
                return GetRowValue<bool>("InterpreterRequired", false);
            }
            set {
                 SetRowValue<bool>("InterpreterRequired", value, false);
            }
        }

        public virtual System.Nullable<bool> InterpreterRequiredNull {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var rowValue = this.Row["InterpreterRequired"];
                    if (rowValue == System.DBNull.Value) {
                        return default(System.Nullable<bool>);
                    }
                    return InterpreterRequired;
                });
            }
            set {
                 Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if (value == null) {
                        this.Row["InterpreterRequired"] = System.DBNull.Value;
                    }
                    else {
                        this.InterpreterRequired = (bool)value;
                    }
                });
            }
        }

        /// <summary>
        /// The key is read under the read lock, but the related object is looked up after the lock
        /// is released. A DBNull key yields null instead of a lookup.
        /// </summary>
        public virtual ListGender BirthGender {
            get {
                // Only the raw column value is read under the lock. It comes back as object, so
                // DBNull can be told apart from a Guid before any lookup is made.
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["BirthGenderUid"];
                });
                
                if (key != System.DBNull.Value) {
                    // GetRelatedObject takes the target table name as a string, here ListGender.
                    // Gender uses the same name, so both properties resolve into one lookup table
                    // through different local columns.
                    return (ListGender)GetRelatedObject("ListGender", key);
                }
                else {
                    return null;
                }
            }
            set {
                 // BirthGender and Gender both point at ListGender. Here the local BirthGenderUid
                 // column is tied to the GenderUid key on the target.
                 SetRelatedObject(value, "BirthGenderUid", "GenderUid");
            }
        }

        /// <summary>
        /// The Preferred variant looks the object up inside the lock through
        /// Context.GetObjectFromTable with LoadRules.Preferred, instead of the relation lookup used
        /// by BirthGender. Its setter matches the plain property's.
        /// </summary>
        public virtual ListGender BirthGenderPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["BirthGenderUid"];
                    if (key != System.DBNull.Value) {
                        // GetObjectFromTable is generic, so the target table and the result type
                        // come from the type argument, not from a table-name string and a cast.
                        return Context.GetObjectFromTable<ListGender>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 // The setters of the plain and Preferred variants are identical. Only the way
                 // their getters load the object differs.
                 SetRelatedObject(value, "BirthGenderUid", "GenderUid");
            }
        }

        public virtual ListGenderIdentity GenderIdentity {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["GenderIdentityUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (ListGenderIdentity)GetRelatedObject("ListGenderIdentity", key);
                }
                else {
                    return null;
                }
            }
            set {
                 // The local and target key columns share one name here, GenderIdentityUid, as
                 // they do for most lookups in this class. BirthGender, LivesWithPerson and
                 // PhotoAttachment are the ones whose two column names differ.
                 SetRelatedObject(value, "GenderIdentityUid", "GenderIdentityUid");
            }
        }

        public virtual ListGenderIdentity GenderIdentityPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["GenderIdentityUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListGenderIdentity>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "GenderIdentityUid", "GenderIdentityUid");
            }
        }

        public virtual ListNotificationMethod NotificationMethod {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["NotificationMethodUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (ListNotificationMethod)GetRelatedObject("ListNotificationMethod", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "NotificationMethodUid", "NotificationMethodUid");
            }
        }

        public virtual ListNotificationMethod NotificationMethodPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["NotificationMethodUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListNotificationMethod>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "NotificationMethodUid", "NotificationMethodUid");
            }
        }

        public virtual ListPronoun Pronoun {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["PronounUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (ListPronoun)GetRelatedObject("ListPronoun", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "PronounUid", "PronounUid");
            }
        }

        public virtual ListPronoun PronounPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["PronounUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListPronoun>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "PronounUid", "PronounUid");
            }
        }

        public virtual ListSexualOrientation SexualOrientation {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["SexualOrientationUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (ListSexualOrientation)GetRelatedObject("ListSexualOrientation", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "SexualOrientationUid", "SexualOrientationUid");
            }
        }

        public virtual ListSexualOrientation SexualOrientationPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["SexualOrientationUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListSexualOrientation>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "SexualOrientationUid", "SexualOrientationUid");
            }
        }

        /// <summary>
        /// Follows this row's LivesWithPersonUid to another Person. The PersonLivesWithPerson
        /// relation lists the reverse direction.
        /// </summary>
        public virtual Person LivesWithPerson {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["LivesWithPersonUid"];
                });
                
                if (key != System.DBNull.Value) {
                    // The target table name is Person, the same table this entity belongs to, so
                    // the result is another entity of this class's derived type, Person.
                    return (Person)GetRelatedObject("Person", key);
                }
                else {
                    return null;
                }
            }
            set {
                 // The local LivesWithPersonUid is paired with PersonUid, the target Person's key.
                 // This is the direction opposite to the PersonLivesWithPerson relation.
                 SetRelatedObject(value, "LivesWithPersonUid", "PersonUid");
            }
        }

        public virtual Person LivesWithPersonPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["LivesWithPersonUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<Person>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "LivesWithPersonUid", "PersonUid");
            }
        }

        public virtual ListDominantHand DominantHand {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["DominantHandUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (ListDominantHand)GetRelatedObject("ListDominantHand", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "DominantHandUid", "DominantHandUid");
            }
        }

        public virtual ListDominantHand DominantHandPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["DominantHandUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListDominantHand>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "DominantHandUid", "DominantHandUid");
            }
        }

        public virtual ListGender Gender {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["GenderUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (ListGender)GetRelatedObject("ListGender", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }

        public virtual ListGender GenderPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["GenderUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListGender>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }

        public virtual ListLanguage Language {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["LanguageUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (ListLanguage)GetRelatedObject("ListLanguage", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "LanguageUid", "LanguageUid");
            }
        }

        public virtual ListLanguage LanguagePreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["LanguageUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListLanguage>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "LanguageUid", "LanguageUid");
            }
        }

        public virtual ListMaritalStatus MaritalStatus {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["MaritalStatusUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (ListMaritalStatus)GetRelatedObject("ListMaritalStatus", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "MaritalStatusUid", "MaritalStatusUid");
            }
        }

        public virtual ListMaritalStatus MaritalStatusPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["MaritalStatusUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListMaritalStatus>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "MaritalStatusUid", "MaritalStatusUid");
            }
        }

        public virtual ListPatientCenter PatientCenter {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["PatientCenterUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (ListPatientCenter)GetRelatedObject("ListPatientCenter", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "PatientCenterUid", "PatientCenterUid");
            }
        }

        public virtual ListPatientCenter PatientCenterPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["PatientCenterUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<ListPatientCenter>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "PatientCenterUid", "PatientCenterUid");
            }
        }

        /// <summary>
        /// PhotoAttachmentUid on this row is matched to AttachmentUid on the Attachment table.
        /// </summary>
        public virtual Attachment PhotoAttachment {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["PhotoAttachmentUid"];
                });
                
                if (key != System.DBNull.Value) {
                    // The table name passed is Attachment, while the column read is
                    // PhotoAttachmentUid. The Preferred variant below reads the same column and
                    // loads through GetObjectFromTable<Attachment>.
                    return (Attachment)GetRelatedObject("Attachment", key);
                }
                else {
                    return null;
                }
            }
            set {
                 // PhotoAttachmentUid on this row is paired with AttachmentUid on the target, one
                 // of the three lookups whose local and target column names differ.
                 SetRelatedObject(value, "PhotoAttachmentUid", "AttachmentUid");
            }
        }

        public virtual Attachment PhotoAttachmentPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["PhotoAttachmentUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<Attachment>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "PhotoAttachmentUid", "AttachmentUid");
            }
        }

        /// <summary>
        /// There is no foreign key column here. The lookup uses this person's own PersonUid through
        /// GetInverseRelatedObject, so the result is null only while PersonUid is DBNull.
        /// </summary>
        public virtual Patient PatientPerson {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["PersonUid"];
                });
                
                if (key != System.DBNull.Value) {
                    // The table name passed is Patient together with this row's own key. The
                    // result is cast to Patient, so a null result stays null.
                    return (Patient)GetInverseRelatedObject("Patient", key);
                }
                else {
                    return null;
                }
            }
            set {
                 // Both column arguments name PersonUid, because the link is the shared key and
                 // not a separate foreign key column. The same pairing is used by PersonWebPerson,
                 // ProviderPerson, TranscriptionistPerson and UserPRMPerson.
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        /// <summary>
        /// The Preferred variant uses the same PersonUid key and loads through the context with
        /// LoadRules.Preferred.
        /// </summary>
        public virtual Patient PatientPersonPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["PersonUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<Patient>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        /// <summary>
        /// This property uses the same key as PatientPerson. One PersonUid value is therefore used
        /// to look up each of Patient, PersonWeb, Provider, Transcriptionist and UserPRM, each
        /// through its own table name.
        /// </summary>
        public virtual PersonWeb PersonWebPerson {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["PersonUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (PersonWeb)GetInverseRelatedObject("PersonWeb", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        public virtual PersonWeb PersonWebPersonPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["PersonUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<PersonWeb>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        public virtual Provider ProviderPerson {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["PersonUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (Provider)GetInverseRelatedObject("Provider", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        public virtual Provider ProviderPersonPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["PersonUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<Provider>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        public virtual Transcriptionist TranscriptionistPerson {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["PersonUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (Transcriptionist)GetInverseRelatedObject("Transcriptionist", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        public virtual Transcriptionist TranscriptionistPersonPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["PersonUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<Transcriptionist>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        public virtual UserPRM UserPRMPerson {
            get {
                var key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return this.Row["PersonUid"];
                });
                
                if (key != System.DBNull.Value) {
                    return (UserPRM)GetInverseRelatedObject("UserPRM", key);
                }
                else {
                    return null;
                }
            }
            set {
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        public virtual UserPRM UserPRMPersonPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var key = this.Row["PersonUid"];
                    if (key != System.DBNull.Value) {
                        return Context.GetObjectFromTable<UserPRM>(key, ObjectContext.LoadRules.Preferred);
                    }
                    else {
                        return null;
                    }
                });
            }
            set {
                 SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        /// <summary>
        /// The relation objects are created once in the constructor and never replaced, so these
        /// getters always return the same instance.
        /// </summary>
        public AccountRelation AccountPerson {
            // There is no setter, and the field is readonly. Callers work with the related rows
            // through the returned relation object and cannot swap it for another.
            get {
                return _AccountPerson;
            }
        }

        public AccountResponsiblePartyRelation AccountResponsiblePartyPerson {
            get {
                return _AccountResponsiblePartyPerson;
            }
        }

        public AddressHistoryRelation AddressHistoryPerson {
            get {
                return _AddressHistoryPerson;
            }
        }

        public AppointmentTelehealthParticipantRelation AppointmentTelehealthParticipantParticipant {
            get {
                return _AppointmentTelehealthParticipantParticipant;
            }
        }

        public AuditArchiveRelation AuditArchivePatient {
            get {
                return _AuditArchivePatient;
            }
        }

        public AuditCurrentRelation AuditCurrentPatient {
            get {
                return _AuditCurrentPatient;
            }
        }

        public GarvivexAccountResponsiblePartyRelation GarvivexAccountResponsiblePartyPerson {
            get {
                return _GarvivexAccountResponsiblePartyPerson;
            }
        }

        public GarvivexPatientRelation GarvivexPatientReferredByPerson {
            get {
                return _GarvivexPatientReferredByPerson;
            }
        }

        public CommunicationPreferenceRelation CommunicationPreferencePerson {
            get {
                return _CommunicationPreferencePerson;
            }
        }

        public DepositRelation DepositWhoPaidPerson {
            get {
                return _DepositWhoPaidPerson;
            }
        }

        public eDemographicsOutboundRelation eDemographicsOutboundPatient {
            get {
                return _eDemographicsOutboundPatient;
            }
        }

        public eReportRowsRelation eReportRowsinsured {
            get {
                return _eReportRowsinsured;
            }
        }

        public eRxMedicationHistoryOutboundRelation eRxMedicationHistoryOutboundSubmitBy {
            get {
                return _eRxMedicationHistoryOutboundSubmitBy;
            }
        }

        public eRxOutboundRelation eRxOutboundSubmitBy {
            get {
                return _eRxOutboundSubmitBy;
            }
        }

        public HIEPatientRelation HIEPatientPerson {
            get {
                return _HIEPatientPerson;
            }
        }

        public HIEPatientDocumentRelation HIEPatientDocumentProvider {
            get {
                return _HIEPatientDocumentProvider;
            }
        }

        /// <summary>
        /// InsurancePayerPromiseUnpaidMessageRecipientUser and the Paid getter below return the
        /// same type. Calling the wrong one compiles without error, so choose by name.
        /// </summary>
        public InsurancePayerPromiseRelation InsurancePayerPromiseUnpaidMessageRecipientUser {
            get {
                return _InsurancePayerPromiseUnpaidMessageRecipientUser;
            }
        }

        public InsurancePayerPromiseRelation InsurancePayerPromisePaidMessageRecipientUser {
            get {
                return _InsurancePayerPromisePaidMessageRecipientUser;
            }
        }

        public ListUIFilterRelation ListUIFilterRestrictedTo {
            get {
                return _ListUIFilterRestrictedTo;
            }
        }

        /// <summary>
        /// MessagePerson, MessageCreatedBy, MessageCompletedBy and MessageLastReadBy all return
        /// MessageRelation. Each returns its own instance, registered under its own name.
        /// </summary>
        public MessageRelation MessagePerson {
            get {
                return _MessagePerson;
            }
        }

        public MessageRelation MessageCreatedBy {
            get {
                return _MessageCreatedBy;
            }
        }

        public MessageRelation MessageCompletedBy {
            get {
                return _MessageCompletedBy;
            }
        }

        public MessageRelation MessageLastReadBy {
            get {
                return _MessageLastReadBy;
            }
        }

        public MessageERxRefillRequestRelation MessageERxRefillRequestSubmitBy {
            get {
                return _MessageERxRefillRequestSubmitBy;
            }
        }

        public MessageNoteRelation MessageNoteCreatedBy {
            get {
                return _MessageNoteCreatedBy;
            }
        }

        public MessageUserRelation MessageUserUser {
            get {
                return _MessageUserUser;
            }
        }

        public MessageVisitBillingRelation MessageVisitBillingApprovedBy {
            get {
                return _MessageVisitBillingApprovedBy;
            }
        }

        public PatientMedicalDeviceHistoryRelation PatientMedicalDeviceHistoryPatient {
            get {
                return _PatientMedicalDeviceHistoryPatient;
            }
        }

        public PatientNoteRelation PatientNoteCreatedBy {
            get {
                return _PatientNoteCreatedBy;
            }
        }

        public PatientPartnerTransactionRelation PatientPartnerTransactionLastModifiedBy {
            get {
                return _PatientPartnerTransactionLastModifiedBy;
            }
        }

        public PatientRecallRelation PatientRecallSatisfiedUser {
            get {
                return _PatientRecallSatisfiedUser;
            }
        }

        /// <summary>
        /// This is the collection side of the self relation: Person rows whose LivesWithPersonUid
        /// points at this person. To follow this person's own LivesWithPersonUid, use
        /// LivesWithPerson.
        /// </summary>
        public PersonRelation PersonLivesWithPerson {
            get {
                return _PersonLivesWithPerson;
            }
        }

        public PersonContactRelation PersonContactContactPerson {
            get {
                return _PersonContactContactPerson;
            }
        }

        /// <summary>
        /// PersonContactPerson and PersonContactContactPerson share a type but were registered with
        /// different rules: this one with Cascade as the second rule, the other with None for both.
        /// </summary>
        public PersonContactRelation PersonContactPerson {
            get {
                return _PersonContactPerson;
            }
        }

        public PersonEmployerRelation PersonEmployerPerson {
            get {
                return _PersonEmployerPerson;
            }
        }

        public PersonInsurancePlanRelation PersonInsurancePlanPerson {
            get {
                return _PersonInsurancePlanPerson;
            }
        }

        public PracticeSettingsRelation PracticeSettingsHMRulesCompletedBy {
            get {
                return _PracticeSettingsHMRulesCompletedBy;
            }
        }

        public ProductConcurrentLicenseUseRelation ProductConcurrentLicenseUseUser {
            get {
                return _ProductConcurrentLicenseUseUser;
            }
        }

        public RelAppointmentTypeProviderChecklistRelation RelAppointmentTypeProviderChecklistPerson {
            get {
                return _RelAppointmentTypeProviderChecklistPerson;
            }
        }

        public RelAttachmentGroupRelation RelAttachmentGroupPerson {
            get {
                return _RelAttachmentGroupPerson;
            }
        }

        public RelPatientPersonWebRelation RelPatientPersonWebPerson {
            get {
                return _RelPatientPersonWebPerson;
            }
        }

        public RelPatientPersonWebRelation RelPatientPersonWebPatient {
            get {
                return _RelPatientPersonWebPatient;
            }
        }

        public RelPersonEthnicityRelation RelPersonEthnicityPerson {
            get {
                return _RelPersonEthnicityPerson;
            }
        }

        public RelPersonIdentitySubjectRelation RelPersonIdentitySubjectPerson {
            get {
                return _RelPersonIdentitySubjectPerson;
            }
        }

        public RelPersonRaceRelation RelPersonRacePerson {
            get {
                return _RelPersonRacePerson;
            }
        }

        /// <summary>
        /// RemarkOwner and RemarkOwner2 share the RemarkRelation type. Each is a separate instance
        /// under its own registered name.
        /// </summary>
        public RemarkRelation RemarkOwner {
            get {
                return _RemarkOwner;
            }
        }

        public RemarkRelation RemarkOwner2 {
            get {
                return _RemarkOwner2;
            }
        }

        public UnlinkedDocumentRelation UnlinkedDocumentRejectedBy {
            get {
                return _UnlinkedDocumentRejectedBy;
            }
        }

        public UserGroupMemberRelation UserGroupMemberMemberUser {
            get {
                return _UserGroupMemberMemberUser;
            }
        }

        public VisitCoSignRelation VisitCoSignCosign {
            get {
                return _VisitCoSignCosign;
            }
        }

        public VisitCoSignRelation VisitCoSignCompleted {
            get {
                return _VisitCoSignCompleted;
            }
        }

        public VisitTranscriptionRelation VisitTranscriptionTranscriptionist {
            get {
                return _VisitTranscriptionTranscriptionist;
            }
        }

        public VisitVoiceAttachmentRelation VisitVoiceAttachmentRecordBy {
            get {
                return _VisitVoiceAttachmentRecordBy;
            }
        }

        public VisitVoiceAttachmentRelation VisitVoiceAttachmentAssignTo {
            get {
                return _VisitVoiceAttachmentAssignTo;
            }
        }

        public VoiceAttachmentRelation VoiceAttachmentRecordedBy {
            get {
                return _VoiceAttachmentRecordedBy;
            }
        }

        public ViewResponsiblePartyRelation ViewResponsiblePartyPerson {
            get {
                return _ViewResponsiblePartyPerson;
            }
        }

        public ViewInsuredPartyRelation ViewInsuredPartyPerson {
            get {
                return _ViewInsuredPartyPerson;
            }
        }

        /// <summary>
        /// The whole switch runs under one read lock. The serialized custom-type columns (Address1,
        /// Address2, Phone1 to Phone4, BirthPlace) always report false, so they never count as null
        /// here. An unknown name also returns false, not an error.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // PerformUsingReadLock returns the lambda's result, so the bool computed inside the
            // lock is what the method returns. The whole switch, not just one case, runs while the
            // lock is held.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
            switch(propName) {
                // Each case compares the raw row value with DBNull.Value. DBNull.Value is a single
                // shared instance, so the == reference test finds exactly the DBNull case.
                case "PersonUid": return Row["PersonUid"] == DBNull.Value;
                case "PatientCenterUid": return Row["PatientCenterUid"] == DBNull.Value;
                case "Inactive": return Row["Inactive"] == DBNull.Value;
                case "Prefix": return Row["Prefix"] == DBNull.Value;
                case "FirstName": return Row["FirstName"] == DBNull.Value;
                case "MiddleName": return Row["MiddleName"] == DBNull.Value;
                case "LastName": return Row["LastName"] == DBNull.Value;
                case "Suffix": return Row["Suffix"] == DBNull.Value;
                case "PronounUid": return Row["PronounUid"] == DBNull.Value;
                // This reports false whatever text the Address1 column holds. Code that needs to
                // know whether that text is empty has to read the row, because this method cannot
                // tell.
                case "Address1": return false;
                case "BadAddress1": return Row["BadAddress1"] == DBNull.Value;
                case "Address2": return false;
                case "Phone1": return false;
                case "Phone2": return false;
                case "Phone3": return false;
                case "Phone4": return false;
                case "Email1": return Row["Email1"] == DBNull.Value;
                case "Email2": return Row["Email2"] == DBNull.Value;
                case "Notes": return Row["Notes"] == DBNull.Value;
                case "LanguageUid": return Row["LanguageUid"] == DBNull.Value;
                case "GenderUid": return Row["GenderUid"] == DBNull.Value;
                case "Hispanic": return Row["Hispanic"] == DBNull.Value;
                case "Birthdate": return Row["Birthdate"] == DBNull.Value;
                case "BirthTime": return Row["BirthTime"] == DBNull.Value;
                case "Deathdate": return Row["Deathdate"] == DBNull.Value;
                case "AkaFirstName": return Row["AkaFirstName"] == DBNull.Value;
                case "AkaLastName": return Row["AkaLastName"] == DBNull.Value;
                case "SocialSecurityNumber": return Row["SocialSecurityNumber"] == DBNull.Value;
                case "DriverLicenseNumber": return Row["DriverLicenseNumber"] == DBNull.Value;
                case "DriverLicenseState": return Row["DriverLicenseState"] == DBNull.Value;
                case "DriverLicenseAttachmentUid": return Row["DriverLicenseAttachmentUid"] == DBNull.Value;
                case "PhotoAttachmentUid": return Row["PhotoAttachmentUid"] == DBNull.Value;
                case "LivesWithPersonUid": return Row["LivesWithPersonUid"] == DBNull.Value;
                case "MaritalStatusUid": return Row["MaritalStatusUid"] == DBNull.Value;
                case "DominantHandUid": return Row["DominantHandUid"] == DBNull.Value;
                case "PreferredContactMethod": return Row["PreferredContactMethod"] == DBNull.Value;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                case "MaidenName": return Row["MaidenName"] == DBNull.Value;
                case "NotificationMethodUid": return Row["NotificationMethodUid"] == DBNull.Value;
                case "EmailDirect": return Row["EmailDirect"] == DBNull.Value;
                case "BirthPlace": return false;
                case "MotherMaidenName": return Row["MotherMaidenName"] == DBNull.Value;
                case "MotherMaidenFirstName": return Row["MotherMaidenFirstName"] == DBNull.Value;
                case "IdentityVerification": return Row["IdentityVerification"] == DBNull.Value;
                case "LastIdentityVerificationTransaction": return Row["LastIdentityVerificationTransaction"] == DBNull.Value;
                case "TranslatorRequired": return Row["TranslatorRequired"] == DBNull.Value;
                case "SexualOrientationUid": return Row["SexualOrientationUid"] == DBNull.Value;
                case "GenderIdentityUid": return Row["GenderIdentityUid"] == DBNull.Value;
                case "SendSms": return Row["SendSms"] == DBNull.Value;
                case "SendEmail": return Row["SendEmail"] == DBNull.Value;
                case "NoEmailAddressProvided": return Row["NoEmailAddressProvided"] == DBNull.Value;
                case "Email1MessagingAllowed": return Row["Email1MessagingAllowed"] == DBNull.Value;
                case "Email2MessagingAllowed": return Row["Email2MessagingAllowed"] == DBNull.Value;
                case "Phone1MessagingAllowed": return Row["Phone1MessagingAllowed"] == DBNull.Value;
                case "Phone2MessagingAllowed": return Row["Phone2MessagingAllowed"] == DBNull.Value;
                case "Phone3MessagingAllowed": return Row["Phone3MessagingAllowed"] == DBNull.Value;
                case "Phone4MessagingAllowed": return Row["Phone4MessagingAllowed"] == DBNull.Value;
                case "BirthGenderUid": return Row["BirthGenderUid"] == DBNull.Value;
                case "InterpreterRequired": return Row["InterpreterRequired"] == DBNull.Value;
                    // The default case is also reached for lookup and relation names such as
                    // BirthGender or AccountPerson. They are not columns, so they report false
                    // here.
                    default: return false;
                }
            });
            }

        /// <summary>
        /// True only when every column listed here holds a value. The constructor fills all of them
        /// for new rows except LastName.
        /// </summary>
        public override bool IsComplete {
            get {
                // The tests are joined with || and short-circuit, so evaluation stops at the first
                // DBNull. For a new row without a last name, PersonUid and Inactive pass, LastName
                // is DBNull, the inner expression is true, and IsComplete returns false.
                return !((Row["PersonUid"]==DBNull.Value) || 
                         (Row["Inactive"]==DBNull.Value) || 
                         (Row["LastName"]==DBNull.Value) || 
                         (Row["Hispanic"]==DBNull.Value) || 
                         (Row["UserDefined"]==DBNull.Value) || 
                         (Row["SendSms"]==DBNull.Value) || 
                         (Row["SendEmail"]==DBNull.Value) || 
                         (Row["NoEmailAddressProvided"]==DBNull.Value));
            }
        }

        /// <summary>
        /// Guid columns are returned through their typed getters without a DBNull check. Other
        /// scalar columns return null when DBNull. The custom-type wrappers are always returned,
        /// because their getters create them on demand.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
                // This case never returns null, because a Guid boxes to a non-null object. Use
                // IsDBNullValue("PersonUid") to find out whether the column is empty.
                case "PersonUid": return PersonUid;
                case "PatientCenterUid": return PatientCenterUid;
                // The DBNull test comes first, so the typed getter is called only when the column
                // holds a value. A DBNull Inactive yields null, not false.
                case "Inactive": return Row["Inactive"]==DBNull.Value ? null : Inactive as object;
                case "Prefix": return Row["Prefix"]==DBNull.Value ? null : Prefix as object;
                case "FirstName": return Row["FirstName"]==DBNull.Value ? null : FirstName as object;
                case "MiddleName": return Row["MiddleName"]==DBNull.Value ? null : MiddleName as object;
                case "LastName": return Row["LastName"]==DBNull.Value ? null : LastName as object;
                case "Suffix": return Row["Suffix"]==DBNull.Value ? null : Suffix as object;
                case "PronounUid": return PronounUid;
                // This calls the Address1 getter, which creates and caches a wrapper if none
                // exists. After any GetProperty("Address1"), the address1 cache is set, so the
                // next Validate writes that wrapper's serialized text back into the column.
                case "Address1": return Address1 as object;
                case "BadAddress1": return Row["BadAddress1"]==DBNull.Value ? null : BadAddress1 as object;
                case "Address2": return Address2 as object;
                case "Phone1": return Phone1 as object;
                case "Phone2": return Phone2 as object;
                case "Phone3": return Phone3 as object;
                case "Phone4": return Phone4 as object;
                case "Email1": return Row["Email1"]==DBNull.Value ? null : Email1 as object;
                case "Email2": return Row["Email2"]==DBNull.Value ? null : Email2 as object;
                case "Notes": return Row["Notes"]==DBNull.Value ? null : Notes as object;
                case "LanguageUid": return LanguageUid;
                case "GenderUid": return GenderUid;
                case "Hispanic": return Row["Hispanic"]==DBNull.Value ? null : Hispanic as object;
                case "Birthdate": return Row["Birthdate"]==DBNull.Value ? null : Birthdate as object;
                // The explicit test gives null for an unset BirthTime, which the BirthTime
                // property itself never returns.
                case "BirthTime": return Row["BirthTime"]==DBNull.Value ? null : BirthTime as object;
                case "Deathdate": return Row["Deathdate"]==DBNull.Value ? null : Deathdate as object;
                case "AkaFirstName": return Row["AkaFirstName"]==DBNull.Value ? null : AkaFirstName as object;
                case "AkaLastName": return Row["AkaLastName"]==DBNull.Value ? null : AkaLastName as object;
                case "SocialSecurityNumber": return Row["SocialSecurityNumber"]==DBNull.Value ? null : SocialSecurityNumber as object;
                case "DriverLicenseNumber": return Row["DriverLicenseNumber"]==DBNull.Value ? null : DriverLicenseNumber as object;
                case "DriverLicenseState": return Row["DriverLicenseState"]==DBNull.Value ? null : DriverLicenseState as object;
                case "DriverLicenseAttachmentUid": return DriverLicenseAttachmentUid;
                case "PhotoAttachmentUid": return PhotoAttachmentUid;
                case "LivesWithPersonUid": return LivesWithPersonUid;
                case "MaritalStatusUid": return MaritalStatusUid;
                case "DominantHandUid": return DominantHandUid;
                case "PreferredContactMethod": return Row["PreferredContactMethod"]==DBNull.Value ? null : PreferredContactMethod as object;
                case "UserDefined": return Row["UserDefined"]==DBNull.Value ? null : UserDefined as object;
                // The value comes back in local time, because it goes through the property getter,
                // while the DBNull test reads the raw row.
                case "LastModifiedDate": return Row["LastModifiedDate"]==DBNull.Value ? null : LastModifiedDate as object;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "MaidenName": return Row["MaidenName"]==DBNull.Value ? null : MaidenName as object;
                case "NotificationMethodUid": return NotificationMethodUid;
                case "EmailDirect": return Row["EmailDirect"]==DBNull.Value ? null : EmailDirect as object;
                case "BirthPlace": return BirthPlace as object;
                case "MotherMaidenName": return Row["MotherMaidenName"]==DBNull.Value ? null : MotherMaidenName as object;
                case "MotherMaidenFirstName": return Row["MotherMaidenFirstName"]==DBNull.Value ? null : MotherMaidenFirstName as object;
                case "IdentityVerification": return Row["IdentityVerification"]==DBNull.Value ? null : IdentityVerification as object;
                case "LastIdentityVerificationTransaction": return Row["LastIdentityVerificationTransaction"]==DBNull.Value ? null : LastIdentityVerificationTransaction as object;
                case "TranslatorRequired": return Row["TranslatorRequired"]==DBNull.Value ? null : TranslatorRequired as object;
                case "SexualOrientationUid": return SexualOrientationUid;
                case "GenderIdentityUid": return GenderIdentityUid;
                case "SendSms": return Row["SendSms"]==DBNull.Value ? null : SendSms as object;
                case "SendEmail": return Row["SendEmail"]==DBNull.Value ? null : SendEmail as object;
                case "NoEmailAddressProvided": return Row["NoEmailAddressProvided"]==DBNull.Value ? null : NoEmailAddressProvided as object;
                case "Email1MessagingAllowed": return Row["Email1MessagingAllowed"]==DBNull.Value ? null : Email1MessagingAllowed as object;
                case "Email2MessagingAllowed": return Row["Email2MessagingAllowed"]==DBNull.Value ? null : Email2MessagingAllowed as object;
                case "Phone1MessagingAllowed": return Row["Phone1MessagingAllowed"]==DBNull.Value ? null : Phone1MessagingAllowed as object;
                case "Phone2MessagingAllowed": return Row["Phone2MessagingAllowed"]==DBNull.Value ? null : Phone2MessagingAllowed as object;
                case "Phone3MessagingAllowed": return Row["Phone3MessagingAllowed"]==DBNull.Value ? null : Phone3MessagingAllowed as object;
                case "Phone4MessagingAllowed": return Row["Phone4MessagingAllowed"]==DBNull.Value ? null : Phone4MessagingAllowed as object;
                case "BirthGenderUid": return BirthGenderUid;
                case "InterpreterRequired": return Row["InterpreterRequired"]==DBNull.Value ? null : InterpreterRequired as object;
            }
            // The second switch handles related-object names and is reached only when the first
            // switch did not return. Names found in neither switch fall through to the base class.
            switch(propName) {
                // Related objects are resolved through the same getters as the typed properties.
                // BirthGender here returns null for a DBNull key and otherwise runs the same
                // lookup as the property.
                case "BirthGender": return BirthGender as object;
                case "GenderIdentity": return GenderIdentity as object;
                case "NotificationMethod": return NotificationMethod as object;
                case "Pronoun": return Pronoun as object;
                case "SexualOrientation": return SexualOrientation as object;
                case "LivesWithPerson": return LivesWithPerson as object;
                case "DominantHand": return DominantHand as object;
                case "Gender": return Gender as object;
                case "Language": return Language as object;
                case "MaritalStatus": return MaritalStatus as object;
                case "PatientCenter": return PatientCenter as object;
                case "PhotoAttachment": return PhotoAttachment as object;
                case "PatientPerson": return PatientPerson as object;
                case "PersonWebPerson": return PersonWebPerson as object;
                case "ProviderPerson": return ProviderPerson as object;
                case "TranscriptionistPerson": return TranscriptionistPerson as object;
                case "UserPRMPerson": return UserPRMPerson as object;
                // base.GetProperty receives every name matched in neither switch. That includes
                // relation names such as AccountPerson, which this method does not list.
                default : return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value) {
            // Each case goes through the same typed setter a direct caller would use, so that
            // setter's own conversions apply here as well. For example, LastModifiedDate is
            // shifted to UTC, and a PrmDateTime.Min for BirthTime clears the column.
            switch(propName) {
                // A null Guid value is stored as Guid.Empty, not DBNull. So after
                // SetProperty(name, null), IsDBNullValue reports false for Guid columns.
                case "PersonUid": PersonUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                // Convert.ChangeType returns a Guid input as it is. A string holding a Guid's text
                // is not parsed, because string has no conversion to Guid, so Convert.ChangeType
                // throws InvalidCastException.
                case "PatientCenterUid": PatientCenterUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                // For nullable scalar columns, null writes DBNull under the write lock. Any other
                // value is converted with Convert.ChangeType, which throws when the value cannot
                // be converted, and then goes through the typed setter.
                case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Inactive"] = System.DBNull.Value;}); } else { Inactive = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                // Only null takes the lock and writes DBNull. An empty string is not null, so it
                // goes through Convert.ChangeType unchanged and is passed to the Prefix setter as
                // an empty string.
                case "Prefix": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Prefix"] = System.DBNull.Value;}); } else { Prefix = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "FirstName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["FirstName"] = System.DBNull.Value;}); } else { FirstName = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "MiddleName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["MiddleName"] = System.DBNull.Value;}); } else { MiddleName = (string)Convert.ChangeType(value, typeof(string)); } break;
                // SetProperty("LastName", null) writes DBNull, which makes IsComplete false again
                // for this row.
                case "LastName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastName"] = System.DBNull.Value;}); } else { LastName = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "Suffix": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Suffix"] = System.DBNull.Value;}); } else { Suffix = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "PronounUid": PronounUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                // Custom types are cast directly with no conversion. A null value reaches the
                // setter, and a value of another type throws InvalidCastException.
                case "Address1": Address1 = (cyviRix.Prm.BusinessObject.Address)value; break;
                // Convert.ChangeType to bool accepts a bool, a number (0 gives false, any other
                // value true) or the strings True and False in any letter case. A string such as
                // "1" or "yes" throws FormatException.
                case "BadAddress1": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["BadAddress1"] = System.DBNull.Value;}); } else { BadAddress1 = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Address2": Address2 = (cyviRix.Prm.BusinessObject.Address)value; break;
                // The cast happens before the setter is called, so a value of the wrong type
                // throws with neither the phone1 cache nor the Phone1 column touched.
                case "Phone1": Phone1 = (cyviRix.Prm.BusinessObject.Phone)value; break;
                case "Phone2": Phone2 = (cyviRix.Prm.BusinessObject.Phone)value; break;
                case "Phone3": Phone3 = (cyviRix.Prm.BusinessObject.Phone)value; break;
                case "Phone4": Phone4 = (cyviRix.Prm.BusinessObject.Phone)value; break;
                case "Email1": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Email1"] = System.DBNull.Value;}); } else { Email1 = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "Email2": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Email2"] = System.DBNull.Value;}); } else { Email2 = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Notes"] = System.DBNull.Value;}); } else { Notes = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "LanguageUid": LanguageUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "GenderUid": GenderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "Hispanic": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Hispanic"] = System.DBNull.Value;}); } else { Hispanic = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                // Date inputs are wrapped in a NeoDate or PrmDateTime constructor instead of
                // Convert.ChangeType.
                case "Birthdate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Birthdate"] = System.DBNull.Value;}); } else { Birthdate = new Neo.Core.NeoDate(value); } break;
                // The raw object is handed to the PrmDateTime constructor. If the result equals
                // PrmDateTime.Min, the BirthTime setter writes DBNull, so setting the minimum
                // value through this method clears the column just as null does.
                case "BirthTime": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["BirthTime"] = System.DBNull.Value;}); } else { BirthTime = new cyviRix.Framework.Types.PrmDateTime(value); } break;
                case "Deathdate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Deathdate"] = System.DBNull.Value;}); } else { Deathdate = new Neo.Core.NeoDate(value); } break;
                case "AkaFirstName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["AkaFirstName"] = System.DBNull.Value;}); } else { AkaFirstName = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "AkaLastName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["AkaLastName"] = System.DBNull.Value;}); } else { AkaLastName = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "SocialSecurityNumber": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["SocialSecurityNumber"] = System.DBNull.Value;}); } else { SocialSecurityNumber = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "DriverLicenseNumber": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["DriverLicenseNumber"] = System.DBNull.Value;}); } else { DriverLicenseNumber = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "DriverLicenseState": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["DriverLicenseState"] = System.DBNull.Value;}); } else { DriverLicenseState = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "DriverLicenseAttachmentUid": DriverLicenseAttachmentUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "PhotoAttachmentUid": PhotoAttachmentUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "LivesWithPersonUid": LivesWithPersonUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "MaritalStatusUid": MaritalStatusUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "DominantHandUid": DominantHandUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "PreferredContactMethod": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["PreferredContactMethod"] = System.DBNull.Value;}); } else { PreferredContactMethod = (string)Convert.ChangeType(value, typeof(string)); } break;
                // Convert.ChangeType to short throws OverflowException for values outside -32768
                // to 32767.
                case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["UserDefined"] = System.DBNull.Value;}); } else { UserDefined = (short)Convert.ChangeType(value, typeof(short)); } break;
                // A string input is parsed by Convert.ChangeType with the current culture, and the
                // result usually has Kind Unspecified, so the setter treats it as local time. A
                // DateTime input keeps its Kind.
                case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = System.DBNull.Value;}); } else { LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); } break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "MaidenName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["MaidenName"] = System.DBNull.Value;}); } else { MaidenName = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "NotificationMethodUid": NotificationMethodUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "EmailDirect": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["EmailDirect"] = System.DBNull.Value;}); } else { EmailDirect = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "BirthPlace": BirthPlace = (cyviRix.Prm.BusinessObject.Address)value; break;
                case "MotherMaidenName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["MotherMaidenName"] = System.DBNull.Value;}); } else { MotherMaidenName = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "MotherMaidenFirstName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["MotherMaidenFirstName"] = System.DBNull.Value;}); } else { MotherMaidenFirstName = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "IdentityVerification": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["IdentityVerification"] = System.DBNull.Value;}); } else { IdentityVerification = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "LastIdentityVerificationTransaction": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastIdentityVerificationTransaction"] = System.DBNull.Value;}); } else { LastIdentityVerificationTransaction = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "TranslatorRequired": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["TranslatorRequired"] = System.DBNull.Value;}); } else { TranslatorRequired = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "SexualOrientationUid": SexualOrientationUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "GenderIdentityUid": GenderIdentityUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "SendSms": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["SendSms"] = System.DBNull.Value;}); } else { SendSms = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "SendEmail": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["SendEmail"] = System.DBNull.Value;}); } else { SendEmail = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "NoEmailAddressProvided": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["NoEmailAddressProvided"] = System.DBNull.Value;}); } else { NoEmailAddressProvided = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Email1MessagingAllowed": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Email1MessagingAllowed"] = System.DBNull.Value;}); } else { Email1MessagingAllowed = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Email2MessagingAllowed": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Email2MessagingAllowed"] = System.DBNull.Value;}); } else { Email2MessagingAllowed = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Phone1MessagingAllowed": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Phone1MessagingAllowed"] = System.DBNull.Value;}); } else { Phone1MessagingAllowed = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Phone2MessagingAllowed": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Phone2MessagingAllowed"] = System.DBNull.Value;}); } else { Phone2MessagingAllowed = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Phone3MessagingAllowed": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Phone3MessagingAllowed"] = System.DBNull.Value;}); } else { Phone3MessagingAllowed = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "Phone4MessagingAllowed": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Phone4MessagingAllowed"] = System.DBNull.Value;}); } else { Phone4MessagingAllowed = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "BirthGenderUid": BirthGenderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "InterpreterRequired": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["InterpreterRequired"] = System.DBNull.Value;}); } else { InterpreterRequired = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                // Names not listed here, including the relation property names, are passed to the
                // base class.
                default: base.SetProperty(propName, value); break;
            }
        }

        /// <summary>
        /// Drops every cached wrapper and unsubscribes it, so the next get rebuilds each one from
        /// the current row. Edits made through a wrapper and not yet written back by Validate are
        /// lost.
        /// </summary>
        public virtual void ReloadProperties() {
            // Nothing is written to the row here. Each column keeps whatever text it held, and
            // that text is what the next getter builds its wrapper from.
            if (address1 != null) {
                System.ComponentModel.INotifyPropertyChanged notifier = address1;
                if (notifier != null) {
                    notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                }
                // Clearing the field is what makes the next get build a new wrapper. Unsubscribing
                // alone would leave the old wrapper cached and still returned.
                address1 = null;
            }
            if (address2 != null) {
                System.ComponentModel.INotifyPropertyChanged notifier = address2;
                if (notifier != null) {
                    notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                }
                address2 = null;
            }
            if (phone1 != null) {
                System.ComponentModel.INotifyPropertyChanged notifier = phone1;
                if (notifier != null) {
                    notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                }
                phone1 = null;
            }
            if (phone2 != null) {
                System.ComponentModel.INotifyPropertyChanged notifier = phone2;
                if (notifier != null) {
                    notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                }
                phone2 = null;
            }
            if (phone3 != null) {
                System.ComponentModel.INotifyPropertyChanged notifier = phone3;
                if (notifier != null) {
                    notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                }
                phone3 = null;
            }
            if (phone4 != null) {
                System.ComponentModel.INotifyPropertyChanged notifier = phone4;
                if (notifier != null) {
                    notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                }
                phone4 = null;
            }
            // Every cached wrapper column has a block here and a matching block in Validate. A new
            // wrapper column needs both, or its cache would survive a reload and its edits would
            // never be written back.
            if (birthPlace != null) {
                System.ComponentModel.INotifyPropertyChanged notifier = birthPlace;
                if (notifier != null) {
                    notifier.PropertyChanged -= base.CustomTypePropertyChanged;
                }
                birthPlace = null;
            }
        }

        /// <summary>
        /// Serializes each cached wrapper back into its column before the base validation runs. A
        /// wrapper that was never created leaves its column as stored. These writes are not made
        /// under the table lock.
        /// </summary>
        public override void Validate() {
            // A null cache means the getter has not run since construction or the last reset, so
            // the stored text is current and the column is left alone.
            if (address1 != null) {
                // The serialized text is assigned to the row directly, not through SetRowValue.
                // The wrapper type's Serialize alone decides what the column holds.
                Row["Address1"] = address1.Serialize();
            }
            if (address2 != null) {
                Row["Address2"] = address2.Serialize();
            }
            if (phone1 != null) {
                Row["Phone1"] = phone1.Serialize();
            }
            if (phone2 != null) {
                Row["Phone2"] = phone2.Serialize();
            }
            if (phone3 != null) {
                Row["Phone3"] = phone3.Serialize();
            }
            if (phone4 != null) {
                Row["Phone4"] = phone4.Serialize();
            }
            if (birthPlace != null) {
                Row["BirthPlace"] = birthPlace.Serialize();
            }
            // base.Validate runs last, so it sees the freshly serialized text. The caches are
            // kept, so later edits through the same wrappers are written again on the next call.
            base.Validate();
        }

        /// <summary>
        /// Each relation field is assigned exactly once, in the constructor, and readonly prevents
        /// any other assignment. Adding a relation takes a field here, a constructor assignment
        /// with its AddRelation call, and a getter, all using the same name.
        /// </summary>
        private readonly cyviRix.Prm.BusinessObject.AccountRelation _AccountPerson;

        private readonly cyviRix.Prm.BusinessObject.AccountResponsiblePartyRelation _AccountResponsiblePartyPerson;

        private readonly cyviRix.Prm.BusinessObject.AddressHistoryRelation _AddressHistoryPerson;

        private readonly cyviRix.Prm.BusinessObject.AppointmentTelehealthParticipantRelation _AppointmentTelehealthParticipantParticipant;

        private readonly cyviRix.Prm.BusinessObject.AuditArchiveRelation _AuditArchivePatient;

        private readonly cyviRix.Prm.BusinessObject.AuditCurrentRelation _AuditCurrentPatient;

        private readonly cyviRix.Prm.BusinessObject.GarvivexAccountResponsiblePartyRelation _GarvivexAccountResponsiblePartyPerson;

        private readonly cyviRix.Prm.BusinessObject.GarvivexPatientRelation _GarvivexPatientReferredByPerson;

        private readonly cyviRix.Prm.BusinessObject.CommunicationPreferenceRelation _CommunicationPreferencePerson;

        private readonly cyviRix.Prm.BusinessObject.DepositRelation _DepositWhoPaidPerson;

        private readonly cyviRix.Prm.BusinessObject.eDemographicsOutboundRelation _eDemographicsOutboundPatient;

        private readonly cyviRix.Prm.BusinessObject.eReportRowsRelation _eReportRowsinsured;

        private readonly cyviRix.Prm.BusinessObject.eRxMedicationHistoryOutboundRelation _eRxMedicationHistoryOutboundSubmitBy;

        private readonly cyviRix.Prm.BusinessObject.eRxOutboundRelation _eRxOutboundSubmitBy;

        private readonly cyviRix.Prm.BusinessObject.HIEPatientRelation _HIEPatientPerson;

        private readonly cyviRix.Prm.BusinessObject.HIEPatientDocumentRelation _HIEPatientDocumentProvider;

        /// <summary>
        /// This field and the Paid field below hold two instances of one relation type, told apart
        /// only by the name each was built with.
        /// </summary>
        private readonly cyviRix.Prm.BusinessObject.InsurancePayerPromiseRelation _InsurancePayerPromiseUnpaidMessageRecipientUser;

        private readonly cyviRix.Prm.BusinessObject.InsurancePayerPromiseRelation _InsurancePayerPromisePaidMessageRecipientUser;

        private readonly cyviRix.Prm.BusinessObject.ListUIFilterRelation _ListUIFilterRestrictedTo;

        private readonly cyviRix.Prm.BusinessObject.MessageRelation _MessagePerson;

        private readonly cyviRix.Prm.BusinessObject.MessageRelation _MessageCreatedBy;

        private readonly cyviRix.Prm.BusinessObject.MessageRelation _MessageCompletedBy;

        private readonly cyviRix.Prm.BusinessObject.MessageRelation _MessageLastReadBy;

        private readonly cyviRix.Prm.BusinessObject.MessageERxRefillRequestRelation _MessageERxRefillRequestSubmitBy;

        private readonly cyviRix.Prm.BusinessObject.MessageNoteRelation _MessageNoteCreatedBy;

        private readonly cyviRix.Prm.BusinessObject.MessageUserRelation _MessageUserUser;

        private readonly cyviRix.Prm.BusinessObject.MessageVisitBillingRelation _MessageVisitBillingApprovedBy;

        private readonly cyviRix.Prm.BusinessObject.PatientMedicalDeviceHistoryRelation _PatientMedicalDeviceHistoryPatient;

        private readonly cyviRix.Prm.BusinessObject.PatientNoteRelation _PatientNoteCreatedBy;

        private readonly cyviRix.Prm.BusinessObject.PatientPartnerTransactionRelation _PatientPartnerTransactionLastModifiedBy;

        private readonly cyviRix.Prm.BusinessObject.PatientRecallRelation _PatientRecallSatisfiedUser;

        /// <summary>
        /// This field holds the collection side of the self relation. The other direction, this
        /// row's own LivesWithPersonUid, has no field and is read through LivesWithPerson.
        /// </summary>
        private readonly cyviRix.Prm.BusinessObject.PersonRelation _PersonLivesWithPerson;

        private readonly cyviRix.Prm.BusinessObject.PersonContactRelation _PersonContactContactPerson;

        /// <summary>
        /// This field and PersonContactContactPerson share a type but hold different instances,
        /// built with different rule arguments.
        /// </summary>
        private readonly cyviRix.Prm.BusinessObject.PersonContactRelation _PersonContactPerson;

        private readonly cyviRix.Prm.BusinessObject.PersonEmployerRelation _PersonEmployerPerson;

        private readonly cyviRix.Prm.BusinessObject.PersonInsurancePlanRelation _PersonInsurancePlanPerson;

        private readonly cyviRix.Prm.BusinessObject.PracticeSettingsRelation _PracticeSettingsHMRulesCompletedBy;

        private readonly cyviRix.Prm.BusinessObject.ProductConcurrentLicenseUseRelation _ProductConcurrentLicenseUseUser;

        private readonly cyviRix.Prm.BusinessObject.RelAppointmentTypeProviderChecklistRelation _RelAppointmentTypeProviderChecklistPerson;

        private readonly cyviRix.Prm.BusinessObject.RelAttachmentGroupRelation _RelAttachmentGroupPerson;

        private readonly cyviRix.Prm.BusinessObject.RelPatientPersonWebRelation _RelPatientPersonWebPerson;

        private readonly cyviRix.Prm.BusinessObject.RelPatientPersonWebRelation _RelPatientPersonWebPatient;

        private readonly cyviRix.Prm.BusinessObject.RelPersonEthnicityRelation _RelPersonEthnicityPerson;

        private readonly cyviRix.Prm.BusinessObject.RelPersonIdentitySubjectRelation _RelPersonIdentitySubjectPerson;

        private readonly cyviRix.Prm.BusinessObject.RelPersonRaceRelation _RelPersonRacePerson;

        private readonly cyviRix.Prm.BusinessObject.RemarkRelation _RemarkOwner;

        private readonly cyviRix.Prm.BusinessObject.RemarkRelation _RemarkOwner2;

        private readonly cyviRix.Prm.BusinessObject.UnlinkedDocumentRelation _UnlinkedDocumentRejectedBy;

        private readonly cyviRix.Prm.BusinessObject.UserGroupMemberRelation _UserGroupMemberMemberUser;

        private readonly cyviRix.Prm.BusinessObject.VisitCoSignRelation _VisitCoSignCosign;

        private readonly cyviRix.Prm.BusinessObject.VisitCoSignRelation _VisitCoSignCompleted;

        private readonly cyviRix.Prm.BusinessObject.VisitTranscriptionRelation _VisitTranscriptionTranscriptionist;

        private readonly cyviRix.Prm.BusinessObject.VisitVoiceAttachmentRelation _VisitVoiceAttachmentRecordBy;

        private readonly cyviRix.Prm.BusinessObject.VisitVoiceAttachmentRelation _VisitVoiceAttachmentAssignTo;

        private readonly cyviRix.Prm.BusinessObject.VoiceAttachmentRelation _VoiceAttachmentRecordedBy;

        private readonly cyviRix.Prm.BusinessObject.ViewResponsiblePartyRelation _ViewResponsiblePartyPerson;

        private readonly cyviRix.Prm.BusinessObject.ViewInsuredPartyRelation _ViewInsuredPartyPerson;

        /// <summary>
        /// Caches for the lazily created custom-type wrappers. Null means not yet built or cleared.
        /// These fields are protected, so a subclass that replaces one must keep the
        /// PropertyChanged subscription handling consistent.
        /// </summary>
        protected cyviRix.Prm.BusinessObject.Address address1;

        protected cyviRix.Prm.BusinessObject.Address address2;

        protected cyviRix.Prm.BusinessObject.Phone phone1;

        protected cyviRix.Prm.BusinessObject.Phone phone2;

        protected cyviRix.Prm.BusinessObject.Phone phone3;

        protected cyviRix.Prm.BusinessObject.Phone phone4;

        /// <summary>
        /// BirthPlace uses the Address type but has its own cache field, separate from address1 and
        /// address2. It is cleared and serialized in its own blocks of ReloadProperties and
        /// Validate.
        /// </summary>
        protected cyviRix.Prm.BusinessObject.Address birthPlace;
    }
}
