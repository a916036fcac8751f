/*
 * Converts parts of an NCPDP SCRIPT message into the Script business-object types: warning labels,
 * drug use evaluations, administration timing, quantities, codified notes, history sources,
 * prior-authorization days supply and sigs. Every method is an overload of the static RxMap, and
 * C# overload resolution on the argument's static type picks which converter runs. Each converter
 * builds its target and hands every nested field to whichever RxMap overload matches that field's
 * type, so one call walks down the whole source tree. No state is shared, so the methods can be
 * called in any order.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {
        #region RxWarningLabel
        /// <summary>
        /// A null source array yields null rather than an empty array, and an empty array yields an
        /// empty one. Elements go one by one to the element overload for CFWarningLabelForRxFill,
        /// in the same order and count.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxWarningLabel[] RxMap(
            CFWarningLabelForRxFill[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            // The lambda binds to the single-element overload because x is statically typed as the
            // element type. ToArray runs the mapping at once, so the result does not depend on the
            // source array later.
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Same null and order rules as the warning label array, using the element overload for
        /// DrugUseEvaluation.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxDrugUseEvaluation[] RxMap(
            DrugUseEvaluation[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        #endregion
        #region RxCode
        /// <summary>
        /// Maps each timing entry through the single-entry overload below. Null entries stay null
        /// in the output, because that overload returns null for them.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode[] RxMap(
            FacilitySpecificHoursOfAdministrationTiming[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Starts from the code mapped from HoursOfAdministration and then sets its Value, so any
        /// non-null input gives a non-null RxCode. If the HoursOfAdministration mapping gives null,
        /// a new RxCode holding only Value is built instead.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(
            FacilitySpecificHoursOfAdministrationTiming ss)
        {
            if (ss == null)
            {
                return null;
            }
            cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode tmp = RxMap(ss.HoursOfAdministration);
            if (tmp == null)
            {
                return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
                {
                    Value = RxMap(ss.HoursOfAdministrationValue),
                };
            }
            // This replaces any Value that the HoursOfAdministration mapping set, so
            // HoursOfAdministrationValue always wins.
            tmp.Value = RxMap(ss.HoursOfAdministrationValue);
            return tmp;
        }
        /// <summary>
        /// The quantity array follows the same pattern: null in, null out, otherwise one RxCode per
        /// element in the same order.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode[] RxMap(
            QuantityAbstract[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Only Qualifier, UnitOfMeasure and Value come from the source. Code, Description,
        /// Modifier and Text are set to null on purpose, so readers of the result must expect them
        /// empty.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(
            QuantityAbstract ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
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
        /// The RxMap overloads that take a single enum, such as this one and the ones for the
        /// codified note qualifier, source qualifier, instruction modifier and unit of measure,
        /// return the member name through ToString, not a numeric code.
        /// </summary>
        private static string RxMap(QuantityCodeListQualifier ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Unwraps the NCI wrapper to its inner Code and maps that. A missing wrapper gives null
        /// instead of an exception.
        /// </summary>
        private static string RxMap(
            NCICode ss)
        {
            if (ss == null)
            {
                return null;
            }
            return RxMap(ss.Code);
        }
        /// <summary>
        /// Null array gives null. Otherwise each note is passed to the element overload, which does
        /// not check for null itself.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode[] RxMap(
            PatientCodifiedNote[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Reads ss.Qualifier without a null check, so ss must be non-null here. Only Qualifier and
        /// Value are filled.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(
            PatientCodifiedNote ss)
        {
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
            {
                Code = null,
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                Value = RxMap(ss.Value),
            };
        }
        private static string RxMap(PatientCodifiedNoteQualifier ss)
        {
            return ss.ToString();
        }
        #endregion
        #region RxHistorySource
        /// <summary>
        /// Source is always null in the result. PaymentType is filled only when the source marks it
        /// as specified. FillNumber and SourceReference go through their own overloads.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxHistorySource RxMap(
            HistorySourceAbstract ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxHistorySource()
            {
                FillNumber = RxMap(ss.FillNumber),
                PaymentType = RxMap(ss.PaymentTypeSpecified, ss.PaymentType),
                Source = null,
                SourceReference = RxMap(ss.SourceReference),
            };
        }
        /// <summary>
        /// Fills only Description and Qualifier. The rest of the RxCode fields are set to null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(
            SourceQualifier ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
            {
                Code = null,
                Description = RxMap(ss.SourceDescription),
                Modifier = null,
                Qualifier = RxMap(ss.SourceQualifier1),
                Text = null,
                UnitOfMeasure = null,
                Value = null,
            };
        }
        private static string RxMap(eclSourceQualifier ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// An enum value type cannot be null, so absence is carried by the separate specified flag.
        /// Without the check, a missing payment type would come back as the name of the enum's
        /// default member rather than null.
        /// </summary>
        private static string RxMap(bool specified, PaymentType ss)
        {
            if (!specified)
            {
                return null;
            }
            return ss.ToString();
        }
        /// <summary>
        /// Null gives null. Otherwise each prescriber choice goes to its element overload, with
        /// order kept.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider[] RxMap(
            HistoryPrescriberChoice[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Array form of the history source mapper above. A null element becomes a null entry
        /// because the element overload returns null for it.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxHistorySource[] RxMap(
            HistorySourceAbstract[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        #endregion
        #region RxPADaysSupplyDosePerDay
        /// <summary>
        /// Null gives null. Otherwise each entry maps to a pair of days-supply and doses-per-day
        /// objects.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxPADaysSupplyDosePerDay[] RxMap(
            PADaysSupplyDosePerDay[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// The two halves are built on their own, so either may be null when the matching source
        /// part is missing.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxPADaysSupplyDosePerDay RxMap(
            PADaysSupplyDosePerDay ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxPADaysSupplyDosePerDay()
            {
                PADaysSupply = RxMap(ss.PADaysSupply),
                PADosesPerDay = RxMap(ss.PADosesPerDay),
            };
        }
        /// <summary>
        /// Both PADaysSupply and PADosesPerDay map to the same target type,
        /// RxDaysSupplyDosesPerDay, copying DaysSupply and DosesPerDay the same way. A change to
        /// one mapper usually needs the same change in the other.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxDaysSupplyDosesPerDay RxMap(
            PADaysSupply ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxDaysSupplyDosesPerDay()
            {
                DaysSupply = RxMap(ss.DaysSupply),
                DosesPerDay = RxMap(ss.DosesPerDay),
            };
        }
        /// <summary>
        /// Mirrors the PADaysSupply mapper field for field. Null input gives null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxDaysSupplyDosesPerDay RxMap(
            PADosesPerDay ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxDaysSupplyDosesPerDay()
            {
                DaysSupply = RxMap(ss.DaysSupply),
                DosesPerDay = RxMap(ss.DosesPerDay),
            };
        }
        #endregion
        #region RxSig
        /// <summary>
        /// Null gives null. Otherwise each sig maps through the element overload, with order kept.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig[] RxMap(
            Sig[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// CodeSystem is optional, so both version fields are read only when it exists and are null
        /// otherwise. Instructions come from two source members, Instruction and Instruction1,
        /// merged by a two-argument overload.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig RxMap(
            Sig ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig()
            {
                ClarifyingFreeText = RxMap(ss.ClarifyingFreeText),
                CodeSystemFMTVersion = ss.CodeSystem != null ? RxMap(ss.CodeSystem.FMTVersion) : null,
                CodeSystemSNOMEDVersion = ss.CodeSystem != null ? RxMap(ss.CodeSystem.SNOMEDVersion) : null,
                IndicationForUse = RxMap(ss.IndicationForUse),
                Instructions = RxMap(ss.Instruction, ss.Instruction1),

                MaximumDoseRestriction = RxMap(ss.MaximumDoseRestriction),
                MultipleInstructionModifier = RxMap(ss.MultipleInstructionModifier),
                SigText = RxMap(ss.SigText),
            };
        }
        private static string RxMap(
            MultipleInstructionModifier ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Null array gives null. Otherwise each modifier becomes its enum member name, in the same
        /// order.
        /// </summary>
        private static string[] RxMap(
            MultipleInstructionModifier[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxIndicationForUse[] RxMap(
            Indication[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Fields are assigned one after another rather than in an initializer. Each goes through
        /// its own overload, and the variable modifier uses the specified-flag overload.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxIndicationForUse RxMap(
            Indication ss)
        {
            if (ss == null)
            {
                return null;
            }
            cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxIndicationForUse tmp = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxIndicationForUse();
            tmp.Indication = RxMap(ss.Indication1);
            tmp.IndicationPrecursor = RxMap(ss.IndicationPrecursor);
            // Always a two-slot array in the order IndicationValue, then IndicationValue1, holding
            // whatever each maps to, null included. Code that reads this array can rely on its
            // length but not on the slots being filled.
            tmp.IndicationValue = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode[] { RxMap(ss.IndicationValue), RxMap(ss.IndicationValue1) };
            tmp.IndicationValueUnit = RxMap(ss.IndicationValueUnit);
            tmp.IndicationValueUnitOfMeasure = RxMap(ss.IndicationValueUnitOfMeasure);
            // Gives null when IndicationVariableModifierSpecified is false, so an absent modifier
            // is not reported as the enum's default name.
            tmp.IndicationVariableModifier = RxMap(ss.IndicationVariableModifierSpecified, ss.IndicationVariableModifier);
            return tmp;
        }
        /// <summary>
        /// Same specified-flag rule as the payment type mapper: unspecified means null, otherwise
        /// the member name.
        /// </summary>
        private static string RxMap(bool specified, IndicationVariableModifier ss)
        {
            if (!specified)
            {
                return null;
            }
            return ss.ToString();
        }
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction[] RxMap(
            MaximumDoseRestriction[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Item is an untyped choice member, so the runtime type decides both Type and which RxCode
        /// slot gets filled.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction RxMap(
            MaximumDoseRestriction ss)
        {
            if (ss == null)
            {
                return null;
            }
            cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction tmp =
                new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction();
            // A null Item, or an object that is neither type, gives NULL. DoseUnitOfMeasureCode is
            // tested first, so an object matching both types is reported under that type.
            tmp.Type =
                ss.Item == null ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.NULL :
                ss.Item is DoseUnitOfMeasureCode ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.DoseUnitOfMeasureCode :
                ss.Item is SigCode ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.SigCode :
                cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.NULL;
            tmp.MaximumDoseRestrictionClarifyingFreeText = RxMap(ss.MaximumDoseRestrictionClarifyingFreeText);
            tmp.MaximumDoseRestrictionDurationUnit = RxMap(ss.MaximumDoseRestrictionDurationUnit);
            tmp.MaximumDoseRestrictionDurationValue = RxMap(ss.MaximumDoseRestrictionDurationValue);
            // For example, if Item is a DoseUnitOfMeasureCode, Type is DoseUnitOfMeasureCode, this
            // call returns its Code, Qualifier and Text, and the Units call below returns null. If
            // Item is a SigCode, the results swap.
            tmp.MaximumDoseRestrictionForm = RxMap(RxMaximumDoseRestrictionExtractType.Form, ss.Item);
            tmp.MaximumDoseRestrictionNumericValue = RxMap(ss.MaximumDoseRestrictionNumericValue);
            tmp.RxMaximumDoseRestrictionUnits = RxMap(RxMaximumDoseRestrictionExtractType.Units, ss.Item);
            return tmp;
        }
        /// <summary>
        /// Returns an RxCode only when the runtime type of ss matches the slot asked for,
        /// DoseUnitOfMeasureCode for Form or SigCode for Units. Any other pairing, or a null ss,
        /// gives null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(RxMaximumDoseRestrictionExtractType t, Object ss)
        {
            if (ss == null)
            {
                return null;
            }
            if (ss is DoseUnitOfMeasureCode && t == RxMaximumDoseRestrictionExtractType.Form)
            {
                DoseUnitOfMeasureCode tmp = (DoseUnitOfMeasureCode)ss;
                return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
                {
                    Code = RxMap(tmp.Code),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(tmp.Qualifier),
                    Text = RxMap(tmp.Text),
                };
            }
            // This branch builds the same shape of RxCode as the Form branch, only from a SigCode.
            if (ss is SigCode && t == RxMaximumDoseRestrictionExtractType.Units)
            {
                SigCode tmp = (SigCode)ss;
                return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
                {
                    Code = RxMap(tmp.Code),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(tmp.Qualifier),
                    Text = RxMap(tmp.Text),
                };
            }
            return null;
        }
        private static string RxMap(SigUnitOfMeasure ss)
        {
            return ss.ToString();
        }
        #endregion
    }
}
