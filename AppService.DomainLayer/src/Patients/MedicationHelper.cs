/*
 * Builds a readable instruction text for a medication SIG. GetMedicationInstruction sorts the
 * SIG's details by display order. With no details it uses the stored full-text SIG. Otherwise it
 * joins one line per detail from GetOneLineInstruction, adding a date range, the unit of measure
 * and an administered marker at the end. When two or more details have quantities that all parse
 * as integers, the per-line refills and quantities are left out and one summed total is added
 * instead. The finished text is then cut to maxLength.
 */
using System;
using System.Linq;
using System.Text;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Util;
using Neo.Core;

namespace AppService.DomainLayer.Patients
{
    public class MedicationHelper
    {
        public static string GetMedicationInstruction(MedicationSIG medicationSIG, string notes, bool defaultSig, int maxLength, bool reducedDetail)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            string startDateString = string.Empty;
            string stopDateString = string.Empty;

            // Get the sigDetails sorted by DisplayOrder
            Neo.Core.IEntityObjectList<SIGDetail> sigDetailsList = medicationSIG.SIGDetailMedicationSIG.GetSortedList("DisplayOrder", SortDirection.Ascending);

            // With no details only FullTextSIG is used, when it is not DB null. No dates, unit of
            // measure or Administered marker are added, but truncation below still applies.
            if (sigDetailsList.Count == 0)
            {
                if (!medicationSIG.IsDBNullValue("FullTextSIG"))
                {
                    result.Append(medicationSIG.FullTextSIG);
                }
            }
            else
            {
                // A single detail keeps useQuantity true, so its own line shows refills and
                // quantity. With two or more details, useQuantity is the inverse of
                // GetTotalQuantity's success: quantities "10" and "20" give false and a trailing
                // total of 30, while "10" and "ten" keep the per-line quantities.
                bool useQuantity = true;
                int quantity = 0;

                if (sigDetailsList.Count > 1)
                {
                    useQuantity = !GetTotalQuantity(sigDetailsList, out quantity);
                }

                foreach (SIGDetail sigDetail in sigDetailsList)
                {
                    string instruction = GetOneLineInstruction(notes, sigDetail, defaultSig, useQuantity, reducedDetail);

                    // The start date comes from the first detail in display order that has one.
                    // The stop date is overwritten on every detail, so it ends as the last
                    // detail's stop date, or empty if the last detail has none.
                    if (string.IsNullOrEmpty(startDateString) && !sigDetail.IsDBNullValue("ItemStartDate"))
                    {
                        startDateString = sigDetail.ItemStartDate.ToShortDateString();
                    }
                    if (!sigDetail.IsDBNullValue("ItemStopDate"))
                    {
                        stopDateString = sigDetail.ItemStopDate.ToShortDateString();
                    }
                    else
                    {
                        stopDateString = string.Empty;
                    }

                    if (result.Length > 0)
                    {
                        // Lines are separated by a newline followed by a carriage return, and
                        // nothing is placed before the first line.
                        result.Append("\n\r");
                    }

                    result.Append(instruction);
                }
                if (sigDetailsList.Count > 1 && !useQuantity)
                {
                    result.Append("\n\rTotal Quantity: " + quantity.ToString());
                }
                if (!defaultSig)
                {
                    // The range is appended to the end of the last line or the total, with "?" for
                    // a missing end, for example " [? - stop]". In reduced detail only the start
                    // is shown, as " [start]" or " [?]".
                    if (!string.IsNullOrEmpty(startDateString) || !string.IsNullOrEmpty(stopDateString))
                    {
                        result.Append(" [");
                        if (string.IsNullOrEmpty(startDateString))
                        {
                            result.Append("?");
                        }
                        else
                        {
                            result.Append(startDateString);
                        }

                        if (!reducedDetail)
                        {
                            result.Append(" - ");
                            if (string.IsNullOrEmpty(stopDateString))
                            {
                                result.Append("?");
                            }
                            else
                            {
                                result.Append(stopDateString);
                            }
                        }
                        result.Append("]");
                    }
                }

                // The unit of measure belongs to the whole SIG, so it is added once here rather
                // than on each line.
                if (medicationSIG.SIGQuantityUnitOfMeasureUid != Guid.Empty)
                {
                    result.Append("; UOM: " + medicationSIG.SIGQuantityUnitOfMeasure.PrescriptionText);
                }

                if (medicationSIG.IsAdministered)
                {
                    result.Append("; Administered");
                }
            }

            // A maxLength below 2 turns truncation off. Otherwise text that reaches or exceeds
            // maxLength is cut to maxLength - 3 characters plus "...": maxLength 10 and a
            // 12-character text give 7 characters and "...", exactly 10 long.
            if (maxLength < 2 || result.Length < maxLength)
            {
                return result.ToString();
            }
            else
            {
                return result.ToString().Substring(0, maxLength - 3) + "...";
            }
        }

