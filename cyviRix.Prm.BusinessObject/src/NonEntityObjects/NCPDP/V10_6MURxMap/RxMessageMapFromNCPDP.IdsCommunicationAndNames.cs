/*
 * Converts parsed NCPDP SCRIPT 10.6 provider and patient identifiers, communication entries and
 * names into the program's Script objects: RxIdentification arrays, RxCommunicationNumber and
 * RxPersonName. Every converter is an overload of RxMap, so the compiler picks the converter from
 * the argument type, and nested values such as identifier strings and name parts go on to other
 * RxMap overloads of the same class. Identifier lists walk two parallel arrays, one of values and
 * one of element names, and turn each element name into an RxIdentificationType. Communication
 * entries split a "number x extension" string and translate a two-letter qualifier into a number
 * type. The methods keep no state; most return null for null input, while the qualifier translator
 * returns None instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {
        /// <summary>
        /// Builds the identifier list for a provider ID element, where Items holds the values and
        /// ItemsElementName holds, at the same index, which kind of identifier each value is. For
        /// example, Items ["1234567890"] with names [NPI] becomes one RxIdentification of type NPI.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.OptionalProviderIDType ss)
        {
            // A missing element yields null rather than an empty array, so callers can tell "no
            // identifiers given" from "identifiers given but none present".
            if (ss == null)
            {
                return null;
            }
            // Without the value array there is nothing to map, so the whole result is null even if
            // the name array is present.
            if (ss.Items == null)
            {
                return null;
            }
            // Without the name array no value can be typed, so the result is null here too rather
            // than a list of untyped entries.
            if (ss.ItemsElementName == null)
            {
                return null;
            }

            // Entries are collected in input order; duplicates are kept, since nothing checks
            // whether a type or value has already been added.
            List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification> ret = new List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification>();

            // The bound stops at the shorter of the two arrays, so extra entries in the longer one
            // are ignored. With 3 values and 2 names only indexes 0 and 1 are mapped; two empty
            // arrays give an empty array, not null.
            for (int t = 0; t < ss.Items.Length && t < ss.ItemsElementName.Length; t++)
            {
                // Each case pairs an ItemsChoiceType3 member with the RxIdentificationType member
                // of the same name. A member added to the source enum needs a case here, or the
                // default below discards the whole list.
                switch (ss.ItemsElementName[t])
                {
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.BINLocationNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.BINLocationNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.Commercial:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.Commercial, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.DEANumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.DEANumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.DentistLicenseNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.DentistLicenseNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.FacilityID:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.FacilityID, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.FileID:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.FileID, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.HIN:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.HIN, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.IndividualPolicyNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.IndividualPolicyNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.MedicaidNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.MedicalRecordIdentificationNumberEHR:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.MedicareNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.MutuallyDefined:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.NAICCode:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NAICCode, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.NCPDPID:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NCPDPID, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.NPI:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NPI, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.PPONumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PPONumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.PatientAccountNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.PayerID:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PayerID, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.PriorAuthorization:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.ProcessorIdentificationNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.PromotionNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PromotionNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.SecondaryCoverage:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.SecondaryCoverage, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.SocialSecurity:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.StateLicenseNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType3.UPIN:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.UPIN, ss.Items[t]));
                        break;
                    // An element name with no case drops everything mapped so far: a valid NPI at
                    // index 0 followed by an unlisted name at index 1 returns null, not a
                    // one-entry array.
                    default:
                        return null;
                }
            }
            // The result array has one entry per mapped index, in the same order as the source
            // arrays.
            return ret.ToArray();
        }

        /// <summary>
        /// Does the same as the provider-ID overload, but for a patient ID element whose names come
        /// from ItemsChoiceType1. The two switches list the same members and must be changed
        /// together, or one kind of element would start returning null where the other does not.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.PatientIDType ss)
        {
            if (ss == null)
            {
                return null;
            }
            if (ss.Items == null)
            {
                return null;
            }
            if (ss.ItemsElementName == null)
            {
                return null;
            }

            List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification> ret = new List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification>();

            // The shorter of the two parallel arrays again sets how many entries are read; extra
            // values or names are skipped without error.
            for (int t = 0; t < ss.Items.Length && t < ss.ItemsElementName.Length; t++)
            {
                // The mapping is by matching member names between ItemsChoiceType1 and
                // RxIdentificationType, one case per member.
                switch (ss.ItemsElementName[t])
                {
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.BINLocationNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.BINLocationNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.Commercial:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.Commercial, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.DEANumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.DEANumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.DentistLicenseNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.DentistLicenseNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.FacilityID:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.FacilityID, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.FileID:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.FileID, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.HIN:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.HIN, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.IndividualPolicyNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.IndividualPolicyNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.MedicaidNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.MedicalRecordIdentificationNumberEHR:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.MedicareNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.MutuallyDefined:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.NAICCode:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NAICCode, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.NCPDPID:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NCPDPID, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.NPI:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NPI, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.PPONumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PPONumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.PatientAccountNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.PayerID:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PayerID, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.PriorAuthorization:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.ProcessorIdentificationNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.PromotionNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PromotionNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.SecondaryCoverage:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.SecondaryCoverage, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.SocialSecurity:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.StateLicenseNumber:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.Items[t]));
                        break;
                    case cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemsChoiceType1.UPIN:
                        ret.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.UPIN, ss.Items[t]));
                        break;
                    // As in the provider version, one unlisted element name makes the whole
                    // patient identifier list null.
                    default:
                        return null;
                }
            }
            // Entries come back in source order, with duplicates kept.
            return ret.ToArray();
        }

        /// <summary>
        /// Pairs an identifier type with its raw value. The value is passed through the class's
        /// string overload of RxMap rather than stored as it stands, so whatever that overload does
        /// to strings also applies to every identifier built by the two list mappers above.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType t, string ss)
        {
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification()
            {
                Type = t,
                Identifier = RxMap(ss)
            };
        }

        /// <summary>
        /// Maps a list of communication entries one-to-one, so the result has the same length and
        /// order as the input. A null array gives null, and a null element gives a null entry at
        /// the same position rather than being skipped.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.CommunicationType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Builds one communication number. The type comes from the qualifier code, and both Number
        /// and NumberExtension are cut from the same raw Number string by the extractor below.
        /// SupportsSMS and TelephoneCountryCode are always left null by this mapping. A null entry
        /// returns null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.CommunicationType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber()
            {
                Type = RxMap(RxCommunicationType.Type, ss.Qualifier),
                NumberExtension = RxMap(RxCommunicationNumberExtractType.Extension, ss),
                Number = RxMap(RxCommunicationNumberExtractType.Number, ss),
                SupportsSMS = null,
                TelephoneCountryCode = null,
            };
        }

        /// <summary>
        /// Returns either the main number or the extension from a communication entry, chosen by t.
        /// If the entry, its Number or its Qualifier is null, both parts come back null. So an
        /// entry with a number but no qualifier maps to type None with no number at all.
        /// </summary>
        public static string RxMap(RxCommunicationNumberExtractType t, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.CommunicationType ss)
        {
            if (ss == null)
            {
                return null;
            }
            // Both the Number and the Extension branches read ss.Number, so this check guards both
            // of them.
            if (ss.Number == null)
            {
                return null;
            }
            // The Qualifier is needed below to decide whether the value is email; without it the
            // method returns null rather than guessing.
            if (ss.Qualifier == null)
            {
                return null;
            }

            // Only the Number and Extension members are handled; any other value of t falls to the
            // default and yields null.
            switch (t)
            {
                // Email values are returned whole. Other values are cut at the first "x" in either
                // case, since ToLower is applied before the search.
                case RxCommunicationNumberExtractType.Number:
                    {
                        // The test matches "EM" exactly, while the type mapping upper-cases its
                        // code first, so a lowercase "em" qualifier gets type ElectronicMail here
                        // but is still split at an x like a phone number.
                        if (ss.Qualifier != "EM" && ss.Number.ToLower().Contains("x"))
                        {
                            // Keeps everything before the first x. "555-123-4567x89" gives
                            // "555-123-4567", "555 X12" gives "555 ", and a value that starts with
                            // x gives an empty string. The piece then goes through the string
                            // overload of RxMap.
                            return RxMap(ss.Number.Substring(0, ss.Number.ToLower().IndexOf("x")));
                        }
                        // Either this is an email address or there is no x, so the full stored
                        // value is used.
                        return RxMap(ss.Number);
                    }
                // Extension is the counterpart of the Number branch. Together they split one
                // string at its first x, with the number before it and the extension after it.
                case RxCommunicationNumberExtractType.Extension:
                    {
                        // An email address never has an extension, even if it contains an x.
                        if (ss.Qualifier == "EM")
                        {
                            return null;
                        }
                        // With no x there is no extension, and the Number branch returns the whole
                        // value.
                        if (!ss.Number.ToLower().Contains("x"))
                        {
                            return null;
                        }
                        // The +1 skips the x itself. "555-123-4567x89" gives "89"; only the first
                        // x counts, so "1x2x3" gives "2x3". A trailing x gives an empty string.
                        return RxMap(ss.Number.Substring(ss.Number.ToLower().IndexOf("x") + 1));
                    }
                // Reached only for values of t other than Number and Extension.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Translates a two-letter qualifier code into RxCommunicationNumberType. The body does not
        /// use t; the result depends only on the code. Codes are upper-cased first, so "cp" and
        /// "CP" both give Cell.
        /// </summary>
        public static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType RxMap(RxCommunicationType t, string ss)
        {
            // A missing qualifier gives None rather than null or an exception, so the entry keeps
            // a usable type.
            if (ss == null)
            {
                return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.None;
            }
            // Each case maps one code; to support a new code, add a case here. The extractor
            // treats only "EM" as email.
            switch (ss.ToUpper())
            {
                // Every case returns directly, so no break is needed and codes cannot fall through
                // to one another.
                case "BN":
                    return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.Beeper;
                case "CP":
                    return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.Cell;
                case "EM":
                    return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail;
                case "FX":
                    return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.Fax;
                case "HP":
                    return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone;
                case "NP":
                    return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.Night;
                case "TE":
                    return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone;
                case "WP":
                    return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone;
                // An unknown code does not drop the entry: the number is still mapped, with type
                // None.
                default:
                    return cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCommunicationNumber.RxCommunicationNumberType.None;
            }
        }

        /// <summary>
        /// Copies the five name parts into an RxPersonName, each through the RxMap overload that
        /// matches its type. A null name gives null, not an empty person name.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonName RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.NameType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonName()
            {
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = RxMap(ss.Prefix),
                Suffix = RxMap(ss.Suffix)
            };
        }

        /// <summary>
        /// Has the same shape as the NameType overload, for the optional-name element. The four
        /// name overloads set the same five fields, so a field added to RxPersonName must be filled
        /// in each of them.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonName RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.OptionalNameType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonName()
            {
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = RxMap(ss.Prefix),
                Suffix = RxMap(ss.Suffix)
            };
        }

        /// <summary>
        /// Does the same for the mandatory-name element. Being mandatory is not checked here: a
        /// null element still returns null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonName RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MandatoryNameType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonName()
            {
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = RxMap(ss.Prefix),
                Suffix = RxMap(ss.Suffix)
            };
        }

        /// <summary>
        /// Does the same for the mandatory patient-name element, with null handling and field
        /// copying identical to the other three name overloads.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonName RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MandatoryPatientNameType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPersonName()
            {
                FirstName = RxMap(ss.FirstName),
                LastName = RxMap(ss.LastName),
                MiddleName = RxMap(ss.MiddleName),
                Prefix = RxMap(ss.Prefix),
                Suffix = RxMap(ss.Suffix)
            };
        }
    }
}
