/*
 * Converts objects from the V2017071SCRIPT schema (pharmacy and facility identifiers, contact
 * numbers, person names, addresses and drug administration requests) into the matching Script.Rx*
 * business objects. Every overload is static and shares no state; each first returns null for null
 * input, then builds its result from the single-value RxMap converters. Identifier and contact
 * containers are flattened into arrays, tagging each entry with an enum that records which source
 * property it came from. Drug administration requests are routed to a further overload chosen by
 * the runtime type of their Item.
 */
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        #region map from universal object
        #region nonpublic
        /// <summary>
        /// Builds one RxIdentification for each non-null identifier on the pharmacy, tagged with
        /// its kind. Output order follows the order of these checks, not the input. For example, if
        /// only NPI and NCPDPID are set, the result is [NCPDPID, NPI], because NCPDPID is checked
        /// first. A PharmacyID with no identifiers set yields an empty array, not null.
        /// </summary>
        static Script.RxIdentification[] RxMap(V2017071SCRIPT.PharmacyID ss)
        {
            // A null source gives null rather than an empty array, so callers can tell a missing
            // element from one that carries no identifiers.
            if (ss == null) { return null; }
            System.Collections.Generic.List<Script.RxIdentification> r = new System.Collections.Generic.List<Script.RxIdentification>();
            // Each entry is built by the RxMap overload that takes a type and a value, which pairs
            // the enum tag with the source value.
            if (ss.CertificateToPrescribe != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe)); }
            if (ss.Data2000WaiverID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID)); }
            if (ss.DEANumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber)); }
            if (ss.FacilityID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID)); }
            if (ss.HIN != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.HIN, ss.HIN)); }
            if (ss.IINNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber)); }
            if (ss.MedicaidNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber)); }
            if (ss.MedicalRecordIdentificationNumberEHR != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR)); }
            if (ss.MedicareNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber)); }
            if (ss.MutuallyDefined != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined)); }
            if (ss.NAICCode != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode)); }
            if (ss.NCPDPID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID)); }
            if (ss.NPI != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.NPI, ss.NPI)); }
            if (ss.PatientAccountNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber)); }
            if (ss.PayerID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID)); }
            if (ss.PriorAuthorization != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization)); }
            if (ss.ProcessorIdentificationNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber)); }
            if (ss.REMSHealthcareProviderEnrollmentID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID)); }
            if (ss.REMSHealthcareSettingEnrollmentID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID)); }
            if (ss.REMSPatientID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID)); }
            if (ss.SocialSecurity != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity)); }
            if (ss.StandardUniqueHealthPlanIdentifier != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier)); }
            if (ss.StateControlSubstanceNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber)); }
            if (ss.StateLicenseNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber)); }
            if (ss.UPIN != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN)); }
            // ToArray copies the list, so the caller gets a fixed-size array; it is zero-length
            // when every check above failed.
            return r.ToArray();
        }
        /// <summary>
        /// Mirrors the PharmacyID mapping check for check, in the same output order, so the two
        /// lists must be edited together. The only difference is the facility's own identifier.
        /// </summary>
        static Script.RxIdentification[] RxMap(V2017071SCRIPT.FacilityID ss)
        {
            if (ss == null) { return null; }
            System.Collections.Generic.List<Script.RxIdentification> r = new System.Collections.Generic.List<Script.RxIdentification>();
            if (ss.CertificateToPrescribe != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe)); }
            if (ss.Data2000WaiverID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID)); }
            if (ss.DEANumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber)); }
            // The facility identifier is read from FacilityID1 because C# does not allow a member
            // to share its enclosing type's name; it is still tagged as the FacilityID kind.
            if (ss.FacilityID1 != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID1)); }
            if (ss.HIN != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.HIN, ss.HIN)); }
            if (ss.IINNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber)); }
            if (ss.MedicaidNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber)); }
            if (ss.MedicalRecordIdentificationNumberEHR != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR)); }
            if (ss.MedicareNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber)); }
            if (ss.MutuallyDefined != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined)); }
            if (ss.NAICCode != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode)); }
            if (ss.NCPDPID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID)); }
            if (ss.NPI != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.NPI, ss.NPI)); }
            if (ss.PatientAccountNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber)); }
            if (ss.PayerID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID)); }
            if (ss.PriorAuthorization != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization)); }
            if (ss.ProcessorIdentificationNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber)); }
            if (ss.REMSHealthcareProviderEnrollmentID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID)); }
            if (ss.REMSHealthcareSettingEnrollmentID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID)); }
            if (ss.REMSPatientID != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID)); }
            if (ss.SocialSecurity != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity)); }
            if (ss.StandardUniqueHealthPlanIdentifier != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier)); }
            if (ss.StateControlSubstanceNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber)); }
            if (ss.StateLicenseNumber != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber)); }
            if (ss.UPIN != null) { r.Add(RxMap(Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN)); }
            return r.ToArray();
        }
        /// <summary>
        /// Maps one structured phone entry. The extension and number each pass through the
        /// single-value converter. The country code is always left null here.
        /// </summary>
        static Script.RxCommunicationNumber RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType type, V2017071SCRIPT.PhoneType ss)
        {
            if (ss == null) { return null; }
            // SupportsSMS and SupportsSMSSpecified are passed together because, under the XML
            // serializer's Specified pattern, SupportsSMS alone is false both when the element is
            // absent and when it is explicitly false.
            return new Script.RxCommunicationNumber()
            {
                NumberExtension = RxMap(ss.Extension),
                Number = RxMap(ss.Number),
                SupportsSMS = RxMap(ss.SupportsSMSSpecified, ss.SupportsSMS),
                TelephoneCountryCode = null,
                Type = type
            };
        }
        /// <summary>
        /// Maps a contact value that is only a string. It has no extension or SMS flag, so those
        /// fields and the country code stay null and only Number and Type are set.
        /// </summary>
        static Script.RxCommunicationNumber RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType type, string ss)
        {
            if (ss == null) { return null; }
            return new Script.RxCommunicationNumber()
            {
                NumberExtension = null,
                Number = RxMap(ss),
                SupportsSMS = null,
                TelephoneCountryCode = null,
                Type = type
            };
        }
        /// <summary>
        /// Applies the same kind tag to every phone in the array, keeping input order. A null
        /// element maps to a null entry, so [phoneA, null] becomes [numberA, null].
        /// </summary>
        static Script.RxCommunicationNumber[] RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType type, V2017071SCRIPT.PhoneType[] ss)
        {
            if (ss == null) { return null; }
            // ToArray evaluates the Select at once, so each element is converted exactly once.
            return ss.Select(x => { return RxMap(type, x); }).ToArray();
        }
        /// <summary>
        /// The string counterpart of the array overload above: same ordering and null-element
        /// behaviour, using the string-only mapping for each item.
        /// </summary>
        static Script.RxCommunicationNumber[] RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType type, string[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => { return RxMap(type, x); }).ToArray();
        }
        /// <summary>
        /// Flattens every contact channel into one array. Channel order is fixed: primary, work,
        /// fax, home, beeper, other, email, direct. For example, one primary number and two faxes
        /// give three entries tagged PrimaryTelephone, Fax, Fax.
        /// </summary>
        static Script.RxCommunicationNumber[] RxMap(V2017071SCRIPT.CommunicationNumbersType ss)
        {
            if (ss == null) { return null; }
            System.Collections.Generic.List<Script.RxCommunicationNumber> r = new System.Collections.Generic.List<Script.RxCommunicationNumber>();
            // PrimaryTelephone and DirectAddress are single values, so they use Add. The other
            // channels are collections and use AddRange.
            if (ss.PrimaryTelephone != null) { r.Add(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone)); }
            // AddRange receives no null here, because the property was just checked and the array
            // overload returns null only for null input.
            if (ss.WorkTelephone != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone)); }
            if (ss.Fax != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.Fax, ss.Fax)); }
            if (ss.HomeTelephone != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone)); }
            if (ss.Beeper != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.Beeper, ss.Beeper)); }
            if (ss.OtherTelephone != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone)); }
            if (ss.ElectronicMail != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail)); }
            if (ss.DirectAddress != null) { r.Add(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.DirectAddress, ss.DirectAddress)); }
            return r.ToArray();
        }
        /// <summary>
        /// Same flattening and channel order as the CommunicationNumbersType overload. It is a
        /// separate method only because the restricted schema type is distinct, so a change to one
        /// should be copied to the other.
        /// </summary>
        static Script.RxCommunicationNumber[] RxMap(V2017071SCRIPT.CommunicationNumbersTypeRestricted ss)
        {
            if (ss == null) { return null; }
            System.Collections.Generic.List<Script.RxCommunicationNumber> r = new System.Collections.Generic.List<Script.RxCommunicationNumber>();
            // A primary telephone that is set is always added first here as well, so consumers
            // that read the first entry see the same thing from either source type.
            if (ss.PrimaryTelephone != null) { r.Add(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone)); }
            if (ss.WorkTelephone != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone)); }
            if (ss.Fax != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.Fax, ss.Fax)); }
            if (ss.HomeTelephone != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone)); }
            if (ss.Beeper != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.Beeper, ss.Beeper)); }
            if (ss.OtherTelephone != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone)); }
            if (ss.ElectronicMail != null) { r.AddRange(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail)); }
            if (ss.DirectAddress != null) { r.Add(RxMap(Script.RxCommunicationNumber.RxCommunicationNumberType.DirectAddress, ss.DirectAddress)); }
            return r.ToArray();
        }
        /// <summary>
        /// Copies each name part through the single-value converter. A name with no parts set still
        /// yields an RxPersonName, with all fields coming from those conversions.
        /// </summary>
        static Script.RxPersonName RxMap(V2017071SCRIPT.NameType ss)
        {
            // Only a null NameType gives null; partial names are kept as they are.
            if (ss == null) { return null; }
            return new Script.RxPersonName()
            {
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = RxMap(ss.Prefix),
                Suffix = RxMap(ss.Suffix)
            };
        }
        /// <summary>
        /// Copies the six address fields one-to-one through the single-value converter. A null
        /// AddressType gives null, while an empty one still yields an RxAddress.
        /// </summary>
        static Script.RxAddress RxMap(V2017071SCRIPT.AddressType ss)
        {
            if (ss == null) { return null; }
            return new Script.RxAddress()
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
        /// Item holds one of several choice types, so this picks the overload from Item's runtime
        /// type, tested in order: string, FixedLengthSuspension, IndefiniteSuspension,
        /// ResumeAdministration. Each branch passes both the request and the cast item. For
        /// example, an IndefiniteSuspension item is handled by the third branch.
        /// </summary>
        static Script.RxDrugAdministrationRequest RxMap(V2017071SCRIPT.DrugAdministrationRequest ss)
        {
            if (ss == null) { return null; }
            // The is test is false for a null Item, so a request without a choice skips every
            // branch and reaches the final return.
            if (ss.Item is string)
            {
                return RxMap(ss, (string)ss.Item);
            }
            if (ss.Item is V2017071SCRIPT.FixedLengthSuspension)
            {
                return RxMap(ss, (V2017071SCRIPT.FixedLengthSuspension)ss.Item);
            }
            if (ss.Item is V2017071SCRIPT.IndefiniteSuspension)
            {
                return RxMap(ss, (V2017071SCRIPT.IndefiniteSuspension)ss.Item);
            }
            if (ss.Item is V2017071SCRIPT.ResumeAdministration)
            {
                return RxMap(ss, (V2017071SCRIPT.ResumeAdministration)ss.Item);
            }
            // An Item of any type not tested above, or a null Item, makes the whole request map to
            // null rather than to a partly filled object.
            return null;
        }
        #endregion
        #endregion
    }
}