        /// <summary>
        /// Sums Quantity over details whose column is not DB null, skipping null ones, so all-null
        /// details return true with 0. At the first value that is not an integer it stops and
        /// returns false, leaving a partial sum that the caller does not use.
        /// </summary>
        private static bool GetTotalQuantity(Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.SIGDetail> list, out int quantity)
        {
            bool success = true;
            quantity = 0;
            foreach (cyviRix.Prm.BusinessObject.SIGDetail tracking in list)
            {
                if (!tracking.IsDBNullValue("Quantity"))
                {
                    int i = 0;
                    if (int.TryParse(tracking.Quantity, out i))
                    {
                        quantity = quantity + i;
                    }
                    else
                    {
                        success = false;
                        break;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Always passes showUOM as false, so lines built for GetMedicationInstruction never carry
        /// their own unit of measure.
        /// </summary>
        private static string GetOneLineInstruction(string vmNotes, cyviRix.Prm.BusinessObject.SIGDetail sigDetail, bool defaultSig, bool includeQuantity, bool reducedDetail)
        {
            return GetOneLineInstruction(vmNotes, sigDetail, defaultSig, includeQuantity, reducedDetail, false);
        }


        /// <summary>
        /// One line per detail: name, then either the free-text direction or dosage, route,
        /// frequency and BRIRIREN, then duration, refills and quantity, diagnoses, comment, unit of
        /// measure and notes.
        /// </summary>
        private static string GetOneLineInstruction(string vmNotes, cyviRix.Prm.BusinessObject.SIGDetail sigDetail, bool defaultSig, bool includeQuantity, bool reducedDetail, bool showUOM)
        {
            string dosage = string.Empty;
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            System.Text.StringBuilder sbNotes = new System.Text.StringBuilder();

            result.Append(sigDetail.MedicationSIG.Name);

            // A direction replaces the structured dosage, route, frequency and BRIRIREN parts entirely.
            if (!string.IsNullOrEmpty(sigDetail.Direction))
            {
                result.Append("; " + sigDetail.Direction);
            }
            else
            {
                // Blank quantity and unit give a single space, which trims to empty and is
                // skipped; "2" and "tablet" give "; 2 tablet".
                dosage = sigDetail.DosageQuantity + " " + sigDetail.DosageUnit;
                if (dosage.Trim() != string.Empty)
                {
                    result.Append("; " + dosage);
                }

                // Reduced detail drops the route but keeps frequency and the BRIRIREN marker.
                if (!reducedDetail && !string.IsNullOrWhiteSpace(sigDetail.MedicationSIG.Route))
                {
                    result.Append("; " + sigDetail.MedicationSIG.Route);
                }

                if (!string.IsNullOrWhiteSpace(sigDetail.Frequency))
                {
                    result.Append("; " + sigDetail.Frequency);
                }
                if (sigDetail.MedicationSIG.IsBRIRIREN)
                {
                    result.Append("; BRIRIREN");

                    // The reason name is added only when a reason uid is set and its name is
                    // non-empty.
                    if (sigDetail.MedicationSIG.MedicationBRIRIRENReasonUid != Guid.Empty && !string.IsNullOrEmpty(sigDetail.MedicationSIG.MedicationBRIRIRENReason.Name))
                    {
                        result.Append(" " + sigDetail.MedicationSIG.MedicationBRIRIRENReason.Name);
                    }
                }
            }

            // A duration of 1 gives "; 1 day" and 14 gives "; 14 days". Zero or negative adds
            // nothing.
            if (!reducedDetail && !sigDetail.IsDBNullValue("Duration"))
            {
                if (sigDetail.Duration == 1)
                {
                    result.Append("; " + sigDetail.Duration.ToString() + " day");
                }
                else if (sigDetail.Duration > 0)
                {
                    result.Append("; " + sigDetail.Duration.ToString() + " days");
                }
            }

            if (includeQuantity)
            {
                // Refills come from the parent SIG, so every line of a multi-detail SIG repeats
                // the same refill count when quantities are shown.
                if (!sigDetail.MedicationSIG.IsDBNullValue("RefillQuantity") && sigDetail.MedicationSIG.RefillQuantity > 0)
                {
                    result.Append("; Refills: " + sigDetail.MedicationSIG.RefillQuantity.ToString());
                }

                if (!sigDetail.IsDBNullValue("Quantity") && !String.IsNullOrEmpty(sigDetail.Quantity))
                {
                    result.Append("; Qty: " + sigDetail.Quantity);
                }
            }

            if (!reducedDetail)
            {
                if (!defaultSig)
                {

                    MedicationSIG medicationSIG = sigDetail.MedicationSIG;
                    if (medicationSIG.RelMedicationDiagnosisMedicationSIG != null && medicationSIG.RelMedicationDiagnosisMedicationSIG.Count > 0)
                    {
                        // Diagnoses are read inside an ObjectContextUnloadType scope for
                        // ListDiagnosis on the detail's context, disposed after the loop. Two
                        // diagnoses give ", associated to A and B", joined with a comma rather
                        // than a semicolon.
                        using (ObjectContextUnloadType unload = new ObjectContextUnloadType(sigDetail.Context, typeof(ListDiagnosis)))
                        {
                            result.Append(", associated to ");
                            for (int i = 0; i < medicationSIG.RelMedicationDiagnosisMedicationSIG.Count; i++)
                            {
                                if (i > 0)
                                {
                                    result.Append(" and ");
                                }
                                result.Append(medicationSIG.RelMedicationDiagnosisMedicationSIG[i].Diagnosis.FullDescription.Trim());
                            }
                        }
                    }
                }

                if (sigDetail.SIGComment != null && sigDetail.SIGComment.Length > 0)
                {
                    result.Append("; " + sigDetail.SIGComment);
                }
            }

            if (showUOM)
            {
                if (sigDetail.MedicationSIG.SIGQuantityUnitOfMeasureUid != Guid.Empty)
                {
                    result.Append("; UOM: ");
                    result.Append(sigDetail.MedicationSIG.SIGQuantityUnitOfMeasure.PrescriptionText);
                }
            }

            if (!defaultSig)
            {
                if (!String.IsNullOrEmpty(vmNotes))
                {
                    // The caller passes the same notes for every detail, so when defaultSig is
                    // false each line gets the notes again on a new line.
                    result.Append("\r\n" + vmNotes);
                }
            }

            return result.ToString();
        }
    }
}
