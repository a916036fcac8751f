/*
 * Applies one incoming guarantor update by matching the DTO's RemoteGuarantorID to an account
 * responsible party's Uid. It then overwrites either the linked person or the linked corporation
 * with the DTO's name, phone and address, and for a person also the SSN, birth date, email and
 * gender. Each outcome, success or failure, is written through LogToTransmissionData with the
 * message ID and the DTO serialized to JSON. A failed lookup, a missing corporation name, an
 * unknown gender or any exception returns a failure with code 400. Changes are saved with an audit
 * entry only after every check has passed.
 */
using System;
using AppService.Core.Models.FENBENIA;
using AppService.Core.Services.FENBENIA;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;
using Newtonsoft.Json;
using Hl7Utility = AppService.Core.Models.Hl7Utility;
namespace AppService.DataAccessLayer.FENBENIA
{
    /// <summary>
    /// Service that writes guarantor data from FENBENIA onto the person or corporation behind an
    /// account responsible party.
    /// </summary>
    public class FENBENIAGuarantorService : FENBENIABaseService, IEKOSGuarantorService
    {
        /// <summary>
        /// Per-call state that every log entry reuses: description is set at the start of
        /// UpdateGuarantor, and errorMessage is set before each failure is logged.
        /// </summary>
        string description = null;
        string errorMessage = null;

