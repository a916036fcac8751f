/*
 * Turns values read from an institutional claim's XML nodes into X12 837 Loop 2300 segments: HI
 * code lists (occurrence spans and codes, value codes, condition codes, procedures, admitting
 * diagnosis), QTY day counts, a claim NTE, and a CTP segment. Each Loop2300_* reader pulls strings
 * with getNodeValue and fills in blanks or defaults. When a required piece is missing, it records
 * a claim error through addClaimError and throws RequiredValueAbsentException. Writers such as
 * HI2, HI_ValueInfo, HI_ConditionInfo, HI_ListOutput and QTY open a segment on the container, add
 * composites or elements in order, and close it. HIList is shared state: the procedure reader
 * fills it and HI_ListOutput empties it.
 */
using System;
using System.Xml;
using System.Linq;
using cyviRix.Framework;
using ASCX12N837;

namespace EDI837Creator
{
    public abstract partial class XML837_Inst_Adapter : XML837AdapterCommon
    {
        /// <summary>
        /// Writes one HI segment from parallel arrays, adding one composite for each index whose
        /// industry code is non-empty. codeListQualifier alone sets the loop count, so the other
        /// three arrays must be at least as long. Skipped indexes still advance the reference name,
        /// so codes at indexes 0 and 2 are labelled HI01 and HI03. Components are added directly on
        /// CompositeDataElement rather than through this class's wrappers, so a blank required date
        /// records no claim error here.
        /// </summary>
        protected void HI2( DataSegmentContainer segmentContainer, string[] codeListQualifier, string[] industryCode
                            , string[] codeListDateQualifier, string[] codeListDate)
        {
            // Sized to the input; slots for skipped indexes stay null and are never read
            // afterwards.
            var compDataElement = new CompositeDataElement[codeListQualifier.Length];
            try
            {
                // The segment is opened before the loop, so it is opened and closed even if every
                // code is empty; Loop2300_HI_OccurrenceInfo calls this only after finding at least
                // one code.
                DataSegment seg = segmentContainer.openDataSegment("HI"); 	/* seg 116: HEALTH CARE INFORMATION CODES */

                for (int i = 0; i < codeListQualifier.Length; i++)
                {

                    // The prefix comes from the array index plus one: index 0 gives HI01 and index
                    // 7 gives HI08, the last slot the occurrence reader fills.
                    var refNum = "HI0" + (i + 1);

                    // IsNullOrEmpty treats a missing node (null) and an empty value alike, so the
                    // null qualifier and date slots the occurrence reader leaves for absent codes
                    // are never touched.
                    if (!String.IsNullOrEmpty(industryCode[i]))
                    {
                        compDataElement[i] = seg.openCompositeDataElement();
                        compDataElement[i].addANDataElement("codeListQualifier", codeListQualifier[i], false, refNum + "-1", "Code List Qualifier Code", 1, 3);
                        compDataElement[i].addANDataElement("industryCode", industryCode[i], false, refNum + "-2", "Industry Code", 1, 30);

                        // Without a date, components 3 and 4 are still added as empty placeholders
                        // so the amount, quantity and version components keep their positions 5 to
                        // 7.
                        if (String.IsNullOrEmpty(codeListDate[i])) // no date in this case.
                        {
                            compDataElement[i].addANDataElement("not used", "", false, refNum + "-3", "Date Time Period Qualifier", 1, 3);
                            compDataElement[i].addANDataElement("not used", "", false, refNum + "-4", "Date Time Period", 1, 35);
                        }
                        else
                        {
                            // The date qualifier comes from the parallel array at the same index;
                            // the occurrence reader sets D8 for every code it fills.
                            compDataElement[i].addANDataElement("codeListDateQualifier1", codeListDateQualifier[i], false, refNum + "-3", "Date Time Period Qualifier", 1, 3);

                            // A value containing " - " is treated as a range of the form yyyyMMdd
                            // - yyyyMMdd. The spaces are removed, giving yyyyMMdd-yyyyMMdd, and
                            // the value is sent as an AN element rather than a single DT date.
                            if (codeListDate[i].Contains(" - "))
                            {
                                // This writes back into the caller's array element, because arrays
                                // are passed by reference, so the caller sees the compacted range
                                // after the call.
                                codeListDate[i] = codeListDate[i].Replace(" - ", "-");
                                compDataElement[i].addANDataElement("codeListDate1", codeListDate[i], true, refNum + "-4", "Date Time Period", 1, 35);
                            }
                            else
                            {
                                // A single date goes to the DT element exactly as read;
                                // occurrence-code dates are not reformatted before they reach this
                                // point.
                                compDataElement[i].addDTDataElement("codeListDate1", codeListDate[i], true, refNum + "-4", "Date Time Period", 1, 35);
                            }
                        }

                        // The following are not used
                        compDataElement[i].addANDataElement("not used", "", false, refNum + "-5", "Monetary Amount", 1, 18);
                        compDataElement[i].addANDataElement("not used", "", false, refNum + "-6", "Quantity", 1, 15);
                        compDataElement[i].addANDataElement("not used", "", false, refNum + "-7", "Version Identifier", 1, 30);

                        // Each composite is closed before the next one opens, so components stay
                        // grouped under their own HI0n position.
                        seg.closeCompositeDataElement(compDataElement[i]);
                    }
                }
                // The segment is closed only after every index is processed; if the library
                // throws, control jumps to the handler below without reaching this close.
                segmentContainer.closeDataSegment(seg);

            }
            catch (ASCX12N837.Exception exception)
            {
                // Tags the library exception with the segment id and description so the caller can
                // report where it failed, then rethrows with a bare throw to keep the original
                // stack trace.
                exception.dataSegment = "HI";
                exception.dataSegmentDescription = "HEALTH CARE INFORMATION CODES";
                throw;
            }
        }
        /// <summary>
        /// Emits up to two HI segments. The first holds occurrence spans 1 and 2, written through
        /// the multi-argument HI2 overload. The second holds occurrence codes 1 to 8, written
        /// through the array HI2. A span code requires both its from and to dates, and an
        /// occurrence code requires its date; a gap records an error and throws. If the throw comes
        /// from a code date, the span segment has already been written.
        /// </summary>
        protected void Loop2300_HI_OccurrenceInfo(DataSegmentContainer segmentContainer, XmlNode claimUBNode)
        {
            DateTime tdate;
            string t_dt_string;

            string occurrenceSpan1ANSI = getNodeValue(claimUBNode, "occurrenceSpan1ANSI");
            string span1dates = "";
            string span_rd8_1 = "";
            string span_rd8_2 = "";
            string span_dt_1 = "";

            // A null or empty span code skips the span entirely, and its dates are then never
            // read.
            if (occurrenceSpan1ANSI != null && occurrenceSpan1ANSI != "")
            {
                span1dates = getNodeValue(claimUBNode, "occurrenceSpan1FrDate");
                if (span1dates == null || span1dates == "")
                {
                    // The error is recorded on the claim before throwing, so it stays recorded
                    // even if a caller catches the exception.
                    addClaimError("E", "Loop2300 - Occurrence Code Span 1 From Date is Required");
                    throw new ASCX12N837.RequiredValueAbsentException("Loop2300 - Occurrence Code Span 1 From Date is Required");
                }
                span_rd8_1 = getNodeValue(claimUBNode, "occurrenceSpan1ToDate");
                if ((span_rd8_1 == null) || (span_rd8_1 == ""))
                {
                    addClaimError("E", "Loop2300 - Occurrence Code Span 1 To Date is Required");
                    throw new ASCX12N837.RequiredValueAbsentException("Loop2300 - Occurrence Code Span 1 To Date is Required");
                }
                // DateTime.Parse reads the text with the current culture and throws
                // FormatException on text it cannot read. The date is rebuilt as year plus
                // zero-padded month and day, so month 3 and day 7 end in 0307, giving yyyyMMdd.
                tdate = DateTime.Parse(span1dates);
                t_dt_string = tdate.Year.ToString() + tdate.Month.ToString().PadLeft(2, '0') + tdate.Day.ToString().PadLeft(2, '0');
                span1dates = t_dt_string;
                tdate = DateTime.Parse(span_rd8_1);
                t_dt_string = tdate.Year.ToString() + tdate.Month.ToString().PadLeft(2, '0') + tdate.Day.ToString().PadLeft(2, '0');
                // The from and to dates are joined with " - ", giving yyyyMMdd - yyyyMMdd; the RD8
                // qualifier for this range is passed alongside it in the HI2 call below.
                span1dates = span1dates + " - " + t_dt_string;
                // BI is set only when span 1 exists, so an absent span sends an empty value in its
                // first HI2 slot.
                span_dt_1 = "BI";
            }
            else
            {
                // Normalising null to empty is what lets the combined test below treat a missing
                // span as absent.
                occurrenceSpan1ANSI = "";
            }

            string occurrenceSpan2ANSI = getNodeValue(claimUBNode, "occurrenceSpan2ANSI");
            string span2dates = "";
            string span_rd8_3 = "";
            string span_rd8_4 = "";
            string span_dt_2 = "";

            // Span 2 follows the same rules as span 1, reading its own from and to nodes.
            if (occurrenceSpan2ANSI != null && occurrenceSpan2ANSI != "")
            {
                span2dates = getNodeValue(claimUBNode, "occurrenceSpan2FrDate");
                if ((span2dates == null) || (span2dates == ""))
                {
                    addClaimError("E", "Loop2300 - Occurrence Code Span 2 From Date is Required");
                    throw new ASCX12N837.RequiredValueAbsentException("Loop2300 - Occurrence Code Span 2 From Date is Required");
                }
                span_rd8_3 = getNodeValue(claimUBNode, "occurrenceSpan2ToDate");
                if ((span_rd8_3 == null) || (span_rd8_3 == ""))
                {
                    addClaimError("E", "Loop2300 - Occurrence Code Span 2 To Date is Required");
                    throw new ASCX12N837.RequiredValueAbsentException("Loop2300 - Occurrence Code Span 2 To Date is Required");
                }
                tdate = DateTime.Parse(span2dates);
                t_dt_string = tdate.Year.ToString() + tdate.Month.ToString().PadLeft(2, '0') + tdate.Day.ToString().PadLeft(2, '0');
                span2dates = t_dt_string;
                tdate = DateTime.Parse(span_rd8_3);
                t_dt_string = tdate.Year.ToString() + tdate.Month.ToString().PadLeft(2, '0') + tdate.Day.ToString().PadLeft(2, '0');
                span2dates = span2dates + " - " + t_dt_string;
                span_dt_2 = "BI";
            }
            else
            {
                occurrenceSpan2ANSI = "";
            }

            // Both spans share one HI segment. If only one span is present, the other's code and
            // dates are passed as empty strings, although its RD8 qualifier is still passed.
            if (occurrenceSpan1ANSI != "" || occurrenceSpan2ANSI != "")
            {
                // Eighteen values go to the multi-argument HI2 in order: qualifier and code for
                // each span, four empties, then RD8 and the date range for each span, then four
                // empties.
                HI2(segmentContainer, span_dt_1, occurrenceSpan1ANSI, span_dt_2, occurrenceSpan2ANSI, "", "", "", "", "RD8", span1dates ,"RD8", span2dates, "", "","","");
            }

            // Eight parallel slots, one for each node from occurrenceCode1ANSI to
            // occurrenceCode8ANSI.
            string[] codeListQualifier = new string[8];
            string[] industryCode = new string[8];
            string[] codeListDate = new string[8];
            string[] codeListDateQualifier = new string[8];

            bool foundOccurrenceInfo = false;

            for (int i = 0; i < 8; i++)
            {
                // BH is set in every slot, even empty ones; HI2 skips any slot whose industry code
                // is empty, so the unused qualifier is never written.
                codeListQualifier[i] = "BH";
                industryCode[i] = getNodeValue(claimUBNode, "occurrenceCode" + (i + 1) + "ANSI");

                if (!String.IsNullOrEmpty(industryCode[i]))
                {
                    // D8 marks a single yyyyMMdd date, matching the one date read on the next
                    // line.
                    codeListDateQualifier[i] = "D8";
                    // The date is passed on as read, unlike the span dates, which are parsed and
                    // reformatted above.
                    codeListDate[i] = getNodeValue(claimUBNode, "occurrenceCode" + (i + 1) + "Date");
                    if (String.IsNullOrEmpty(codeListDate[i]))
                    {
                        addClaimError("E", "Loop2300 - Occurrence Code " + (i + 1).ToString() + " Date is Required");
                        throw new ASCX12N837.RequiredValueAbsentException("Loop2300 - Occurrence Code " + (i + 1).ToString() + " Date is Required");
                    }
                    // This is set only for a slot that has both a code and a date, since a missing
                    // date throws first.
                    foundOccurrenceInfo = true;
                }
            }

            if (foundOccurrenceInfo)
            {
                // At most one array-based HI segment is written, holding only the slots with
                // codes, each labelled by its slot number.
                HI2(segmentContainer, codeListQualifier, industryCode, codeListDateQualifier, codeListDate);
            }
        }

