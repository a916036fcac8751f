/*
 * Converts parsed NCPDP SCRIPT identification, contact and name elements into the program's Rx
 * model objects. It does this through overloads of one static RxMap method in a partial generic
 * class. Each identification mapper checks the optional ID fields of its source in a fixed order
 * and wraps each one that is present in an RxIdentification through a type-and-value overload. It
 * then attaches the source's mapped Extension to every result. The communication mappers work the
 * same way for phone, fax, e-mail and direct-address entries, but they merge the container's
 * extension ahead of each number's own. Every mapper returns null for a null source, so an absent
 * element stays absent; a non-null source with no fields set yields an empty array.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Builds the follow-up prescriber's identifications in the order of the checks below. For
        /// example, a source with only NPI and DEANumber set yields two entries: DEANumber first,
        /// then NPI.
        /// </summary>
        private static RxIdentification[] RxMap(FollowUpPrescriberID ss)
        {
            if (ss == null)
            {
                return null;
            }
            // An entry is appended only for an ID that is present, so the array length equals the
            // number of non-null ID fields, from zero up to twelve here.
            List<RxIdentification> l = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.HIN != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.MedicaidNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NPI != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.REMSHealthcareProviderEnrollmentID != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID));
            }
            if (ss.SocialSecurity != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateLicenseNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }

            // The source's Extension is mapped once, and that same array reference is assigned to
            // every entry, so all entries share it. Changing the contents of one entry's Extension
            // changes them for all. When the list is empty, the mapped extension is dropped
            // because no entry carries it.
            string[][] i = RxMap(ss.Extension);
            foreach (RxIdentification ii in l)
            {
                ii.Extension = i;
            }
            return l.ToArray();
        }
        /// <summary>
        /// Payer identifications follow the same pattern with up to five entries, in the order IIN,
        /// mutually defined, NAIC, payer ID and processor number. The source property PayerID1
        /// becomes the PayerID identification type.
        /// </summary>
        private static RxIdentification[] RxMap(PayerID ss)
        {
            if (ss == null)
            {
                return null;
            }
            List<RxIdentification> l = new List<RxIdentification>();
            if (ss.IINNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.PayerID1 != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID1));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            // As with the prescriber, every payer entry receives the same mapped extension array.
            string[][] i = RxMap(ss.Extension);
            foreach (RxIdentification ii in l)
            {
                ii.Extension = i;
            }
            return l.ToArray();
        }
        /// <summary>
        /// The pharmacy variant checks eight possible IDs, including NCPDPID, which the prescriber
        /// and pharmacist variants never check. It reads no certificate, waiver, REMS, social
        /// security or state controlled-substance ID.
        /// </summary>
        private static RxIdentification[] RxMap(PharmacyID ss)
        {
            if (ss == null)
            {
                return null;
            }
            List<RxIdentification> l = new List<RxIdentification>();
            if (ss.DEANumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.HIN != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.MedicaidNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NCPDPID != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.StateLicenseNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            string[][] i = RxMap(ss.Extension);
            foreach (RxIdentification ii in l)
            {
                ii.Extension = i;
            }
            return l.ToArray();
        }
        /// <summary>
        /// The pharmacist variant checks six IDs. Unlike the pharmacy and facility variants, it has
        /// no HIN or NCPDPID check, so those values are never mapped for a pharmacist.
        /// </summary>
        private static RxIdentification[] RxMap(PharmacistID ss)
        {
            if (ss == null)
            {
                return null;
            }
            List<RxIdentification> l = new List<RxIdentification>();
            if (ss.DEANumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.MedicaidNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NPI != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.StateLicenseNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            string[][] i = RxMap(ss.Extension);
            foreach (RxIdentification ii in l)
            {
                ii.Extension = i;
            }
            return l.ToArray();
        }
        /// <summary>
        /// The facility variant checks nine IDs and is the only one here that maps
        /// REMSHealthcareSettingEnrollmentID; the follow-up prescriber variant maps the provider
        /// enrollment ID instead.
        /// </summary>
        private static RxIdentification[] RxMap(FacilityID ss)
        {
            if (ss == null)
            {
                return null;
            }

            List<RxIdentification> l = new List<RxIdentification>();
            if (ss.DEANumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.HIN != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.MedicaidNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NCPDPID != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.REMSHealthcareSettingEnrollmentID != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID));
            }
            if (ss.StateLicenseNumber != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                l.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            string[][] i = RxMap(ss.Extension);
            foreach (RxIdentification ii in l)
            {
                ii.Extension = i;
            }
            return l.ToArray();
        }

        /// <summary>
        /// Maps one structured phone entry, keeping its own Extension and number extension, and
        /// tags it with the caller's type so the flattened result still tells work, fax, home and
        /// other numbers apart. SupportsSMS is built from both the SupportsSMSSpecified flag and
        /// the value, so that overload receives both.
        /// </summary>
        private static RxCommunicationNumber RxMap(RxCommunicationNumber.RxCommunicationNumberType type, PhoneType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxCommunicationNumber
            {
                Extension = RxMap(ss.Extension),
                NumberExtension = RxMap(ss.NumberExtension),
                Number = RxMap(ss.Number),
                SupportsSMS = RxMap(ss.SupportsSMSSpecified, ss.SupportsSMS),
                TelephoneCountryCode = RxMap(ss.TelephoneCountryCode),
                Type = type,
            };
        }
        /// <summary>
        /// Maps a bare string entry that has no phone structure. Only Number and Type are filled,
        /// and the other telephone fields are set to null explicitly. Extension is not assigned
        /// here; it is filled in later by the merge in the container mappers.
        /// </summary>
        private static RxCommunicationNumber RxMap(RxCommunicationNumber.RxCommunicationNumberType type, string ss)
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
                Type = type,
            };
        }
        /// <summary>
        /// Maps a repeating element one to one in input order. A null array gives null, and a null
        /// element gives a null entry because the single-item overload returns null for it.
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
        /// String counterpart of the array overload above, with the same rules for null input and
        /// the same preservation of input order.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(RxCommunicationNumber.RxCommunicationNumberType type, string[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(type, x)).ToArray();
        }

        /// <summary>
        /// Combines two extension arrays. If either side is null or empty, the other is returned
        /// unchanged, which is null when both are absent, and its strings are not passed through
        /// the single-string RxMap. Otherwise a new jagged array holds every row of extension1
        /// followed by every row of extension2, with each string mapped on its own. For example,
        /// [[a,b]] and [[c]] give two rows, [[RxMap(a),RxMap(b)],[RxMap(c)]].
        /// </summary>
        private static string[][] RxMap(string[][] extension1, string[][] extension2)
        {
            if (extension1 == null || extension1.Length == 0)
            {
                return extension2;
            }
            if (extension2 == null || extension2.Length == 0)
            {
                return extension1;
            }
            // A fresh list is built rather than either input being modified, so neither caller's
            // array changes when both sides have rows.
            List<string[]> extension = new List<string[]>();
            foreach (string[] extension1SingleArray in extension1)
            {
                List<string> single = new List<string>();
                foreach (string extension1SingleText in extension1SingleArray)
                {
                    single.Add(RxMap(extension1SingleText));
                }
                extension.Add(single.ToArray());
            }
            // Rows of the second array come after those of the first; the communication mappers
            // pass the block-level extension first, so its rows lead.
            foreach (string[] extension2SingleArray in extension2)
            {
                List<string> single = new List<string>();
                foreach (string extension2SingleText in extension2SingleArray)
                {
                    single.Add(RxMap(extension2SingleText));
                }
                extension.Add(single.ToArray());
            }
            return extension.ToArray();
        }

        /// <summary>
        /// Flattens a communication block into one array in the order primary, work, fax, home,
        /// beeper, other, e-mail and direct address, keeping input order within each repeating
        /// kind. For example, one primary phone, two faxes and a direct address yield four entries,
        /// with both faxes tagged Fax. PrimaryTelephone and DirectAddress map to a single number
        /// and use Add; the rest map to arrays and use AddRange.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(CommunicationNumbersType ss)
        {
            if (ss == null)
            {
                return null;
            }
            List<RxCommunicationNumber> communicationNumber = new List<RxCommunicationNumber>();
            if (ss.PrimaryTelephone != null)
            {
                communicationNumber.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone));
            }
            if (ss.WorkTelephone != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone));
            }
            if (ss.Fax != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Fax, ss.Fax));
            }
            if (ss.HomeTelephone != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone));
            }
            if (ss.Beeper != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Beeper, ss.Beeper));
            }
            if (ss.OtherTelephone != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone));
            }
            if (ss.ElectronicMail != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail));
            }
            if (ss.DirectAddress != null)
            {
                communicationNumber.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.DirectAddress, ss.DirectAddress));
            }
            // The block-level extension is mapped once and merged in front of each number's own
            // extension. A number with no extension rows of its own receives only the block's
            // rows, and when the block has none, each number keeps its own.
            string[][] extension = RxMap(ss.Extension);
            foreach (RxCommunicationNumber c in communicationNumber)
            {
                c.Extension = RxMap(extension, c.Extension);
            }
            return communicationNumber.ToArray();
        }
        /// <summary>
        /// Performs the same flattening for the restricted communication type, with the same order,
        /// tagging and extension merging as the overload above.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(CommunicationNumbersTypeRestricted ss)
        {
            if (ss == null)
            {
                return null;
            }
            List<RxCommunicationNumber> communicationNumber = new List<RxCommunicationNumber>();
            if (ss.PrimaryTelephone != null)
            {
                communicationNumber.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone));
            }
            if (ss.WorkTelephone != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone));
            }
            if (ss.Fax != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Fax, ss.Fax));
            }
            if (ss.HomeTelephone != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone));
            }
            if (ss.Beeper != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Beeper, ss.Beeper));
            }
            if (ss.OtherTelephone != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone));
            }
            if (ss.ElectronicMail != null)
            {
                communicationNumber.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail));
            }
            if (ss.DirectAddress != null)
            {
                communicationNumber.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.DirectAddress, ss.DirectAddress));
            }

            // The merge works as in the unrestricted overload: the block's rows come first, then
            // each number's own rows, and an empty side leaves the other untouched.
            string[][] extension = RxMap(ss.Extension);
            foreach (RxCommunicationNumber c in communicationNumber)
            {
                c.Extension = RxMap(extension, c.Extension);
            }
            return communicationNumber.ToArray();
        }
        /// <summary>
        /// Copies the five name parts and the extension field by field into an RxPersonName. No
        /// parts are combined, trimmed or reordered here; each string goes through the
        /// single-string RxMap.
        /// </summary>
        private static RxPersonName RxMap(NameType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxPersonName
            {
                Extension = RxMap(ss.Extension),
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = RxMap(ss.Prefix),
                Suffix = RxMap(ss.Suffix),
            };
        }
        /// <summary>
        /// A NonHumanNameType maps to the same RxPersonName with the same six fields, so the result
        /// does not show which of the two source types it came from.
        /// </summary>
        private static RxPersonName RxMap(NonHumanNameType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxPersonName
            {
                Extension = RxMap(ss.Extension),
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = RxMap(ss.Prefix),
                Suffix = RxMap(ss.Suffix),
            };
        }
    }
}
