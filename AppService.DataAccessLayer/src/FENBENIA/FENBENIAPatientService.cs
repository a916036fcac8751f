/*
 * Applies incoming patient updates and serves patient visit data for the FENBENIA feed.
 * UpdatePatient copies a patient DTO onto an existing patient and its person record, then adds
 * notes and updates gender, phone, address and each insurance policy; it returns a 400 failure at
 * the first missing record or unknown code. Only when every check passes does it reach
 * SaveChangesWithAudit. GetPatientVisitNotes and GetPatientVisitSummary read visits back out, as
 * note DTOs or as a base64 PDF. Each public method first sets the shared description field and
 * logs its outcome through LogToTransmissionData. Exceptions become failure results rather than
 * being rethrown.
 */
using FrameworkBO.FormattingTemplates;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AppService.Core.Models.FENBENIA;
using AppService.Core.Services.FENBENIA;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO;
using FrameworkBO.FormattingTemplates;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.FENBENIA
{
	/// <summary>
	/// FindListItem, SetField, SetAddressField, CleanSSN, CleanBirthDate and LogToTransmissionData
	/// are not defined here and are called unqualified, so they come from FENBENIABaseService.
	/// </summary>
	public class FENBENIAPatientService : FENBENIABaseService, IEKOSPatientService
    {
        /// <summary>
        /// Name of the running operation. It is overwritten at the start of each public method and
        /// passed as the description argument to every LogToTransmissionData call.
        /// </summary>
        private string description;
        /// <summary>
        /// Text of the latest failure. It is set just before each failure is logged and returned,
        /// and it is left as it was on success or when an exception is caught.
        /// </summary>
        public string errorMessage;
        /// <summary>
        /// Supplies the user id stamped as both creator and last modifier on new patient notes.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;

        public FENBENIAPatientService(ICurrentUserContext currentUserContext)
        {
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Lookup order matters: the patient is found by PersonUid equal to RemotePatientID, and
        /// then the person by that patient's PersonUid. Both must exist before any field is
        /// written.
        /// </summary>
        public CommandResult<string> UpdatePatient(ObjectContext objectContext, FENBENIAPatientDTO fenbeNiaPatientDTO)
        {
            description = "UpdatePatient";
            try
            {
                ListGender gender = null;

                var patient = new PatientFactory(objectContext)
                    .FindUnique("PersonUid={0}", fenbeNiaPatientDTO.RemotePatientID);

                if (patient == null)
                {
                    errorMessage = string.Format("Cannot find Patient with RemotePatientID ='{0}'", fenbeNiaPatientDTO.RemotePatientID);
                    LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                var person = new PersonFactory(objectContext).FindUnique("PersonUid ={0}", patient.PersonUid);
                if (person == null)
                {
                    errorMessage = string.Format("Cannot find Person asscoiated to RemotePatientID  ='{0}'", fenbeNiaPatientDTO.RemotePatientID);
                    LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // Names are assigned without checks, so a null DTO name overwrites the stored one.
                person.FirstName = fenbeNiaPatientDTO.FirstName;
                person.MiddleName = fenbeNiaPatientDTO.MiddleName;
                person.LastName = fenbeNiaPatientDTO.LastName;

                string ssn = fenbeNiaPatientDTO.SSN;
                // An SSN that is null, empty or only whitespace clears the stored number; for
                // example "   " ends up as null. Any other value goes through CleanSSN before it
                // is stored.
                if (ssn != null && !string.IsNullOrEmpty(ssn) && !string.IsNullOrWhiteSpace(ssn))
                {
                    CleanSSN(ref ssn);
                    person.SocialSecurityNumber = ssn;
                }
                else
                {
                    person.SocialSecurityNumber = null;
                }

                // A present DOB is turned to text with the nullable's ToString, which is the
                // DateTime's default current-culture format. A missing DOB becomes null, which
                // still passes through CleanBirthDate and SetField.
                string dob = fenbeNiaPatientDTO.DOB.HasValue ? fenbeNiaPatientDTO.DOB.ToString() : null;
                CleanBirthDate(ref dob);

                // Birthdate is written by field name through the base-class SetField rather than
                // through a typed property.
                SetField(person, "Birthdate", dob);

                person.Email1 = fenbeNiaPatientDTO.OfficialEmail;
                person.Email2 = fenbeNiaPatientDTO.PersonalEmail;

                patient.MedicalRecordNumber = fenbeNiaPatientDTO.MRN;

                #region Notes

                // Notes are insert-only. Any RemotePatientNoteID that matches an existing
                // PatientNoteUid aborts the whole update with a 400 before SaveChangesWithAudit is
                // reached.
                if (fenbeNiaPatientDTO.Notes != null)
                {
                    foreach (Core.Models.FENBENIA.Note note in fenbeNiaPatientDTO.Notes)
                    {
                        var patientNote = new PatientNoteFactory(objectContext).FindUnique("PatientNoteUid={0}", note.RemotePatientNoteID);
                        if (patientNote != null)
                        {
                            errorMessage = string.Format("Patient note already exists with PatientNoteUid='{0}'", note.RemotePatientNoteID);
                            LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), errorMessage);
                            return CommandResult.Failure<string>(errorMessage, 400);
                        }
                        // A fresh note object comes from the factory for each incoming note. Its
                        // key is built from the remote id, so a string that is not a valid Guid
                        // makes new Guid throw, and the method ends in the catch block.
                        PatientNote patientNoteObj = new PatientNoteFactory(objectContext).CreateObject();

                        // The note is tied to the patient through person.PersonUid, which equals
                        // the patient's PersonUid from the lookups above.
                        patientNoteObj.PatientUid = person.PersonUid;
                        patientNoteObj.LastModifiedDate = DateTime.UtcNow;
                        patientNoteObj.Note = note.Text;
                        patientNoteObj.PatientNoteUid = new Guid(note.RemotePatientNoteID);
                        patientNoteObj.CreatedByUid = _currentUserContext.CurrentUser.UserId;
                        patientNoteObj.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
                        patientNoteObj.CreatedDateTime = DateTime.UtcNow;
                    }
                }

                #endregion Notes

                string sGender = fenbeNiaPatientDTO.Gender;
                // A null or empty gender leaves gender null, so person.Gender is cleared. A
                // non-empty code that FindListItem cannot resolve fails the update.
                if (!string.IsNullOrEmpty(sGender))
                {
                    gender = FindListItem(sGender, new ListGenderFactory(objectContext), true) as ListGender;
                    if (gender == null)
                    {
                        errorMessage = string.Format("gender with ANSI code='{0}' doesn't exist", fenbeNiaPatientDTO.Gender);
                        LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                }
                person.Gender = gender;

                string phone = fenbeNiaPatientDTO.Phone;
                // A phone that is null, empty or exactly "0" deletes Phone1 instead of updating
                // it. Otherwise the phone type is set first and the number second.
                if (!string.IsNullOrEmpty(phone) && !string.Equals(phone, "0"))
                {
                    person.Phone1.SetPhoneType(objectContext, fenbeNiaPatientDTO.PhoneTypeName);
                    person.Phone1.PhoneNumber = phone;
                }
                else
                {
                    person.Phone1.Delete();
                }

                // The flat DTO address fields are gathered into one FENBENIAAddress, which the
                // base-class helper writes to the person's Address1 field.
                FENBENIAAddress address = GetAddress(fenbeNiaPatientDTO);
                SetAddressField(objectContext, person, "Address1", address);

                // Each policy is handled in order: subscriber, then plan ids, then account
                // relationship. The loop stops at the first policy whose plan, account insurance,
                // gender or relation cannot be found.
                if (fenbeNiaPatientDTO.Policies != null)
                {
                    foreach (Policy policy in fenbeNiaPatientDTO.Policies)
                    {
                        PersonInsurancePlan personInsurancePlan = new PersonInsurancePlanFactory(objectContext)
                            .FindUnique("PersonInsurancePlanUid={0}", policy.RemotePatientPolicyID);
                        if (personInsurancePlan == null)
                        {
                            errorMessage = string.Format("Cannot find policy with RemotePatientPolicyID ='{0}'", policy.RemotePatientPolicyID);
                            LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), errorMessage);
                            return CommandResult.Failure<string>(errorMessage, 400);
                        }

                        // Update Subscriber Information
                        Guid subsUid = new Guid(policy.RemoteSubscriberID);
                        // Update the current Subscriber Information if the Patient is not Subscriber
                        if (patient.PersonUid != subsUid || !policy.IsSubscriberSelf)
                        {
                            // This block is skipped only when the subscriber id equals the
                            // patient's PersonUid and IsSubscriberSelf is true. If the id is the
                            // same but the flag is false, the block still runs and rewrites that
                            // person's name, gender, birthdate and address from the subscriber
                            // fields. A RemoteSubscriberID that is not a Guid throws.
                            Person subsPerson = new PersonFactory(objectContext).FindUnique("PersonUid={0}", subsUid);

                            // Current Subscriber is not in database
                            if (subsPerson == null)
                            {
                                // Create a new Person
                                subsPerson = new PersonFactory(objectContext).CreateObject(subsUid);
                            }

                            // Subscriber names are copied as they are, so a missing value clears
                            // the stored name. A person created just above gets its first values
                            // here.
                            subsPerson.FirstName = policy.SubscriberFirstName;
                            subsPerson.LastName = policy.SubscriberLastName;
                            subsPerson.MiddleName = policy.SubscriberMiddleName;

                            ListGender subsGender = null;
                            string sSubsGender = policy.SubscriberGender;
                            // Same rule as the patient gender: empty clears subsPerson.Gender, and
                            // an unknown code fails the update.
                            if (!string.IsNullOrEmpty(sSubsGender))
                            {
                                subsGender = FindListItem(sSubsGender, new ListGenderFactory(objectContext), true) as ListGender;
                                if (subsGender == null)
                                {
                                    errorMessage = string.Format("Cannot find gender with ANSICode or Name ='{0}'", policy.SubscriberGender);
                                    LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), errorMessage);
                                    return CommandResult.Failure<string>(errorMessage, 400);
                                }
                            }
                            subsPerson.Gender = subsGender;

                            // Uses the same DOB conversion and cleaning as the patient birthdate.
                            string subsDob = policy.SubscriberDOB.HasValue ? policy.SubscriberDOB.ToString() : null;
                            CleanBirthDate(ref subsDob);

                            SetField(subsPerson, "Birthdate", subsDob);

                            // Update Subscriber Address
                            FENBENIAAddress subscriberAddress = GetSubscriberAddress(policy);
                            SetAddressField(objectContext, subsPerson, "Address1", subscriberAddress);
                        }

                        bool isDirty = true;
                        // The member and group ids are set by field name with the same true flag,
                        // and the plan is then reassigned to the subscriber's uid.
                        SetField(personInsurancePlan, "PlanMemberID", policy.PolicyNumber, isDirty);
                        SetField(personInsurancePlan, "PlanGroupID", policy.GroupNumber, isDirty);
                        ((PersonInsurancePlanBase)personInsurancePlan).PersonUid = subsUid;

                        // The account insurance is found by the same RemotePatientPolicyID. When
                        // it is missing, the plan fields above have already been changed in the
                        // context but are not saved, because the method returns before
                        // SaveChangesWithAudit.
                        AccountInsurance accountIns = new AccountInsuranceFactory(objectContext).FindUnique("PersonInsurancePlanUid={0}", policy.RemotePatientPolicyID);
                        if (accountIns == null)
                        {
                            errorMessage = string.Format("Cannot find AccountInsurance associated to RemotePatientPolicyID ='{0}'", policy.RemotePatientPolicyID);
                            LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), errorMessage);
                            return CommandResult.Failure<string>(errorMessage, 400);
                        }

                        ListRelationship insuredRelation = null;
                        string sInsuredRelation = policy.SubscriberRelation;

                        // When the subscriber is self, the Self relationship is set by uid and
                        // SubscriberRelation is ignored. Otherwise a non-empty relation must
                        // resolve through FindListItem. An empty relation fails the update.
                        if (policy.IsSubscriberSelf)
                        {
                            accountIns.RelationshipUid = SystemGuid.Relationship_Self;
                        }
                        else if (!string.IsNullOrEmpty(sInsuredRelation))
                        {
                            insuredRelation = FindListItem(sInsuredRelation, new ListRelationshipFactory(objectContext), true) as ListRelationship;
                            if (insuredRelation == null)
                            {
                                errorMessage = string.Format("Cannot find relation with ANSICode or Name ='{0}'", policy.SubscriberRelation);
                                LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), errorMessage);
                                return CommandResult.Failure<string>(errorMessage, 400);
                            }

                            // Non-self relations are assigned through the Relationship navigation
                            // property, while Self goes through RelationshipUid.
                            accountIns.Relationship = insuredRelation;
                        }
                        else
                        {
                            errorMessage = string.Format("SubscriberRelation is not present in the message. Please enter the SubscriberRelation");
                            LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), errorMessage);
                            return CommandResult.Failure<string>(errorMessage, 400);
                        }
                    }
                }

                // Reached only when no check has returned early. The audit source and text are
                // fixed strings.
                ObjectContextUtil.SaveChangesWithAudit(objectContext, "FENBENIA", "Objects updated by FENBENIA");
                // Success is logged with a null error argument.
                LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), null);
                return CommandResult.Success<string>(string.Format("Patient with RemotePatientID ='{0}' is updated successfully", fenbeNiaPatientDTO.RemotePatientID));
            }
            catch (Exception ex)
            {
                // Any exception, such as a bad Guid string, a null DOB cast or a failure during
                // save, is logged with its message. The caller only gets a generic 400 text.
                LogToTransmissionData(objectContext, fenbeNiaPatientDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaPatientDTO), "catch exception - " + ex.Message);
                return CommandResult.Failure<string>(string.Format("Error saving the Patient with RemotePatientID ='{0}'", fenbeNiaPatientDTO.RemotePatientID), 400);
            }
        }

        /// <summary>
        /// After checking that the patient exists, builds one DTO for each of that patient's visits
        /// with HasPerformedProcedure true, in the order Find returns them.
        /// </summary>
        public CommandResult<List<FENBENIAPatientVisitNoteDTO>> GetPatientVisitNotes(ObjectContext objectContext, Guid patientUid)
        {
            description = string.Format("GetPatientVisitNotes");
            try
            {
                var p = new PatientFactory(objectContext).FindUnique("PersonUid={0}", patientUid);

                if (p == null)
                {
                    errorMessage = string.Format("Patient with remote patient ID '{0}' doesn't exist", patientUid.ToString());
                    // Read calls log String.Empty as the message id and the uid text as the
                    // payload.
                    LogToTransmissionData(objectContext, String.Empty, description, patientUid.ToString(), errorMessage);
                    return CommandResult.Failure<List<FENBENIAPatientVisitNoteDTO>>(errorMessage, 400);
                }

                var visitNotes = new List<FENBENIAPatientVisitNoteDTO>();
                foreach (Visit visit in new VisitFactory(objectContext).Find("PatientUid = {0} AND HasPerformedProcedure = {1}", patientUid, true))
                {
                    // A missing provider or person yields a null name through null-conditional
                    // access. VisitDate is cast to DateTime, so a visit without a date throws and
                    // ends in the catch block.
                    FENBENIAPatientVisitNoteDTO dto = new FENBENIAPatientVisitNoteDTO()
                    {
                        BillingProvider = visit.Provider?.Person?.Name,
                        DataType = visit.ClinicalNoteType?.Name,
                        Date = (DateTime)visit.VisitDate,
                        RenderingProvider = visit.RenderingProvider?.Person?.Name,
                        Status = visit.IsCompleted ? "Complete" : "Incomplete",
                        VisitUid = visit.VisitUid
                    };

                    // Only the most recently modified co-sign counts. Approved gives "Approved",
                    // and any other state gives "Forwarded to " plus the co-signer name. With no
                    // co-sign rows, SubType stays unset.
                    var visitCoSign = visit.VisitCoSignVisit.OrderByDescending(v => v.LastModifiedDate).FirstOrDefault();
                    if (visitCoSign != null)
                    {
                        dto.SubType = visitCoSign.IsApproved == VisitCoSignBase.IsApproveds.Approved ? "Approved" : "Forwarded to " + visitCoSign.Cosign?.Name;
                    }

                    StringBuilder description = new StringBuilder();
                    // Each diagnosis, in DisplayOrder, adds one line: Code10 plus " - ", then
                    // Code9 plus a space, then the name. For example Code10 "A1", Code9 "B2" and
                    // name "Flu" give "A1 - B2 Flu", and a diagnosis with only a name gives just
                    // the name.
                    foreach (var diagnosis in visit.VisitDiagnosisVisit.OrderBy(v => v.DisplayOrder))
                    {
                        if (!string.IsNullOrWhiteSpace(diagnosis.Code10))
                        {
                            description.Append(diagnosis.Code10 + " - ");
                        }
                        if (!string.IsNullOrWhiteSpace(diagnosis.Code9))
                        {
                            description.Append(diagnosis.Code9 + " ");
                        }
                        description.AppendLine(diagnosis.Name);
                    }

                    // Of the comments whose DXComment is non-empty and does not contain
                    // "InkStream", only the one with the highest DisplayOrder is used. It is
                    // converted from RTF to plain text and appended after the diagnosis lines.
                    var visitComment = visit.VisitCommentVisit.Where(v => !string.IsNullOrEmpty(v.DXComment) && !v.DXComment.Contains("InkStream")).OrderByDescending(v => v.DisplayOrder).FirstOrDefault();
                    if (visitComment != null)
                    {
                        description.AppendLine(cyviRix.Framework.RTF.RTF.Rtf2Text(visitComment.DXComment));
                    }

                    dto.Description = description.ToString();

                    visitNotes.Add(dto);
                }

                // Here description is the field set at the top of the method, not the
                // StringBuilder declared inside the loop.
                LogToTransmissionData(objectContext, String.Empty, description, patientUid.ToString(), null);
                return CommandResult.Success<List<FENBENIAPatientVisitNoteDTO>>(visitNotes);
            }
            catch (Exception exc)
            {
                LogToTransmissionData(objectContext, String.Empty, description, patientUid.ToString(), "Catch Exception: " + exc.Message);
                // Unlike UpdatePatient, an exception here returns 500, and the message comes from
                // the inner exception rather than the one that was logged.
                return CommandResult.Failure<List<FENBENIAPatientVisitNoteDTO>>(exc.InnerException?.Message?.ToString(), 500);
            }
        }

        /// <summary>
        /// After checking that the visit exists, renders it to PDF bytes with a fixed template and
        /// returns them as a base64 string.
        /// </summary>
        public CommandResult<string> GetPatientVisitSummary(IDBContext dbContext, ObjectContext objectContext, Guid visitUid)
        {
            description = string.Format("GetPatientVisitSummary");
            try
            {
                var p = new VisitFactory(objectContext).FindUnique("VisitUid={0}", visitUid);

                if (p == null)
                {
                    errorMessage = string.Format("Visit with Uid '{0}' doesn't exist", visitUid.ToString());
                    LogToTransmissionData(objectContext, String.Empty, description, visitUid.ToString(), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                Guid templateUid = SystemGuid.RPNVisitFormVersion2Template; //Always return RPN format for FENBENIA by default

                // generate the PDF document for interpretation
                TemplateInterpreter interpreter = new TemplateInterpreter();
                // The interpreter takes the db context, not the object context, along with the
                // visit and template uids.
                Byte[] output = interpreter.InterpretToPDF<PrmServerTextControl>(dbContext, visitUid, templateUid, null, null);

                if(String.IsNullOrEmpty(output[0].ToString()))
                {
                    errorMessage = string.Format("Error generating visit summary with visitUid '{0}' and templateUid '{1}'", visitUid.ToString(), templateUid.ToString());
                    LogToTransmissionData(objectContext, String.Empty, description, visitUid.ToString(), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }

                // Base64 turns every 3 bytes into 4 characters, so a 300-byte PDF becomes a
                // 400-character string.
                string base64EncodedSummary = Convert.ToBase64String(output);

                LogToTransmissionData(objectContext, String.Empty, description, visitUid.ToString(), null);
                return CommandResult.Success<string>(base64EncodedSummary);
            }
            catch (Exception exc)
            {
                LogToTransmissionData(objectContext, String.Empty, description, visitUid.ToString(), "Catch Exception: " + exc.Message);
                // Same 500 handling as GetPatientVisitNotes, with the message taken from the inner
                // exception.
                return CommandResult.Failure<string>(exc.InnerException?.Message?.ToString(), 500);
            }
        }

        /// <summary>
        /// Always returns a new address, which is empty when the DTO is null, so SetAddressField
        /// never gets null from here.
        /// </summary>
        protected FENBENIAAddress GetAddress(FENBENIAPatientDTO fenbeNiaPatientDTO)
        {
            FENBENIAAddress address = new FENBENIAAddress();
            if (fenbeNiaPatientDTO != null)
            {
                address.Address1 = fenbeNiaPatientDTO.Address1;
                address.Address2 = fenbeNiaPatientDTO.Address2;
                address.City = fenbeNiaPatientDTO.City;
                address.State = fenbeNiaPatientDTO.State;
                address.Zip = fenbeNiaPatientDTO.Zip;
            }
            return address;
        }

        /// <summary>
        /// Same mapping as GetAddress, but from the policy's Subscriber fields; a null policy gives
        /// an empty address.
        /// </summary>
        protected FENBENIAAddress GetSubscriberAddress(Policy policy)
        {
            FENBENIAAddress address = new FENBENIAAddress();
            if (policy != null)
            {
                address.Address1 = policy.SubscriberAddress1;
                address.Address2 = policy.SubscriberAddress2;
                address.City = policy.SubscriberCity;
                address.State = policy.SubscriberState;
                address.Zip = policy.SubscriberZip;
            }

            return address;
        }
    }
}