        /// <summary>
        /// Reads four value-code and amount pairs, and writes one HI segment when at least one
        /// complete pair remains. Missing code nodes are turned into empty strings. A present
        /// amount is trimmed, so " 125.00 " becomes "125.00".
        /// </summary>
        protected void Loop2300_HI_ValueInfo(DataSegmentContainer segmentContainer, XmlNode claimUBNode)
        {
            string valueCode1ANSI = getNodeValue(claimUBNode, "valueCode1ANSI");
            string valueCode2ANSI = getNodeValue(claimUBNode, "valueCode2ANSI");
            string valueCode3ANSI = getNodeValue(claimUBNode, "valueCode3ANSI");
            string valueCode4ANSI = getNodeValue(claimUBNode, "valueCode4ANSI");
            string valueCode1Amount = "";
            string valueCode2Amount = "";
            string valueCode3Amount = "";
            string valueCode4Amount = "";

            if (valueCode1ANSI != null && valueCode1ANSI != "")
            {
                valueCode1Amount = getNodeValue(claimUBNode, "valueCode1Amount");
                if (valueCode1Amount == null || valueCode1Amount == "")
                {
                    // Blanking the code instead of throwing silently drops a value code that has
                    // no amount, unlike the occurrence reader, which throws on a missing date.
                    valueCode1ANSI = "";
                }
                else
                {
                    // Trim runs after the empty check, so an all-blank amount keeps its code and
                    // ends up as an empty string.
                    valueCode1Amount = valueCode1Amount.Trim();
                }
            }
            else
            {
                valueCode1ANSI = "";
            }


            if (valueCode2ANSI != null && valueCode2ANSI != "")
            {
                valueCode2Amount = getNodeValue(claimUBNode, "valueCode2Amount");
                if (valueCode2Amount == null || valueCode2Amount == "")
                {
                    valueCode2ANSI = "";
                }
                else
                {
                    valueCode2Amount = valueCode2Amount.Trim();
                }
            }
            else
            {
                valueCode2ANSI = "";
            }

            if (valueCode3ANSI != null && valueCode3ANSI != "")
            {
                valueCode3Amount = getNodeValue(claimUBNode, "valueCode3Amount");
                if (valueCode3Amount == null || valueCode3Amount == "")
                {
                    valueCode3ANSI = "";
                }
                else
                {
                    valueCode3Amount = valueCode3Amount.Trim();
                }
            }
            else
            {
                valueCode3ANSI = "";
            }

            if (valueCode4ANSI != null && valueCode4ANSI != "")
            {
                valueCode4Amount = getNodeValue(claimUBNode, "valueCode4Amount");
                if (valueCode4Amount == null || valueCode4Amount == "")
                {
                    valueCode4ANSI = "";
                }
                else
                {
                    valueCode4Amount = valueCode4Amount.Trim();
                }
            }
            else
            {
                valueCode4ANSI = "";
            }

            // All four slots are passed even when some are empty, so each value keeps its fixed
            // HI01 to HI04 position.
            if (valueCode1ANSI != "" || valueCode2ANSI != "" || valueCode3ANSI != "" || valueCode4ANSI != "")
            {
                HI_ValueInfo(segmentContainer, valueCode1ANSI, valueCode1Amount, valueCode2ANSI, valueCode2Amount, valueCode3ANSI, valueCode3Amount, valueCode4ANSI, valueCode4Amount);
            }
        }