        public CommandResult<string> UpdateGuarantor(ObjectContext objectContext, FENBENIAGuarantorDTO fenbeNiaGuarantorDTO)
        {
            try
            {
                ListGender listGender = null;
                description = "UpdateGurantor";
                // The remote guarantor ID is expected to equal the responsible party's own Uid.
                // With no match there is nothing further to look up, so the call stops here.
                AccountResponsibleParty accountResponsibleParty = new AccountResponsiblePartyFactory(objectContext).FindUnique("AccountResponsiblePartyUid={0}", fenbeNiaGuarantorDTO.RemoteGuarantorID);
                if (accountResponsibleParty == null)
                {
                    errorMessage = string.Format("Cannot find  Guarantor with RemoteGuarantorID ='{0}'", fenbeNiaGuarantorDTO.RemoteGuarantorID);
                    LogToTransmissionData(objectContext, fenbeNiaGuarantorDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaGuarantorDTO), errorMessage);
                    return CommandResult.Failure<string>(errorMessage, 400);
                }
                // A responsible party leads either to a person or to a corporation. The base-class
                // check picks the path, and only that path's Uid is used.
                if (IsAccountResponsiblePartyPerson(accountResponsibleParty))
                {
                    var person = new PersonFactory(objectContext)
                       .FindUnique("PersonUid ={0}",
                       accountResponsibleParty.PersonUid);

                    if (person == null)
                    {
                        errorMessage = string.Format("Cannot found Person asscoiated to RemoteGuarantorID = ='{0}'", fenbeNiaGuarantorDTO.RemoteGuarantorID);
                        LogToTransmissionData(objectContext, fenbeNiaGuarantorDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaGuarantorDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }

                    // Names are copied as given, so a null or empty value in the DTO clears the
                    // stored name.
                    person.FirstName = fenbeNiaGuarantorDTO.FirstName;
                    person.MiddleName = fenbeNiaGuarantorDTO.MiddleName;
                    person.LastName = fenbeNiaGuarantorDTO.LastName;
                    string ssn = fenbeNiaGuarantorDTO.SSN;
                    // A blank or whitespace-only SSN clears the stored number. Otherwise CleanSSN
                    // rewrites the value in place before it is stored.
                    if (!string.IsNullOrEmpty(ssn) && !string.IsNullOrWhiteSpace(ssn))
                    {
                        FENBENIABaseService.CleanSSN(ref ssn);
                        person.SocialSecurityNumber = ssn;
                    }
                    else
                    {
                        person.SocialSecurityNumber = null;
                    }
                    // A missing DOB becomes a null string. CleanBirthDate rewrites the value in
                    // place, and SetField then writes it to the Birthdate member by name.
                    string dob = fenbeNiaGuarantorDTO.DOB?.ToString();
                    FENBENIABaseService.CleanBirthDate(ref dob);
                    SetField(person, "Birthdate", dob);
                    person.Email1 = fenbeNiaGuarantorDTO.Email;
                    string gender = fenbeNiaGuarantorDTO.Gender;
                    // An empty gender leaves listGender null, so the assignment below clears the
                    // stored gender. A non-empty value must match a gender list item, or the call
                    // fails before the phone, address and save steps run.
                    if (!string.IsNullOrEmpty(gender))
                    {
                        listGender = (ListGender)FENBENIABaseService.FindListItem(gender, new ListGenderFactory(objectContext), true);
                        if (listGender == null)
                        {
                            errorMessage = string.Format("Cannot find gender with Ansi Code or Name ='{0}'", fenbeNiaGuarantorDTO.Gender);
                            LogToTransmissionData(objectContext, fenbeNiaGuarantorDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaGuarantorDTO), errorMessage);
                            return CommandResult.Failure<string>(errorMessage, 400);
                        }
                    }
                    person.Gender = listGender;
                    string phoneNumber = fenbeNiaGuarantorDTO.Telephone;
                    // A phone of "0" is treated like an empty one and deletes the existing Phone1
                    // record. Otherwise the phone type is set from PhoneTypeName before the number
                    // is stored.
                    if (!string.IsNullOrEmpty(phoneNumber) && !string.Equals(phoneNumber, "0"))
                    {
                        person.Phone1.SetPhoneType(objectContext, fenbeNiaGuarantorDTO.PhoneTypeName);
                        person.Phone1.PhoneNumber = phoneNumber;
                    }
                    else
                    {
                        person.Phone1.Delete();
                    }
                    // The DTO's address fields are gathered into a FENBENIAAddress and applied to
                    // the Address1 member by name through the base-class helper.
                    FENBENIAAddress address = GetAddress(fenbeNiaGuarantorDTO);
                    SetAddressField(objectContext, person, "Address1", address);
                    // The modification time is recorded in UTC.
                    person.LastModifiedDate = DateTime.UtcNow;
                }
                else
                {
                    var corporation = new CorporationFactory(objectContext)
                       .FindUnique("CorporationUid={0}",
                       accountResponsibleParty.CorporationUid);

                    if (corporation == null)
                    {
                        errorMessage = string.Format("Cannot find  Corporation asscoiated to RemoteGuarantorID ='{0}'", fenbeNiaGuarantorDTO.RemoteGuarantorID);
                        LogToTransmissionData(objectContext, fenbeNiaGuarantorDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaGuarantorDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                    // An empty name is rejected here rather than clearing the corporation's name.
                    // The check runs before any corporation field is changed.
                    if (string.IsNullOrEmpty(fenbeNiaGuarantorDTO.Name))
                    {
                        errorMessage = string.Format("Name cannot be null or empty for RemoteGuarantorID ='{0}'", fenbeNiaGuarantorDTO.RemoteGuarantorID);
                        LogToTransmissionData(objectContext, fenbeNiaGuarantorDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaGuarantorDTO), errorMessage);
                        return CommandResult.Failure<string>(errorMessage, 400);
                    }
                    corporation.Name = fenbeNiaGuarantorDTO.Name;
                    string phoneNumber = fenbeNiaGuarantorDTO.Telephone;
                    // Same phone rule as on the person path: an empty number or "0" deletes
                    // Phone1.
                    if (!string.IsNullOrEmpty(phoneNumber) && !string.Equals(phoneNumber, "0"))
                    {
                        corporation.Phone1.SetPhoneType(objectContext, fenbeNiaGuarantorDTO.PhoneTypeName);
                        corporation.Phone1.PhoneNumber = phoneNumber;
                    }
                    else
                    {
                        corporation.Phone1.Delete();
                    }
                    FENBENIAAddress address = GetAddress(fenbeNiaGuarantorDTO);
                    SetAddressField(objectContext, corporation, "Address1", address);
                    corporation.LastModifiedDate = DateTime.UtcNow;

                }
                
                // Reached only when every lookup and check has passed. The audit entry is tagged
                // with the source name and a fixed description.
                ObjectContextUtil.SaveChangesWithAudit(objectContext, "fenbenia", "Objects updated by FENBENIA ");
                // A null error marks this transmission log entry as a success.
                LogToTransmissionData(objectContext, fenbeNiaGuarantorDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaGuarantorDTO), null);
                return CommandResult.Success<string>(string.Format("Guarantor with RemoteGuarantorID ='{0}' is updated successfully", fenbeNiaGuarantorDTO.RemoteGuarantorID));
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the save, reaches the caller as a generic
                // message with code 400. Only the log entry keeps the exception's own message.
                errorMessage = string.Format("Error saving the Guarantor  with RemoteGuarantorID ='{0}'", fenbeNiaGuarantorDTO.RemoteGuarantorID);
                LogToTransmissionData(objectContext, fenbeNiaGuarantorDTO.MessageID, description, JsonConvert.SerializeObject(fenbeNiaGuarantorDTO), "catch exception - " + ex.Message);
                return CommandResult.Failure<string>(errorMessage, 400);
            }
        }

        /// <summary>
        /// Copies the five address fields from the DTO. A null DTO yields a newly constructed
        /// address rather than null.
        /// </summary>
        protected FENBENIAAddress GetAddress(FENBENIAGuarantorDTO fenbeNiaGuarantorDTO)
        {
            FENBENIAAddress result = new FENBENIAAddress();
            if (fenbeNiaGuarantorDTO != null)
            {
                result.Address1 = fenbeNiaGuarantorDTO.Address1;
                result.Address2 = fenbeNiaGuarantorDTO.Address2;
                result.City = fenbeNiaGuarantorDTO.City;
                result.State = fenbeNiaGuarantorDTO.State;
                result.Zip = fenbeNiaGuarantorDTO.Zip;
            }
            return result;
        }


    }
}
