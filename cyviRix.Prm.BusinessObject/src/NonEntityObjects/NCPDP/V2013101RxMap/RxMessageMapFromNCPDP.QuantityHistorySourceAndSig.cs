/*
 * Converts pieces of an NCPDP SCRIPT 2013101 message into the Script business objects: DUE result
 * codes, yes/no codes, lot numbers, quantities, history sources with their identifiers, and sigs
 * with their indications. Every method is a static overload named RxMap, so C# picks the mapper
 * from the argument's type, and each mapper hands its nested members to the overload that matches
 * them. Array overloads run each element through the single-item overload. Null input yields null
 * wherever a method checks for it, and target fields with no source are set to null explicitly.
 */
using System.Linq;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        /// <summary>
        /// Returns null when specified is false, because an enum argument always carries some value
        /// and only the flag says whether it was present. Otherwise, for example, Item1A maps to
        /// "1A".
        /// </summary>
        static string RxMap(bool specified, V2013101SCRIPT.DUEResultOfServiceCode ss)
        {
            if (!specified)
            { return null; }
            // The enum member names carry an "Item" prefix, and each case returns the code without
            // it.
            switch (ss)
            {
                case V2013101SCRIPT.DUEResultOfServiceCode.Item00:
                    return "00";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1A:
                    return "1A";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1B:
                    return "1B";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1C:
                    return "1C";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1D:
                    return "1D";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1E:
                    return "1E";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1F:
                    return "1F";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1G:
                    return "1G";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1H:
                    return "1H";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1J:
                    return "1J";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item1K:
                    return "1K";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item2A:
                    return "2A";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item2B:
                    return "2B";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3A:
                    return "3A";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3B:
                    return "3B";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3C:
                    return "3C";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3D:
                    return "3D";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3E:
                    return "3E";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3F:
                    return "3F";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3G:
                    return "3G";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3H:
                    return "3H";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3J:
                    return "3J";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3K:
                    return "3K";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3M:
                    return "3M";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item3N:
                    return "3N";
                case V2013101SCRIPT.DUEResultOfServiceCode.Item4A:
                    return "4A";
                default:
                    break;
            }
            // Values not listed above fall back to ToString, which gives the member name as
            // declared, or the number if the value is not a defined member.
            return ss.ToString();
        }

        /// <summary>
        /// Uses the same presence flag as the string overload above, then delegates to the flagless
        /// BooleanCode overload.
        /// </summary>
        static bool? RxMap(bool specified, V2013101SCRIPT.BooleanCode ss)
        {
            if (!specified)
            { return null; }
            return RxMap(ss);
        }

        /// <summary>
        /// Y maps to true and N to false. Any other value gives null, the same result as an absent
        /// value from the flagged overload.
        /// </summary>
        static bool? RxMap(V2013101SCRIPT.BooleanCode ss)
        {
            switch (ss)
            {
                case V2013101SCRIPT.BooleanCode.Y:
                    return true;
                case V2013101SCRIPT.BooleanCode.N:
                    return false;
            }
            return null;
        }

        /// <summary>
        /// Builds one lot entry, taking the number from the source's LotNumber1 property. The
        /// expiration is mapped by the overload that matches its type.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxLotNumber RxMap(V2013101SCRIPT.LotNumber ss)
        {
            if (ss == null)
            { return null; }
            return new Script.RxMedication.RxLotNumber()
            {
                LotExpiration = RxMap(ss.LotExpiration),
                LotNumber = RxMap(ss.LotNumber1),
            };
        }

        /// <summary>
        /// A null array gives null. A null element gives a null entry at the same index, because
        /// the single-item overload returns null for null.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxLotNumber[] RxMap(V2013101SCRIPT.LotNumber[] ss)
        {
            if (ss == null)
            { return null; }
            return (from x in ss select RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps element by element through the single DrugUseEvaluation overload, keeping order and
        /// length.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxDrugUseEvaluation[] RxMap(V2013101SCRIPT.DrugUseEvaluation[] ss)
        {
            if (ss == null)
            { return null; }
            return (from x in ss select RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps element by element into RxCode, so each quantity becomes a generic coded value
        /// rather than a dedicated quantity type.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode[] RxMap(V2013101SCRIPT.Quantity[] ss)
        {
            if (ss == null)
            { return null; }
            return (from x in ss select RxMap(x)).ToArray();
        }

        /// <summary>
        /// Fills only Qualifier, UnitOfMeasure and Value. Code, Description, Modifier and Text are
        /// set to null on purpose, since a quantity has no source for them.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(V2013101SCRIPT.Quantity ss)
        {
            if (ss == null)
            { return null; }
            return new Script.RxCode()
            {
                Code = null,
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.CodeListQualifier),
                UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                Text = null,
                Value = RxMap(ss.Value),
            };
        }

        /// <summary>
        /// The three listed qualifiers lose their "Item" prefix, for example Item87 gives "87".
        /// Other values fall back to ToString, as in the DUE mapper.
        /// </summary>
        static string RxMap(V2013101SCRIPT.QuantityCodeListQualifierCode ss)
        {
            switch (ss)
            {
                case V2013101SCRIPT.QuantityCodeListQualifierCode.Item38:
                    return "38";
                case V2013101SCRIPT.QuantityCodeListQualifierCode.Item40:
                    return "40";
                case V2013101SCRIPT.QuantityCodeListQualifierCode.Item87:
                    return "87";
                default:
                    break;

            }
            return ss.ToString();
        }

        /// <summary>
        /// Reduces the NCI wrapper to its code alone by delegating to the overload for the type of
        /// Code. A null wrapper gives null.
        /// </summary>
        static string RxMap(V2013101SCRIPT.NCICode ss)
        {
            if (ss == null)
            { return null; }
            return RxMap(ss.Code);
        }

        /// <summary>
        /// PaymentType is always null here, because nothing in the source is mapped to it.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxHistorySource RxMap(V2013101SCRIPT.HistorySource ss)
        {
            if (ss == null)
            { return null; }
            return new Script.RxMedication.RxHistorySource()
            {
                FillNumber = RxMap(ss.FillNumber),
                PaymentType = null,
                Source = RxMap(ss.Source),
                SourceReference = RxMap(ss.SourceReference),

            };
        }

        /// <summary>
        /// SourceDescription is copied as is. Reference and the qualifier code go through their own
        /// overloads, and the code comes from the source's SourceQualifier1 property.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxHistorySource.RxHistorySourceQualifier RxMap(V2013101SCRIPT.SourceQualifier ss)
        {
            if (ss == null)
            { return null; }
            return new Script.RxMedication.RxHistorySource.RxHistorySourceQualifier()
            {
                Reference = RxMap(ss.Reference),
                SourceDescription = ss.SourceDescription,
                SourceQualifier = RxMap(ss.SourceQualifier1)
            };
        }

        /// <summary>
        /// Flattens the identifier holder into a list with one RxIdentification per non-null
        /// property, each tagged with its identification type. Entries follow the order of the
        /// checks below, not the order in the message. For example, with only NPI and DEANumber
        /// set, the result has two entries, DEANumber first and then NPI. A holder with nothing set
        /// gives an empty array, while a null holder gives null.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(V2013101SCRIPT.HistorySourceID ss)
        {
            if (ss == null)
            { return null; }

            // A list is used because the number of populated identifiers is only known after all
            // the checks have run.
            List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification> o = new List<Script.RxIdentification>();

            if (ss.CertificateToPrescribe != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.FacilityID != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.MedicaidNumber != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PatientAccountNumber != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            if (ss.PayerID != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.PriorAuthorization != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.SocialSecurity != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StateLicenseNumber != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                o.Add(RxMap(Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }

            // Converted to an array to match the array type the callers assign.
            return o.ToArray();

        }

        /// <summary>
        /// There is no switch here, so the result is the enum member name exactly as declared,
        /// including any prefix it has.
        /// </summary>
        static string RxMap(V2013101SCRIPT.SourceQualifierCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Maps each history prescriber to an RxProvider through the single-item overload, keeping
        /// order and length.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider[] RxMap(V2013101SCRIPT.HistoryPrescriber[] ss)
        {
            if (ss == null)
            { return null; }
            return (from x in ss select RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps each history source through the single HistorySource overload above, so each entry
        /// gets a null PaymentType.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxHistorySource[] RxMap(V2013101SCRIPT.HistorySource[] ss)
        {
            if (ss == null)
            { return null; }
            return (from x in ss select RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps each sig through the single Sig overload below. A null array gives null.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig[] RxMap(V2013101SCRIPT.Sig[] ss)
        {
            if (ss == null)
            { return null; }
            return (from x in ss select RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps a sig into its business form, mostly by delegating each part to the overload that
        /// matches its type.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig RxMap(V2013101SCRIPT.Sig ss)
        {
            if (ss == null)
            { return null; }
            return new Script.RxMedication.RxSig()
            {
                ClarifyingFreeText = RxMap(ss.ClarifyingFreeText),
                CodeSystemFMTVersion = (ss.CodeSystem != null) ? RxMap(ss.CodeSystem.FMTVersion) : null,
                CodeSystemSNOMEDVersion = (ss.CodeSystem != null) ? RxMap(ss.CodeSystem.SNOMEDVersion) : null,
                IndicationForUse = RxMap(ss.IndicationForUse),
                Instructions = RxMap(ss.Instruction, ss.Instruction1),
                MaximumDoseRestriction = RxMap(ss.MaximumDoseRestriction),
                MultipleInstructionModifier = RxMap(ss.MultipleInstructionModifier),
                SigText = RxMap(ss.SigText),
            };
        }

        /// <summary>
        /// Maps each indication through the single Indication overload below, keeping order and
        /// length.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxIndicationForUse[] RxMap(V2013101SCRIPT.Indication[] ss)
        {
            if (ss == null)
            { return null; }
            return (from x in ss select RxMap(x)).ToArray();
        }

        /// <summary>
        /// Builds the object step by step instead of with an initializer. A null indication gives
        /// null.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxIndicationForUse RxMap(V2013101SCRIPT.Indication ss)
        {
            if (ss == null)
            { return null; }
            var o = new Script.RxMedication.RxSig.RxIndicationForUse();
            // The indication itself comes from the source's Indication1 property.
            o.Indication = RxMap(ss.Indication1);
            o.IndicationPrecursor = RxMap(ss.IndicationPrecursor);
            // Always builds a two-element array, IndicationValue first and IndicationValue1
            // second, whatever either of them holds. The array is never shortened, so consumers
            // should expect fixed positions rather than a count of values present.
            o.IndicationValue = new Script.RxCode[] { RxMap(ss.IndicationValue), RxMap(ss.IndicationValue1), };
            o.IndicationValueUnit = RxMap(ss.IndicationValueUnit);
            o.IndicationValueUnitOfMeasure = RxMap(ss.IndicationValueUnitOfMeasure);
            o.IndicationVariableModifier = RxMap(ss.IndicationVariableModifier);
            return o;
        }

        /// <summary>
        /// Maps each maximum dose restriction through its single-item overload. A null array gives
        /// null.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction[] RxMap(V2013101SCRIPT.MaximumDoseRestriction[] ss)
        {
            if (ss == null)
            { return null; }
            return (from x in ss select RxMap(x)).ToArray();
        }
    }
}