        /// <summary>
        /// Always writes exactly four composites in fixed order. A present code gets qualifier BE
        /// and its amount as an R element in component 5. An empty code empties that composite's
        /// qualifier, code and amount together, so an amount is never written without its code.
        /// </summary>
        protected void HI_ValueInfo(DataSegmentContainer segmentContainer, string valueCode1ANSI, string valueCode1Amount, string valueCode2ANSI, string valueCode2Amount, string valueCode3ANSI, string valueCode3Amount, string valueCode4ANSI, string valueCode4Amount)
        {
            DataSegment seg = segmentContainer.openDataSegment("HI"); 	/*101 HEALTH CARE INFORMATION CODES */

            CompositeDataElement compDataElement1 = seg.openCompositeDataElement();
            compDataElement1.addANDataElement("codeListQualifier", (valueCode1ANSI == "")? "": "BE", false, "HI01-1", "Code List Qualifier Code", 1, 3);
            compDataElement1.addANDataElement("industryCode", (valueCode1ANSI == "")? "": valueCode1ANSI, false, "HI01-2", "Industry Code", 1, 30);
            // The following are not used
            compDataElement1.addANDataElement("not used", "", false, "HI01-3", "Date Time Period Qualifier", 1, 3);
            compDataElement1.addANDataElement("not used", "", false, "HI01-4", "Date Time Period", 1, 35);
            // Only component 5 uses the R (decimal number) type; every other component is AN.
            compDataElement1.addRDataElement("valueCode1Amount", (valueCode1ANSI == "")? "": valueCode1Amount, false, "HI01-5", "Monetary Amount", 1, 18);
            compDataElement1.addANDataElement("not used", "", false, "HI01-6", "Quantity", 1, 15);
            compDataElement1.addANDataElement("not used", "", false, "HI01-7", "Version Identifier", 1, 30);
            seg.closeCompositeDataElement(compDataElement1);

            CompositeDataElement compDataElement2 = seg.openCompositeDataElement();
            compDataElement2.addANDataElement("codeListQualifier", (valueCode2ANSI == "")? "": "BE", false, "HI02-1", "Code List Qualifier Code", 1, 3);
            compDataElement2.addANDataElement("industryCode", (valueCode2ANSI == "")? "": valueCode2ANSI, false, "HI02-2", "Industry Code", 1, 30);
            // The following are not used
            compDataElement2.addANDataElement("not used", "", false, "HI02-3", "Date Time Period Qualifier", 1, 3);
            compDataElement2.addANDataElement("not used", "", false, "HI02-4", "Date Time Period", 1, 35);
            compDataElement2.addRDataElement("valueCode2Amount",(valueCode2ANSI == "")? "": valueCode2Amount, false, "HI02-5", "Monetary Amount", 1, 18);
            compDataElement2.addANDataElement("not used", "", false, "HI02-6", "Quantity", 1, 15);
            compDataElement2.addANDataElement("not used", "", false, "HI02-7", "Version Identifier", 1, 30);
            seg.closeCompositeDataElement(compDataElement2);

            CompositeDataElement compDataElement3 = seg.openCompositeDataElement();
            compDataElement3.addANDataElement("codeListQualifier", (valueCode3ANSI == "")? "": "BE", false, "HI03-1", "Code List Qualifier Code", 1, 3);
            compDataElement3.addANDataElement("industryCode", (valueCode3ANSI == "")? "": valueCode3ANSI, false, "HI03-2", "Industry Code", 1, 30);
            // The following are not used
            compDataElement3.addANDataElement("not used", "", false, "HI03-3", "Date Time Period Qualifier", 1, 3);
            compDataElement3.addANDataElement("not used", "", false, "HI03-4", "Date Time Period", 1, 35);
            compDataElement3.addRDataElement("valueCode3Amount", (valueCode3ANSI == "")? "": valueCode3Amount, false, "HI03-5", "Monetary Amount", 1, 18);
            compDataElement3.addANDataElement("not used", "", false, "HI03-6", "Quantity", 1, 15);
            compDataElement3.addANDataElement("not used", "", false, "HI03-7", "Version Identifier", 1, 30);
            seg.closeCompositeDataElement(compDataElement3);

            CompositeDataElement compDataElement4 = seg.openCompositeDataElement();
            compDataElement4.addANDataElement("codeListQualifier", (valueCode4ANSI == "")? "": "BE", false, "HI04-1", "Code List Qualifier Code", 1, 3);
            compDataElement4.addANDataElement("industryCode", (valueCode4ANSI == "")? "": valueCode4ANSI, false, "HI04-2", "Industry Code", 1, 30);
            // The following are not used
            compDataElement4.addANDataElement("not used", "", false, "HI04-3", "Date Time Period Qualifier", 1, 3);
            compDataElement4.addANDataElement("not used", "", false, "HI04-4", "Date Time Period", 1, 35);
            compDataElement4.addRDataElement("valueCode4Amount", (valueCode4ANSI == "")? "":valueCode4Amount, false, "HI04-5", "Monetary Amount", 1, 18);
            compDataElement4.addANDataElement("not used", "", false, "HI04-6", "Quantity", 1, 15);
            compDataElement4.addANDataElement("not used", "", false, "HI04-7", "Version Identifier", 1, 30);
            seg.closeCompositeDataElement(compDataElement4);

            segmentContainer.closeDataSegment(seg);

        }

