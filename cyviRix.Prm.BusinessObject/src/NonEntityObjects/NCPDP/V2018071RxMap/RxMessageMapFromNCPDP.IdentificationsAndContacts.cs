/*
 * Converts NCPDP SCRIPT identification, contact, name, address and drug-administration-request
 * objects into the internal Rx business objects. Every overload of RxMap returns null for a null
 * input, so callers can pass optional message elements straight through. The identification and
 * communication-number builders check each optional source property in a fixed order and hand each
 * present value to a narrower RxMap overload, which tags it with a type enum value. The entry
 * point for drug administration requests looks at the runtime type of its choice item and passes
 * it to the overload for that kind. The overloads keep no state, so they can be called in any
 * order.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System;
using System.Linq;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDrugAdministrationRequest;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T>
        where T : RxMessageBody
    {
        /// <summary>
        /// Collects every present identifier of a pharmacy into a flat array, each tagged with its
        /// RxIdentificationType. The output order follows this if-chain, not the source message.
        /// For example, if only DEANumber and NPI are set, the result is [DEANumber entry, NPI
        /// entry].
        /// </summary>
        private static RxIdentification[] RxMap(V2018071SCRIPT.PharmacyID ss)
        {
            // A missing element yields null rather than an empty array, so callers can tell an
            // absent PharmacyID from one with no identifiers.
            if(ss == null)
            {
                return null;
            }
            // A PharmacyID that is present but has every property null gives an empty array, not
            // null.
            var list = new System.Collections.Generic.List<RxIdentification>();
            // Each check skips null properties, so no entry is created for an identifier the
            // message leaves out; present values go to the overload that takes the type tag and
            // value.
            if(ss.CertificateToPrescribe != null)
            {
                list.Add(RxMap(RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                list.Add(RxMap(RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                list.Add(RxMap(RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.FacilityID != null)
            {
                list.Add(RxMap(RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                list.Add(RxMap(RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.IINNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if (ss.IndianTribalID != null)
            {
                list.Add(RxMap(RxIdentificationType.IndianTribalID, ss.IndianTribalID));
            }
            if (ss.MedicaidNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                list.Add(RxMap(RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                list.Add(RxMap(RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                list.Add(RxMap(RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                list.Add(RxMap(RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                list.Add(RxMap(RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PassportID != null)
            {
                list.Add(RxMap(RxIdentificationType.PassportID, ss.PassportID));
            }
            if (ss.PatientAccountNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            if (ss.PayerID != null)
            {
                list.Add(RxMap(RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.PriorAuthorization != null)
            {
                list.Add(RxMap(RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.REMSHealthcareProviderEnrollmentID != null)
            {
                list.Add(RxMap(RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID));
            }
            if (ss.REMSHealthcareSettingEnrollmentID != null)
            {
                list.Add(RxMap(RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID));
            }
            if (ss.REMSPatientID != null)
            {
                list.Add(RxMap(RxIdentificationType.REMSPatientID, ss.REMSPatientID));
            }
            if (ss.SocialSecurity != null)
            {
                list.Add(RxMap(RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StandardUniqueHealthPlanIdentifier != null)
            {
                list.Add(RxMap(RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateIssuedID != null)
            {
                list.Add(RxMap(RxIdentificationType.StateIssuedID, ss.StateIssuedID));
            }
            if (ss.StateLicenseNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                list.Add(RxMap(RxIdentificationType.UPIN, ss.UPIN));
            }
            if (ss.USMilitaryID != null)
            {
                list.Add(RxMap(RxIdentificationType.USMilitaryID, ss.USMilitaryID));
            }
            // The array length equals the number of non-null identifier properties, from 0 up to
            // the 28 checked above.
            return list.ToArray();
        }
        /// <summary>
        /// Same mapping as the PharmacyID overload, over the same property set and in the same
        /// order, but for the separate FacilityID type. Changing one chain leaves the other
        /// untouched.
        /// </summary>
        private static RxIdentification[] RxMap(V2018071SCRIPT.FacilityID ss)
        {
            // Null input returns null, which keeps an absent facility distinct from an empty
            // identifier array.
            if (ss == null)
            {
                return null;
            }
            // Entries are added in the order of the checks below, so the resulting array order is
            // fixed by this code.
            var list = new System.Collections.Generic.List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
            {
                list.Add(RxMap(RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                list.Add(RxMap(RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                list.Add(RxMap(RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.FacilityID != null)
            {
                list.Add(RxMap(RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                list.Add(RxMap(RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.IINNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if (ss.IndianTribalID != null)
            {
                list.Add(RxMap(RxIdentificationType.IndianTribalID, ss.IndianTribalID));
            }
            if (ss.MedicaidNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                list.Add(RxMap(RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                list.Add(RxMap(RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                list.Add(RxMap(RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                list.Add(RxMap(RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                list.Add(RxMap(RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PassportID != null)
            {
                list.Add(RxMap(RxIdentificationType.PassportID, ss.PassportID));
            }
            if (ss.PatientAccountNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            if (ss.PayerID != null)
            {
                list.Add(RxMap(RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.PriorAuthorization != null)
            {
                list.Add(RxMap(RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.REMSHealthcareProviderEnrollmentID != null)
            {
                list.Add(RxMap(RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID));
            }
            if (ss.REMSHealthcareSettingEnrollmentID != null)
            {
                list.Add(RxMap(RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID));
            }
            if (ss.REMSPatientID != null)
            {
                list.Add(RxMap(RxIdentificationType.REMSPatientID, ss.REMSPatientID));
            }
            if (ss.SocialSecurity != null)
            {
                list.Add(RxMap(RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StandardUniqueHealthPlanIdentifier != null)
            {
                list.Add(RxMap(RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateIssuedID != null)
            {
                list.Add(RxMap(RxIdentificationType.StateIssuedID, ss.StateIssuedID));
            }
            if (ss.StateLicenseNumber != null)
            {
                list.Add(RxMap(RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                list.Add(RxMap(RxIdentificationType.UPIN, ss.UPIN));
            }
            if (ss.USMilitaryID != null)
            {
                list.Add(RxMap(RxIdentificationType.USMilitaryID, ss.USMilitaryID));
            }
            // Returns an empty array when the facility carries no identifiers at all.
            return list.ToArray();
        }
        /// <summary>
        /// Builds one communication number from a structured phone element, tagging it with the
        /// caller's type. Extension, number and country code each pass through the single-argument
        /// RxMap.
        /// </summary>
        private static RxCommunicationNumber RxMap(RxCommunicationNumberType type, V2018071SCRIPT.PhoneType ss)
        {
            if(ss == null)
            {
                return null;
            }
            // SupportsSMS passes the serializer's Specified flag together with the value, so the
            // mapping can distinguish an omitted flag from an explicit false.
            return new RxCommunicationNumber
            {
                NumberExtension = RxMap(ss.Extension),
                Number = RxMap(ss.Number),
                SupportsSMS = RxMap(ss.SupportsSMSSpecified, ss.SupportsSMS),
                TelephoneCountryCode = RxMap(ss.TelephoneCountryCode),
                Type = type
            };
        }
        /// <summary>
        /// Builds a communication number from a bare string, used for entries that carry only a
        /// value. Extension, SMS support and country code stay null because a plain string has none
        /// of them.
        /// </summary>
        private static RxCommunicationNumber RxMap(RxCommunicationNumberType type, string ss)
        {
            if (ss == null)
            {
                return null;
            }
            // Only Number is filled here; every other field except Type is null.
            return new RxCommunicationNumber
            {
                NumberExtension = null,
                Number = RxMap(ss),
                SupportsSMS = null,
                TelephoneCountryCode = null,
                Type = type
            };
        }
        /// <summary>
        /// Maps each phone in the array with the same type tag, keeping the source order and
        /// length.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(RxCommunicationNumberType type, V2018071SCRIPT.PhoneType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            // A null element inside the array becomes a null entry in the result, because the
            // single-phone overload returns null for null.
            return ss.Select(x => RxMap(type,x)).ToArray();
        }
        /// <summary>
        /// String-array counterpart of the phone-array overload: one entry per string, all with the
        /// given type and in source order.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(RxCommunicationNumberType type, string[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            // As with phones, a null string in the array maps to a null entry rather than being
            // dropped.
            return ss.Select(x => RxMap(type, x)).ToArray();
        }
        /// <summary>
        /// Flattens all of a party's contact channels into one array, with each entry's channel
        /// given by its Type. Single-valued channels add one entry and repeating channels add one
        /// entry per element. For example, one primary phone, two work phones and one email give
        /// four entries, ordered primary, work, work, email.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(V2018071SCRIPT.CommunicationNumbersType ss)
        {
            if (ss == null)
            {
                return null;
            }
            // The order of the checks below fixes the order of the output: primary, work, fax,
            // home, beeper, other, email, direct address.
            var list = new System.Collections.Generic.List<RxCommunicationNumber>();
            // PrimaryTelephone is a single element, so it is added with Add instead of AddRange.
            if (ss.PrimaryTelephone != null)
            {
                list.Add(RxMap(RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone));
            }
            // WorkTelephone and the channels after it, up to ElectronicMail, are arrays; AddRange
            // appends every element under the same type.
            if (ss.WorkTelephone != null)
            {
                list.AddRange(RxMap(RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone));
            }
            if (ss.Fax != null)
            {
                list.AddRange(RxMap(RxCommunicationNumberType.Fax, ss.Fax));
            }
            if (ss.HomeTelephone != null)
            {
                list.AddRange(RxMap(RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone));
            }
            if (ss.Beeper != null)
            {
                list.AddRange(RxMap(RxCommunicationNumberType.Beeper, ss.Beeper));
            }
            if (ss.OtherTelephone != null)
            {
                list.AddRange(RxMap(RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone));
            }
            if (ss.ElectronicMail != null)
            {
                list.AddRange(RxMap(RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail));
            }
            // DirectAddress is a single value and goes through the one-item string overload.
            if (ss.DirectAddress != null)
            {
                list.Add(RxMap(RxCommunicationNumberType.DirectAddress, ss.DirectAddress));
            }
            // Returns an empty array when the contact element exists but lists no channels.
            return list.ToArray();
        }
        /// <summary>
        /// Copies the five name parts field by field, each through the single-argument RxMap. A
        /// missing name yields null instead of an empty RxPersonName.
        /// </summary>
        private static RxPersonName RxMap(V2018071SCRIPT.NameType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxPersonName
            {
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = RxMap(ss.Prefix),
                Suffix = RxMap(ss.Suffix)
            };
        }
        /// <summary>
        /// Copies the address fields one for one into RxAddress, with the same null-in, null-out
        /// rule as the other overloads.
        /// </summary>
        private static RxAddress RxMap(V2018071SCRIPT.AddressType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxAddress
            {
                AddressLine1 = RxMap(ss.AddressLine1),
                AddressLine2 = RxMap(ss.AddressLine2),
                City = RxMap(ss.City),
                CountryCode = RxMap(ss.CountryCode),
                PostalCode = RxMap(ss.PostalCode),
                StateProvince = RxMap(ss.StateProvince)
            };
        }
        /// <summary>
        /// Entry point for a drug administration request. The request is a choice whose kind is
        /// known only from the runtime type of Item, so this method checks the type and dispatches
        /// to the overload for that kind.
        /// </summary>
        private static RxDrugAdministrationRequest RxMap(V2018071SCRIPT.DrugAdministrationRequest ss)
        {
            if (ss == null)
            {
                return null;
            }
            // Each branch casts Item to the type it just tested, so the cast cannot fail. The
            // request is passed along too, because the reason code and text sit on the request,
            // not on the item.
            if (ss.Item is V2018071SCRIPT.AdministrationTimingUpdate)
            {
                return RxMap(ss, (V2018071SCRIPT.AdministrationTimingUpdate)ss.Item);
            }
            else if (ss.Item is string)
            {
                // Used when the choice item arrives as a plain string rather than a structured
                // element.
                return RxMap(ss, (string)ss.Item);
            }
            else if (ss.Item is V2018071SCRIPT.FixedLengthSuspension)
            {
                // Used for a suspension with a fixed length.
                return RxMap(ss, (V2018071SCRIPT.FixedLengthSuspension)ss.Item);
            }
            else if (ss.Item is V2018071SCRIPT.IndefiniteSuspension)
            {
                // Used for a suspension with no set end.
                return RxMap(ss, (V2018071SCRIPT.IndefiniteSuspension)ss.Item);
            }
            else if (ss.Item is V2018071SCRIPT.ResumeAdministration)
            {
                // Used when administration is resumed.
                return RxMap(ss, (V2018071SCRIPT.ResumeAdministration)ss.Item);
            }
            // Reached when Item is null or of any type not tested above; the whole request then
            // maps to null.
            return null;
        }
        /// <summary>
        /// Builds the result for a timing update. Only EffectiveDate comes from the item; the
        /// reason code and text come from the enclosing request.
        /// </summary>
        private static RxDrugAdministrationRequest RxMap(V2018071SCRIPT.DrugAdministrationRequest ss, V2018071SCRIPT.AdministrationTimingUpdate item)
        {
            // CancelSuspension, ResumeDate and SuspendDate stay null because a timing update
            // carries none of them. DrugAdminReasonCode uses its Specified flag, so an omitted
            // code stays distinct from the enum's default value.
            return new RxDrugAdministrationRequest
            {
                Type = RxDrugAdministrationRequestItemType.AdministrationTimingUpdate,
                CancelSuspension = null,
                DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
                DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
                EffectiveDate = RxMap(item.EffectiveDate),
                ResumeDate = null,
                SuspendDate = null,
            };
        }
    }
}
