/*
 * Builds display text for medication sigs with static methods that keep no state.
 * GetOneLineInstruction joins sig and instruction details into one semicolon-separated line, with
 * flags that drop or add parts. DrugDescription names the drug with its route and strength.
 * GetFormattedMedication assembles a visit display line from the sig's own description methods and
 * a discontinue reason. GetTotalQuantity sums instruction quantities and reports whether each one
 * was known.
 */
using AppService.DomainLayer.Medications.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AppService.DomainLayer.Medications
{
    public class SigEntityHelper
    {
        /// <summary>
        /// Returns empty when either input is null. For example, name "A", quantity 2, unit "tab",
        /// route "oral", frequency "daily", no direction and no flags give "A; 2 tab; oral; daily".
        /// reducedDetail drops route, duration, diagnoses and comment.
        /// </summary>
        public static string GetOneLineInstruction(SigEntity sig, SigInstructionsEntity sigDetail, string visitMedicationNotes, bool includeQuantity, bool defaultSig, bool reducedDetail, bool showUom)
        {
            if (sig == null || sigDetail == null)
                return string.Empty;

            var sb = new StringBuilder();

            sb.Append(sig.Name);

            // A free-text direction replaces dosage, route, frequency and BRIRIREN entirely. Duration,
            // quantity and comment still follow it.
            if (!string.IsNullOrEmpty(sigDetail.Direction))
            {
                sb.Append("; " + sigDetail.Direction);
            }
            else
            {
                // The space is always present, so a null quantity with no unit gives " " and the
                // whitespace check skips it; a unit alone is still appended with a leading space.
                string dosageText = sigDetail.DosageQuantity + " " + (sigDetail.DosageUom != null ? sigDetail.DosageUom.Name : "");
                if (!string.IsNullOrWhiteSpace(dosageText))
                    sb.Append("; " + dosageText);

                if (!reducedDetail && !String.IsNullOrEmpty(sig.Route))
                    sb.Append("; " + sig.Route);

                if (sigDetail.Frequency != null)
                {
                    // Patient-facing instructions win over the frequency name when both exist.
                    string frequencyText = !String.IsNullOrEmpty(sigDetail.Frequency.PatientInstructions) ? sigDetail.Frequency.PatientInstructions : sigDetail.Frequency.Name;

                    if (!String.IsNullOrEmpty(frequencyText))
                        sb.Append("; " + frequencyText);
                }

                if (sig.IsBririren)
                {
                    sb.Append("; BRIRIREN");
                    if (sig.MedicationBririrenReason != null && !string.IsNullOrEmpty(sig.MedicationBririrenReason.Name))
                    {
                        sb.Append(" " + sig.MedicationBririrenReason.Name);
                    }
                }
            }

            if (!reducedDetail)
            {
                if (sigDetail.Duration != null)
                {
                    if (sigDetail.Duration.Value > 0)
                    {
                        // Only positive durations print: 1 gives "1 day" and 5 gives "5 days".
                        var dayText = (sigDetail.Duration == 1) ? " day" : " days";
                        sb.Append("; " + sigDetail.Duration.Value.ToString() + dayText);
                    }
                }
            }

            if (includeQuantity)
            {
                if (sig.RefillQuantity != null)
                {
                    if (sig.RefillQuantity.Value > 0)
                    {
                        sb.Append("; Refills: " + sig.RefillQuantity.Value.ToString());
                    }
                }

                if (sigDetail.TotalIntQuantity != null)
                {
                    sb.Append("; Qty: " + sigDetail.TotalIntQuantity.Value.ToString());
                }
            }

            if (!reducedDetail)
            {
                // Diagnoses follow a comma rather than a semicolon and are joined by " and ", as
                // in ", associated to Asthma and Cough"; each FullDescription must be non-null for
                // Trim.
                if (!defaultSig && sig.Diagnoses.Any())
                {
                    sb.Append(", associated to ");
                    var diagnoses = string.Join(" and ", sig.Diagnoses.Select(x => x.FullDescription.Trim()));

                    sb.Append(diagnoses);
                }

                if (!string.IsNullOrWhiteSpace(sigDetail.SigComment))
                {
                    sb.Append("; " + sigDetail.SigComment);
                }
            }

            if (showUom)
            {
                if (sig.UnitOfMeasure != null)
                {
                    sb.Append("; UOM: ");
                    sb.Append(sig.UnitOfMeasure.PrescriptionText);
                }
            }
            if (!defaultSig)
            {
                if (!string.IsNullOrEmpty(visitMedicationNotes))
                {
                    // Visit notes go on their own line after a CRLF, and only for non-default
                    // sigs.
                    sb.Append("\r\n" + visitMedicationNotes);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Null quantities count as zero and make the result false; for example, 2, null and 5 give
        /// quantity 7 and false. An empty list gives 0 and true.
        /// </summary>
        public static bool GetTotalQuantity(IEnumerable<SigInstructionsEntity> sigDetails, out int quantity)
        {
            var quantityOk = true;

            quantity = sigDetails.Sum(x =>
            {
                if (x.TotalIntQuantity != null)
                    return x.TotalIntQuantity.Value;

                quantityOk = false;
                return 0;
            });
           
            return quantityOk;
        }

        public static string DrugDescription(SigEntity sig, SigInstructionsEntity sigDetail, bool includeFrequency)
        {
            // Returns empty without an instruction or a drug name. For example, name "X", route
            // "oral", strength "10", units "mg" and frequency "daily" give "X oral 10 mg daily".
            if (sigDetail == null || string.IsNullOrEmpty(sig?.Drug?.Name))
                return string.Empty;

            var sb = new StringBuilder();

            sb.Append(sig.Drug.Name);

            if (!String.IsNullOrEmpty(sig.Route))
                sb.Append(" " + sig.Route);

            if (!string.IsNullOrEmpty(sig.Drug.Strength))
                sb.Append(" " + sig.Drug.Strength);

            if (!string.IsNullOrEmpty(sig.Drug.StrengthUnits))
                sb.Append(" " + sig.Drug.StrengthUnits);

            if (includeFrequency && sigDetail.Frequency != null)
                sb.Append(" " + sigDetail.Frequency.Name);

            return sb.ToString();
        }

        public static string GetFormattedMedication(SigEntity sig, DateTime? visitDate, bool enteredFromPrivateVisit, bool visitMedicationIsPrivate, string discontinueReasonComment = null)
        {
            var displayMed = new StringBuilder();
            // Instruction text falls back from the sig's medication instruction to its FullText,
            // then to the drug description, so it stays empty only when all three are empty or sig
            // is null.
            var medName = sig?.GetDrugDescriptionFromPatientMed(false) ?? string.Empty;
            string sigInstruction = sig?.GetMedicationInstruction("", false, 0, true) ?? string.Empty;
            if (string.IsNullOrEmpty(sigInstruction))
            {
                if (!string.IsNullOrEmpty(sig?.FullText))
                    sigInstruction = sig.FullText;
            }

            if (string.IsNullOrEmpty(sigInstruction) && !string.IsNullOrEmpty(medName))
                sigInstruction = medName;

            if (sig != null && sig.IsSampleGiven)
            {
                sigInstruction = sigInstruction + @"; Sample was given";
            }

            if (enteredFromPrivateVisit || visitMedicationIsPrivate)
                displayMed.Append("(Information from Private Visit.)  ");

            displayMed.Append(sigInstruction);

            // The reason is appended only when a comment is given and the sig has no stop date or
            // the visit came after it. A Refilled reason omits the " - D/C reason:" label, and the
            // comment follows the label with no space.
            bool appendDcReason = sig != null && (!sig.StopDate.HasValue || (visitDate.HasValue && visitDate.Value > sig.StopDate.Value));
            if (!string.IsNullOrEmpty(discontinueReasonComment) && appendDcReason)
            {
                if (sig.DiscontinueReason == null || sig.DiscontinueReason.Id != cyviRix.Prm.BusinessObject.SystemGuid.DiscontinueReason_Refilled)
                    displayMed.Append(@" - D/C reason:");
                
                displayMed.Append(discontinueReasonComment);
            }

            return displayMed.ToString();
        }
    }
}