        /// <summary>
        /// Reads four condition codes and turns missing nodes into empty strings. It writes one HI
        /// segment when any code is non-empty. The codes are not trimmed, so a whitespace-only
        /// value counts as present and is written.
        /// </summary>
        protected void Loop2300_HI_ConditionInfo(DataSegmentContainer segmentContainer, XmlNode claimUBNode)
        {
            string conditionCode1ANSI = getNodeValue(claimUBNode, "conditionCode1ANSI");
            string conditionCode2ANSI = getNodeValue(claimUBNode, "conditionCode2ANSI");
            string conditionCode3ANSI = getNodeValue(claimUBNode, "conditionCode3ANSI");
            string conditionCode4ANSI = getNodeValue(claimUBNode, "conditionCode4ANSI");

            if (conditionCode1ANSI == null)
            {
                conditionCode1ANSI = "";
            }
            if (conditionCode2ANSI == null)
            {
                conditionCode2ANSI = "";
            }
            if (conditionCode3ANSI == null)
            {
                conditionCode3ANSI = "";
            }
            if (conditionCode4ANSI == null)
            {
                conditionCode4ANSI = "";
            }

            // Only a null was replaced above, so an empty node value also counts as absent here.
            if (conditionCode1ANSI != "" || conditionCode2ANSI != "" || conditionCode3ANSI != "" || conditionCode4ANSI != "")
            {
                HI_ConditionInfo(segmentContainer, conditionCode1ANSI, conditionCode2ANSI, conditionCode3ANSI, conditionCode4ANSI);
            }
        }

