/*
 * Converts NCPDP payer and provider identifier elements into RxIdentification values for the
 * mapping class. A single payer ID is mapped by switching on its element-name enum and handing its
 * value, with the RxIdentificationType member of the same name, to the two-argument RxMap
 * overload. A provider ID holds parallel arrays of values and element names; these are walked
 * index by index through the same overload and collected into an array. Both methods are static
 * and read no shared state, and neither uses the class's type parameter. An element name with no
 * matching case yields null rather than a partial result.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;
using System.Linq;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Maps one payer identifier by its element name. For example, a PayerIDType whose
        /// ItemElementName is NPI yields RxMap(RxIdentificationType.NPI, ss.Item). Every case pairs
        /// an ItemChoiceType1 member with the RxIdentificationType member of the same name, so a
        /// new identifier kind needs a case here and a matching member in both enums. ss is read at
        /// once with no null check, so callers must pass a non-null value.
        /// </summary>
        static RxIdentification RxMap(PayerIDType ss)
        {
            // ItemElementName records which choice element ss.Item belongs to. Every case passes
            // ss.Item on as it is and changes only the identification type that goes with it.
            switch (ss.ItemElementName)
            {
                case ItemChoiceType1.BINLocationNumber:
                    return RxMap(RxIdentification.RxIdentificationType.BINLocationNumber, ss.Item);
                case ItemChoiceType1.Commercial:
                    return RxMap(RxIdentification.RxIdentificationType.Commercial, ss.Item);
                case ItemChoiceType1.DEANumber:
                    return RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.Item);
                case ItemChoiceType1.DentistLicenseNumber:
                    return RxMap(RxIdentification.RxIdentificationType.DentistLicenseNumber, ss.Item);
                case ItemChoiceType1.FacilityID:
                    return RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.Item);
                case ItemChoiceType1.FileID:
                    return RxMap(RxIdentification.RxIdentificationType.FileID, ss.Item);
                case ItemChoiceType1.HIN:
                    return RxMap(RxIdentification.RxIdentificationType.HIN, ss.Item);
                case ItemChoiceType1.IndividualPolicyNumber:
                    return RxMap(RxIdentification.RxIdentificationType.IndividualPolicyNumber, ss.Item);
                case ItemChoiceType1.MedicaidNumber:
                    return RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.Item);
                case ItemChoiceType1.MedicalRecordIdentificationNumberEHR:
                    return RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.Item);
                case ItemChoiceType1.MedicareNumber:
                    return RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.Item);
                case ItemChoiceType1.MutuallyDefined:
                    return RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.Item);
                case ItemChoiceType1.NAICCode:
                    return RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.Item);
                case ItemChoiceType1.NCPDPID:
                    return RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.Item);
                case ItemChoiceType1.NPI:
                    return RxMap(RxIdentification.RxIdentificationType.NPI, ss.Item);
                case ItemChoiceType1.PPONumber:
                    return RxMap(RxIdentification.RxIdentificationType.PPONumber, ss.Item);
                case ItemChoiceType1.PatientAccountNumber:
                    return RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.Item);
                case ItemChoiceType1.PayerID:
                    return RxMap(RxIdentification.RxIdentificationType.PayerID, ss.Item);
                case ItemChoiceType1.PriorAuthorization:
                    return RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.Item);
                case ItemChoiceType1.ProcessorIdentificationNumber:
                    return RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.Item);
                case ItemChoiceType1.PromotionNumber:
                    return RxMap(RxIdentification.RxIdentificationType.PromotionNumber, ss.Item);
                case ItemChoiceType1.SecondaryCoverage:
                    return RxMap(RxIdentification.RxIdentificationType.SecondaryCoverage, ss.Item);
                case ItemChoiceType1.SocialSecurity:
                    return RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.Item);
                case ItemChoiceType1.StateLicenseNumber:
                    return RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.Item);
                case ItemChoiceType1.UPIN:
                    return RxMap(RxIdentification.RxIdentificationType.UPIN, ss.Item);
            }
            // This is reached only when ItemElementName matches none of the cases above. The
            // caller then receives null instead of an exception.
            return null;
        }
        /// <summary>
        /// Maps a provider's identifiers, which are held as two parallel arrays in which
        /// ItemsElementName[i] names the kind of Items[i]. The result keeps input order and any
        /// duplicates, with one entry for each mapped pair.
        /// </summary>
        static RxIdentification[] RxMap(MandatoryProviderIDType ss)
        {
            // A null object or either null array returns null. Two empty arrays pass these checks
            // and produce an empty array, not null.
            if (ss == null) { return null; }
            if (ss.Items == null) { return null; }
            if (ss.ItemsElementName == null) { return null; }
            List<RxIdentification> ls = new List<RxIdentification>();
            // The loop stops at the shorter of the two arrays. With three Items and two names,
            // only indices 0 and 1 are mapped, and the third value is dropped without any error.
            for (int i = 0; i < ss.Items.Length && i < ss.ItemsElementName.Length; i++)
            {
                // This uses the same name-for-name mapping as the payer overload, but over the
                // ItemsChoiceType enum instead of ItemChoiceType1.
                switch (ss.ItemsElementName[i])
                {
                    case ItemsChoiceType.BINLocationNumber:
                        // Each case passes Items[i], the value at the same index as the name being
                        // examined, so the pairing depends on the two arrays staying aligned
                        // position by position.
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.BINLocationNumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.Commercial:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.Commercial, ss.Items[i]));
                        break;
                    case ItemsChoiceType.DEANumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.DentistLicenseNumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.DentistLicenseNumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.FacilityID:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.Items[i]));
                        break;
                    case ItemsChoiceType.FileID:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.FileID, ss.Items[i]));
                        break;
                    case ItemsChoiceType.HIN:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.Items[i]));
                        break;
                    case ItemsChoiceType.IndividualPolicyNumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.IndividualPolicyNumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.MedicaidNumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.MedicalRecordIdentificationNumberEHR:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.Items[i]));
                        break;
                    case ItemsChoiceType.MedicareNumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.MutuallyDefined:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.Items[i]));
                        break;
                    case ItemsChoiceType.NAICCode:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.Items[i]));
                        break;
                    case ItemsChoiceType.NCPDPID:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.Items[i]));
                        break;
                    case ItemsChoiceType.NPI:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.Items[i]));
                        break;
                    case ItemsChoiceType.PPONumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.PPONumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.PatientAccountNumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.PayerID:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.Items[i]));
                        break;
                    case ItemsChoiceType.PriorAuthorization:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.Items[i]));
                        break;
                    case ItemsChoiceType.ProcessorIdentificationNumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.PromotionNumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.PromotionNumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.SecondaryCoverage:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.SecondaryCoverage, ss.Items[i]));
                        break;
                    case ItemsChoiceType.SocialSecurity:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.Items[i]));
                        break;
                    case ItemsChoiceType.StateLicenseNumber:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.Items[i]));
                        break;
                    case ItemsChoiceType.UPIN:
                        ls.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.Items[i]));
                        break;
                    default:
                        // A single unrecognised name ends the whole mapping. Entries already added
                        // to ls are discarded and the caller gets null. For example, NPI followed
                        // by an unmatched name gives null, not a one-entry array.
                        return null;
                }
            }
            // Copies the collected entries into a new array. When every name is recognised, its
            // length equals the length of the shorter input array.
            return ls.ToArray();
        }
    }
}
