/*
 * Converts the NCPDP script objects for dates, diagnoses, drug codes, strength, sig and drug-use
 * evaluation into the matching Rx message objects, through static overloads named RxMap and
 * RxMapMulti. Each object mapper builds a new Rx object from its nested parts by calling the
 * overload that fits each part's type, and sets the fields it has no source for to null. Most
 * overloads return null for null input, so a missing branch stays null in the result. RxMapMulti
 * wraps one mapped value in a one-element array. Mappers for optional enum values take a specified
 * flag and return null when it is false.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScriptRxMap
{

    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Adds one RxDateTime for each non-null date in a fixed order (written, last fill,
        /// effective, validated, delivered, expiration, sold), which differs from the parameter
        /// order. For example, with only SoldDate and WrittenDate set, the result has two entries,
        /// the written date first. If every date is null it returns null, not an empty array. A
        /// non-null date whose choice the single-date overload does not handle still adds a null
        /// entry.
        /// </summary>
        static RxDateTime[] RxMap(DateType DateValidated, DateType DeliveredOnDate, DateType LastFillDate, DateType WrittenDate, DateType EffectiveDate, DateType ExpirationDate, DateType SoldDate)
        {
            var s = new List<RxDateTime>();
            if (WrittenDate != null) s.Add(RxMap(RxDateType.WrittenDate, WrittenDate));
            if (LastFillDate != null) s.Add(RxMap(RxDateType.LastFillDate, LastFillDate));
            if (EffectiveDate != null) s.Add(RxMap(RxDateType.EffectiveDate, EffectiveDate));
            if (DateValidated != null) s.Add(RxMap(RxDateType.DateValidated, DateValidated));
            if (DeliveredOnDate != null) s.Add(RxMap(RxDateType.DeliveredOnDate, DeliveredOnDate));
            if (ExpirationDate != null) s.Add(RxMap(RxDateType.ExpirationDate, ExpirationDate));
            if (SoldDate != null) s.Add(RxMap(RxDateType.SoldDate, SoldDate));

            if (s.Count == 0) return null;
            return s.ToArray();
        }
        /// <summary>
        /// The choice element decides the qualifier: a plain date gives "102" and keeps only the
        /// date part of Item, while a date-time gives "203" and keeps Item whole. Any other choice
        /// returns null.
        /// </summary>
        static RxDateTime RxMap(RxDateType type, DateType ss)
        {
            if (ss == null) return null;
            switch (ss.ItemElementName)
            {
                case ItemChoiceType.Date:
                    return new RxDateTime() { DateTime = ss.Item.Date, DateType = type, DateQualifier = "102" };
                case ItemChoiceType.DateTime:
                    return new RxDateTime() { DateTime = ss.Item, DateType = type, DateQualifier = "203" };
                default:
                    return null;
            }
        }
        /// <summary>
        /// Null gives null; otherwise the mapped string is wrapped in a one-element array.
        /// </summary>
        static string[] RxMapMulti(string ss)
        {
            if (ss == null) return null;
            return new string[] { RxMap(ss) };
        }
        static RxCode[] RxMapMulti(Quantity ss)
        {
            if (ss == null) return null;
            return new[] { RxMap(ss) };
        }
        /// <summary>
        /// Maps element by element, so the result has the same length as the input, and null
        /// elements become null entries.
        /// </summary>
        static RxDiagnosis[] RxMap(Diagnosis[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// The qualifier, primary and secondary parts are each mapped by their own overloads; a
        /// null primary or secondary stays null.
        /// </summary>
        static RxDiagnosis RxMap(Diagnosis ss)
        {
            if (ss == null) return null;
            return new RxDiagnosis()
            {
                ClinicalInformationQualifier = RxMap(ss.ClinicalInformationQualifier),
                Primary = RxMap(ss.Primary),
                Secondary = RxMap(ss.Secondary)
            };
        }
        /// <summary>
        /// Only the code, description and qualifier come from the source; DateOfLastOfficeVisit and
        /// the other RxCode fields are left null.
        /// </summary>
        static RxDiagnosis.RxDiagnosisInfo RxMap(DiagnosisQualifiedEldeNorhDescription ss)
        {
            if (ss == null) return null;
            return new RxDiagnosis.RxDiagnosisInfo()
            {
                Code = new RxCode()
                {
                    Code = RxMap(ss.Code),
                    Description = RxMap(ss.Description),
                    Modifier = null,
                    Qualifier = RxMap(ss.Qualifier),
                    Text = null,
                    UnitOfMeasure = null,
                    Value = null
                },
                DateOfLastOfficeVisit = null
            };
        }

        /// <summary>
        /// Item1 and Item2 become "1" and "2"; any other value falls back to its enum member name
        /// from ToString.
        /// </summary>
        static string RxMap(DiagnosisClinicalInformationQualifierCode ss)
        {
            switch (ss)
            {
                case DiagnosisClinicalInformationQualifierCode.Item1:
                    return "1";
                case DiagnosisClinicalInformationQualifierCode.Item2:
                    return "2";
                default:
                    return ss.ToString();
            }
        }
        /// <summary>
        /// Joins the sig text of each entry with "; ". For example, texts "A" and "B" give "A; B".
        /// An empty array gives an empty string, not null. A null entry adds no text, but the
        /// separator before it is still written when text already exists, so "A", null, "B" gives
        /// "A; ; B".
        /// </summary>
        static string RxMapDirectionsFromSig(Sig[] ss)
        {
            if (ss == null) return null;
            StringBuilder sb = new StringBuilder();
            foreach (var item in ss)
            {
                if (sb.Length > 0) sb.Append("; ");
                sb.Append(RxMapDirectionsFromSig(item));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Only SigText is used here; the structured sig parts are mapped by the RxSig overload
        /// further down.
        /// </summary>
        static string RxMapDirectionsFromSig(Sig ss)
        {
            if (ss == null) return null;
            return ss.SigText;
        }
        /// <summary>
        /// No null check: the value is always turned into its enum member name and wrapped in a
        /// one-element array.
        /// </summary>
        static string[] RxMapMulti(DoNotFillCode ss)
        {
            return new string[] { RxMap(ss) };
        }
        static string RxMap(DoNotFillCode ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Unlike the other RxMapMulti overloads, this one does not check for null, so a null input
        /// gives a one-element array that holds null.
        /// </summary>
        static RxDrugCoded[] RxMapMulti(DrugCoded1 ss)
        {
            return new[] { RxMap(ss) };
        }
        /// <summary>
        /// The DEA schedule, database code, product code and strength are each mapped by their own
        /// overloads. The two code lists become one-element arrays, or null when the source code is
        /// missing.
        /// </summary>
        static RxDrugCoded RxMap(DrugCoded1 ss)
        {
            if (ss == null) return null;
            return new RxDrugCoded()
            {
                DEASchedule = RxMap(ss.DEASchedule),
                DrugDBCode = RxMapMulti(ss.DrugDBCode),
                ProductCode = RxMapMulti(ss.ProductCode),
                Strength = RxMap(ss.Strength)
            };
        }
        /// <summary>
        /// Returns only the nested code and ignores the other members of the NCI code.
        /// </summary>
        static string RxMap(NCICode ss)
        {
            if (ss == null) return null;
            return RxMap(ss.Code);
        }
        static RxCode[] RxMapMulti(DrugDBCode ss)
        {
            if (ss == null) return null;
            return new[] { RxMap(ss) };
        }
        /// <summary>
        /// Only Code and Qualifier are filled; all other RxCode fields are null.
        /// </summary>
        static RxCode RxMap(DrugDBCode ss)
        {
            if (ss == null) return null;
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Qualifier = RxMap(ss.Qualifier),
                Modifier = null,
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }
        static RxCode[] RxMapMulti(ProductCode ss)
        {
            if (ss == null) return null;
            return new[] { RxMap(ss) };
        }
        /// <summary>
        /// Like the database-code mapper, this fills only Code and Qualifier.
        /// </summary>
        static RxCode RxMap(ProductCode ss)
        {
            if (ss == null) return null;
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }
        /// <summary>
        /// The form, unit of measure and value come from the source; the strength code and both
        /// source codes are left null.
        /// </summary>
        static RxStrength RxMap(Strength ss)
        {
            if (ss == null) return null;
            return new RxStrength()
            {
                FormSourceCode = null,
                StrengthCode = null,
                StrengthForm = RxMap(ss.StrengthForm),
                StrengthSourceCode = null,
                StrengthUnitOfMeasure = RxMap(ss.StrengthUnitOfMeasure),
                StrengthValue = RxMap(ss.StrengthValue)
            };
        }
        /// <summary>
        /// Always returns a one-element array, whose single entry is null when the status is not
        /// specified.
        /// </summary>
        static string[] RxMapMulti(bool specified, DrugCoverageStatusCode ss)
        {
            return new[] { RxMap(specified, ss) };
        }
        /// <summary>
        /// The specified flag follows the XmlSerializer pattern for optional value-type elements:
        /// when it is false, the enum holds its default value and is ignored.
        /// </summary>
        static string RxMap(bool specified, DrugCoverageStatusCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        static RxDrugUseEvaluation[] RxMap(DrugUseEvaluation[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Three of the codes are passed with their specified flags and come out null when those
        /// flags are false. The acknowledgement reason, co-agent and reason-for-service code are
        /// mapped without any flag.
        /// </summary>
        static RxDrugUseEvaluation RxMap(DrugUseEvaluation ss)
        {
            if (ss == null) return null;
            return new RxDrugUseEvaluation()
            {
                AcknowledgementReason = RxMap(ss.AcknowledgementReason),
                ClinicalSignificanceCode = RxMap(ss.ClinicalSignificanceCodeSpecified, ss.ClinicalSignificanceCode),
                CoAgentCode = RxMap(ss.CoAgent),
                ProfessionalServiceCode = RxMap(ss.ProfessionalServiceCodeSpecified, ss.ProfessionalServiceCode),
                ServiceReasonCode = RxMap(ss.ServiceReasonCode),
                ServiceResultCode = RxMap(ss.ServiceResultCodeSpecified, ss.ServiceResultCode)
            };
        }
        /// <summary>
        /// The numbered members map to their digit strings, so Item9 becomes "9"; other values fall
        /// back to the member name.
        /// </summary>
        static string RxMap(bool specified, DUEClinicalSignificanceCode ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case DUEClinicalSignificanceCode.Item1:
                    return "1";
                case DUEClinicalSignificanceCode.Item2:
                    return "2";
                case DUEClinicalSignificanceCode.Item3:
                    return "3";
                case DUEClinicalSignificanceCode.Item9:
                    return "9";
                default:
                    return ss.ToString();
            }
        }
        /// <summary>
        /// All mapped fields come from CoAgentCode1. When it is null, a non-null RxCode is still
        /// returned with every field null.
        /// </summary>
        static RxCode RxMap(CoAgentCode ss)
        {
            if (ss == null) return null;
            return new RxCode()
            {
                Code = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Code) : null,
                Description = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Description) : null,
                Modifier = null,
                Qualifier = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Qualifier) : null,
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }
        static string RxMap(bool specified, DUEProfessionalServiceCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        /// <summary>
        /// There is no specified flag here, so the enum member name is always returned, even for a
        /// default value.
        /// </summary>
        static string RxMap(DUEReasonForServiceCode ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Removes the Item prefix from each listed member, for example Item1A becomes "1A".
        /// Unlisted members fall back to ToString.
        /// </summary>
        static string RxMap(bool specified, DUEResultOfServiceCode ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case DUEResultOfServiceCode.Item00:
                    return "00";
                case DUEResultOfServiceCode.Item1A:
                    return "1A";
                case DUEResultOfServiceCode.Item1B:
                    return "1B";
                case DUEResultOfServiceCode.Item1C:
                    return "1C";
                case DUEResultOfServiceCode.Item1D:
                    return "1D";
                case DUEResultOfServiceCode.Item1E:
                    return "1E";
                case DUEResultOfServiceCode.Item1F:
                    return "1F";
                case DUEResultOfServiceCode.Item1G:
                    return "1G";
                case DUEResultOfServiceCode.Item1H:
                    return "1H";
                case DUEResultOfServiceCode.Item1J:
                    return "1J";
                case DUEResultOfServiceCode.Item1K:
                    return "1K";
                case DUEResultOfServiceCode.Item2A:
                    return "2A";
                case DUEResultOfServiceCode.Item2B:
                    return "2B";
                case DUEResultOfServiceCode.Item3A:
                    return "3A";
                case DUEResultOfServiceCode.Item3B:
                    return "3B";
                case DUEResultOfServiceCode.Item3C:
                    return "3C";
                case DUEResultOfServiceCode.Item3D:
                    return "3D";
                case DUEResultOfServiceCode.Item3E:
                    return "3E";
                case DUEResultOfServiceCode.Item3F:
                    return "3F";
                case DUEResultOfServiceCode.Item3G:
                    return "3G";
                case DUEResultOfServiceCode.Item3H:
                    return "3H";
                case DUEResultOfServiceCode.Item3J:
                    return "3J";
                case DUEResultOfServiceCode.Item3K:
                    return "3K";
                case DUEResultOfServiceCode.Item3M:
                    return "3M";
                case DUEResultOfServiceCode.Item3N:
                    return "3N";
                case DUEResultOfServiceCode.Item4A:
                    return "4A";
                default:
                    return ss.ToString();
            }
        }
        /// <summary>
        /// Like the other flag-guarded enum mappers, this returns null when the status is not
        /// specified and the member name otherwise.
        /// </summary>
        static string RxMap(bool specified, PriorAuthorizationStatusCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        /// <summary>
        /// A quantity fills only the qualifier, unit of measure and value of an RxCode; Code,
        /// Description, Modifier and Text stay null.
        /// </summary>
        static RxCode RxMap(Quantity ss)
        {
            if (ss == null) return null;
            return new RxCode()
            {
                Code = null,
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.CodeListQualifier),
                UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                Text = null,
                Value = RxMap(ss.Value)
            };
        }
        /// <summary>
        /// Item38, Item40 and Item87 become their number strings; any other value keeps its member
        /// name.
        /// </summary>
        static string RxMap(QuantityCodeListQualifierCode ss)
        {
            switch (ss)
            {
                case QuantityCodeListQualifierCode.Item38:
                    return "38";
                case QuantityCodeListQualifierCode.Item40:
                    return "40";
                case QuantityCodeListQualifierCode.Item87:
                    return "87";
                default:
                    return ss.ToString();
            }
        }
        static RxSig[] RxMapMulti(Sig ss)
        {
            if (ss == null) return null;
            return new[] { RxMap(ss) };
        }
        /// <summary>
        /// The code-system versions are read only when CodeSystem is present; otherwise both stay
        /// null. Instructions are built from the two source fields Instruction and Instruction1
        /// together.
        /// </summary>
        static RxSig RxMap(Sig ss)
        {
            if (ss == null) return null;
            return new RxSig()
            {
                ClarifyingFreeText = RxMap(ss.ClarifyingFreeText),
                CodeSystemFMTVersion = ss.CodeSystem != null ? RxMap(ss.CodeSystem.FMTVersion) : null,
                CodeSystemSNOMEDVersion = ss.CodeSystem != null ? RxMap(ss.CodeSystem.SNOMEDVersion) : null,
                IndicationForUse = RxMap(ss.IndicationForUse),
                Instructions = RxMap(ss.Instruction, ss.Instruction1),
                MaximumDoseRestriction = RxMap(ss.MaximumDoseRestriction),
                MultipleInstructionModifier = RxMap(ss.MultipleInstructionModifier),
                SigText = RxMap(ss.SigText)
            };
        }
        /// <summary>
        /// A null array is returned as it is. Otherwise each element is mapped separately and the
        /// length is kept.
        /// </summary>
        static string[] RxMap(string[] ss)
        {
            if (ss == null)
                return ss;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Maps each indication in order and keeps the array length; a null array gives null.
        /// </summary>
        static RxSig.RxIndicationForUse[] RxMap(Indication[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
    }

}