        /// <summary>
        /// Uses the same fixed four-composite layout as HI_ValueInfo, but with qualifier BG and no
        /// amount. Only components 1 and 2 can carry data; components 3 to 7 are always empty.
        /// </summary>
        protected void HI_ConditionInfo(DataSegmentContainer segmentContainer, string conditionCode1ANSI, string conditionCode2ANSI, string conditionCode3ANSI, string conditionCode4ANSI)
        {
            DataSegment seg = segmentContainer.openDataSegment("HI"); 	/*101 HEALTH CARE INFORMATION CODES */

            CompositeDataElement compDataElement1 = seg.openCompositeDataElement();
            compDataElement1.addANDataElement("codeListQualifier", (conditionCode1ANSI == "") ? "" : "BG", false, "HI01-1", "Code List Qualifier Code", 1, 3);
            compDataElement1.addANDataElement("industryCode", (conditionCode1ANSI == "") ? "" : conditionCode1ANSI, false, "HI01-2", "Industry Code", 1, 30);
            // The following are not used
            compDataElement1.addANDataElement("not used", "", false, "HI01-3", "Date Time Period Qualifier", 1, 3);
            compDataElement1.addANDataElement("not used", "", false, "HI01-4", "Date Time Period", 1, 35);
            compDataElement1.addANDataElement("not used", "", false, "HI01-5", "Monetary Amount", 1, 18);
            compDataElement1.addANDataElement("not used", "", false, "HI01-6", "Quantity", 1, 15);
            compDataElement1.addANDataElement("not used", "", false, "HI01-7", "Version Identifier", 1, 30);
            seg.closeCompositeDataElement(compDataElement1);

            CompositeDataElement compDataElement2 = seg.openCompositeDataElement();
            compDataElement2.addANDataElement("codeListQualifier", (conditionCode2ANSI == "") ? "" : "BG", false, "HI02-1", "Code List Qualifier Code", 1, 3);
            compDataElement2.addANDataElement("industryCode", (conditionCode2ANSI == "") ? "" : conditionCode2ANSI, false, "HI02-2", "Industry Code", 1, 30);
            // The following are not used
            compDataElement2.addANDataElement("not used", "", false, "HI02-3", "Date Time Period Qualifier", 1, 3);
            compDataElement2.addANDataElement("not used", "", false, "HI02-4", "Date Time Period", 1, 35);
            compDataElement2.addANDataElement("not used", "", false, "HI02-5", "Monetary Amount", 1, 18);
            compDataElement2.addANDataElement("not used", "", false, "HI02-6", "Quantity", 1, 15);
            compDataElement2.addANDataElement("not used", "", false, "HI02-7", "Version Identifier", 1, 30);
            seg.closeCompositeDataElement(compDataElement2);

            CompositeDataElement compDataElement3 = seg.openCompositeDataElement();
            compDataElement3.addANDataElement("codeListQualifier", (conditionCode3ANSI == "") ? "" : "BG", false, "HI03-1", "Code List Qualifier Code", 1, 3);
            compDataElement3.addANDataElement("industryCode", (conditionCode3ANSI == "") ? "" : conditionCode3ANSI, false, "HI03-2", "Industry Code", 1, 30);
            // The following are not used
            compDataElement3.addANDataElement("not used", "", false, "HI03-3", "Date Time Period Qualifier", 1, 3);
            compDataElement3.addANDataElement("not used", "", false, "HI03-4", "Date Time Period", 1, 35);
            compDataElement3.addANDataElement("not used", "", false, "HI03-5", "Monetary Amount", 1, 18);
            compDataElement3.addANDataElement("not used", "", false, "HI03-6", "Quantity", 1, 15);
            compDataElement3.addANDataElement("not used", "", false, "HI03-7", "Version Identifier", 1, 30);
            seg.closeCompositeDataElement(compDataElement3);

            CompositeDataElement compDataElement4 = seg.openCompositeDataElement();
            compDataElement4.addANDataElement("codeListQualifier", (conditionCode4ANSI == "") ? "" : "BG", false, "HI04-1", "Code List Qualifier Code", 1, 3);
            compDataElement4.addANDataElement("industryCode", (conditionCode4ANSI == "") ? "" : conditionCode4ANSI, false, "HI04-2", "Industry Code", 1, 30);
            // The following are not used
            compDataElement4.addANDataElement("not used", "", false, "HI04-3", "Date Time Period Qualifier", 1, 3);
            compDataElement4.addANDataElement("not used", "", false, "HI04-4", "Date Time Period", 1, 35);
            compDataElement4.addANDataElement("not used", "", false, "HI04-5", "Monetary Amount", 1, 18);
            compDataElement4.addANDataElement("not used", "", false, "HI04-6", "Quantity", 1, 15);
            compDataElement4.addANDataElement("not used", "", false, "HI04-7", "Version Identifier", 1, 30);
            seg.closeCompositeDataElement(compDataElement4);

            segmentContainer.closeDataSegment(seg);
        }

        /// <summary>
        /// Writes an APR HI entry for the admitting diagnosis and returns whether it did. It
        /// returns false without writing when the claim has no CLAIMUB child, no admitting
        /// diagnosis, no SERVICEFACILITY child, or a site type outside siteTypes. Dots are removed
        /// before writing, so a diagnosis given as A12.3 is sent as A123.
        /// </summary>
        public bool Loop2300_HI_PtReasonForVisit(DataSegmentContainer segmentContainer, XmlNode claimNode)
        {
            // Accepted site types are compared as exact strings, so values such as " 11" or "011"
            // do not match.
            string[] siteTypes = { "11", "12", "20", "49", "50", "53", "62", "71", "72" };

            // SelectSingleNode with a bare name matches only a direct child element of the claim
            // node, not a deeper descendant.
            XmlNode claimUBNode = claimNode.SelectSingleNode("CLAIMUB");
            if (claimUBNode == null)
                return false;

            string admitDiag = getNodeValue(claimUBNode, "admittingDiag");
            if (String.IsNullOrEmpty(admitDiag))
                return false;

            XmlNode serviceNode = claimNode.SelectSingleNode("SERVICEFACILITY");
            if (serviceNode == null)
                return false;

            string siteType = getNodeValue(serviceNode, "siteType");
            // Enumerable.Contains returns false for a null site type, because no entry in the
            // array is null, so a missing node also ends the method here.
            if (!siteTypes.Contains(siteType))
                return false;

            // Replace runs only after every check passes, so the diagnosis is altered only when it
            // is actually written.
            admitDiag = admitDiag.Replace(".", "");

            // Uses the three-argument HI2 overload with qualifier APR; none of the false returns
            // above writes anything.
            HI2(segmentContainer, "APR", admitDiag);

            return true;
        }

        /// <summary>
        /// Writes a QTY segment with qualifier CA and unit DA only when the day count is above
        /// zero. A missing, empty or blank node counts as 0. Any other value must parse as an Int16, otherwise
        /// Convert.ToInt16 throws.
        /// </summary>
        protected void Loop2300_QTY_CoverageDays(DataSegmentContainer segmentContainer, XmlNode claimUBNode)
        {
            string coverageDays = getNodeValue(claimUBNode, "coverageDays");
            if (String.IsNullOrWhiteSpace(coverageDays))
            {
                coverageDays = "0";
            }
            if (Convert.ToInt16(coverageDays) > 0)
            {
                // Passes the original text rather than the parsed number, so a count given as 05
                // is sent as 05.
                QTY(segmentContainer, "CA", coverageDays, "DA");
            }
        }

