/*
 * Converts NCPDP SCRIPT structures for patient codified notes, medication history sources and
 * their identifiers, prior-authorization days supply and doses per day, sigs, indications and dose
 * restrictions into the Rx business-model types. Every conversion is a static overload of RxMap
 * picked by the compile-time parameter type, and array overloads project each element through the
 * matching single-element overload. Most overloads return null for null input, so absent parts of
 * a message stay null in the result. Enum values become strings through ToString, and optional
 * enums are gated by their companion Specified flag. Nothing is stored between calls.
 */
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// A null array gives null; otherwise each note maps one-to-one, so the output has the same
        /// length and order as the input.
        /// </summary>
        static RxCode[] RxMap(PatientCodifiedNote[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Only Extension, Qualifier and Value are filled; Code, Description, Modifier and Text are
        /// set to null explicitly. The note's members are read without a null check, so the element
        /// passed in must be non-null.
        /// </summary>
        static RxCode RxMap(PatientCodifiedNote ss)
        {
            return new RxCode
            {
                Code = null,
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                Value = RxMap(ss.Value),
            };
        }
        /// <summary>
        /// Returns the enum member's name as text.
        /// </summary>
        static string RxMap(PatientCodifiedNoteQualifier ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// The three history-source overloads have identical bodies. Overload resolution picks one
        /// by static type, so the array overload below always routes elements through this
        /// abstract-typed version whatever their runtime subtype.
        /// </summary>
        static RxMedication.RxHistorySource RxMap(HistorySourceAbstract ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxMedication.RxHistorySource
            {
                Extension = RxMap(ss.Extension),
                FillNumber = RxMap(ss.FillNumber),
                PaymentType = RxMap(ss.PaymentTypeSpecified, ss.PaymentType),
                Source = RxMap(ss.Source),
                SourceReference = RxMap(ss.SourceReference),
            };
        }
        static RxMedication.RxHistorySource RxMap(HistorySourceWithoutPayment ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxMedication.RxHistorySource
            {
                Extension = RxMap(ss.Extension),
                FillNumber = RxMap(ss.FillNumber),
                PaymentType = RxMap(ss.PaymentTypeSpecified, ss.PaymentType),
                Source = RxMap(ss.Source),
                SourceReference = RxMap(ss.SourceReference),
            };
        }
        static RxMedication.RxHistorySource RxMap(HistorySourceWithPayment ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxMedication.RxHistorySource
            {
                Extension = RxMap(ss.Extension),
                FillNumber = RxMap(ss.FillNumber),
                PaymentType = RxMap(ss.PaymentTypeSpecified, ss.PaymentType),
                Source = RxMap(ss.Source),
                SourceReference = RxMap(ss.SourceReference),
            };
        }
        /// <summary>
        /// SourceDescription is copied as-is, while the other members go through their own RxMap
        /// overloads.
        /// </summary>
        static RxMedication.RxHistorySource.RxHistorySourceQualifier RxMap(SourceQualifier ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxMedication.RxHistorySource.RxHistorySourceQualifier
            {
                Extension = RxMap(ss.Extension),
                Reference = RxMap(ss.Reference),
                SourceDescription = ss.SourceDescription,
                SourceQualifier = RxMap(ss.SourceQualifier1),
                StateProvince = RxMap(ss.StateProvince),
            };
        }
        /// <summary>
        /// Flattens the identifier container into a list with one RxIdentification per non-null
        /// field, tagged with its type, in the fixed order below. For example, if only DEANumber
        /// and NPI are set, the result has two entries with DEANumber first. If no field is set,
        /// the result is an empty array, not null.
        /// </summary>
        static RxIdentification[] RxMap(HistorySourceID ss)
        {
            if (ss == null)
            {
                return null;
            }
            List<RxIdentification> ids = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.HIN != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.IINNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if (ss.MedicaidNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PayerID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.SocialSecurity != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StateLicenseNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            // The extension is mapped once, and that same array instance is assigned to every
            // identification in the list, so all entries share it.
            string[][] exts = RxMap(ss.Extension);
            foreach (RxIdentification id in ids)
            {
                id.Extension = exts;
            }
            return ids.ToArray();
        }
        static string RxMap(eclSourceQualifier ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// When specified is false the enum value is ignored, so its default member is never
        /// reported as if it had been sent.
        /// </summary>
        static string RxMap(bool specified, PaymentType ss)
        {
            if (!specified)
            {
                return null;
            }
            return ss.ToString();
        }
        static RxProvider[] RxMap(HistoryPrescriberChoice[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Elements are typed as HistorySourceAbstract here, which selects the abstract-typed
        /// single overload above.
        /// </summary>
        static RxMedication.RxHistorySource[] RxMap(HistorySourceAbstract[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        static RxMedication.RxPADaysSupplyDosePerDay[] RxMap(PADaysSupplyDosesPerDayChoice[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Wraps a single choice in a one-element array; a null choice gives null rather than an
        /// empty array.
        /// </summary>
        static RxMedication.RxPADaysSupplyDosePerDay[] RxMapMulti(PADaysSupplyDosesPerDayChoice ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxMedication.RxPADaysSupplyDosePerDay[] { RxMap(ss) };
        }
        /// <summary>
        /// Item holds either a PADaysSupply or a PADosesPerDay, and only the matching property of
        /// the result is set. Any other Item, including null, gives null, so the array overload
        /// above can yield null elements.
        /// </summary>
        static RxMedication.RxPADaysSupplyDosePerDay RxMap(PADaysSupplyDosesPerDayChoice ss)
        {
            if (ss == null)
            {
                return null;
            }
            if (ss.Item is PADaysSupply)
            {
                return new RxMedication.RxPADaysSupplyDosePerDay
                {
                    PADaysSupply = RxMap(ss.Item as PADaysSupply),
                };
            }
            if (ss.Item is PADosesPerDay)
            {
                return new RxMedication.RxPADaysSupplyDosePerDay
                {
                    PADosesPerDay = RxMap(ss.Item as PADosesPerDay),
                };
            }
            return null;
        }
        /// <summary>
        /// Both prior-authorization item types map to the same target type with the same three
        /// members.
        /// </summary>
        static RxMedication.RxDaysSupplyDosesPerDay RxMap(PADaysSupply ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxMedication.RxDaysSupplyDosesPerDay
            {
                DaysSupply = RxMap(ss.DaysSupply),
                DosesPerDay = RxMap(ss.DosesPerDay),
                Extension = RxMap(ss.Extension),
            };
        }
        static RxMedication.RxDaysSupplyDosesPerDay RxMap(PADosesPerDay ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxMedication.RxDaysSupplyDosesPerDay
            {
                DaysSupply = RxMap(ss.DaysSupply),
                DosesPerDay = RxMap(ss.DosesPerDay),
                Extension = RxMap(ss.Extension),
            };
        }
        static RxMedication.RxSig[] RxMap(Sig[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Collects the five modifier fields in order 1 to 5, skipping nulls. For example, with
        /// only modifiers 1 and 3 set, the list holds two entries in that order.
        /// </summary>
        static RxMedication.RxSig RxMap(Sig ss)
        {
            if (ss == null)
            {
                return null;
            }
            List<string> modifiers = new List<string>();
            if (ss.MultipleInstructionModifier1 != null)
            {
                modifiers.Add(ss.MultipleInstructionModifier1);
            }
            if (ss.MultipleInstructionModifier2 != null)
            {
                modifiers.Add(ss.MultipleInstructionModifier2);
            }
            if (ss.MultipleInstructionModifier3 != null)
            {
                modifiers.Add(ss.MultipleInstructionModifier3);
            }
            if (ss.MultipleInstructionModifier4 != null)
            {
                modifiers.Add(ss.MultipleInstructionModifier4);
            }
            if (ss.MultipleInstructionModifier5 != null)
            {
                modifiers.Add(ss.MultipleInstructionModifier5);
            }
            RxMedication.RxSig result = new RxMedication.RxSig();
            result.ClarifyingFreeText = RxMap(ss.ClarifyingFreeText);
            // CodeSystem is optional, so both version fields fall back to null when it is absent
            // instead of dereferencing it.
            result.CodeSystemFMTVersion = ss.CodeSystem != null ? RxMap(ss.CodeSystem.FMTVersion) : null;
            result.CodeSystemSNOMEDVersion = ss.CodeSystem != null ? RxMap(ss.CodeSystem.SNOMEDVersion) : null;
            result.Extension = RxMap(ss.Extension);
            result.IndicationForUse = RxMap(ss.IndicationForUse);
            // The first instruction is passed separately from Instruction1 to Instruction5 because
            // it decides whether any instructions are kept at all.
            result.Instructions = RxMap(ss.Instruction, new Instruction[] { ss.Instruction1, ss.Instruction2, ss.Instruction3, ss.Instruction4, ss.Instruction5 }); ;
            result.MaximumDoseRestriction = RxMap(ss.MaximumDoseRestriction);
            // An empty modifier list yields null rather than an empty array.
            result.MultipleInstructionModifier = modifiers.Count > 0 ? RxMap(modifiers.ToArray()) : null;
            result.SigText = RxMap(ss.SigText);
            return result;
        }
        /// <summary>
        /// If the first instruction maps to null, the whole result is null even when the numbered
        /// instructions are present. Otherwise it leads the list, followed by the non-null mapped
        /// extras.
        /// </summary>
        static RxMedication.RxSig.RxInstruction[] RxMap(Instruction ss, Instruction[] ss1)
        {
            RxMedication.RxSig.RxInstruction instruction = RxMap(ss);
            if (instruction == null)
            {
                return null;
            }
            // The extra instructions go through the array overload; a null return leaves only the
            // first instruction. For example, with the first instruction plus Instruction2 and
            // Instruction4 set, the result has three entries.
            RxMedication.RxSig.RxInstruction[] instructions = RxMap(ss1);
            List<RxMedication.RxSig.RxInstruction> results = new List<RxMedication.RxSig.RxInstruction>();
            results.Add(instruction);
            if (instructions == null)
            {
                return results.ToArray();
            }
            foreach (var i in instructions)
            {
                if (i != null)
                {
                    results.Add(i);
                }
            }
            if (results.Count == 0)
            {
                return null;
            }
            return results.ToArray();
        }
        /// <summary>
        /// Returns the modifier enum member's name as text.
        /// </summary>
        static string RxMap(MultipleInstructionModifier ss)
        {
            return ss.ToString();
        }
        static string[] RxMap(MultipleInstructionModifier[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        static RxMedication.RxSig.RxIndicationForUse[] RxMap(Indication[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Indication1 becomes Indication, and IndicationRelation is null unless its Specified flag
        /// is true.
        /// </summary>
        static RxMedication.RxSig.RxIndicationForUse RxMap(Indication ss)
        {
            if (ss == null)
            {
                return null;
            }
            RxMedication.RxSig.RxIndicationForUse result = new RxMedication.RxSig.RxIndicationForUse();
            result.Extension = RxMap(ss.Extension);
            result.Indication = RxMap(ss.Indication1);
            result.IndicationPrecursor = RxMap(ss.IndicationPrecursor);
            result.IndicationRelation = RxMap(ss.IndicationRelationSpecified, ss.IndicationRelation);
            // IndicationValue is always a one-element array, never null, whatever the mapped value
            // is.
            result.IndicationValue = new RxCode[] { RxMap(ss.IndicationValue) };
            // The unit, unit-of-measure and variable-modifier fields are left null by this
            // mapping.
            result.IndicationValueUnit = null;
            result.IndicationValueUnitOfMeasure = null;
            result.IndicationVariableModifier = null;
            return result;
        }
        static string RxMap(bool specified, IndicationRelationValue ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
        /// <summary>
        /// Returns the variable modifier's member name as text.
        /// </summary>
        static string RxMap(VariableModifier ss)
        {
            return ss.ToString();
        }
        static RxMedication.RxSig.RxMaximumDoseRestriction[] RxMap(MaximumDoseRestriction[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// A value-or-range becomes an RxCode: Value1 goes to Description, Value2 to Value and
        /// RangeModifier to Modifier. Code, Extension, Qualifier and Text are left unset.
        /// </summary>
        static RxCode RxMap(SigValueOrRange ss)
        {
            if (ss == null)
            {
                return null;
            }
            RxCode valueUnitOfMeasure = RxMap(ss.ValueUnitOfMeasure);
            return new RxCode
            {
                Description = RxMap(ss.Value1),
                Value = RxMap(ss.Value2),
                Modifier = RxMap(ss.RangeModifier),
            }; ;
        }
    }
}
