/*
 * Splits free-text prescription directions into normalized parts, each matched against the active
 * rows of its medication list, which are loaded on each call. Match and StartsWithWord do the
 * reading: an entry text must open the remaining text as whole words, case-insensitively, and the
 * longest such text wins. Each matched part is cut from the front, and the search carries on over
 * what is left. If nothing is recognised, the input comes back untouched as StartText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Medication.DrugDosing
{
    /// <summary>
    /// Reads prescription directions in sig order: action, dose quantity, dose unit, then route, frequency and
    /// "as needed [for reason]" in any order. Each part is matched against the active entries of its medication
    /// list (name or instruction texts, the longest wins); what follows the last part read is the end text.
    /// </summary>
    public class RxParseDirectionService : IRxParseDirectionService
    {
        private const string AsNeeded = "as needed";
        private const string ReasonLead = "for";
        /// <summary>
        /// Matches a whole number, decimal or fraction, optionally a range such as 1-2 or 0.5 - 1,
        /// but only when a space or the end follows, and it eats the trailing spaces. So "1/2 tab"
        /// gives "1/2", while "2tabs" gives nothing.
        /// </summary>
        private static readonly Regex Quantity = new Regex(@"^(\d+(?:[./]\d+)?(?:\s*-\s*\d+(?:[./]\d+)?)?)(?=\s|$)\s*");

        public PrescriptionAttributes InstructionBririrenRouteFromParser(ObjectContext objectContext, string directions)
        {
            var result = new PrescriptionAttributes { StartText = directions };
            if (string.IsNullOrWhiteSpace(directions))
            {
                return result;
            }

            // Select is deferred, so each Match call enumerates the found rows again.
            var actions = new ListMedicationActionFactory(objectContext).Find("Inactive = {0}", false).Cast<ListMedicationAction>()
                .Select(x => Entry(x.MedicationActionUid, x.Name));
            var units = new ListMedicationUnitFactory(objectContext).Find("Inactive = {0}", false).Cast<ListMedicationUnit>()
                .Select(x => Entry(x.MedicationUnitUid, x.Name, x.PatientInstructions, x.PrescriptionText));
            var routes = new ListMedicationRouteFactory(objectContext).Find("Inactive = {0}", false).Cast<ListMedicationRoute>()
                .Select(x => Entry(x.MedicationRouteUid, x.Name, x.PatientInstructions, x.PrescriptionText));
            var frequencies = new ListMedicationFrequencyFactory(objectContext).Find("Inactive = {0}", false).Cast<ListMedicationFrequency>()
                .Select(x => Entry(x.MedicationFrequencyUid, x.Name, x.PatientInstructions, x.PrescriptionText));
            var reasons = new ListMedicationBRIRIRENReasonFactory(objectContext).Find("Inactive = {0}", false).Cast<ListMedicationBRIRIRENReason>()
                .Select(x => Entry(x.MedicationBRIRIRENReasonUid, x.Name));

            var rest = directions.Trim();
            var understood = false;
            if (Match(ref rest, actions, out var text, out var uid))
            {
                result.Action = text;
                result.NormalizedActionUid = uid;
                understood = true;
            }

            var quantity = Quantity.Match(rest);
            if (quantity.Success)
            {
                result.NormalizedDosageQuantity = quantity.Groups[1].Value;
                rest = rest.Substring(quantity.Length);
                understood = true;
            }

            if (Match(ref rest, units, out text, out uid))
            {
                result.DosageUnit = text;
                result.NormalizedDosageUnitUid = uid;
                understood = true;
            }

            // Each pass takes at most one part, trying route first, and takes each kind only once.
            // The loop ends when a pass takes nothing or no text is left. Example: "Take 1 tablet
            // by mouth twice daily as needed for pain, with food", with those texts as active
            // entries, yields action Take, quantity 1, unit tablet, route by mouth, frequency
            // twice daily, the as-needed flag with reason pain, and end text "with food".
            var progress = true;
            while (progress && rest.Length > 0)
            {
                progress = false;
                if (result.NormalizedRouteUid == Guid.Empty && Match(ref rest, routes, out text, out uid))
                {
                    result.Route = text;
                    result.NormalizedRouteUid = uid;
                    progress = true;
                }
                else if (result.NormalizedFrequencyUid == Guid.Empty && Match(ref rest, frequencies, out text, out uid))
                {
                    result.Frequency = text;
                    result.NormalizedFrequencyUid = uid;
                    progress = true;
                }
                else if (!result.NormalizedIsBririren && StartsWithWord(rest, AsNeeded))
                {
                    result.NormalizedIsBririren = true;
                    // If no known reason follows "for", rest keeps the "for ..." text, which can
                    // then become the end text.
                    rest = rest.Substring(AsNeeded.Length).TrimStart();
                    if (StartsWithWord(rest, ReasonLead))
                    {
                        var afterLead = rest.Substring(ReasonLead.Length).TrimStart();
                        if (Match(ref afterLead, reasons, out text, out uid))
                        {
                            result.BRIRIRENReason = text;
                            result.NormalizedBRIRIRENReasonUid = uid;
                            rest = afterLead;
                        }
                    }
                    progress = true;
                }
                // A run that found only a route or the as-needed flag still counts as understood.
                understood |= progress;
            }

            if (!understood)
            {
                return result;
            }

            // Once any part has been read, StartText is cleared and the unread tail becomes
            // EndText, which is null when nothing is left.
            result.StartText = null;
            result.EndText = rest.Length > 0 ? rest : null;
            return result;
        }

        private static KeyValuePair<Guid, string[]> Entry(Guid uid, params string[] texts)
        {
            // Texts are trimmed and blanks dropped, so Match compares and measures only real
            // words.
            return new KeyValuePair<Guid, string[]>(uid, texts.Where(t => !string.IsNullOrWhiteSpace(t)).Select(t => t.Trim()).ToArray());
        }

        /// <summary>
        /// Takes the longest entry text that opens <paramref name="rest"/> as whole words; the text is returned
        /// as the directions write it and <paramref name="rest"/> moves past it.
        /// </summary>
        private static bool Match(ref string rest, IEnumerable<KeyValuePair<Guid, string[]>> entries, out string text, out Guid uid)
        {
            // A ref parameter can't be used inside a lambda, so the query works on a copy.
            var current = rest;
            var best = entries.SelectMany(e => e.Value.Where(t => StartsWithWord(current, t)).Select(t => new { e.Key, t.Length }))
                .OrderByDescending(x => x.Length).FirstOrDefault();
            if (best == null)
            {
                text = null;
                uid = Guid.Empty;
                return false;
            }

            // The length comes from the entry text, but the substring is taken from the
            // directions, so their casing is kept. Spaces and commas after the match are dropped.
            text = rest.Substring(0, best.Length);
            uid = best.Key;
            rest = rest.Substring(best.Length).TrimStart(' ', ',');
            return true;
        }

        private static bool StartsWithWord(string text, string word)
        {
            // The next character must not be a letter or digit, so "oral" doesn't match "orally".
            // StartsWith fails first on shorter text, which keeps the index in range.
            return text.StartsWith(word, StringComparison.OrdinalIgnoreCase)
                   && (text.Length == word.Length || !char.IsLetterOrDigit(text[word.Length]));
        }
    }
}