        /// <summary>
        /// Follows the same rule as coverage days, with qualifier NA: a blank counts as 0, a
        /// non-Int16 value throws, and only a count above zero writes a QTY segment.
        /// </summary>
        protected void Loop2300_QTY_NonCoveredDays(DataSegmentContainer segmentContainer, XmlNode claimUBNode)
        {
            string nonCoveredDays = getNodeValue(claimUBNode, "nonCoveredDays");
            if (String.IsNullOrWhiteSpace(nonCoveredDays))
            {
                nonCoveredDays = "0";
            }
            // Convert.ToInt16 throws OverflowException for values above 32767, so a very large
            // count stops the claim here instead of being written.
            if (Convert.ToInt16(nonCoveredDays) > 0)
            {
                QTY(segmentContainer, "NA", nonCoveredDays, "DA");
            }
        }

        /// <summary>
        /// Uses the same blank-as-zero and above-zero rule with qualifier CD, again passing the
        /// original text on.
        /// </summary>
        protected void Loop2300_QTY_CoInsuranceDays(DataSegmentContainer segmentContainer, XmlNode claimUBNode)
        {
            string coInsuranceDays = getNodeValue(claimUBNode, "coInsuranceDays");
            if (String.IsNullOrWhiteSpace(coInsuranceDays))
            {
                coInsuranceDays = "0";
            }
            if (Convert.ToInt16(coInsuranceDays) > 0)
            {
                QTY(segmentContainer, "CD", coInsuranceDays, "DA");
            }
        }

        /// <summary>
        /// Uses the same pattern with qualifier LA; a negative count is parsed successfully but
        /// writes nothing.
        /// </summary>
        protected void Loop2300_QTY_LifetimeReserveDays(DataSegmentContainer segmentContainer, XmlNode claimUBNode)
        {
            string lifetimeReserveDays = getNodeValue(claimUBNode, "lifetimeReserveDays");
            if (String.IsNullOrWhiteSpace(lifetimeReserveDays))
            {
                lifetimeReserveDays = "0";
            }
            if (Convert.ToInt16(lifetimeReserveDays) > 0)
            {
                QTY(segmentContainer, "LA", lifetimeReserveDays, "DA");
            }
        }

        /// <summary>
        /// Writes one QTY segment of three AN elements through this class's wrapper. None of them
        /// is marked required, so blank values record no claim error here.
        /// </summary>
        protected void QTY(DataSegmentContainer segmentContainer, string qtyQualifier, string quantity, string unitOfMeasure)
        {
            DataSegment seg = segmentContainer.openDataSegment("QTY");	/*Loop 2300 Segment 210 QUANTITY */
            addANDataElement(seg, "qtyQualifier", qtyQualifier, false, "QTY01", "Quantity Qualifier", 1, 2);
            addANDataElement(seg, "quantity", quantity, false, "QTY02", "Quantity", 1, 15);
            addANDataElement(seg, "unitOfMeasure", unitOfMeasure, false, "QTY03", "Basis for Measurement Code", 1, 2);
            segmentContainer.closeDataSegment(seg);
        }

        /// <summary>
        /// Writes a claim note only when the claimNote node gives a non-null value; an empty string
        /// still passes and is sent on.
        /// </summary>
        protected void Loop2300_NTEClaimNote(DataSegmentContainer segmentContainer, XmlNode claimUBNode)
        {

            if (getNodeValue(claimUBNode, "claimNote") != null)
            {
                // Note Reference Code This code identifies the functional area or purpose for which the NTE applies or is to be used.
                string claimHeaderNoteCodeANSI = getNodeValue(claimUBNode, "claimHeaderNoteCodeANSI");
                // The code defaults to ADD only when its node is null, so an empty code node keeps
                // an empty code.
                if (claimHeaderNoteCodeANSI == null)
                {
                    claimHeaderNoteCodeANSI = "ADD";
                }
                NTE(segmentContainer, claimUBNode, claimHeaderNoteCodeANSI, getNodeValue(claimUBNode, "claimNote"));
            }
        }

        //2410 LINservice (Optional)
        public void CTP(DataSegmentContainer segmentContainer, string unitPrice, string units, string unitOfMeasureANSI)
        {
            try
            {
                DataSegment seg = segmentContainer.openDataSegment("CTP");	/*Seg 228  CLASS OF TRADE */
                addANDataElement(seg, "Class Of Trade Code", "", false, "CTP01", "Class Of Trade Code", 0, 1);
                addIDDataElement(seg, "Product/Service ID Qualifier", "", false, "CTP02", "Product/Service ID Qualifier", 2, 2);
                seg.addRDataElement("unitPrice", "", false, "CTP03", "Unit price", 1, 18);
                seg.addRDataElement("units", units, false, "CTP04", "Quantity", 1, 18);
                addANDataElement(seg, "Unit or Basis Of Measure", unitOfMeasureANSI, false, "CTP05", "Unit or Basis Of Measure", 1, 4);
                segmentContainer.closeDataSegment(seg);
            }
            catch (ASCX12N837.Exception exception)
            {
                // Tags library errors with the segment id and its loop, then rethrows with the
                // original stack trace.
                exception.dataSegment = "CTP";
                exception.dataSegmentDescription = "Loop2410 - CTP";
                throw;
            }
        }

