/*
 * Builds comparison rows (RxMessageCompareDto) and display strings for parts of prescription
 * messages. Each MapToRxMessageCompare overload takes a list holding one entry per compared item
 * and emits a row only when at least one entry has content. The row's Value array keeps one slot
 * per list entry, nulls included, so positions stay aligned across items. Overloads taking lists
 * of arrays walk the arrays index by index and hand each column to the single-element overload.
 * The many ...ToString helpers flatten message structures into text, translating codes through
 * RxMessageCodes and returning null for a null input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public partial class RxMessageCompare<T>
        where T : RxMessageBody
    {

        /// <summary>
        /// Emits at most one "Date" row; the list's positions are kept in Value, with whatever
        /// DateRangeToString gives for a null range in that slot.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxDateRange> x, string section, int? number = null, string captionPrefix = null)
        {
            var l = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0) return l;

            // The test looks only at DateFormat, not the formatted text, so a range with a format
            // but an empty result still produces a row. A null captionPrefix interpolates as
            // empty, giving the caption " Date".
            if (x.Exists(t => t?.DateFormat != null))
            {
                l.Add(new RxMessageCompareDto { Section = section, Number = number, Caption = $"{captionPrefix} Date", Value = x.Select(t => DateRangeToString(t)).ToArray() });
            }

            return l;
        }

        /// <summary>
        /// Produces an optional "Notes" row followed by the measurement rows, all under the same
        /// section and number.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxObservation> x, string section = "Observation", int? number = null)
        {
            var l = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0) return l;
            if (x.Exists(t => !string.IsNullOrEmpty(t?.ObservationNotes)))
            {
                l.Add(new RxMessageCompareDto { Section = section, Number = number, Caption = "Notes", Value = x.Select(t => t?.ObservationNotes).ToArray() });
            }

            // Each observation's Measurement, or null for a null observation, is passed on in the
            // same position so the measurement rows line up with the notes row.
            l.AddRange(MapToRxMessageCompare(x.Select(t => t?.Measurement).ToList(), section, number));

            return l;
        }

        /// <summary>
        /// Turns a list of measurement arrays into one group of rows per array index, so the first
        /// measurement of every item is compared, then the second, and so on.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMeasurement[]> x, string section, int? number = null)
        {
            var l = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0) return l;

            // The bound is recomputed from the array lengths on each pass, with a null array
            // contributing null instead of a length.
            for (int i = 0; i < GetMax(x.Select(t =>
            {
                if (t == null)
                {
                    return (int?)null;
                }
                return t.Length;
            }).ToList()); i++)
            {
                // ToList runs the projection during this pass, so the captured i is the current
                // index; a deferred query would read a later value of i. With arrays of lengths 2
                // and 3, at i = 2 the column is [null, third element of the second array].
                l.AddRange(MapToRxMessageCompare(x.Select(t =>
                {
                    // Null arrays and arrays shorter than the current index yield null, keeping
                    // this item's slot in the column.
                    if (t == null || i >= t.Length)
                    {
                        return null;
                    }
                    return t[i];
                }).ToList(), section, number));
            }

            return l;
        }

        /// <summary>
        /// Adds a "Measurement" row only when at least one entry formats to non-empty text; Value
        /// still holds every entry's text, including null or empty slots.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMeasurement> x, string section, int? number = null)
        {
            var l = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0) return l;
            if (x.Exists(t => !string.IsNullOrEmpty(MeasurementToString(t))))
            {
                l.Add(new RxMessageCompareDto { Section = section, Number = number, Caption = "Measurement", Value = x.Select(t => MeasurementToString(t)).ToArray() });
            }

            return l;
        }

        /// <summary>
        /// Same index-by-index expansion as the measurement arrays: the column at index i holds
        /// each item's i-th history source or null, and each column produces its own rows.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxHistorySource[]> x, string section, int? number = null)
        {
            var l = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0) return l;

            for (int i = 0; i < GetMax(x.Select(t =>
            {
                if (t == null)
                {
                    return (int?)null;
                }
                return t.Length;
            }).ToList()); i++)
            {
                l.AddRange(MapToRxMessageCompare(x.Select(t =>
                {
                    if (t == null || i >= t.Length)
                    {
                        return null;
                    }
                    return t[i];
                }).ToList(), section, number));
            }

            return l;
        }

        /// <summary>
        /// Adds a "History Source" row only when some entry renders to non-empty text; the filter
        /// is needed because a non-null source with no filled fields renders as an empty string,
        /// not null.
        /// </summary>
        private static List<RxMessageCompareDto> MapToRxMessageCompare(List<RxMedication.RxHistorySource> x, string section = "HistorySource", int? number = null)
        {
            var l = new List<RxMessageCompareDto>();

            if (x == null || x.Count == 0) return l;
            if (x.Exists(t => !string.IsNullOrEmpty(HistorySourceToString(t))))
            {
                l.Add(new RxMessageCompareDto { Section = section, Number = number, Caption = "History Source", Value = x.Select(t => HistorySourceToString(t)).ToArray() });
            }

            return l;
        }

        /// <summary>
        /// Renders a history source as newline-separated lines: the source qualifier text first,
        /// then fill number, payment type label and reference, each added only when present. With
        /// no Source and FillNumber "2", the result is "FillNumber: 2".
        /// </summary>
        private static string HistorySourceToString(RxMedication.RxHistorySource ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            // When Source is null the qualifier text is null and nothing is appended, so the next
            // line check sees an empty builder and adds no leading newline.
            sb.Append(HistorySourceQualifierToString(ss.Source));
            if (!string.IsNullOrEmpty(ss.FillNumber))
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append("FillNumber: " + ss.FillNumber);
            }
            if (!string.IsNullOrEmpty(ss.PaymentType))
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append("Payment Type: " + RxMessageCodes.PaymentType(ss.PaymentType));
            }
            if (!string.IsNullOrEmpty(ss.SourceReference))
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append("Reference: " + ss.SourceReference);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Writes the qualifier's code label and description on one line separated by a space, then
        /// the reference identifications on the following line.
        /// </summary>
        private static string HistorySourceQualifierToString(RxMedication.RxHistorySource.RxHistorySourceQualifier ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.SourceQualifier))
            {
                sb.Append(RxMessageCodes.eclSourceQualifier(ss.SourceQualifier));
            }
            if (!string.IsNullOrEmpty(ss.SourceDescription))
            {
                if (sb.Length > 0) sb.Append(" ");
                sb.Append(ss.SourceDescription);
            }
            if (ss.Reference != null)
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append(IdentificationsToString(ss.Reference));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Joins the name parts in prefix, first, middle, last, suffix order, each followed by a
        /// space; Trim removes the final one. Prefix "Dr", first "A" and last "B" give "Dr A B".
        /// </summary>
        private static string PersonNameToString(RxPersonName ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Prefix)) sb.Append(ss.Prefix + " ");
            if (!string.IsNullOrEmpty(ss.FirstName)) sb.Append(ss.FirstName + " ");
            if (!string.IsNullOrEmpty(ss.MiddleName)) sb.Append(ss.MiddleName + " ");
            if (!string.IsNullOrEmpty(ss.LastName)) sb.Append(ss.LastName + " ");
            if (!string.IsNullOrEmpty(ss.Suffix)) sb.Append(ss.Suffix + " ");
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Address lines each end with a newline, then city, state, country and postal code form
        /// the last line, as in "X, Y 1" for city X, state Y and postal code 1.
        /// </summary>
        private static string AddressToString(RxAddress ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.AddressLine1)) sb.Append(ss.AddressLine1 + "\n");
            if (!string.IsNullOrEmpty(ss.AddressLine2)) sb.Append(ss.AddressLine2 + "\n");
            // The comma is tied to the city, so a missing city drops it; with only a city the
            // result ends in "X," since Trim removes whitespace only.
            if (!string.IsNullOrEmpty(ss.City)) sb.Append(ss.City + ", ");
            if (!string.IsNullOrEmpty(ss.StateProvince)) sb.Append(ss.StateProvince + " ");
            if (!string.IsNullOrEmpty(ss.CountryCode)) sb.Append(ss.CountryCode + " ");
            if (!string.IsNullOrEmpty(ss.PostalCode)) sb.Append(ss.PostalCode + " ");
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Writes one line per number: an optional type label, country code, the number with an "X"
        /// extension and "(SMS)" when flagged.
        /// </summary>
        private static string CommunicationNumbersToString(RxCommunicationNumber[] ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            foreach (var i in ss)
            {
                // The separator is added before every number after the first, even if the previous
                // number produced no text.
                if (sb.ToString().Length > 0) sb.Append("\n");
                if (i.Type != RxCommunicationNumber.RxCommunicationNumberType.None)
                {
                    sb.Append($"{RxMessageCodes.PhoneType(i.Type)}: ");
                }
                if (!string.IsNullOrEmpty(i.TelephoneCountryCode)) sb.Append(i.TelephoneCountryCode + " ");
                if (!string.IsNullOrEmpty(i.Number))
                {
                    // A number "123" with extension "9" becomes "123X9 "; the trailing space is
                    // removed by the final Trim only on the last line, so earlier lines can end
                    // with a space before the newline.
                    sb.Append(i.Number + ((string.IsNullOrEmpty(i.NumberExtension) ? "" : ("X" + i.NumberExtension)) + " "));
                }
                if (i.SupportsSMS == true)
                {
                    sb.Append($"(SMS)");
                }
            }
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Writes one "Label: identifier" line per identification; the type label is written even
        /// when the identifier is empty.
        /// </summary>
        private static string IdentificationsToString(RxIdentification[] ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            foreach (var i in ss)
            {
                if (sb.ToString().Length > 0) sb.Append("\n");
                sb.Append($"{RxMessageCodes.IdentificationType(i.Type)}: ");
                if (!string.IsNullOrEmpty(i.Identifier)) sb.Append(i.Identifier + " ");
            }
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Puts facility, room and bed on a single line with labels, skipping empty parts.
        /// </summary>
        private static string PatientLocationToString(RxPatient.RxPatientLocation ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.FacilityUnit)) sb.Append("Facility: " + ss.FacilityUnit + " ");
            if (!string.IsNullOrEmpty(ss.Room)) sb.Append("Room: " + ss.Room + " ");
            if (!string.IsNullOrEmpty(ss.Bed)) sb.Append("Bed: " + ss.Bed + " ");
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Lists every filled field of the code on one line, with Description written unlabeled
        /// after the code.
        /// </summary>
        private static string RxCodeToString(RxCode ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Code)) sb.Append("Code: " + ss.Code + " ");
            if (!string.IsNullOrEmpty(ss.Description)) sb.Append(ss.Description + " ");
            if (!string.IsNullOrEmpty(ss.Modifier)) sb.Append("Modifier: " + ss.Modifier + " ");
            if (!string.IsNullOrEmpty(ss.Qualifier)) sb.Append("Qualifier: " + ss.Qualifier + " ");
            if (!string.IsNullOrEmpty(ss.Text)) sb.Append("Text: " + ss.Text + " ");
            if (!string.IsNullOrEmpty(ss.Value)) sb.Append("Value: " + ss.Value + " ");
            if (!string.IsNullOrEmpty(ss.UnitOfMeasure)) sb.Append("UOM: " + ss.UnitOfMeasure + " ");
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Returns null when the code has no Text, even if Code is set, so callers can skip the
        /// whole entry. The isNewLine flag prepends a newline so the result can be concatenated
        /// after other text.
        /// </summary>
        private static string CodeQualifierTextToString(string label, RxCode rxCode, bool isNewLine)
        {
            if (rxCode == null) return null;
            if (string.IsNullOrEmpty(rxCode.Text)) return null;
            var sb = new StringBuilder();

            if (isNewLine) sb.Append("\n");
            sb.Append(label + ": ");
            sb.Append(rxCode.Text);
            // Label "Dose", Text "1 tab", qualifier q and Code "c" give "Dose: 1 tab (<SigCodes
            // label of q>: c)"; without a Code nothing follows the text.
            if (!string.IsNullOrEmpty(rxCode.Code))
            {
                sb.Append(" (");
                if (!string.IsNullOrEmpty(rxCode.Qualifier))
                {
                    sb.Append(RxMessageCodes.SigCodes(rxCode.Qualifier) + ": ");
                }
                if (!string.IsNullOrEmpty(rxCode.Code))
                {
                    sb.Append(rxCode.Code);
                }
                sb.Append(")");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes one line per quantity code: the value, the unit of measure, and " - " plus the
        /// qualifier label.
        /// </summary>
        private static string QuantityToString(RxCode[] rxCodes)
        {
            if (rxCodes == null) return null;
            if (rxCodes.Length == 0) return null;
            var sb = new StringBuilder();
            foreach (var ss in rxCodes)
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append(ss.Value);
                if (!string.IsNullOrEmpty(ss.UnitOfMeasure))
                {
                    // The terminology lookup is preferred, and the raw unit code is shown when the
                    // lookup returns null or empty.
                    var cv = RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(ss.UnitOfMeasure);
                    sb.Append(" " + (string.IsNullOrEmpty(cv) ? ss.UnitOfMeasure : cv));
                }
                if (!string.IsNullOrEmpty(ss.Qualifier))
                {
                    sb.Append(" - " + RxMessageCodes.QuantityCodeListQualifier(ss.Qualifier));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Joins the values with newlines; null or empty input gives null, so the empty case
        /// differs from a single empty value, which gives "".
        /// </summary>
        private static string DaysSupplyToString(string[] ss)
        {
            if (ss == null) return null;
            if (ss.Length == 0) return null;
            var sb = new StringBuilder();
            foreach (var x in ss)
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append(x);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns null only when there are no values and no qualifier; a qualifier alone still
        /// yields its label.
        /// </summary>
        private static string RefillsToString(string[] ss, string qualifier)
        {
            if (ss == null || ss.Length == 0)
            {
                if (string.IsNullOrEmpty(qualifier))
                {
                    return null;
                }
            }
            var sb = new StringBuilder();

            if (ss != null && ss.Length != 0)
            {
                foreach (var x in ss)
                {
                    if (sb.Length > 0) sb.Append("\n");
                    sb.Append(x);

                    if (!string.IsNullOrEmpty(qualifier))
                    {
                        // The qualifier label is appended directly after each value with no space,
                        // so value "2" with qualifier q gives "2" followed by the label of q.
                        sb.Append(RxMessageCodes.NumberOfRefillsQualifier(qualifier));
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(qualifier))
                {
                    sb.Append(RxMessageCodes.NumberOfRefillsQualifier(qualifier));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same newline join as days supply; null or empty input gives null.
        /// </summary>
        private static string NoteToString(string[] ss)
        {
            if (ss == null) return null;
            if (ss.Length == 0) return null;
            var sb = new StringBuilder();
            foreach (var x in ss)
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append(x);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Produces "value unit form" followed by a parenthesized list of the strength, strength
        /// source and form source codes when any is present. Value "10", unit "mg" and form F with
        /// no terminology match give "10 mg F"; adding StrengthCode c gives "10 mg F (
        /// StrengthCode:c)".
        /// </summary>
        private static string StrengthToString(RxMedication.RxStrength ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.StrengthValue))
            {
                sb.Append(ss.StrengthValue);
            }
            if (!string.IsNullOrEmpty(ss.StrengthUnitOfMeasure))
            {
                sb.Append(" " + ss.StrengthUnitOfMeasure);
            }
            if (!string.IsNullOrEmpty(ss.StrengthForm))
            {
                // As with quantity units, the raw form code is used when the terminology lookup
                // returns nothing.
                var v = RxMessageCodes.NCPDP_StrengthForm_Terminology(ss.StrengthForm);
                sb.Append(" " + (string.IsNullOrEmpty(v) ? ss.StrengthForm : v));
            }
            if (!string.IsNullOrEmpty(ss.StrengthCode) || !string.IsNullOrEmpty(ss.StrengthSourceCode) || !string.IsNullOrEmpty(ss.FormSourceCode))
            {
                sb.Append(" (");
                if (!string.IsNullOrEmpty(ss.StrengthCode))
                {
                    sb.Append(" StrengthCode:" + ss.StrengthCode);
                }
                if (!string.IsNullOrEmpty(ss.StrengthSourceCode))
                {
                    sb.Append(" StrengthSource:" + ss.StrengthSourceCode);
                }
                if (!string.IsNullOrEmpty(ss.FormSourceCode))
                {
                    sb.Append(" FormSource:" + ss.FormSourceCode);
                }
                sb.Append(")");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Joins codes with ", ", adding the product-code qualifier label in parentheses; null or
        /// empty input gives null.
        /// </summary>
        private static string ProductCodeToString(RxCode[] ss)
        {
            if (ss == null) return null;
            if (ss.Length == 0) return null;
            var sb = new StringBuilder();
            foreach (var x in ss)
            {
                if (sb.Length > 0) sb.Append(", ");
                if (!string.IsNullOrEmpty(x.Code)) sb.Append(x.Code);
                if (!string.IsNullOrEmpty(x.Qualifier)) sb.Append(" (" + RxMessageCodes.AllergyDrugProductCodedQualifier(x.Qualifier) + ")");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same join as product codes but with the product/service qualifier labels; an empty array
        /// returns "" instead of null.
        /// </summary>
        private static string DrugDBCodeToString(RxCode[] ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            foreach (var x in ss)
            {
                if (sb.Length > 0) sb.Append(", ");
                if (!string.IsNullOrEmpty(x.Code)) sb.Append(x.Code);
                if (!string.IsNullOrEmpty(x.Qualifier)) sb.Append(" (" + RxMessageCodes.NCPDP_ProductServiceQualifier(x.Qualifier) + ")");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each status code is translated to its label, one per line; null or empty input gives
        /// null.
        /// </summary>
        private static string PriorAuthorizationStatusToString(string[] ss)
        {
            if (ss == null) return null;
            if (ss.Length == 0) return null;
            var sb = new StringBuilder();
            foreach (var x in ss)
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append(RxMessageCodes.PriorAuthorizationStatus(x));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Each coverage status code is translated to its label, one per line; null or empty input
        /// gives null.
        /// </summary>
        private static string DrugCoverageStatusCodeToString(string[] ss)
        {
            if (ss == null) return null;
            if (ss.Length == 0) return null;
            var sb = new StringBuilder();
            foreach (var x in ss)
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append(RxMessageCodes.DrugCoverageStatusCode(x));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Translates each modifier and wraps the newline-joined labels in square brackets; if
        /// every label is empty the result is "" with no brackets.
        /// </summary>
        private static string MultipleInstructionModifierToString(string[] ss)
        {
            if (ss == null) return null;
            if (ss.Length == 0) return null;
            var sb = new StringBuilder();
            foreach (var x in ss)
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append(RxMessageCodes.RangeModifier(x));
            }

            return sb.Length > 0 ? "[" + sb.ToString() + "]" : sb.ToString();
        }
        /// <summary>
        /// Returns null only when both the position number and the modifiers are missing; position
        /// "3" with modifiers gives "3 [labels]".
        /// </summary>
        private static string SigSequenceToString(string sigSequencePositionNumber, string[] multipleInstructionModifier)
        {
            if (string.IsNullOrEmpty(sigSequencePositionNumber))
            {
                if (multipleInstructionModifier == null || multipleInstructionModifier.Length == 0)
                {
                    return null;
                }
            }
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(sigSequencePositionNumber)) sb.Append(sigSequencePositionNumber);
            if (multipleInstructionModifier != null && multipleInstructionModifier.Length != 0)
            {
                if (sb.Length > 0) sb.Append(" ");
                sb.Append(MultipleInstructionModifierToString(multipleInstructionModifier));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Lists the FMT and SNOMED versions on separate lines and returns null, not "", when
        /// neither is set.
        /// </summary>
        private static string CodeSystemToString(string CodeSystemFMTVersion, string CodeSystemSNOMEDVersion)
        {
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(CodeSystemFMTVersion))
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append("FMT: " + CodeSystemFMTVersion);
            }

            if (!string.IsNullOrEmpty(CodeSystemSNOMEDVersion))
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append("SNOMED: " + CodeSystemSNOMEDVersion);
            }

            return sb.Length > 0 ? sb.ToString() : null;
        }

        /// <summary>
        /// Writes the text, then "(code qualifier-label)" when either a code or a qualifier exists;
        /// a missing code concatenates as empty, leaving a leading space inside the parentheses.
        /// </summary>
        private static string DoseAmountToString(RxCode ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Text)) sb.Append(ss.Text);
            if (!string.IsNullOrEmpty(ss.Code) || !string.IsNullOrEmpty(ss.Qualifier))
            {
                sb.Append(" (" + ss.Code + " " + RxMessageCodes.SigCodes(ss.Qualifier) + ")");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Dosages without a DoseQuantity are skipped entirely. No separator is written between
        /// dosages, so the range modifier text " - label - " is what sits between consecutive
        /// doses, as in "1 ... - &lt;label&gt; - 2 ...".
        /// </summary>
        private static string DosageToString(RxMedication.RxSig.RxDoseAdministration.RxDosage[] ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            foreach (var x in ss)
            {
                if (!string.IsNullOrEmpty(x.DoseQuantity))
                {
                    if (!string.IsNullOrEmpty(x.DoseQuantity))
                    {
                        sb.Append(x.DoseQuantity);
                    }
                    if (x.DoseUnitOfMeasure != null)
                    {
                        // The unit text, code and unit qualifier label are concatenated as they
                        // are, with any null parts becoming empty strings.
                        sb.Append(" " + x.DoseUnitOfMeasure.Text + " (" + x.DoseUnitOfMeasure.Code + " " + RxMessageCodes.SigUnitOfMeasure(x.DoseUnitOfMeasure.Qualifier) + ")");
                    }
                    if (x.DoseRangeModifier != null)
                    {
                        sb.Append(" - " + RxMessageCodes.RangeModifier(x.DoseRangeModifier) + " - ");
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes the method text, its "(qualifier-label: code)" and then the separate qualifier
        /// code in its own parentheses; the qualifier label prefix is dropped when no qualifier is
        /// set.
        /// </summary>
        private static string DoseDeliveryMethodToString(RxCode ss, RxCode qualifier)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Text)) sb.Append(ss.Text);
            if (!string.IsNullOrEmpty(ss.Code))
            {
                if (sb.Length > 0) sb.Append(" ");
                sb.Append("(" + (string.IsNullOrEmpty(ss.Qualifier) ? null : RxMessageCodes.SigCodes(ss.Qualifier) + ": ") + ss.Code + ")");
            }
            if (qualifier != null)
            {
                if (sb.Length > 0) sb.Append(" ");
                sb.Append("(");
                if (!string.IsNullOrEmpty(qualifier.Text)) sb.Append(qualifier.Text);
                if (!string.IsNullOrEmpty(qualifier.Code))
                {
                    // After "(" has been written the builder is never empty, so this check always
                    // passes and a space always precedes the qualifier code.
                    if (sb.Length > 0) sb.Append(" ");
                    sb.Append((string.IsNullOrEmpty(qualifier.Qualifier) ? null : RxMessageCodes.SigCodes(qualifier.Qualifier) + ": ") + qualifier.Code);
                }
                sb.Append(")");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes up to three lines, in this order: calculated dose, dosing basis and body metric
        /// value.
        /// </summary>
        private static string DoseCalculationToString(RxMedication.RxSig.RxDoseAdministration.RxDoseCalculation ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.CalculatedDoseNumeric))
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append("Calculated Dose: ");
                sb.Append(ss.CalculatedDoseNumeric);
                if (ss.CalculatedDoseUnitOfMeasure != null)
                {
                    sb.Append(" (" + ss.CalculatedDoseUnitOfMeasure.Text + " " + RxMessageCodes.SigCodes(ss.CalculatedDoseUnitOfMeasure.Qualifier) + ": " + ss.CalculatedDoseUnitOfMeasure.Code + ")");
                }
            }
            if (ss.DosingBasisNumeric != null && ss.DosingBasisNumeric.Length != 0)
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append("Dosing Basis: ");
                // The flag marks the first value, so the range modifier is written only between
                // values: ["1","2"] with modifier m and no unit gives "Dosing Basis: 1 - <label of
                // m> -2".
                var x = true;
                foreach (var n in ss.DosingBasisNumeric)
                {
                    if (!(x))
                    {
                        if (!string.IsNullOrEmpty(ss.DosingBasisRangeModifier)) sb.Append(" - " + RxMessageCodes.RangeModifier(ss.DosingBasisRangeModifier) + " -");
                    }
                    x = false;
                    if (!string.IsNullOrEmpty(n)) sb.Append(n);
                    // The unit is repeated after every basis value, not once for the whole range.
                    if (ss.DosingBasisUnitOfMeasure != null)
                    {
                        sb.Append($" ({ss.DosingBasisUnitOfMeasure?.Text} {ss.DosingBasisUnitOfMeasure?.Code} {RxMessageCodes.SigUnitOfMeasure(ss.DosingBasisUnitOfMeasure?.Qualifier)})");
                    }
                }
            }
            if (!string.IsNullOrEmpty(ss.BodyMetricValue))
            {
                if (sb.Length > 0) sb.Append("\n");
                sb.Append("Body Metric Value: ");
                sb.Append(ss.BodyMetricValue);
                if (!string.IsNullOrEmpty(ss.BodyMetricQualifier)) sb.Append(" " + ss.BodyMetricQualifier);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Puts the modifier in brackets first, then the text and "(qualifier-label: code)"
        /// separated from the text by a space.
        /// </summary>
        private static string RouteOfAdministrationToString(RxCode ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Modifier)) sb.Append("[" + ss.Modifier + "] ");
            if (!string.IsNullOrEmpty(ss.Text)) sb.Append(ss.Text);
            if (!string.IsNullOrEmpty(ss.Code)) sb.Append(" (" + (string.IsNullOrEmpty(ss.Qualifier) ? "" : RxMessageCodes.SigCodes(ss.Qualifier) + ": ") + ss.Code + ")");
            return sb.ToString();
        }
        /// <summary>
        /// Same layout as route of administration except that no space is written before the
        /// opening parenthesis.
        /// </summary>
        private static string SiteOfAdministrationToString(RxCode ss)
        {
            if (ss == null) return null;
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(ss.Modifier)) sb.Append("[" + ss.Modifier + "] ");
            if (!string.IsNullOrEmpty(ss.Text)) sb.Append(ss.Text);
            if (!string.IsNullOrEmpty(ss.Code)) sb.Append("(" + (string.IsNullOrEmpty(ss.Qualifier) ? "" : RxMessageCodes.SigCodes(ss.Qualifier) + ": ") + ss.Code + ")");
            return sb.ToString();
        }

        /// <summary>
        /// The qualifier label is appended only when a number exists; a qualifier without a number
        /// gives null.
        /// </summary>
        private static string PriorAuthorizationNumberToString(string ss, string qualifier)
        {
            if (string.IsNullOrEmpty(ss)) return null;
            var sb = new StringBuilder();
            sb.Append(ss);
            if (!string.IsNullOrEmpty(qualifier)) sb.Append(" " + RxMessageCodes.NCPDP_PriorAuthorizationCode(qualifier));
            return sb.ToString();

        }
    }
}
