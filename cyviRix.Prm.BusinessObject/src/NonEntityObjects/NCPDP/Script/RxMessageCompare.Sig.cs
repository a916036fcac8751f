/*
 * Flattens the structured SIG parts of several prescription messages into side-by-side comparison
 * rows. Each overload takes a list holding the same part from every message, in message order. For
 * each populated field it emits one RxMessageCompareDto whose Value array has one entry per
 * message at the same position, with null where that message lacks the part. Array overloads walk
 * their arrays by index and hand each index's column to the single-item overloads. Those add rows
 * for their own fields and recurse into nested parts, so rows come out depth first in a fixed
 * caption order. Section and Number pass unchanged through each shown level except the SIG array
 * level.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public partial class RxMessageCompare<T> where T : RxMessageBody
    {

        /// <summary>
        /// Builds the section label from number only when it is above zero. With section
        /// "Medication" and number 2 the label is "Medication 2 - Structured SIG"; with null or 0
        /// it is "Medication - Structured SIG". Each inner call receives the zero-based array index
        /// i as its Number, so sigs at different positions are told apart by Number rather than by
        /// Section.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig[]> x, string section, int? number =null)
        {
            var messageObjects = new List<RxMessageCompareDto>();
            // Null or empty input gives an empty list rather than null, so the AddRange calls in
            // the other overloads need no null check.
            if (x == null || x.Count == 0) return messageObjects;

            // The loop bound comes from GetMax over the array lengths, where a null array
            // contributes a null length. For messages [A with 2 sigs, null, C with 1 sig], the
            // column at i=0 is [A0, null, C0] and at i=1 is [A1, null, null].
            for (var i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
            {
                // The selector yields null for a null array or one shorter than i, so every column
                // keeps the same length and message order as x.
                messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t == null || i >= t.Length ? null : t[i]).ToList(), section + (number > 0 ? " " + number.ToString() : "") + " - Structured SIG", i));
            }
            return messageObjects;
        }

        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig> x, string section, int? number = null)
        {
            var messageObjects = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) return messageObjects;
            // Returns no rows when no entry has a sequence number or modifier, clarifying text,
            // instructions, an indication or a maximum dose. Sig Text, Structured Sig Text and
            // Code System Version rows therefore appear only alongside at least one of these
            // parts.
            if (!(x.Exists(a => (!string.IsNullOrEmpty(a?.SigSequencePositionNumber)) || ((a?.MultipleInstructionModifier != null) && (a?.MultipleInstructionModifier?.Length > 0)))) &&
                !(x.Exists(b => !string.IsNullOrEmpty(b?.ClarifyingFreeText))) &&
                !(x.Exists(c => c?.Instructions != null && (c?.Instructions?.Length > 0))) &&
                !(x.Exists(d => (d?.IndicationForUse != null) && d?.IndicationForUse?.Length > 0)) &&
                !(x.Exists(e => (e?.MaximumDoseRestriction != null) && e?.MaximumDoseRestriction?.Length > 0)))
                return messageObjects;


            // One combined value per entry, produced by SigSequenceToString from both the position
            // number and the modifier. A row is added when either of the two is present in any
            // entry.
            if (x.Exists(t => (!string.IsNullOrEmpty(t?.SigSequencePositionNumber)) || ((t?.MultipleInstructionModifier != null) && (t?.MultipleInstructionModifier?.Length > 0))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Sequence",
                    Value = x.Select(t => SigSequenceToString(t?.SigSequencePositionNumber, t?.MultipleInstructionModifier)).ToArray()
                });
            }
            if (x.Exists(t => (!string.IsNullOrEmpty(t?.SigText))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Sig Text",
                    Value = x.Select(t => t?.SigText).ToArray()
                });
            }

            // SigTextFromStructuredSIG runs once in the presence check and again for every entry
            // when the values are built.
            if (x.Exists(t => (!string.IsNullOrEmpty(t?.SigTextFromStructuredSIG()))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Structured Sig Text",
                    Value = x.Select(t => t?.SigTextFromStructuredSIG()).ToArray()
                });
            }

            // Nested parts are mapped after the text rows and before clarifying text, which fixes
            // where their rows fall in the output. Each call uses the overload that matches its
            // element type and passes the same section and number.
            messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t?.Instructions).ToList(), section, number));
            messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t?.IndicationForUse).ToList(), section, number));
            messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t?.MaximumDoseRestriction).ToList(), section, number));

            if (x.Exists(t => (!string.IsNullOrEmpty(t?.ClarifyingFreeText))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Clarifying Text",
                    Value = x.Select(t => t?.ClarifyingFreeText).ToArray()
                });
            }

            // A row is added if any entry has either version; both versions are merged into one
            // value per entry through CodeSystemToString.
            if (x.Exists(t => (!string.IsNullOrEmpty(t?.CodeSystemFMTVersion)) || (!string.IsNullOrEmpty(t?.CodeSystemSNOMEDVersion))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Code System Version",
                    Value = x.Select(t => CodeSystemToString(t?.CodeSystemFMTVersion, t?.CodeSystemSNOMEDVersion)).ToArray()
                });
            }

            return messageObjects;
        }

        /// <summary>
        /// Splits the outer arrays into per-index columns for the one-level overload below. Section
        /// and number are forwarded unchanged, so rows for different instruction positions carry
        /// the same label.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig.RxInstruction[][]> x, string section, int? number =null)
        {
            var messageObjects = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) return messageObjects;
            // The bound and null padding follow the same rule as the SIG array overload: short or
            // null arrays contribute null at the missing positions.
            for (var i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
            {
                messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t == null || i >= t.Length ? null : t[i]).ToList(), section, number));
            }
            return messageObjects;
        }

        /// <summary>
        /// Maps instruction arrays by position to single instructions with the same padding rule.
        /// Section and number are again left untouched.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig.RxInstruction[]> x, string section, int? number =null)
        {
            var messageObjects = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) return messageObjects;
            for (var i = 0; i < GetMax(x.Select(t => t?.Length).ToList()); i++)
            {
                messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t == null || i >= t.Length ? null : t[i]).ToList(), section, number));
            }
            return messageObjects;
        }

        /// <summary>
        /// Emits rows for one instruction per message. Coded fields are tested on their raw
        /// strings, but their displayed values come from the RxMessageCodes lookups.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig.RxInstruction> x, string section, int? number =null)
        {
            var messageObjects = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) return messageObjects;

            if (x.Exists(t => (!string.IsNullOrEmpty(t?.IndicationClarifyingFreeText))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Instruction Indication Clarifying Text",
                    Value = x.Select(t => t?.IndicationClarifyingFreeText).ToArray()
                });
            }
            if (x.Exists(t => (!string.IsNullOrEmpty(t?.AdministratorIndicator))))
            {
                // The presence test uses the raw AdministratorIndicator, while the Value holds the
                // text returned by RxMessageCodes.AdministrationIndicator for each entry,
                // including null entries.
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Instruction Administrator Indicator",
                    Value = x.Select(t => RxMessageCodes.AdministrationIndicator(t?.AdministratorIndicator)).ToArray()
                });
            }

            if (x.Exists(t => (!string.IsNullOrEmpty(t?.InstructionIndicator))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Instruction Indicator",
                    Value = x.Select(t => RxMessageCodes.InstructionIndicator(t?.InstructionIndicator)).ToArray()
                });
            }
            // Dose administration, indication and maximum dose rows come before the Multiple
            // Timing Modifier row. TimingAndDuration rows come after it.
            messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t?.DoseAdministration).ToList(), section, number));
            messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t?.IndicationForUse).ToList(), section, number));
            messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t?.MaximumDoseRestriction).ToList(), section, number));

            if (x.Exists(t => (!string.IsNullOrEmpty(t?.MultipleTimingModifier))))
            {
                // MultipleTimingModifier is shown through RxMessageCodes.RangeModifier rather than
                // through a dedicated timing lookup.
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Multiple Timing Modifier",
                    Value = x.Select(t => RxMessageCodes.RangeModifier(t?.MultipleTimingModifier)).ToArray()
                });
            }

            messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t?.TimingAndDuration).ToList(), section, number));
            return messageObjects;
        }

        /// <summary>
        /// Emits rows for one dose administration per message. Object-valued fields are tested for
        /// null instead of emptiness, then turned into text by the matching ToString helper.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig.RxDoseAdministration> x, string section, int? number =null)
        {
            var messageObjects = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) return messageObjects;
            // The modifier is shown only inside the Dose Delivery Method row. An entry with a
            // modifier but no method adds no row by itself.
            if ((x.Exists(t => (t?.DoseDeliveryMethod != null))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Dose Delivery Method",
                    Value = x.Select(t => DoseDeliveryMethodToString(t?.DoseDeliveryMethod, t?.DoseDeliveryMethodModifier)).ToArray()
                });
            }

            if (x.Exists(t => (t?.Dosage != null)))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Dosage",
                    Value = x.Select(t => DosageToString(t?.Dosage)).ToArray()
                });
            }

            if (x.Exists(t => (t?.DoseAmount != null)))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Dosage Form/Amount",
                    Value = x.Select(t => DoseAmountToString(t?.DoseAmount)).ToArray()
                });
            }

            if (x.Exists(t => (!string.IsNullOrEmpty(t?.DoseClarifyingFreeText))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Dosage Clarifying Text",
                    Value = x.Select(t => t?.DoseClarifyingFreeText).ToArray()
                });
            }

            // Dose calculation rows fall between the dosage clarifying text and the route rows.
            messageObjects.AddRange(MapToRxMessageCompare(x.Select(t => t?.DoseCalculation).ToList(), section, number));

            // For both route and site, the clarifying text row is added before the coded row.
            if (x.Exists(t => (!string.IsNullOrEmpty(t?.RouteOfAdministrationClarifyingFreeText))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Route Of Administration Clarifying Text",
                    Value = x.Select(t => t?.RouteOfAdministrationClarifyingFreeText).ToArray()
                });
            }

            if (x.Exists(t => (t?.RouteOfAdministration != null)))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Route Of Administration",
                    Value = x.Select(t => RouteOfAdministrationToString(t?.RouteOfAdministration)).ToArray()
                });
            }

            if (x.Exists(t => (!string.IsNullOrEmpty(t?.SiteOfAdministrationClarifyingFreeText))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Site Of Administration Clarifying Text",
                    Value = x.Select(t => t?.SiteOfAdministrationClarifyingFreeText).ToArray()
                });
            }

            if (x.Exists(t => (t?.SiteOfAdministration != null)))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Site Of Administration",
                    Value = x.Select(t => SiteOfAdministrationToString(t?.SiteOfAdministration)).ToArray()
                });
            }

            if (x.Exists(t => (t?.Vehicle != null)))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Vehicle",
                    Value = x.Select(t => VehicleToString(t?.Vehicle)).ToArray()
                });
            }
            return messageObjects;
        }

        /// <summary>
        /// Emits at most one Dose Calculation row, with one formatted string per message.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxSig.RxDoseAdministration.RxDoseCalculation> x, string section, int? number =null)
        {
            var messageObjects = new List<RxMessageCompareDto>();
            if (x == null || x.Count == 0) return messageObjects;
            // Presence is judged on the formatted text, so a non-null calculation that formats to
            // an empty string does not cause a row by itself. Once a row is added, every entry is
            // formatted, null ones included.
            if (x.Exists(t => !string.IsNullOrEmpty(DoseCalculationToString(t))))
            {
                messageObjects.Add(new RxMessageCompareDto
                {
                    Section = section,
                    Number = number,
                    Caption = "Dose Calculation",
                    Value = x.Select(t => DoseCalculationToString(t)).ToArray()
                });
            }
            return messageObjects;
        }
    }
}
