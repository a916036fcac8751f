/*
 * Converts NCPDP SCRIPT message parts into the program's Rx model objects: pharmacy and facility
 * identifier blocks, phone and e-mail contact groups, names, addresses, drug-administration
 * requests and time zones. Every mapper is a static overload named RxMap, so the compiler picks
 * the target by argument type, and larger mappers build their results by calling smaller ones.
 * Most of them return null when given null, so callers can pass optional message elements straight
 * through. The identifier and contact-group mappers skip absent fields instead of adding
 * placeholder entries, so their arrays hold only what the message carried, in a fixed field order.
 * Nothing is stored between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T: RxMessageBody
    {
        /// <summary>
        /// Turns a pharmacy's identifier block into a flat array of typed identifiers, one per
        /// populated field. A null block yields null, while a block whose fields are all null
        /// yields an empty array, so callers can tell a missing block from an empty one.
        /// </summary>
        private static RxIdentification[] RxMap(PharmacyID ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Entries are appended in the order the checks below run, so an entry's position
            // depends on which fields are present: a block holding only NCPDPID and NPI gives two
            // entries, NCPDPID at index 0 and NPI at index 1.
            List<RxIdentification> rxidentifications = new List<RxIdentification>();
            // Each field is tested before mapping so that an absent identifier adds nothing rather
            // than an entry with no value; the RxIdentificationType tag passed along records which
            // source field the value came from.
            if (ss.CertificateToPrescribe != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.FacilityID != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.MedicaidNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PatientAccountNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            if (ss.PayerID != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.PriorAuthorization != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.SocialSecurity != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StateLicenseNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            // BINLocationNumber is checked last, so when it is present it is always the final
            // entry.
            if (ss.BINLocationNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.BINLocationNumber, ss.BINLocationNumber));
            }

            // ToArray copies the list into a new array, so the result does not share storage with
            // the list built here.
            return rxidentifications.ToArray();
        }

        /// <summary>
        /// Applies the same mapping as the PharmacyID overload to a facility's identifier block.
        /// The twenty checks and their order match, so a facility and a pharmacy carrying the same
        /// identifiers produce arrays in the same order.
        /// </summary>
        private static RxIdentification[] RxMap(FacilityID ss)
        {
            if (ss == null)
            {
                return null;
            }

            List<RxIdentification> rxidentifications = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            // The FacilityID type has its own FacilityID member; this check and mapping use that
            // inner value, not the block itself.
            if (ss.FacilityID != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.MedicaidNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PatientAccountNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            if (ss.PayerID != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.PriorAuthorization != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.SocialSecurity != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StateLicenseNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            if (ss.BINLocationNumber != null)
            {
                rxidentifications.Add(RxMap(RxIdentification.RxIdentificationType.BINLocationNumber, ss.BINLocationNumber));
            }

            // As with pharmacies, a block with every field null gives an empty array, not null.
            return rxidentifications.ToArray();
        }

        /// <summary>
        /// Builds one contact entry from a structured phone record, tagged with the type the caller
        /// chooses. Extension and number go through the single-value overload, and the SMS flag is
        /// passed together with its SupportsSMSSpecified flag.
        /// </summary>
        private static RxCommunicationNumber RxMap(RxCommunicationNumber.RxCommunicationNumberType type, PhoneType ss)
        {
            if (ss == null)
            {
                return null;
            }

            // TelephoneCountryCode is always null in entries built by this overload.
            return new RxCommunicationNumber
            {
                NumberExtension = RxMap(ss.Extension),
                Number = RxMap(ss.Number),
                SupportsSMS = RxMap(ss.SupportsSMSSpecified, ss.SupportsSMS),
                TelephoneCountryCode = null,
                Type = type
            };
        }

        /// <summary>
        /// Builds a contact entry from a bare string. Only Number and Type are filled; the
        /// extension, SMS support and country code are all null.
        /// </summary>
        private static RxCommunicationNumber RxMap(RxCommunicationNumber.RxCommunicationNumberType type, String ss)
        {
            if (ss == null)
            {
                return null;
            }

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
        /// Maps every phone record in an array under the same type, keeping input order and length.
        /// The single-record overload returns null for null, so a null element becomes a null entry
        /// rather than being dropped: an input of two records where the second is null gives a
        /// two-element array whose second item is null.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(RxCommunicationNumber.RxCommunicationNumberType type, PhoneType[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(type, x)).ToArray();
        }

        /// <summary>
        /// String counterpart of the array overload above, with the same order, length and
        /// null-element behaviour.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(RxCommunicationNumber.RxCommunicationNumberType type, String[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(type, x)).ToArray();
        }

        /// <summary>
        /// Flattens a contact-number group into one array whose entries carry their kind in Type.
        /// PrimaryTelephone is a single value added with Add, while the other groups are arrays
        /// appended with AddRange. For each field, the compiler picks the PhoneType or string
        /// overload from that field's declared type.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(CommunicationNumbersType ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Results come out in this order: primary, work, fax, home, beeper, other, then
            // e-mail. For example, a group with a primary number and two fax numbers gives three
            // entries, with the primary first and the faxes in their source order.
            List<RxCommunicationNumber> rxcommunicationnumbers = new List<RxCommunicationNumber>();
            if (ss.PrimaryTelephone != null)
            {
                rxcommunicationnumbers.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone));
            }
            // This null test is needed because AddRange throws on a null collection, and the array
            // overload returns null for a null array.
            if (ss.WorkTelephone != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone));
            }
            if (ss.Fax != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Fax, ss.Fax));
            }
            if (ss.HomeTelephone != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone));
            }
            if (ss.Beeper != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Beeper, ss.Beeper));
            }
            if (ss.OtherTelephone != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone));
            }
            if (ss.ElectronicMail != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail));
            }

            // A group with no populated fields gives an empty array, not null.
            return rxcommunicationnumbers.ToArray();
        }

        /// <summary>
        /// Performs the same flattening for the restricted contact-group type. The field checks are
        /// written out separately in each method, so a new contact kind must be added to both to
        /// keep their output alike.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(CommunicationNumbersTypeRestricted ss)
        {
            if (ss == null)
            {
                return null;
            }

            List<RxCommunicationNumber> rxcommunicationnumbers = new List<RxCommunicationNumber>();
            if (ss.PrimaryTelephone != null)
            {
                rxcommunicationnumbers.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone));
            }
            if (ss.WorkTelephone != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone));
            }
            if (ss.Fax != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Fax, ss.Fax));
            }
            if (ss.HomeTelephone != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone));
            }
            if (ss.Beeper != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Beeper, ss.Beeper));
            }
            if (ss.OtherTelephone != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone));
            }
            if (ss.ElectronicMail != null)
            {
                rxcommunicationnumbers.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail));
            }

            return rxcommunicationnumbers.ToArray();
        }

        /// <summary>
        /// Copies the five name parts one for one through the string overload. None of them is
        /// required, so a name missing some parts still produces an RxPersonName.
        /// </summary>
        private static RxPersonName RxMap(NameType ss)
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
        /// Copies the two address lines, city, country code, postal code and state or province one
        /// for one; no field is checked or combined here.
        /// </summary>
        private static RxAddress RxMap(AddressType ss)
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
        /// Chooses the request kind from the runtime type of Item. A string means the
        /// cancel-suspension case, and each of the three suspension or resume types has its own
        /// overload taking the outer request for the shared reason fields.
        /// </summary>
        private static RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            // The is tests are false for a null Item, so a request with no Item falls through
            // every branch.
            if (ss.Item is string)
            {
                return RxMap(ss, (string)ss.Item);
            }
            else if (ss.Item is FixedLengthSuspension)
            {
                return RxMap(ss, (FixedLengthSuspension)ss.Item);
            }
            else if (ss.Item is IndefiniteSuspension)
            {
                return RxMap(ss, (IndefiniteSuspension)ss.Item);
            }
            else if (ss.Item is ResumeAdministration)
            {
                return RxMap(ss, (ResumeAdministration)ss.Item);
            }

            // Reached when Item is null or of any other type. The whole request then maps to null,
            // so its reason code and text are not carried over either.
            return null;
        }

        /// <summary>
        /// Handles the cancel-suspension kind. The string item is kept as CancelSuspension, and all
        /// three dates are null because this kind has none to copy. TimeZone is not assigned in
        /// this initializer.
        /// </summary>
        private static RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, string item)
        {
            return new RxDrugAdministrationRequest
            {
                CancelSuspension = RxMap(item),
                DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
                DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
                EffectiveDate = null,
                ResumeDate = null,
                SuspendDate = null,
                Type = RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.CancelSuspension
            };
        }

        /// <summary>
        /// Handles the fixed-length suspension kind. The suspend and resume date-times and the time
        /// zone come from the item, and EffectiveDate stays null. The reason code and text are
        /// copied the same way as in the cancel case.
        /// </summary>
        private static RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, FixedLengthSuspension item)
        {
            return new RxDrugAdministrationRequest
            {
                CancelSuspension = null,
                DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
                DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
                EffectiveDate = null,
                ResumeDate = RxMap(item.ResumeDateTime),
                SuspendDate = RxMap(item.SuspendDateTime),
                TimeZone = RxMap(item.TimeZone),
                Type = RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.FixedLengthSuspension
            };
        }

        /// <summary>
        /// Returns the code's ToString text. Unlike most mappers here, it is public and has no null
        /// check.
        /// </summary>
        public static string RxMap(TimeZoneIdentifierCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// The namespace prefix keeps this parameter from clashing with System.TimeZone, which the
        /// using System directive also brings into scope. Null gives null; otherwise the difference
        /// quantity and the identifier code are each mapped through their own overloads.
        /// </summary>
        public static RxTimeZone RxMap(V2013101SCRIPT.TimeZone ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxTimeZone
            {
                TimeZoneDifferenceQuantity = RxMap(ss.TimeZoneDifferenceQuantity),
                TimeZoneIdentifier = RxMap(ss.TimeZoneIdentifier)
            };
        }
    }
}
