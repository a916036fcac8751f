/*
 * Builds HTML fragments for a visit report: the vital signs recorded on a visit's observation
 * orders, and the patient's medication history table. Both methods format through the shared
 * mobjHtmlWriter. GetVisitVital returns its markup wrapped by GetVisitContent, while
 * GetPatientPrescription returns nothing and instead hands its finished table to the writer
 * through AddOPSRec. Vital readings are read per order through GetVitalValue, which flattens one
 * observation value into a five-slot string array, and ShowVitalsAsMetric switches the units
 * between metric and standard. Strikeout visits, and for vitals also private visits, are left out
 * unless the matching Include setting allows them.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Linq.Expressions;

using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.FNC;

namespace cyviRix.Prm.Client.UI.Report
{
    public partial class clsOPS : IDisposable
    {
        /// <summary>
        /// Single writer shared by both report sections; GetVisitVital only uses its formatting
        /// helpers, while GetPatientPrescription also records its finished section on it.
        /// </summary>
        private readonly HtmlWriter mobjHtmlWriter = new HtmlWriter();

        #region getVisitVital
        /// <summary>
        /// Renders each observation order of the visit as a block: author, time, then weight,
        /// height, head, BMI, temperature, RR, SpO2, heart rate and blood pressure, each line only
        /// when its value exists. Returns an empty string for a strikeout or private visit whose
        /// inclusion setting is off. Otherwise it returns GetVisitContent output for the vitals
        /// tab, even when no order was found and the buffer is empty.
        /// </summary>
        private string GetVisitVital(Visit objVisit)
        {
            if (objVisit.VisitTypeUid == SystemGuid.VisitType_StrikeOut)
            {
                if (!IncludeStrikeoutVisits())
                {
                    return "";
                }
            }
            if (objVisit.VisitTypeUid == SystemGuid.VisitType_Private)
            {
                if (!IncludePrivateVisits())
                {
                    return "";
                }
            }

            // Read once per call, so every order in the visit uses the same unit system.
            bool metricVitals = ShowVitalsAsMetric();
            StringBuilder htmlBuffer = new StringBuilder();
            string empty = "";
            StringBuilder bldTemp = new StringBuilder();
            // Holds four blood pressure readings of four slots each: modifier 1, modifier 2, first
            // value, and " / second value mmHg". The array is reused for each order and fully
            // overwritten before use.
            string[] bpVals = new string[16];
            bool hasVitals = false;

            // Orders are found by matching ResultStatusID against null, then sorted by
            // PerformDateTime ascending, so the blocks print oldest first.
            IEntityObjectList<ObservationOrder> arrObservationOrders = objVisit.ObservationOrderVisit.Find("ResultStatusID", null);
            arrObservationOrders.Sort("PerformDateTime", SortDirection.Ascending);
            if (arrObservationOrders.Count > 0)
            {
                // The heading is printed once, and only when at least one order exists.
                htmlBuffer.Append(mobjHtmlWriter.GetTextBold("Vital Signs: ") + mobjHtmlWriter.NewLine());
            }
            foreach (ObservationOrder item in arrObservationOrders)
            {
                htmlBuffer.Append(mobjHtmlWriter.NewLine());

                htmlBuffer.Append("Created By: ");
                // The name is resolved from LastModifiedByUid; when that field is null, the label
                // is still printed with nothing after it.
                if (!item.IsDBNullValue("LastModifiedByUid"))
                {
                    htmlBuffer.Append(cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.FNCDefinition.GetUserName(item.LastModifiedByUid, objectContext));
                }
                htmlBuffer.Append(mobjHtmlWriter.NewLine());
                htmlBuffer.Append("Created Time: ");
                if (item.PerformDateTime.HasValue)
                {
                    htmlBuffer.Append(item.PerformDateTime);
                }
                htmlBuffer.Append(mobjHtmlWriter.NewLine());

                hasVitals = false;
                // weight (kg) and height (cm) are reset per order and set only in the
                // standard-unit branches below, so the BMI line appears only when vitals are not
                // shown as metric.
                double weight = 0.0;
                double height = 0.0;
                string[] val1 = GetVitalValue(objVisit, item, SystemGuid.Vital_MetricWeight.ToString());
                double convertedWeightLbs = 0;
                double convertedWeightOz = 0;
                if (val1[0] != "")
                {
                    if (metricVitals)
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Weight: " + val1[0] + " kgs ");
                    }
                    else
                    {
                        // Double.Parse uses the current culture and throws on text it cannot read,
                        // so val1[0] has to hold a plain number here.
                        weight = Double.Parse(val1[0]);
                        MetricConversions.ConvertToStandardWeight(val1[0], ref convertedWeightLbs, ref convertedWeightOz);

                        // Fix the 16 ounces is 1 pound problem
                        convertedWeightOz = Math.Round(convertedWeightOz, 1);
                        // Example: 10 lb 15.96 oz rounds to 16.0 oz, which is then shown as 11 lb
                        // 0 oz.
                        if (convertedWeightOz == 16)
                        {
                            convertedWeightLbs++;
                            convertedWeightOz = 0;
                        }

                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Weight: " + MetricConversions.RemoveTrailingZeros(convertedWeightLbs.ToString("N")) + " lb ");
                        htmlBuffer.Append(MetricConversions.RemoveTrailingZeros(convertedWeightOz.ToString("N")) + " oz ");
                    }
                    // Modifier 1, when present, follows the unit on the same line.
                    if (val1[2] != "")
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + val1[2]);
                    }
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }
                else if (val1[3] != "" && val1[3].StartsWith("refused"))
                {
                    // Reached only when no weight value exists and modifier 2 begins with
                    // "refused"; the StartsWith check is case-sensitive.
                    htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Weight refused by patient");
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }

                string[] val2 = GetVitalValue(objVisit, item, SystemGuid.Vital_MetricHeight.ToString());
                double convertedHeightFt = 0;
                double convertedHeightIn = .0;
                if (val2[0] != "")
                {
                    if (metricVitals)
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Height: " + val2[0] + " cms ");
                    }
                    else
                    {
                        // The height is parsed in centimetres; it is divided by 100 only when BMI
                        // is computed.
                        height = Double.Parse(val2[0]);
                        MetricConversions.ConvertToStandardHeight(val2[0], ref convertedHeightFt, ref convertedHeightIn);
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Height: " + MetricConversions.RemoveTrailingZeros(convertedHeightFt.ToString("N")) + " ft ");
                        htmlBuffer.Append(MetricConversions.RemoveTrailingZeros(convertedHeightIn.ToString("N")) + " in ");
                    }
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }
                else if (val2[3] != "" && val2[3].StartsWith("refused"))
                {
                    htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Height refused by patient");
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }

                // This value is printed with the label Head, in cm for metric or converted to
                // inches otherwise; its modifiers are not printed.
                string[] val6 = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000006");
                if (val6[0] != "")
                {
                    if (metricVitals)
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Head:" + MetricConversions.RemoveTrailingZeros(val6[0]) + " cms ");
                    else
                    {
                        double convertedHead = 0;
                        convertedHead = MetricConversions.ConvertToStandardInches(val6[0]);
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Head:" + MetricConversions.RemoveTrailingZeros(convertedHead.ToString("N")) + " in ");
                    }
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }

                // BMI is kg divided by metres squared. Example: 70 kg and 175 cm give 1.75 m, 1.75
                // × 1.75 = 3.0625, and 70 / 3.0625 ≈ 22.86 before TruncateDoubles formats it. The
                // line is skipped when either value is zero, which also keeps the division away
                // from zero.
                if (weight != 0.0 && height != 0.0)
                {
                    double temp = 0.0;
                    // Converts the cm reading to metres in place; height is reassigned at the top
                    // of the next order before it is read again.
                    height /= 100.0;
                    temp = (weight / (height * height));
                    htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "BMI: " + MetricConversions.TruncateDoubles(temp.ToString()) + " Kg/m2 ");
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }

                string[] val5 = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000072");
                if (val5[0] != "")
                {
                    if (metricVitals)
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Temperature: " + MetricConversions.TruncateDoubles(val5[0]) + "C");
                    }
                    else
                    {
                        double convertedTemp = MetricConversions.ConvertToFahrenheit(val5[0]);

                        // Rounds to two places, then "###0.0" shows one decimal, e.g. 98.64 prints
                        // as "98.6F".
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Temperature: " + Math.Round(convertedTemp, 2).ToString("###0.0") + "F");
                    }
                    if (val5[2] != "")
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + val5[2]);
                    }
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }

                // The "breath/min" unit text is printed only together with modifier 1; without it,
                // RR shows the bare number.
                string[] val3 = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000010");
                if (val3[0] != "")
                {
                    htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "RR: " + val3[0]);
                    if (val3[2] != "")
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + "breath/min -" + val3[2]);
                    }
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }

                string[] val4 = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000012");
                if (val4[0] != "")
                {
                    htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "SpO2: " + val4[0] + "%");
                    if (val4[2] != "")
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + empty);
                    }
                    if (val4[3] != "")
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + empty);
                    }
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }

                string[] val7 = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000017");
                string[] val7a = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000018");
                string[] val7b = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000019");
                // The heading prints when any of the three positional readings exists. The
                // observation value of a separate item is appended after the heading, and each
                // reading then follows on its own indented line with its two modifiers.
                if (val7[0] != "" || val7a[0] != "" || val7b[0] != "")
                {
                    htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Heart Rate: ");
                    string[] temp7 = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000016");
                    if (temp7[4] != "")
                    {
                        htmlBuffer.Append(" - " + temp7[4]);
                    }
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                    if (val7[0] != "")
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Sitting: " + MetricConversions.RemoveTrailingZeros(val7[0]) + " bpm");
                        if (val7[2] != "")
                        {
                            htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + val7[2]);
                        }
                        if (val7[3] != "")
                        {
                            htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + val7[3]);
                        }
                        htmlBuffer.Append(mobjHtmlWriter.NewLine());
                    }
                    if (val7a[0] != "")
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Standing: " + MetricConversions.RemoveTrailingZeros(val7a[0]) + " bpm");
                        if (val7a[2] != "")
                        {
                            htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + val7a[2]);
                        }
                        if (val7a[3] != "")
                        {
                            htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + val7a[3]);
                        }
                        htmlBuffer.Append(mobjHtmlWriter.NewLine());
                    }
                    if (val7b[0] != "")
                    {
                        htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Supine: " + MetricConversions.RemoveTrailingZeros(val7b[0]) + " bpm");
                        if (val7b[2] != "")
                        {
                            htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + val7b[2]);
                        }
                        if (val7b[3] != "")
                        {
                            htmlBuffer.Append(mobjHtmlWriter.GetSpaces(1) + val7b[3]);
                        }
                        htmlBuffer.Append(mobjHtmlWriter.NewLine());
                    }
                }

                string[] val8 = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000073");
                // Slots 0 and 1 take the modifiers, slot 2 the first value, and slot 3 " / second
                // value" or empty. Example: values 120 and 80 with modifier 1 "Left" give "Left",
                // "", "120", " / 80 mmHg".
                bpVals[0] = val8[2];
                bpVals[1] = val8[3];
                bpVals[2] = MetricConversions.RemoveTrailingZeros(val8[0]);
                bpVals[3] = MetricConversions.RemoveTrailingZeros(val8[1]) == "" ? "" : " / " + MetricConversions.RemoveTrailingZeros(val8[1]);
                // When both values are empty, the modifiers are cleared too, so a reading that has
                // only modifiers prints nothing. When only the first value exists, slot 3 becomes
                // " mmHg" alone.
                if (Uty.IsStringEmpty(bpVals[2]) && Uty.IsStringEmpty(bpVals[3]))
                {
                    bpVals[0] = string.Empty;
                    bpVals[1] = string.Empty;
                }
                else
                {
                    bpVals[3] = bpVals[3] + " mmHg";
                }
                // The next three readings repeat the same four-slot layout in slots 4–7, 8–11 and
                // 12–15.
                string[] val8a = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000074");
                bpVals[4] = val8a[2];
                bpVals[5] = val8a[3];
                bpVals[6] = MetricConversions.RemoveTrailingZeros(val8a[0]);
                bpVals[7] = MetricConversions.RemoveTrailingZeros(val8a[1]) == "" ? "" : " / " + MetricConversions.RemoveTrailingZeros(val8a[1]);
                if (Uty.IsStringEmpty(bpVals[6]) && Uty.IsStringEmpty(bpVals[7]))
                {
                    bpVals[4] = string.Empty;
                    bpVals[5] = string.Empty;
                }
                else
                {
                    bpVals[7] = bpVals[7] + " mmHg";
                }
                string[] val8b = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000075");
                bpVals[8] = val8b[2];
                bpVals[9] = val8b[3];
                bpVals[10] = MetricConversions.RemoveTrailingZeros(val8b[0]);
                bpVals[11] = MetricConversions.RemoveTrailingZeros(val8b[1]) == "" ? "" : " / " + MetricConversions.RemoveTrailingZeros(val8b[1]);
                if (Uty.IsStringEmpty(bpVals[10]) && Uty.IsStringEmpty(bpVals[11]))
                {
                    bpVals[8] = string.Empty;
                    bpVals[9] = string.Empty;
                }
                else
                {
                    bpVals[11] = bpVals[11] + " mmHg";
                }
                string[] val8c = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000076");
                bpVals[12] = val8c[2];
                bpVals[13] = val8c[3];
                bpVals[14] = MetricConversions.RemoveTrailingZeros(val8c[0]);
                bpVals[15] = MetricConversions.RemoveTrailingZeros(val8c[1]) == "" ? "" : " / " + MetricConversions.RemoveTrailingZeros(val8c[1]);
                if (Uty.IsStringEmpty(bpVals[14]) && Uty.IsStringEmpty(bpVals[15]))
                {
                    bpVals[12] = string.Empty;
                    bpVals[13] = string.Empty;
                }
                else
                {
                    bpVals[15] = bpVals[15] + " mmHg";
                }
                hasVitals = false;
                // The heading is written only if at least one of the 16 slots survived the
                // clearing above.
                for (int i = 0; i < 16; i++)
                {
                    if (bpVals[i] != "")
                    {
                        hasVitals = true;
                        break;
                    }
                }
                if (hasVitals)
                {
                    htmlBuffer.Append(mobjHtmlWriter.GetSpaces(2) + "Blood Pressure: ");
                    // This item's observation value is appended right after the Blood Pressure
                    // heading.
                    string[] temp1 = GetVitalValue(objVisit, item, "00000000-0000-0000-7777-100000000026");
                    if (temp1[4] != "")
                    {
                        htmlBuffer.Append(" - " + temp1[4]);
                    }
                    hasVitals = false;
                    bldTemp.Length = 0;
                    // Joins the non-empty slots of each group with one space. At every fourth slot
                    // (i % 4 == 3), it emits the group as a new indented line and clears the
                    // builder. Groups with no content add no line.
                    for (int i = 0; i < 16; i++)
                    {
                        if (bpVals[i] != "")
                        {
                            if (bldTemp.Length > 0)
                            {
                                bldTemp.Append(mobjHtmlWriter.GetSpaces(1));
                            }
                            bldTemp.Append(bpVals[i]);
                        }
                        if (i % 4 == 3)
                        {
                            if (bldTemp.Length > 0)
                            {
                                bldTemp.Insert(0, mobjHtmlWriter.GetSpaces(2));
                                htmlBuffer.Append(mobjHtmlWriter.NewLine() + bldTemp.ToString());
                            }
                            bldTemp.Length = 0;
                        }
                    }
                    htmlBuffer.Append(mobjHtmlWriter.NewLine());
                }
            }

            // The accumulated vitals markup is wrapped as the vitals tab content of this visit.
            return GetVisitContent(objVisit, cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VisitNote.FNCTabs.vitals, null, htmlBuffer.ToString());
        }

        /// <summary>
        /// Formats three readings from six consecutive slots starting at index: (index, index+1) as
        /// Sitting, (index+2, index+3) as Standing and (index+4, index+5) as Supine. A line appears
        /// when either slot of its pair is non-empty. Example: "120", "80", "", "90" gives
        /// "Sitting: 120 / 80 mmHg" and "Standing:   / 90 mmHg". The array must hold at least index
        /// + 6 elements.
        /// </summary>
        private string GetBloodPressureString(string[] arrValue, int index)
        {
            string temp = "";
            bool foundVal = false;

            if (arrValue[index] != "")
            {
                foundVal = true;
                temp += mobjHtmlWriter.GetSpaces(2) + "Sitting: " + arrValue[index];
            }
            if (arrValue[index + 1] != "")
            {
                if (!foundVal)
                {
                    temp += mobjHtmlWriter.GetSpaces(2) + "Sitting:   / " + arrValue[index + 1];
                }
                else
                {
                    temp += " / " + arrValue[index + 1];
                }
                foundVal = true;
            }
            if (foundVal)
            {
                temp += " mmHg " + mobjHtmlWriter.NewLine();
            }

            // Reset so that each position decides independently whether it prints a line.
            foundVal = false;

            if (arrValue[index + 2] != "")
            {
                foundVal = true;
                temp += mobjHtmlWriter.GetSpaces(2) + "Standing: " + arrValue[index + 2];
            }

            if (arrValue[index + 3] != "")
            {
                if (!foundVal)
                {
                    temp += mobjHtmlWriter.GetSpaces(2) + "Standing:   / " + arrValue[index + 3];
                }
                else
                {
                    temp += " / " + arrValue[index + 3];
                }
                foundVal = true;
            }
            if (foundVal)
            {
                temp += " mmHg " + mobjHtmlWriter.NewLine();
            }

            foundVal = false;

            if (arrValue[index + 4] != "")
            {
                foundVal = true;
                temp += mobjHtmlWriter.GetSpaces(2) + "Supine: " + arrValue[index + 4];
            }

            if (arrValue[index + 5] != "")
            {
                if (!foundVal)
                {
                    temp += mobjHtmlWriter.GetSpaces(2) + "Supine:   / " + arrValue[index + 5];
                }
                else
                {
                    temp += " / " + arrValue[index + 5];
                }
                foundVal = true;
            }

            if (foundVal)
            {
                temp += " mmHg " + mobjHtmlWriter.NewLine();
            }
            return temp;
        }

        /// <summary>
        /// Same lookup with no prefix added to the returned strings.
        /// </summary>
        private string[] GetVitalValue(Visit objVisit, ObservationOrder oor, string uid)
        {
            return GetVitalValue(objVisit, oor, uid, "");
        }

        /// <summary>
        /// Scans the visit's observation values for the first one whose order uid and item uid both
        /// match, comparing them as strings, so uid must be in Guid.ToString() form. Returns [0]
        /// MetricValue1 and [1] MetricValue2 with trailing zeros removed (left empty when null in
        /// the database), [2] and [3] the modifier names, and [4] the observation value, each
        /// preceded by prefix. With no match, all five slots are empty strings.
        /// </summary>
        private string[] GetVitalValue(Visit objVisit, ObservationOrder oor, string uid, string prefix)
        {
            string[] arrRtn = new string[5];
            arrRtn[0] = "";
            arrRtn[1] = "";
            arrRtn[2] = "";
            arrRtn[3] = "";
            arrRtn[4] = "";

            foreach (ObservationValue ov in objVisit.ObservationValueVisit)
            {
                if (ov.ObservationOrderUid.ToString() == oor.ObservationOrderUid.ToString())
                {
                    if (ov.ObservationItemUid.ToString() == uid)
                    {
                        if (!ov.IsDBNullValue("MetricValue1"))
                        {
                            arrRtn[0] = prefix + MetricConversions.RemoveTrailingZeros(ov.MetricValue1.ToString());
                        }
                        if (!ov.IsDBNullValue("MetricValue2"))
                        {
                            arrRtn[1] = prefix + MetricConversions.RemoveTrailingZeros(ov.MetricValue2.ToString());
                        }
                        // String concatenation turns a null name into just the prefix, so these
                        // slots are never null and the callers' comparisons with "" hold.
                        arrRtn[2] = prefix + ov.Modifier1Name;
                        arrRtn[3] = prefix + ov.Modifier2Name;
                        arrRtn[4] = prefix + ov.ObservationValue;
                        // The first match wins; any later value for the same order and item is
                        // ignored.
                        return arrRtn;
                    }
                }
            }
            return arrRtn;
        }

        #endregion


        #region getPatientPrescription
        /// <summary>
        /// Builds the medication history section as an HTML table and records it on the writer
        /// through AddOPSRec, together with the latest modification date among the kept
        /// medications. Medications come from the visit note's in-memory patient when blnFromMemory
        /// is set, otherwise from the database by patientUid; both paths sort them by ActiveDate
        /// ascending. Returns early, adding no record, when the chosen source yields nothing.
        /// </summary>
        private void GetPatientPrescription(Guid patientUid, object visitNote, bool blnFromMemory, DateTime visitDate)
        {
            string empty = string.Empty;
            string strFormatedContent = string.Empty;
            string strDate = string.Empty;
            IEntityObjectList<RelPatientMedication> listPatMed;
            // Sentinel compared again at the end; while it is unchanged, the record's date stays
            // blank.
            DateTime lastModifiedDate = DateTime.FromOADate(0);
            DateTime viewDate = Convert.ToDateTime(visitDate.ToShortDateString()); // this is necessary so that it only takes the date acording to default time calendar (server time)

            IVisitNoteBase visit = visitNote as IVisitNoteBase;

            #region Fetching and sorting patient meds from patient memory
            if (blnFromMemory)
            {
                // In memory mode, a null note ends the method without adding a record.
                if (visitNote == null) return;
                // visitNote must be a VisitNote here, because the direct cast throws
                // InvalidCastException for any other type.
                RelPatientMedicationRelation patientMem = ((cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VisitNote)visitNote).Patient.RelPatientMedicationPatient;
                if (patientMem == null || patientMem.Count == 0) return;
                listPatMed = patientMem.GetSortedList("ActiveDate", SortDirection.Ascending);
            }
            #endregion

            #region Fetching and sorting patient meds from database

            else
            {
                #region Clean slate so we pick up changes to RX made during visit, but not saved to server
                RelPatientMedicationFactory listFactory = new RelPatientMedicationFactory(objectContext);
                listPatMed = listFactory.Find("PatientUid = {0}", patientUid);
                if (listPatMed == null || listPatMed.Count <= 0) return;
                listPatMed.Sort("ActiveDate", SortDirection.Ascending);
                // After the fetch, the loaded marks for the SIG, SIG detail and visit medication
                // types are cleared on objectContext, ahead of the reads done while building the
                // rows.
                objectContext.UnMarkAsLoaded(typeof(MedicationSIG));
                objectContext.UnMarkAsLoaded(typeof(SIGDetail));
                objectContext.UnMarkAsLoaded(typeof(RelVisitMedication));
                #endregion
            }
            #endregion

            #region Content
            if (listPatMed.Count > 0)
            {
                objectContext.UnMarkAsLoaded(typeof(RelVisitMedication));
                // Sort groups and the active and maintenance filters come from the selected
                // history filter; viewDate decides which medications count as active.
                PatientMedicationHxSortCriteria sortCrit = new PatientMedicationHxSortCriteria(SelectedMedicationHxFilter(), objectContext);
                PatientMedicationHxSortCollection hxSortCollection = new PatientMedicationHxSortCollection(viewDate, sortCrit.SortGroup0, sortCrit.SortGroup1, sortCrit.SortGroup2, sortCrit.FilterActive, sortCrit.FilterMaintenance);
                // Drug classes are preloaded for the whole list before any medication is added.
                hxSortCollection.PreLoadDrugClass(listPatMed);
                // RXs are sorted by drug type.  Active RXs first.
                // Next inactive RXs.

                #region Search for Active RXs
                foreach (RelPatientMedication patMed in listPatMed)
                {
                    // A medication is kept when it has no entering visit, its entering visit is
                    // not a strikeout, or strikeout visits are included.
                    if ((patMed.EnteredFromVisit == null) ||
                        (patMed.EnteredFromVisit.VisitTypeUid != SystemGuid.VisitType_StrikeOut) ||
                        IncludeStrikeoutVisits())
                    {
                        if (patMed.IsActiveDrug(viewDate))
                        {
                            // lastModifiedDate is raised for every kept medication, including
                            // those not added because their MedicationSIG is null.
                            if (patMed.LastModifiedDate.CompareTo(lastModifiedDate) > 0)
                            {
                                lastModifiedDate = patMed.LastModifiedDate;
                            }
                            if (patMed.MedicationSIG != null)
                            {
                                // The second argument marks the medication as active.
                                hxSortCollection.Add(patMed, true);
                            }
                        }
                    }
                }//RelPatientMedication
                #endregion

                #region Search for Inactive RXs
                // A second pass with the same strikeout filter takes the inactive medications, so
                // they are added after all the active ones.
                foreach (RelPatientMedication patMed in listPatMed)
                {
                    if ((patMed.EnteredFromVisit == null) ||
                        (patMed.EnteredFromVisit.VisitTypeUid != SystemGuid.VisitType_StrikeOut) ||
                        IncludeStrikeoutVisits())
                    {
                        if (!patMed.IsActiveDrug(viewDate))
                        {
                            if (patMed.LastModifiedDate.CompareTo(lastModifiedDate) > 0)
                            {
                                lastModifiedDate = patMed.LastModifiedDate;
                            }
                            if (patMed.MedicationSIG != null)
                            {
                                hxSortCollection.Add(patMed, false);
                            }
                        }
                    }
                }
                #endregion

                #region Loop through RXs

                StringBuilder tableRows = new StringBuilder();

                string grpOld = "";
                // Groups are ordered using PatientMedicationHxSortGroup as the comparer.
                hxSortCollection.drugGroup.Sort(new PatientMedicationHxSortGroup());
                int maxIndentForTable = 0;
                #region RXs by drug class

                foreach (PatientMedicationHxSortGroup grp in hxSortCollection.drugGroup)
                {
                    // getPaths receives the previous group's path in grpOld, and each item it
                    // yields becomes one label row.
                    foreach (PatientMedicationHxSortItem item in hxSortCollection.getPaths(grp, grpOld))
                    {
                        if (hxSortCollection.PrintGroupLabels)
                        {
                            // Label row: a spacer cell gets indentIndex and the label cell 4 -
                            // indentIndex as their last argument, so the two always sum to 4. The
                            // spacer cell is omitted at indent 0. Example: indentIndex 1 gives 1
                            // and 3.
                            tableRows.Append(mobjHtmlWriter.GetTableRow(
                                (item.indentIndex == 0 ? "" : mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetSpaces(1), false, false, false, "", item.indentIndex)) +
                                mobjHtmlWriter.GetTableColumn(item.group, false, false, true, "", (4 - item.indentIndex))));
                            // Running maximum indent, used for the drug rows' spacer cells and for
                            // the column list.
                            maxIndentForTable = Math.Max(maxIndentForTable, item.indentIndex);
                        }
                    }

                    grpOld = grp.path;

                    StringBuilder tempBldPath = new StringBuilder();
                    if (hxSortCollection.PrintGroupLabels)
                    {
                        // Each drug row starts with maxIndentForTable + 1 empty cells. Because
                        // this is the maximum reached so far, drug rows sit one cell past the
                        // deepest label seen up to this group.
                        for (int i = 0; i < maxIndentForTable + 1; i++)
                            tempBldPath.Append(
                                mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetSpaces(1), false, false, false, ""));
                    }
                    StringBuilder bldDetails = new StringBuilder();

                    #region Prints Drugs
                    foreach (RelPatientMedication patMed in grp.patientMedicationList)
                    {
                        // Cleared per medication so details never carry over between rows.
                        bldDetails.Length = 0;
                        // Medications entered from a private visit get the private banner in front
                        // of their text.
                        if (this.IsPrivateVisitUid(patMed.EnteredFromVisitUid, patMed.PatientUid))
                        {
                            bldDetails.Append(privateBanner);
                        }
                        // A stored full-text SIG selects the formatted medication instruction;
                        // without one, the drug description is used.
                        if (!patMed.MedicationSIG.IsDBNullValue("FullTextSIG"))
                        {
                            bldDetails.Append(AppService.DomainLayer.Patients.MedicationHelper.GetMedicationInstruction(patMed.MedicationSIG, "", false, 0, false));
                        }
                        else
                        {
                            bldDetails.Append(DrugCommon.GetDrugDescriptionFromPatientMed(patMed, true));
                        }
                        if (patMed.MedicationSIG != null)
                        {

                            // Active medications render as normal text and inactive ones in
                            // italics; IsDeletedDrug is passed to both.
                            if (patMed.IsActiveDrug(viewDate))
                                tableRows.Append(mobjHtmlWriter.GetTableRow(
                                    tempBldPath.ToString() +
                                    mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetTextNormal(bldDetails.ToString(), patMed.IsDeletedDrug()), false, false, false, "")));
                            else
                                tableRows.Append(mobjHtmlWriter.GetTableRow(
                                    tempBldPath.ToString() +
                                    mobjHtmlWriter.GetTableColumn(mobjHtmlWriter.GetTextItalic(bldDetails.ToString(), patMed.IsDeletedDrug()), false, false, false, "")));
                        }//~if(patMed.MedicationSIG != null)
                    }//foreach (RelPatientMedication patMed in grp.patientMedicationList)
                    #endregion
                }

                StringBuilder columnList = new StringBuilder();
                // Emits one 20px column per indent level plus one, matching the spacer cells; e.g.
                // maxIndentForTable 2 gives three col elements ahead of the rows.
                for (int i = 0; i < maxIndentForTable + 1; i++)
                {
                    columnList.Append("<col width='20px'/>");
                }

                strFormatedContent = strFormatedContent + mobjHtmlWriter.GetTable(columnList.ToString() + tableRows.ToString(), false);
                #endregion

                #endregion
            }//~if(listPatMed.Count > 0)
            else
            {
                // With no medications, a dated "no medications" line is shown only when
                // CheckForNoMeds returns something other than DateTime.MinValue.
                DateTime noMedDate = CheckForNoMeds(visit.PatientUid, DateTime.Today, objectContext);
                if (noMedDate != DateTime.MinValue)
                {
                    strFormatedContent = mobjHtmlWriter.GetTable("Patient indicated no medications as of " + noMedDate.ToShortDateString(), false);
                }
            }
            #endregion

            // The date is filled only if some kept medication was modified after the sentinel.
            if (lastModifiedDate != DateTime.FromOADate(0))
            {
                strDate = lastModifiedDate.ToString();
            }

            // The section is stored on the shared writer rather than returned; strFormatedContent
            // is empty when nothing was rendered.
            mobjHtmlWriter.AddOPSRec(Guid.Empty, "Medication History", -1, strDate, "", "", "", strFormatedContent);
        }//~end
        #endregion
    }
}