        /// <summary>
        /// Writes the principal procedure (otherProc1) as its own HI segment through the
        /// multi-argument HI2. It then collects procedures 2 to 4 into HIList, and HI_ListOutput
        /// writes them as one more HI segment. Each present procedure must have ANSI value HC or
        /// BR, or the method records an error and throws. For the principal, HC maps to BP and BR
        /// stays BR; for the others, HC maps to BO and BR maps to BQ.
        /// </summary>
        protected void Loop2300_HI_PrincipalProcedureInfo(DataSegmentContainer segmentContainer, XmlNode claimUBNode)
        {
            string otherProc1 = getNodeValue(claimUBNode, "otherProc1");
            string otherProc1ANSI = "";
            string codeListQualifier = "";
            string procedureDate = "";
            string dateTimeQualifier = "";
            DateTime tdate;

            if (otherProc1 != null && otherProc1 != "")
            {
                // ANSI Code (HC or ICD9)
                otherProc1ANSI = getNodeValue(claimUBNode, "otherProc1ANSI");
                // The comparison is exact and case sensitive, so hc or " HC" falls to the error
                // branch and throws.
                if (otherProc1ANSI == "HC")
                {
                    codeListQualifier = "BP";
                }
                else if (otherProc1ANSI == "BR")
                {
                    codeListQualifier = "BR";
                }
                else
                {
                    addClaimError("E", "Loop2300 - Principal Procedure Code must have HCPC or ICD9 Code Qualifier");
                    throw new ASCX12N837.RequiredValueAbsentException("Loop2300 - Principal Procedure Code must have HCPC or ICD9 Code Qualifier");
                }

                // Only a principal procedure qualified BR carries a date. The date qualifier is
                // set to D8 only when a date node exists.
                if (otherProc1ANSI == "BR")
                {
                    // Date 
                    procedureDate = getNodeValue(claimUBNode, "otherProc1Date");
                    if (procedureDate == null)
                    {
                        procedureDate = "";
                    }
                    else
                        dateTimeQualifier = "D8";
                    // A value containing T is taken as a date-time and reduced to yyyyMMdd; any
                    // other value, such as one already in yyyyMMdd, passes through unchanged.
                    if (procedureDate.Contains("T"))
                    {
                        tdate = DateTime.Parse(procedureDate);
                        procedureDate = tdate.Year.ToString() + tdate.Month.ToString().PadLeft(2, '0') + tdate.Day.ToString().PadLeft(2, '0');
                    }
                }

                // For an HC principal, the date qualifier and date stay empty, because only the BR
                // branch reads a date.
                HI2( segmentContainer, codeListQualifier, otherProc1, "", "", "", "", "", "", dateTimeQualifier, procedureDate, "", "", "", "", "", "" );
            }

            // Cleared first so entries left by an earlier call, including one that threw before
            // output, are not written again.
            HIList.Clear();

            // This is a struct local created without new, so every field must be assigned before
            // it can be passed to Add; that is why all seven are reset at the start of each pass.
            HC_Code_Info aHcCodeInfo;

            // i takes the values 2, 3 and 4, reading otherProc2 to otherProc4.
            for (int i = 2; i < 5; i++)
            {
                aHcCodeInfo._Code_List_Qualifier = "";
                aHcCodeInfo._Industry_Code = "";
                aHcCodeInfo._Date_Time_Period_Qualifier = "";
                aHcCodeInfo._Date_Time_Period = "";
                aHcCodeInfo._Monetary_Amount = "";
                aHcCodeInfo._Quantity = "";
                aHcCodeInfo._Version_Identifier = "";
                string iString = Convert.ToString(i).Trim();

                otherProc1 = getNodeValue(claimUBNode, "otherProc" + iString);
                if (otherProc1 != null && otherProc1 != "")
                {
                    // ANSI Code (HC or ICD9)
                    otherProc1ANSI = getNodeValue(claimUBNode, "otherProc" + iString + "ANSI");
                    if (otherProc1ANSI == "HC")
                    {
                        codeListQualifier = "BO";
                    }
                    else if (otherProc1ANSI == "BR")
                    {
                        codeListQualifier = "BQ";
                    }
                    else
                    {
                        addClaimError("E", "Loop2300 - Principal Procedure Code must have HCPC or ICD9 Code Qualifier");
                        // A throw here leaves the principal's segment already written and HIList
                        // partly filled until the next clear.
                        throw new ASCX12N837.RequiredValueAbsentException("Loop2300 - Principal Procedure Code must have HCPC or ICD9 Code Qualifier");
                    }

                    // Date 
                    procedureDate = getNodeValue(claimUBNode, "otherProc" + iString + "Date");
                    // Unlike the principal, each of these procedures reads its date whatever its
                    // qualifier is.
                    if (procedureDate == null)
                    {
                        procedureDate = "";
                    }
                    else if (procedureDate.Contains("T"))
                    {
                        tdate = DateTime.Parse(procedureDate);
                        procedureDate = tdate.Year.ToString() + tdate.Month.ToString().PadLeft(2, '0') + tdate.Day.ToString().PadLeft(2, '0');
                    }

                    aHcCodeInfo._Code_List_Qualifier = codeListQualifier;
                    aHcCodeInfo._Industry_Code = otherProc1;
                    // The date qualifier is D8 when this procedure has a date, otherwise empty.
                    aHcCodeInfo._Date_Time_Period_Qualifier = (procedureDate == "") ? "" : "D8";
                    aHcCodeInfo._Date_Time_Period = procedureDate;
                    // Add receives a copy of the struct, so resetting the fields on the next pass
                    // does not change entries already in the list.
                    HIList.Add(aHcCodeInfo);
                }
            }
            // Called even when no procedure was collected; HI_ListOutput then opens no segment.
            HI_ListOutput(segmentContainer);
        }

        /// <summary>
        /// Writes each HIList entry as one composite of a single HI segment, then empties HIList.
        /// The segment is opened only when the first entry arrives, so an empty list writes
        /// nothing. Reference names follow list position rather than procedure number: if only
        /// otherProc3 is present, it is labelled HI01.
        /// </summary>
        protected void HI_ListOutput(DataSegmentContainer segmentContainer)
        {
            bool hiseg = false;

            int i = 0;
            string iString = "";

            CompositeDataElement compDataElement = null;

            DataSegment seg = null;
            foreach (HC_Code_Info aHcCodeInfo in HIList)
            {
                i++;
                iString = Convert.ToString(i);
                if (!hiseg)
                {
                    // Opened once, on the first pass; later entries are added as further
                    // composites of the same segment.
                    seg = segmentContainer.openDataSegment("HI");	/*101 HEALTH CARE INFORMATION CODES */
                    hiseg = true;

                }
                compDataElement = seg.openCompositeDataElement();
                // All seven fields are written as AN and none is required, so empty fields are
                // passed on as empty strings.
                compDataElement.addANDataElement("codeListQualifier", aHcCodeInfo._Code_List_Qualifier, false, "HI0" + iString + "-1", "Code List Qualifier Code", 1, 3);
                compDataElement.addANDataElement("industryCode", aHcCodeInfo._Industry_Code, false, "HI0" + iString + "-2", "Industry Code", 1, 30);
                compDataElement.addANDataElement("dateTimePeriodQualifier", aHcCodeInfo._Date_Time_Period_Qualifier, false, "HI0" + iString + "-3", "Date Time Period Qualifier", 1, 3);
                compDataElement.addANDataElement("dateTimePeriod", aHcCodeInfo._Date_Time_Period, false, "HI0" + iString + "-4", "Date Time Period", 1, 35);
                compDataElement.addANDataElement("monetaryAmount", aHcCodeInfo._Monetary_Amount, false, "HI0" + iString + "-5", "Monetary Amount", 1, 18);
                compDataElement.addANDataElement("quantity", aHcCodeInfo._Quantity, false, "HI0" + iString + "-6", "Quantity", 1, 15);
                compDataElement.addANDataElement("versinIdentifier", aHcCodeInfo._Version_Identifier, false, "HI0" + iString + "-7", "Version Identifier", 1, 30);
                seg.closeCompositeDataElement(compDataElement);
            }
            // The close is skipped when the list was empty, because seg is still null in that
            // case.
            if (hiseg)
            {
                segmentContainer.closeDataSegment(seg);
            }

            // Clearing here leaves HIList empty for the next reader, so entries never carry over
            // between segments.
            HIList.Clear();
        }

        /// <summary>
        /// Holds one HI composite's seven components as strings, in component order; HI_ListOutput
        /// writes each field to the component at the same position.
        /// </summary>
        public struct HC_Code_Info
        {
            public string _Code_List_Qualifier;
            public string _Industry_Code;
            public string _Date_Time_Period_Qualifier;
            public string _Date_Time_Period;
            public string _Monetary_Amount;
            public string _Quantity;
            public string _Version_Identifier;
        };

        /// <summary>
        /// Static, so a single value is shared by every instance of this class and of its
        /// subclasses.
        /// </summary>
        protected static string ClaimsSecondConnectionString = "";



        // The functions below are these functions were moved from Xml837P, with addANDataElement/DATE functions added
        // Both Xml_837_Inst_Adapter and Xml_837_Prof_Adapter have access to these functions, but the ones in Xml_837_Inst_Adapter
        // seems to take precedence
        protected void addIDDataElement(DataSegment seg, string sourceDataName, string rawValue, bool required, 
                                        string dataElementName, string dataElementDescription, 
                                        int minumumLength, int maxumumLength)
        {
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                {
                    addClaimError("E", dataElementName + " - " + dataElementDescription);
                }
            }
            seg.addIDDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
        }

        /// <summary>
        /// This eight-argument form fixes trimWhiteSpace to true and trimValue to false, then
        /// delegates to the ten-argument form; QTY and CTP call it.
        /// </summary>
        public void addANDataElement(DataSegment seg, string sourceDataName, string rawValue, bool required,
                                     string dataElementName, string dataElementDescription,
                                     int minumumLength, int maxumumLength)
        {
            addANDataElement(seg, sourceDataName, rawValue, required, dataElementName, dataElementDescription,
                 minumumLength, maxumumLength, true, false);
        }

        /// <summary>
        /// Applies the same blank check as the other wrappers, then passes both trim flags through
        /// unchanged to the segment's own method.
        /// </summary>
        protected void addANDataElement(DataSegment seg, string sourceDataName, string rawValue, bool required,
                                     string dataElementName, string dataElementDescription,
                                     int minumumLength, int maxumumLength, bool trimWhiteSpace, bool trimValue)
        {
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                {
                    addClaimError("E", dataElementName + " - " + dataElementDescription);
                }
            }

            seg.addANDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength, trimWhiteSpace, trimValue);
        }

        /// <summary>
        /// The implied decimal position is passed through untouched; this wrapper adds only the
        /// required-value error.
        /// </summary>
        protected void addNDataElement(DataSegment seg, string sourceDataName, string rawValue, bool required,
                                     string dataElementName, string dataElementDescription,
                                     int minumumLength, int maxumumLength, int impliedDecmalPosition)
        {
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                {
                    addClaimError("E", dataElementName + " - " + dataElementDescription);
                }
            }

            seg.addNDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength, impliedDecmalPosition);
        }

        /// <summary>
        /// Checks the raw time text for blanks only; parsing and format checks are left to the
        /// segment's addTMDataElement.
        /// </summary>
        protected void addTMDataElement(DataSegment seg, string sourceDataName, string rawTime, bool required,
                                     string dataElementName, string dataElementDescription,
                                     int minumumLength, int maxumumLength)
        {
            if (required)
            {
                if (rawTime == null || rawTime.Trim() == "")
                {
                    addClaimError("E", dataElementName + " - " + dataElementDescription);
                }
            }
            seg.addTMDataElement(sourceDataName, rawTime, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);

        }

        /// <summary>
        /// For a range, a required error is recorded only when both dates are blank; a single
        /// present date, from or to, is enough to skip it.
        /// </summary>
        protected void addDTRangeDataElement(DataSegment seg, string sourceDataName, string date1, string date2, bool required,
                                            string dataElementName, string dataElementDescription,
                                            int minumumLength, int maxumumLength)
        {

            if (required)
            {
                if (date1 == null || date1.Trim() == "")
                {
                    if (date2 == null || date2.Trim() == "")
                    {
                        addClaimError("E", dataElementName + " - " + dataElementDescription);
                    }
                }
            }

            seg.addDTRangeDataElement(sourceDataName, date1, date2, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
        }

        /// <summary>
        /// Blank checks use Trim, so a whitespace-only date counts as missing and records an error
        /// before being forwarded.
        /// </summary>
        protected void addDTDataElement(DataSegment seg, string sourceDataName, string rawValue, bool required,
                                         string dataElementName, string dataElementDescription,
                                         int minumumLength, int maxumumLength)
        {
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                {
                    addClaimError("E", dataElementName + " - " + dataElementDescription);
                }
            }
            seg.addDTDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
        }

        /// <summary>
        /// The amount text is forwarded as given; the wrapper neither trims nor parses it, and only
        /// logs an error when it is required but blank.
        /// </summary>
        protected void addRDataElement(DataSegment seg, string sourceDataName, string rawValue, bool required,
                                     string dataElementName, string dataElementDescription,
                                     int minumumLength, int maxumumLength)
        {
            if (required)
            {
                if (rawValue == null || rawValue.Trim() == "")
                {
                    addClaimError("E", dataElementName + " - " + dataElementDescription);
                }
            }

            seg.addRDataElement(sourceDataName, rawValue, required, dataElementName, dataElementDescription, minumumLength, maxumumLength);
        }



    }
}
