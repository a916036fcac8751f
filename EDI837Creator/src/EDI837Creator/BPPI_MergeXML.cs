/*
 * Builds an XML model of an X12 837 claim batch, where each segment is an element whose attributes
 * are named by segment name plus two-digit position. GenerateClaimXML parses the batch's
 * intermediate XML (masterDoc) and writes the interchange and transaction headers. For each
 * superbill it then loads that claim's detail XML and walks the loop methods 2000A, 2000B and
 * 2000C. It closes with the SE, GE and IEA trailers. Two counters are shared by all the methods:
 * the segment count, which SE reads, and the HL id counter, which carries on across claims.
 * Several segment methods are empty protected virtual hooks that a derived class fills in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Framework.Xml;
using System.Xml.XPath;
using cyviRix.Prm.BusinessObject;
using System.Text.RegularExpressions;
using System.Globalization;

namespace EDI837Creator
{
    /// <summary>
    /// Holds per-run state, so one instance builds one batch document. Its counters and the output
    /// document are overwritten or advanced by GenerateClaimXML rather than passed between the
    /// methods.
    /// </summary>
    public class BPPI_MergeXML
    {
        /// <summary>
        /// This Xml includes one complete Batch.
        /// </summary>
        private BatchProcess _batchProcess;
        /// <summary>
        /// Number of segments written with counting enabled; AddSE writes the value it holds at
        /// that moment, so ISA, GE and IEA, which pass doCount false, never add to it.
        /// </summary>
        private int _segmentCount;
        /// <summary>
        /// Last hierarchical-level id issued; it is never reset between claims, so ids keep rising
        /// through the whole batch.
        /// </summary>
        private int _hlCount;
        /// <summary>
        /// Output document; replaced by a new XDocument at the start of each GenerateClaimXML call
        /// and exposed through xml837.
        /// </summary>
        private XDocument _xDoc;

        /// <summary>
        /// Keeps the batch whose IntermediateXml GenerateClaimXML parses as the master document.
        /// </summary>
        public BPPI_MergeXML(BatchProcess batchProcess)
        {
            _batchProcess = batchProcess;
        }

        /// <summary>
        /// Incremented by AddSegment and read by AddSE for the transaction segment total.
        /// </summary>
        public int SegmentCount
        {
            get { return _segmentCount; }
            set { _segmentCount = value; }
        }

        /// <summary>
        /// Pre-incremented by the HL builders, so the first HL written in a run gets id 1 when the
        /// counter starts at zero.
        /// </summary>
        public int HlCount
        {
            get { return _hlCount; }
            set { _hlCount = value; }
        }

        /// <summary>
        /// Post-decrement: a read returns the current HlCount and then lowers the stored counter by
        /// one, so every read changes the counter.
        /// </summary>
        public int HLParent
        {
            get { return _hlCount--; }
        }

        /// <summary>
        /// Null until GenerateClaimXML has run; afterwards it is the ClaimBatchRoot document built
        /// by that call.
        /// </summary>
        public XDocument xml837
        {
            get { return _xDoc; }
        }

        /// <summary>
        /// Creates an empty child element, attaches it to xOut and returns it, so the caller can
        /// nest that loop's segments inside it.
        /// </summary>
        protected XElement AddLoop(string name, XElement xOut)
        {
            XElement loop = new XElement(name);
            xOut.Add(loop);
            return loop;
        }

        #region structural methods

        /// <summary>
        /// Wraps one claim: the returned ClaimBatchDetail element is the parent for that claim's
        /// 2000A/2000B/2000C loops, tagged with the superbill's uid and external id; masterDoc is
        /// not read here.
        /// </summary>
        private XElement AddClaimBatchDetailInfo(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xClaimBatchDetail = AddLoop("ClaimBatchDetail", xOut);
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");

            string sSuperbillUid = xSuperbill.GetAttributeValue<string>("SuperbillUid", "");
            xClaimBatchDetail.Add(new XAttribute("SuperbillUid", sSuperbillUid));

            string sExternalID = xSuperbill.GetAttributeValue<string>("ExternalID", "");
            xClaimBatchDetail.Add(new XAttribute("ExternalID", sExternalID));

            return xClaimBatchDetail;
        }

        /// <summary>
        /// Write segment definition into xmlout.
        /// </summary>
        /// <param name="segment">The array segment[0] store the name of segment. The other store the data of segment.</param>
        protected void AddSegment(string[] segment, XElement xOut, bool doCount = true)
        {
            XElement element = new XElement(segment[0]);
            // Attributes are added from the last position down to 1, e.g. {"REF","EW","123"}
            // yields <REF REF02="123" REF01="EW"/>; empty strings still become attributes, and the
            // "00" format keeps names two-digit (NM101 … NM109).
            for (int i = segment.Length - 1; i > 0; i--)
            {
                element.Add(new XAttribute(segment[0] + i.ToString("00"), segment[i]));
            }

            xOut.Add(element);

            // Envelope segments pass false so they stay out of the SE total.
            if (doCount)
            {
                SegmentCount++;
            }
        }

        /// <summary>
        /// Same attribute naming as the array overload, but it always counts the segment; the list
        /// form lets callers append optional trailing fields.
        /// </summary>
        protected void AddSegment(List<string> segment, XElement xOut)
        {
            XElement element = new XElement(segment[0]);
            for (int i = segment.Count - 1; i > 0; i--)
            {
                element.Add(new XAttribute(segment[0] + i.ToString("00"), segment[i]));
            }

            xOut.Add(element);
            SegmentCount++;
        }

        /// <summary>
        /// Create root element
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        private void AddRoot(XDocument masterDoc, XDocument xOut)
        {
            // Must run before GenerateClaimXML looks up ClaimBatchRoot, since every later segment
            // hangs under this element.
            XElement xRoot = new XElement("ClaimBatchRoot");

            XElement xClaimBatchEnd = masterDoc.XPathSelectElement("ClaimBatchEnd");
            string sClaimBatchUid = xClaimBatchEnd.GetAttributeValue<string>("ClaimBatchUid", "");
            xRoot.Add(new XAttribute("ClaimBatchUid", sClaimBatchUid));
            xOut.Add(xRoot);
        }

        private IEnumerable<XElement> GetSuperbillList(XDocument masterDoc)
        {
            // Claims are emitted in ExternalID text order, not in their order within the master
            // document.
            IEnumerable<XElement> list = masterDoc.XPathSelectElements("ClaimBatchEnd/ClaimBatch/Superbill")
                .OrderBy(s => (string)s.Attribute("ExternalID"));
            return list;
        }

        /// <summary>
        /// This method returns true when the attribute Output2310D of
        /// InsurancePlan/InsuranceCarrier/ListClaimFormat equals "true"
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xSB"></param>
        /// <returns></returns>
        protected bool output2310D(XDocument masterDoc, XDocument xSB)
        {
            // The ListClaimFormat lookup selects the account insurance whose DisplayOrder equals
            // the batch's InsuranceOrder.
            string sInsOrder = this.getInsOrder(masterDoc);

            // get the attribute named Output2310D of the ListClaimFormat element
            XElement xAccountInsurance = xSB.XPathSelectElement(string.Format(
                "ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance[@DisplayOrder=\"{0}\"]/InsurancePlan/InsuranceCarrier/ListClaimFormat", sInsOrder, "False"));
            string sOutput2310D = xAccountInsurance.GetAttributeValue<string>("Output2310D", "");
            // The comparison ignores case, so "True" and "TRUE" also give true; any other value,
            // including an empty one, gives false.
            if (sOutput2310D.ToLower() == "true")
            {
                return true;
            }

            return false;
        }

        #endregion

        #region string and number methods

        /// <summary>
        /// Cleans one element value for the field code sField. A null value is returned unchanged.
        /// Non-blank values have delimiter characters replaced, and when bNumericOnly is set the
        /// value is checked against a digit pattern. Any failure is rethrown as an
        /// ASCX12N837.Exception whose message starts with the function name.
        /// </summary>
        protected string ReplaceSpecialChar(string sField, string sData, bool bNumericOnly, bool bIsCurrency)
        {
            try
            {
                if (sData == null)
                {
                    return sData;
                }

                string sSpecialChar = "";
                // The field code chooses the characters to strip; the default set ":~*" is applied
                // to every field not listed.
                switch (sField)
                {
                    case "NM103":
                    case "NM104":
                    case "NM105":
                    case "PER02":
                    case "NM107":
                    case "N201":
                    case "N401":
                    case "N402":
                    case "N404":
                        sSpecialChar = ":~*%^()";
                        break;
                    case "N403":
                        sSpecialChar = ":~*%^()-";
                        break;
                    case "PER04":
                        sSpecialChar = ":~*x";
                        break;
                    default:
                        sSpecialChar = ":~*";
                        break;
                }
                // Whitespace-only values skip replacement but still reach the numeric check below.
                if (sSpecialChar.Length > 0 && sData != null && sData.Trim().Length > 0)
                {
                    foreach (char cReplace in sSpecialChar.ToCharArray())
                    {
                        // For N403 the characters are deleted rather than turned into spaces, e.g.
                        // "12345-6789" becomes "123456789", while a name such as "SMITH*JR" in
                        // NM103 becomes "SMITH JR".
                        if (sField == "N403")
                        {
                            sData = sData.Replace(cReplace.ToString(), "");
                        }
                        else
                        {
                            sData = sData.Replace(cReplace, ' ');
                        }
                    }
                }
                // Spaces, including those just produced by replacement, are removed before
                // validation, so "12 34" checks as "1234".
                if (bNumericOnly)
                {
                    sData = sData.Replace(" ", "");
                    string sRegex = "";
                    if (bIsCurrency)
                    {
                        // The currency pattern needs at least two digits with one optional
                        // character between them, e.g. "10.50" or "1050"; a single digit such as
                        // "5" does not match it.
                        sRegex = @"^\d+.?\d+$";
                    }
                    else
                    {
                        sRegex = @"^\d+$";
                    }
                    Regex r = new Regex(sRegex);
                    // A blank value passes as valid; otherwise a mismatch throws, and the catch
                    // below wraps that throw again so the message carries both prefixes.
                    if (sData.Trim() == "" || r.IsMatch(sData))
                    {
                        return sData;
                    }
                    else
                    {
                        throw new ASCX12N837.Exception("Invalid data value for '" + sField.ToUpper() + "' field.");
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw new ASCX12N837.Exception("Exception in function ReplaceSpecialChar : " + ex.Message);
            }

            return sData;
        }

        /// <summary>
        /// Strips trailing zeros and then a trailing dot from an amount string, e.g. "100.00"
        /// becomes "100" and "12.50" becomes "12.5"; null passes through unchanged.
        /// </summary>
        protected string TrimDecimal(string sData)
        {
            if (sData == null)
            {
                return sData;
            }

            return sData.TrimEnd(new char[] { '0' }).TrimEnd(new char[] { '.' });
        }

        /// <summary>
        /// Returns the batch's InsuranceOrder as text; callers compare it with DisplayOrder
        /// strings, so "1" and "01" count as different orders.
        /// </summary>
        protected string getInsOrder(XDocument masterDoc)
        {
            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            return xInfo.GetAttributeValue<string>("InsuranceOrder", "");
        }

        /// <summary>
        /// This method return a string in the format: 
        /// HC:code:ANSICode1:ANSICode2:ANSICode3:ANSICode4
        /// code is defined by the sbProc/@Alias, or sbProc/@Code when "Alias" is empty.
        /// Up to four modifier ANSI codes are appended in the order of their "DisplayOrder".
        /// </summary>
        /// <param name="sbProc">The element named SuperbillProcedure.</param>
        /// <returns></returns>
        private string sbProcIdentifier(XElement sbProc)
        {
            string sCode = sbProc.GetAttributeValue<string>("Code", "");
            string sAlias = sbProc.GetAttributeValue<string>("Alias", "");
            // Example: Alias empty, Code "99213", modifiers ordered "25" then an empty code gives
            // "HC:99213:25"; a non-empty Alias replaces Code entirely.
            string sIdentifier = "HC:";
            if (!string.IsNullOrEmpty(sAlias))
            {
                sIdentifier += sAlias;
            }
            else
            {
                sIdentifier += sCode;
            }

            // Modifiers are sorted by the DisplayOrder text, and those without an ANSICode are
            // skipped without counting toward the limit of four.
            IEnumerable<XElement> Modifiers = sbProc.XPathSelectElements("SuperbillProcedureModifier")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));
            int nCount = 0;
            foreach (XElement Modifier in Modifiers)
            {
                string sANSICode = Modifier.GetAttributeValue<string>("ANSICode", "");
                if (!string.IsNullOrEmpty(sANSICode))
                {
                    sIdentifier = sIdentifier + ":" + sANSICode;
                    nCount++;
                    if (nCount >= 4)
                        break;
                }
            }

            return sIdentifier;
        }

        /// <summary>
        /// This method will build the data enclosed in a segment of "CAS" and append this segment
        /// to xOut.
        /// </summary>
        /// <param name="sbpCASs">The adjustment elements</param>
        /// <param name="xOut"></param>
        /// <param name="maxAllowedSegments">The max no. of CAS segment allowed</param>
        /// <param name="groupCode">The group code attribute name of the adjustment element</param>
        /// <param name="reasonCode">The reason code attribute name of the adjustment element</param>
        private void AddCAS_Elements(IEnumerable<XElement> sbpCASs, XElement xOut, int maxAllowedSegments, string groupCode, string reasonCode, string Amount, string quantity)
        {
            // Packs adjustments into CAS segments: consecutive entries sharing a group code go
            // into one segment as reason, amount and quantity triples after the group code, and a
            // change of group code starts a new segment. Callers sort the input by group code
            // first so that equal codes sit next to each other. Example: CO/45/10.00, CO/253/2.50,
            // PR/1/20.00, each with quantity 1, yield CAS CO 45 10 1 253 2.5 1 and then CAS PR 1
            // 20 1.
            int nCurrent = 0;
            List<string> strCAS = new List<string>();
            strCAS.Add("CAS");
            foreach (XElement sbpCAS in sbpCASs)
            {
                string GroupCode = sbpCAS.GetAttributeValue<string>(groupCode, "");
                string ReasonCode = sbpCAS.GetAttributeValue<string>(reasonCode, "");
                string AdjMoney = sbpCAS.GetAttributeValue<string>(Amount, "");
                string Quantity = sbpCAS.GetAttributeValue<string>(quantity, "1");

                // A group-code change flushes the segment built so far before the current
                // adjustment is added.
                if (strCAS.Count > 1 && strCAS[1] != GroupCode)
                {
                    AddSegment(strCAS, xOut);
                    // Once maxAllowedSegments segments have been written the method returns, and
                    // the remaining adjustments are dropped without output.
                    if (++nCurrent == maxAllowedSegments)
                    {
                        return;
                    }
                    strCAS = null;
                    strCAS = new List<string>();
                    strCAS.Add("CAS");
                }

                // Only a fresh segment takes the group code; later adjustments in the same group
                // add only their triple.
                if (strCAS.Count <= 1)
                {
                    strCAS.Add(GroupCode);
                }
                strCAS.Add(ReasonCode);
                strCAS.Add(TrimDecimal(AdjMoney));
                strCAS.Add(Quantity);

                if (strCAS.Count == 19)
                {
                    AddSegment(strCAS, xOut);
                    if (++nCurrent == maxAllowedSegments)
                    {
                        return;
                    }
                    strCAS = null;
                    strCAS = new List<string>();
                    strCAS.Add("CAS");
                }
            }
            // Flushes the last, partly filled segment; this final write is not checked against
            // maxAllowedSegments.
            if (strCAS.Count > 1)
            {
                AddSegment(strCAS, xOut);
            }
        }

        #endregion

        #region Interchange methods

        /// <summary>
        /// Builds the interchange header from the first clearing-house ClaimFormatValue that has a
        /// SubmitterID, the receiver id, the SubmissionMode plug-in setting and the batch
        /// SubmissionNumber.
        /// </summary>
        private void AddISA(XDocument masterDoc, XElement xOut)
        {
            XElement xFormat = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/ClaimFormatValue[@SubmitterID]");
            string sSubmitterID = xFormat.GetAttributeValue<string>("SubmitterID", "");

            // With no clearing-house submitter id, the practice's ElectronicSubmitterID is used
            // instead; AddNM1_1000A applies the same fallback so both places carry the same id.
            if (string.IsNullOrEmpty(sSubmitterID))
            {
                xFormat = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/PracticeSettings");
                sSubmitterID = xFormat.GetAttributeValue<string>("ElectronicSubmitterID", "");
            }

            XElement xBatch = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse[@ReceiverID]");
            string sReceiverID = xBatch.GetAttributeValue<string>("ReceiverID", "");

            // if the Submission mode is production mode or not
            XElement xClearingHouse = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"SubmissionMode\"]");
            string sSubmissionMode = xClearingHouse.GetAttributeValue<string>("Value", "");

            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nSubmissionNo = xInfo.GetAttributeValue<int>("SubmissionNumber", 0);
            // Sender and receiver ids are right-padded to 15 characters, the date is yyMMdd and
            // the time HHmm, and the control number is zero-padded to nine digits, e.g. submission
            // 42 becomes "000000042".
            string[] ISA = new string[]
            {
                "ISA", "00", "          ", "00", "          ","ZZ", sSubmitterID.PadRight(15, ' '), "ZZ", 
                sReceiverID.PadRight(15, ' '), DateTime.Now.ToString("yyMMdd"), 
                DateTime.Now.ToString("HHmm"), "^", "00501", nSubmissionNo.ToString("D9"), "1", 
                sSubmissionMode, ":"
            };
            // Passed false so the header stays out of SegmentCount and the SE total.
            this.AddSegment(ISA, xOut, false);
        }

        protected virtual void AddGS(XDocument masterDoc, XElement xOut)
        {
        }

        /// <summary>
        /// Writes the group trailer with the unpadded submission number, e.g. "42", where ISA and
        /// IEA use "000000042"; it is not counted.
        /// </summary>
        private void AddGE(XDocument masterDoc, XElement xOut)
        {
            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nSubmissionNo = xInfo.GetAttributeValue<int>("SubmissionNumber", 0);
            string[] GE = new string[]
            {
                "GE", "1", nSubmissionNo.ToString()
            };
            this.AddSegment(GE, xOut, false);
        }

        /// <summary>
        /// The interchange trailer repeats the nine-digit control number built the same way as in
        /// ISA, so the two always match for one batch.
        /// </summary>
        private void AddIEA(XDocument masterDoc, XElement xOut)
        {
            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nSubmissionNo = xInfo.GetAttributeValue<int>("SubmissionNumber", 0);
            string[] ISA = new string[]
            {
                "IEA", "1", nSubmissionNo.ToString("000000000")
            };
            this.AddSegment(ISA, xOut, false);
        }

        /// <summary>
        /// To create the transaction set header.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        protected virtual void AddST(XDocument masterDoc, XElement xOut)
        {
        }

        /// <summary>
        /// To indicate the start of the transaction
        /// </summary>
        private void AddBHT(XDocument masterDoc, XElement xOut)
        {
            // The submission number also serves as the BHT reference id, and the current date and
            // time are taken again here rather than shared with ISA.
            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nSubmissionNo = xInfo.GetAttributeValue<int>("SubmissionNumber", 0);
            XElement xBatch = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch[@BHTTypePR]");
            string BHTTypePR = xBatch.GetAttributeValue<string>("BHTTypePR", "");
            string SubmitterType = "CH";
            // Only "1" selects PR; "0", an empty value or anything else falls back to CH.
            switch (BHTTypePR)
            {
                case "1":
                    SubmitterType = "PR";
                    break;
                case "0":
                default:
                    SubmitterType = "CH";
                    break;
            }

            // Unlike the envelope segments, BHT is counted in SegmentCount.
            string[] BHT = new string[]
            {
                "BHT", "0019", "00", nSubmissionNo.ToString(), DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmm"), 
                SubmitterType
            };
            this.AddSegment(BHT, xOut);
        }

        #endregion

        #region Loop 1000

        /// <summary>
        /// Submitter loop: the submitter name segment followed by its contact segment, both taken
        /// from practice settings.
        /// </summary>
        private void AddLoop1000A(XDocument masterDoc, XElement xOut)
        {
            XElement loop = AddLoop("Loop_1000A", xOut);
            AddNM1_1000A(masterDoc, loop);
            AddPER_1000A(masterDoc, loop);
        }

        private void AddNM1_1000A(XDocument masterDoc, XElement xOut)
        {
            XElement xFormat = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/PracticeSettings");
            string sName = xFormat.GetAttributeValue<string>("Name", "");

            xFormat = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/ClaimFormatValue[@SubmitterID]");
            string sSubmitterID = xFormat.GetAttributeValue<string>("SubmitterID", "");
            if (string.IsNullOrEmpty(sSubmitterID))
            {
                xFormat = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/PracticeSettings");
                sSubmitterID = xFormat.GetAttributeValue<string>("ElectronicSubmitterID", "");
            }

            // Positions 4 to 7 stay empty so that the qualifier and the submitter id land in NM108
            // and NM109.
            string[] NM1 = new string[]
            {
              "NM1", "41", "2", sName, "", "", "", "", "46", sSubmitterID  
            };

            this.AddSegment(NM1, xOut, true);
        }

        /// <summary>
        /// Always exists if the point of data is in properly format
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        private void AddPER_1000A(XDocument masterDoc, XElement xOut)
        {
            XElement xPS = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/PracticeSettings");
            string sName = xPS.GetAttributeValue<string>("Name", "");
            string sMainPhone = xPS.GetAttributeValue<string>("MainPhone", "");
            // Brackets, parentheses and hyphens are removed but spaces are kept, e.g. "(555)
            // 123-4567" becomes "555 1234567".
            Regex rPhone = new Regex(@"[-()\[\]]");
            sMainPhone = rPhone.Replace(sMainPhone, "");

            string[] PER = new string[]
            {
                "PER", "IC", sName, "TE", sMainPhone
            };
            this.AddSegment(PER, xOut, true);
        }

        #endregion

        #region Loop 1000B

        /// <summary>
        /// To specify the clearing house
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        private void AddLoop1000B(XDocument masterDoc, XElement xOut)
        {
            XElement loop = AddLoop("Loop_1000B", xOut);
            AddNM1_1000B(masterDoc, loop);
        }
        
        private void AddNM1_1000B(XDocument masterDoc, XElement xOut)
        {
            XElement xFormat = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse");
            string sName = xFormat.GetAttributeValue<string>("ClearinghouseName", "");
            // The receiver name is upper-cased; the same ListClaimClearingHouse element supplies
            // the ReceiverID in NM109.
            sName = sName.ToUpper();
            string sReceiverID = xFormat.GetAttributeValue<string>("ReceiverID", "");

            XElement xBatch = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"BillingID\"]");
            string sBillingID = xBatch.GetAttributeValue<string>("Value", "");

            string[] NM1 = new string[]
            {
                "NM1", "40", "2", sName, "", "", "", "", "46", sReceiverID
            };
            this.AddSegment(NM1, xOut, true);
        }

        #endregion

        /// <summary>
        /// To create the transaction set trailer.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        private void AddSE(XDocument masterDoc, XElement xOut)
        {
            // Writes the count as it stands before this segment is added, then counts SE itself
            // afterwards.
            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nSubmissionNo = xInfo.GetAttributeValue<int>("SubmissionNumber", 0);
            string[] SE = new string[]
            {
                "SE", SegmentCount.ToString(), nSubmissionNo.ToString()
            };
            this.AddSegment(SE, xOut, true);
        }

        #region Loop 2000A

        // The structure of Loop 2000A
        // The HL segment is mandatory and not reflected at the BPPI Schema. There is a counter
        // adding 1 up when write a HL segment.
        // The Provider segment holds the taxonomy code of the claiming provider.
        private void AddLoop2000A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // Billing-provider level: the HL comes first so that later levels can refer to its id,
            // followed by the optional taxonomy segment and the two name loops.
            XElement loop = AddLoop("Loop_2000A", xOut);
            AddHL_2000A(masterDoc, loop);
            AddPRV_2000A(masterDoc, loop, xSB);
            AddLoop2010AA(masterDoc, loop, xSB);
            AddLoop2010AB(masterDoc, loop, xSB);
        }

        private void AddHL_2000A(XDocument masterDoc, XElement xOut)
        {
            // Top level, so the parent id is empty and the child flag is "1"; each claim opens a
            // new id, e.g. 1 for the first claim and 4 for the second when the first used three
            // levels.
            string[] HL = new string[] { "HL", (++HlCount).ToString(), "", "20", "1" };
            this.AddSegment(HL, xOut, true);
        }

        private void AddPRV_2000A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSBCP = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
            string sTaxonomy = xSBCP.GetAttributeValue<string>("Taxonomy", "");
            // No taxonomy on the claiming provider means no PRV segment at all, not an empty one.
            if (string.IsNullOrEmpty(sTaxonomy))
            {
                return;
            }
            string[] PRV = new string[] { "PRV", "BI", "PXC", sTaxonomy };
            this.AddSegment(PRV, xOut, true);
        }

        /// <summary>
        /// The loop is concerned with the information about the claiming provider.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        private void AddLoop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // The NM1, N3, N4 and PER builders here are empty virtual hooks, so the base class
            // writes only the two REF segments into this loop.
            XElement loop = AddLoop("Loop_2010AA", xOut);
            AddNM1_Loop2010AA(masterDoc, loop, xSB);
            AddN3_Loop2010AA(masterDoc, loop, xSB);
            AddN4_Loop2010AA(masterDoc, loop, xSB);
            AddRef1_Loop2010AA(masterDoc, loop, xSB);
            AddRef2_Loop2010AA(masterDoc, loop, xSB);
            AddPer_Loop2010AA(masterDoc, loop, xSB);
        }

        /// <summary>
        /// Empty hooks: in the base class they write nothing, and a derived class supplies the
        /// segment content.
        /// </summary>
        protected virtual void AddNM1_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddN3_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddN4_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        private void AddRef1_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string sFilingType = xSuperbill.GetAttributeValue<string>("FilingType", "");
            string sFilingTypeSSN = xSuperbill.GetAttributeValue<string>("filingTypeSSN", "");
            XElement xClaimingProvider = null;
            // "Individual" reads the ids from the claiming provider; "Group", an empty value or
            // any other value reads them from the financial center.
            switch (sFilingType)
            {
                case "Individual":
                    xClaimingProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
                    break;
                case "Group":
                default:
                    xClaimingProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillFinancialCenter");
                    break;
            }

            string SSN = xClaimingProvider.GetAttributeValue<string>("SSN", "");
            string ETIN = xClaimingProvider.GetAttributeValue<string>("ETIN", "");
            string[] REF = new string[3] { "REF", "", "" };
            // A filingTypeSSN of "1" sends the SSN with qualifier SY; every other value sends the
            // ETIN with EI.
            switch (sFilingTypeSSN)
            {
                case "1":
                    REF[1] = "SY";
                    REF[2] = SSN;
                    break;
                case "0":
                default:
                    REF[1] = "EI";
                    REF[2] = ETIN;
                    break;
            }

            AddSegment(REF, xOut, true);
        }

        /// <summary>
        /// Is Required when you have payment authorization number that is required for secondary payor in
        /// your state
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        private void AddRef2_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string sFilingType = xSuperbill.GetAttributeValue<string>("FilingType", "");

            XElement xClaimingProvider = null;
            switch (sFilingType)
            {
                case "Individual":
                    xClaimingProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
                    break;
                case "Group":
                default:
                    xClaimingProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillFinancialCenter");
                    break;
            }

            // The UPIN comes from the same provider-or-financial-center choice as
            // AddRef1_Loop2010AA, and an empty UPIN writes nothing.
            string UPIN = xClaimingProvider.GetAttributeValue<string>("UPIN", "");

            if (string.IsNullOrEmpty(UPIN))
            {
                return;
            }

            string[] REF = new string[] 
            {
                "REF", "1G", UPIN
            };
            AddSegment(REF, xOut, true);
        }

        protected virtual void AddPer_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        #endregion

        #region Loop 2010AB

        /// <summary>
        /// Create Loop2010AB
        /// </summary>
        private void AddLoop2010AB(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement loop = AddLoop("Loop_2010AB", xOut);
            // The loop element is attached before this check, so an empty Loop_2010AB element
            // remains when no pay-to site exists or the addresses match.
            XElement xPaySite = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/PayToServiceSite");
            if (xPaySite == null)
            {
                return;
            }
            string pPAddress1 = xPaySite.GetAttributeValue<string>("Address1", "");
            string pPCity = xPaySite.GetAttributeValue<string>("City", "");
            string pPState = xPaySite.GetAttributeValue<string>("State", "");
            string pPZip = xPaySite.GetAttributeValue<string>("Zip", "");
            // Reads the address already written for the claiming provider, found relative to xOut
            // under ClaimBatchDetail/Loop_2010AA.
            XElement xNA3 = xOut.XPathSelectElement("ClaimBatchDetail/Loop_2010AA/N3[@N301]");
            string pAddress1 = xNA3.GetAttributeValue<string>("N301", "");
            XElement xNA4 = xOut.XPathSelectElement("ClaimBatchDetail/Loop_2010AA/N4");
            string pCity = xNA4.GetAttributeValue<string>("N401", "");
            string pState = xNA4.GetAttributeValue<string>("N402", "");
            string pZip = xNA4.GetAttributeValue<string>("N403", "");
            // Case-insensitive match on street, city, state and zip; when all four agree the
            // pay-to segments are left out.
            if (pPAddress1.ToUpper() == pAddress1.ToUpper() &&
                pPCity.ToUpper() == pCity.ToUpper() &&
                pPState.ToUpper() == pState.ToUpper() &&
                pPZip.ToUpper() == pZip.ToUpper())
            {
                return;
            }
            AddNM1_Loop2010AB(masterDoc, loop, xSB);
            AddN3_Loop2010AB(masterDoc, loop, xSB);
            AddN4_Loop2010AB(masterDoc, loop, xSB);
        }

        private void AddNM1_Loop2010AB(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // Only NM101 and NM102 are written; no name or id follows.
            string[] NM1 = new string[]
            {
                "NM1", "87", "2"
            };
            AddSegment(NM1, xOut, true);
        }

        /// <summary>
        /// Omit if the pay-to site is not specified. otherwise, Is Required.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        private void AddN3_Loop2010AB(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xPaySite = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/PayToServiceSite");
            if (xPaySite == null)
            {
                return;
            }
            string sAddress1 = xPaySite.GetAttributeValue<string>("Address1", "");
            string sAddress2 = xPaySite.GetAttributeValue<string>("Address2", "");

            string[] N3 = new string[]
            {
                "N3", sAddress1, sAddress2
            };
            AddSegment(N3, xOut, true);
        }

        private void AddN4_Loop2010AB(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xPaySite = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/PayToServiceSite");
            if (xPaySite == null)
            {
                return;
            }
            string sCity = xPaySite.GetAttributeValue<string>("City", "");
            string sState = xPaySite.GetAttributeValue<string>("State", "");
            string sZip = xPaySite.GetAttributeValue<string>("Zip", "");
            // Zip goes through the N403 rule, so hyphens and the other listed characters are
            // deleted.
            sZip = ReplaceSpecialChar("N403", sZip, false, false);
            string sCountry = xPaySite.GetAttributeValue<string>("Country", "US");

            List<string> N4 = new List<string>();
            N4.Add("N4");
            N4.Add(sCity);
            N4.Add(sState);
            N4.Add(sZip);
            // Country is cut to two characters and upper-cased, and is written only when it
            // differs from US, e.g. "usa" is omitted while "Canada" adds "CA" as N404.
            if (!string.IsNullOrEmpty(sCountry))
            {
                if (sCountry.Length > 2)
                {
                    sCountry = sCountry.Substring(0, 2);
                }
                sCountry = sCountry.ToUpper();
                if (sCountry != "US")
                {
                    N4.Add(sCountry);
                }
            }
            AddSegment(N4, xOut);
        }


        #endregion

        #region Loop 2000B

        /// <summary>
        /// Creates the subscriber loop for the insurance of the claim's insurance order.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xSB"></param>
        /// <param name="xOut"></param>
        private void AddLoop2000B(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // Only the account insurance whose DisplayOrder equals the batch InsuranceOrder
            // produces a subscriber level; if none matches, the Loop_2000B element stays empty.
            XElement loop = AddLoop("Loop_2000B", xOut);
            IEnumerable<XElement> xAcctInss = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));

            string sInsOrder = getInsOrder(masterDoc);

            foreach (XElement xAcctIns in xAcctInss)
            {
                string sInsDisplayOrder = xAcctIns.GetAttributeValue<string>("DisplayOrder", "");
                if (sInsDisplayOrder != sInsOrder)
                {
                    continue;
                }
                this.AddHL_2000B(masterDoc, loop, xSB, xAcctIns);
                AddSBR_2000B(masterDoc, loop, xSB, xAcctIns);
                this.AddPAT_2000B(masterDoc, loop, xSB, xAcctIns);
                AddLoop2010BA(masterDoc, loop, xSB);
                AddLoop2010BB(masterDoc, loop, xSB);
            }
            
        }

        private void AddHL_2000B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            // The parent is the current counter, which is the id of the 2000A level just written
            // for this claim.
            int nParent = HlCount;
            HlCount++;
            XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string patientGuid = xPatient.GetAttributeValue<string>("PersonUid", "");
            string subtorGuid = xAcctIns.GetAttributeValue<string>("SubcriberGuid", "");

            int hasChild = 0;
            // The child flag is "1" only when both guids are present and differ, which marks that
            // a patient level follows in 2000C.
            if (!string.IsNullOrEmpty(patientGuid) && !string.IsNullOrEmpty(subtorGuid) && patientGuid != subtorGuid)
            {
                hasChild = 1;
            }

            string[] HL = new string[] { "HL", HlCount.ToString(), nParent.ToString(), "22", hasChild.ToString() };
            AddSegment(HL, xOut, true);
        }

        /// <summary>
        /// Create an element named SBR on Loop
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        /// <param name="xAcctIns"></param>
        private void AddSBR_2000B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            // Maps DisplayOrder text "1" to "11" to SBR01 letters; any other DisplayOrder makes
            // the indexer below throw KeyNotFoundException.
            Dictionary<string, string> TypeNum = new Dictionary<string, string>()
            {
                {"1", "P"}, {"2", "S"}, {"3", "T"}, {"4", "A"}, {"5", "B"}, {"6", "C"},
                {"7", "D"}, {"8", "E"}, {"9", "F"}, {"10", "G"}, {"11", "H"}
            };

            string nInsOrder = xAcctIns.GetAttributeValue<string>("DisplayOrder", "");
            XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string patientGuid = xPatient.GetAttributeValue<string>("PersonUid", "");
            string subtorGuid = xAcctIns.GetAttributeValue<string>("SubcriberGuid", "");
            XElement xInsCarrier = xAcctIns.XPathSelectElement("InsurancePlan/InsuranceCarrier/ListAccountType");
            string InsTypeANSICode = xInsCarrier.GetAttributeValue<string>("ANSICode", "").ToUpper();

            // cited from EDI 837 4010 Guideline BIG.837.X098.mpd-Page 32
            string sRelCode = (patientGuid == subtorGuid ? "18" : "");
            string sGroupNumber = "";
            string sGroupName = "";
            string sOtherName = "";

            // A GroupID goes to SBR03; without one, the carrier name goes to SBR04 and, for
            // non-primary orders, SBR05 takes the account period's InsuranceCarrier.
            string sGroupID = xAcctIns.GetAttributeValue<string>("GroupID", "");
            if (!string.IsNullOrEmpty(sGroupID))
            {
                sGroupNumber = sGroupID;
            }
            else
            {
                sGroupName = xAcctIns.GetAttributeValue<string>("InsuranceCarrier", "");
                if (nInsOrder != "1")
                {
                    XElement xSBAP = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillAccountPeriod");
                    sOtherName = xSBAP.GetAttributeValue<string>("InsuranceCarrier", "");
                }
            }

            // An insurance type without an ANSI code is written as "ZZ" in SBR09.
            string sFilingCode = InsTypeANSICode;
            if (string.IsNullOrEmpty(sFilingCode))
            {
                sFilingCode = "ZZ";
            }

            // SBR06 to SBR08 stay empty so that the filing code lands in SBR09.
            string[] SBR = new string[]
            {
                "SBR", TypeNum[nInsOrder], sRelCode, sGroupNumber, sGroupName, sOtherName, "", "", "", sFilingCode
            };
            AddSegment(SBR, xOut, true);
        }

        protected virtual void AddPAT_2000B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
        }

        private void AddLoop2010BA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement loop = AddLoop("Loop_2010BA", xOut);
            IEnumerable<XElement> xAcctInss = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));

            string sInsOrder = getInsOrder(masterDoc);

            foreach (XElement xAcctIns in xAcctInss)
            {
                string sInsDisplayOrder = xAcctIns.GetAttributeValue<string>("DisplayOrder", "");
                if (sInsDisplayOrder != sInsOrder)
                {
                    continue;
                }
                this.AddNM1_2010BA(masterDoc, loop, xSB, xAcctIns);
                this.AddN3_2010BA(masterDoc, loop, xSB, xAcctIns);
                this.AddN4_2010BA(masterDoc, loop, xSB, xAcctIns);
                this.AddDMG_2010BA(masterDoc, loop, xSB, xAcctIns);
            }
        }

        private void AddNM1_2010BA(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            // A CorporationGuid marks a non-person subscriber: entity type "2" with the Insured
            // name only; otherwise entity type "1" with upper-cased person name parts.
            var corp = xAcctIns.GetAttributeValue<string>("CorporationGuid", "");
            string ST = "";
            string LastName = "";
            string FirstName = "";
            string MiddleName = "";
            string Suffix = "";
            if (!string.IsNullOrEmpty(corp))
            {
                ST = "2";
                LastName = xAcctIns.GetAttributeValue<string>("Insured", "");
            }
            else
            {
                ST = "1";
                LastName = xAcctIns.GetAttributeValue<string>("LastName", "").ToUpper();
                FirstName = xAcctIns.GetAttributeValue<string>("FirstName", "").ToUpper();
                MiddleName = xAcctIns.GetAttributeValue<string>("MiddleName", "").ToUpper();
                Suffix = xAcctIns.GetAttributeValue<string>("Suffix", "").ToUpper();
            }
            string MemberID = xAcctIns.GetAttributeValue<string>("MemberID", "");
            string[] NM1 = new string[]
            {
                "NM1", "IL", ST, LastName, FirstName, MiddleName, "", Suffix, "MI", MemberID
            };
            this.AddSegment(NM1, xOut, true);
        }

        /// <summary>
        /// Is required if different then"Who pays with insurance" According to X12 guidlines so include in all cases.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        /// <param name="xAcctIns"></param>
        private void AddN3_2010BA(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string patientGuid = xPatient.GetAttributeValue<string>("PersonUid", "");
            string subtorGuid = xAcctIns.GetAttributeValue<string>("SubcriberGuid", "");
            // N3, N4 and DMG in this loop are written only when the patient is the subscriber;
            // otherwise the patient's own data appears in 2010CA.
            if (patientGuid != subtorGuid)
            {
                return;
            }
            string sAddress1 = xAcctIns.GetAttributeValue<string>("SubcriberAddress1", "");
            string sAddress2 = xAcctIns.GetAttributeValue<string>("SubcriberAddress2", "");
            string[] N3 = new string[]
            {
                "N3", sAddress1, sAddress2
            };
            this.AddSegment(N3, xOut, true);
        }

        private void AddN4_2010BA(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string patientGuid = xPatient.GetAttributeValue<string>("PersonUid", "");
            string subtorGuid = xAcctIns.GetAttributeValue<string>("SubcriberGuid", "");
            if (patientGuid != subtorGuid)
            {
                return;
            }
            string sCity = xAcctIns.GetAttributeValue<string>("SubcriberCity", "");
            string sState = xAcctIns.GetAttributeValue<string>("SubcriberState", "");
            string sZip = xAcctIns.GetAttributeValue<string>("SubcriberZip", "");
            sZip = ReplaceSpecialChar("N403", sZip, false, false);
            string sCountry = xAcctIns.GetAttributeValue<string>("SubcriberCountry", "US");

            List<string> N4 = new List<string>();
            N4.Add("N4");
            N4.Add(sCity);
            N4.Add(sState);
            N4.Add(sZip);
            if (!string.IsNullOrEmpty(sCountry))
            {
                if (sCountry.Length > 2)
                {
                    sCountry = sCountry.Substring(0, 2);
                }
                sCountry = sCountry.ToUpper();
                if (sCountry != "US")
                {
                    N4.Add(sCountry);
                }
            }
            AddSegment(N4, xOut);
        }

        /// <summary>
        /// DOB in format YYYYMMDD
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        /// <param name="xAcctIns"></param>
        private void AddDMG_2010BA(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string patientGuid = xPatient.GetAttributeValue<string>("PersonUid", "");
            string subtorGuid = xAcctIns.GetAttributeValue<string>("SubcriberGuid", "");
            if (patientGuid != subtorGuid)
            {
                return;
            }
            string sBirthdate = xAcctIns.GetAttributeValue<string>("Birthdate", "");
            DateTime dtBirthdate;
            // The birthdate must be exactly yyyyMMdd; e.g. "19800115" is accepted, while
            // "1980-01-15" or an empty value leaves out the whole DMG segment.
            if (!DateTime.TryParseExact(sBirthdate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture,
                               DateTimeStyles.None, out dtBirthdate))
            {
                return;
            }
            string sGender = xAcctIns.GetAttributeValue<string>("GenderCode", "");
            string[] DMG = new string[]
            {
                "DMG", "D8", dtBirthdate.ToString("yyyyMMdd"), sGender
            };
            this.AddSegment(DMG, xOut, true);
        }

        // This loop is pretty simple ,just for the claim payor and without the contact point.
        private void AddLoop2010BB(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement loop = AddLoop("Loop_2010BB", xOut);
            IEnumerable<XElement> xAcctInss = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));
            // Same selection as 2000B: only the account insurance matching the batch insurance
            // order adds the payer segments.
            string sInsOrder = getInsOrder(masterDoc);

            foreach (XElement xAcctIns in xAcctInss)
            {
                string sInsDisplayOrder = xAcctIns.GetAttributeValue<string>("DisplayOrder", "");
                if (sInsDisplayOrder != sInsOrder)
                {
                    continue;
                }

                this.AddNM1_2010BB(masterDoc, loop, xSB, xAcctIns);
                this.AddN3_2010BB(masterDoc, loop, xSB, xAcctIns);
                this.AddN4_2010BB(masterDoc, loop, xSB, xAcctIns);
            }

        }

        private void AddNM1_2010BB(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            string InsuranceCarrier = xAcctIns.GetAttributeValue<string>("InsuranceCarrier", "");
            XElement xElec = xAcctIns.XPathSelectElement("InsurancePlan/InsuranceCarrier/ListElectronicPayer");
            // When the ListElectronicPayer lacks a PayerOrgID, NM109 is written as "UNSPECIFIED".
            string sPayerOrgID = xElec.GetAttributeValue<string>("PayerOrgID", "UNSPECIFIED");
            string[] NM1 = new string[]
            {
                "NM1", "PR", "2", InsuranceCarrier, "", "", "", "", "PI", sPayerOrgID
            };
            this.AddSegment(NM1, xOut, true);
        }

        private void AddN3_2010BB(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            string sAddress1 = xAcctIns.GetAttributeValue<string>("Address1", "");
            string sAddress2 = xAcctIns.GetAttributeValue<string>("Address2", "");
            string[] N3 = new string[]
            {
                "N3", sAddress1, sAddress2
            };
            this.AddSegment(N3, xOut, true);
        }

        private void AddN4_2010BB(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            string sCity = xAcctIns.GetAttributeValue<string>("City", "");
            string sState = xAcctIns.GetAttributeValue<string>("State", "");
            string sZip = xAcctIns.GetAttributeValue<string>("Zip", "");
            // The payer zip goes through the same N403 character removal as every other N4
            // builder.
            sZip = ReplaceSpecialChar("N403", sZip, false, false);
            string sCountry = xAcctIns.GetAttributeValue<string>("Country", "US");

            List<string> N4 = new List<string>();
            N4.Add("N4");
            N4.Add(sCity);
            N4.Add(sState);
            N4.Add(sZip);
            if (!string.IsNullOrEmpty(sCountry))
            {
                if (sCountry.Length > 2)
                {
                    sCountry = sCountry.Substring(0, 2);
                }
                sCountry = sCountry.ToUpper();
                if (sCountry != "US")
                {
                    N4.Add(sCountry);
                }
            }
            AddSegment(N4, xOut);
        }

        #endregion

        #region Loop 2000C

        /// <summary>
        /// if the patient doesn't belong to the subscriber, the HL and PAT segments of loop2000C are created here.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        private void AddLoop2000C(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // Each matching insurance gets its own Loop_2000C, which also carries the claim-level
            // 2300 loop, so the claim data sits under this element whether or not a patient HL is
            // written.
            IEnumerable<XElement> xAcctInss = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));

            string sInsOrder = getInsOrder(masterDoc);

            foreach (XElement xAcctIns in xAcctInss)
            {
                string sInsDisplayOrder = xAcctIns.GetAttributeValue<string>("DisplayOrder", "");
                if (sInsDisplayOrder != sInsOrder)
                {
                    continue;
                }
                XElement loop = AddLoop("Loop_2000C", xOut);
                // Records which insurance order produced this loop.
                loop.Add(new XAttribute("DisplayOrder", sInsDisplayOrder));

                XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
                string patientGuid = xPatient.GetAttributeValue<string>("PersonUid", "");
                string subtorGuid = xAcctIns.GetAttributeValue<string>("SubcriberGuid", "");

                // when the subscriber and the patient is not the same one.
                if (patientGuid != subtorGuid)
                {
                    // The HL and PAT segments appear only when the guids differ; the patient name
                    // loop and the claim loop are written in both cases.
                    this.AddHL_2000C(masterDoc, loop, xSB, xAcctIns);
                    this.AddPAT_2000C(masterDoc, loop, xSB, xAcctIns);
                }
                AddLoop2010CA(masterDoc, loop, xSB);
                AddLoop2300(masterDoc, loop, xSB);
            }
        }

        private void AddHL_2000C(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            // The patient level takes the next id, under the subscriber level just written.
            int nParent = HlCount;
            string[] HL = new string[]
            {
                "HL", (++HlCount).ToString(), nParent.ToString(), "23", "0"
            };
            this.AddSegment(HL, xOut, true);
        }

        private void AddPAT_2000C(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            // PAT01 carries the insurance's RelationshipCode unchanged.
            string sRelCode = xAcctIns.GetAttributeValue<string>("RelationshipCode", "");
            XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            var Deathdate = xPatient.GetAttributeValue<string>("Deathdate", "");
            List<string> PAT = new List<string>();
            PAT.Add("PAT");
            PAT.Add(sRelCode);
            PAT.Add("");   /*Insured Indicator => Required*/
            PAT.Add("");   /*Employment Status Code => Situational*/
            PAT.Add("");   /*Location check => Situational*/
            // PAT05 and PAT06 are appended only for a recorded death date, so for living patients
            // the segment ends at PAT04.
            if (!string.IsNullOrEmpty(Deathdate))
            {
                PAT.Add("D8");
                PAT.Add(Deathdate);
            }
            
            this.AddSegment(PAT, xOut);
        }


        private void AddLoop2010CA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement loop = AddLoop("Loop_2010CA", xOut);
            AddNM1_2010CA(masterDoc, loop, xSB);
            AddN3_2010CA(masterDoc, loop, xSB);
            AddN4_2010CA(masterDoc, loop, xSB);
            AddDMG_2010CA(masterDoc, loop, xSB);
        }

        /// <summary>
        /// Patient names are written as stored, without the upper-casing applied in 2010BA.
        /// </summary>
        private void AddNM1_2010CA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xPat = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string LastName = xPat.GetAttributeValue<string>("LastName", "");
            string FirstName = xPat.GetAttributeValue<string>("FirstName", "");
            string MiddleName = xPat.GetAttributeValue<string>("MiddleName", "");
            string Suffix = xPat.GetAttributeValue<string>("Suffix", "");

            List<string> NM1 = new List<string>();
            NM1.Add("NM1");
            NM1.Add("QC");
            NM1.Add("1");
            NM1.Add(LastName);
            NM1.Add(FirstName);
            NM1.Add(MiddleName);
            NM1.Add("");
            NM1.Add(Suffix);
            AddSegment(NM1, xOut);
        }

        private void AddN3_2010CA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xPat = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string Address1 = xPat.GetAttributeValue<string>("Address1", "");
            string Address2 = xPat.GetAttributeValue<string>("Address2", "");

            List<string> N3 = new List<string>();
            N3.Add("N3");
            N3.Add(Address1);
            N3.Add(Address2);
            AddSegment(N3, xOut);
        }

        private void AddN4_2010CA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xPat = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string City = xPat.GetAttributeValue<string>("City", "");
            string State = xPat.GetAttributeValue<string>("State", "");
            string Zip = xPat.GetAttributeValue<string>("Zip", "");
            // The patient zip follows the N403 rule, and the country is handled as in the other N4
            // builders.
            Zip = ReplaceSpecialChar("N403", Zip, false, false);
            string Country = xPat.GetAttributeValue<string>("Country", "US");

            List<string> N4 = new List<string>();
            N4.Add("N4");
            N4.Add(City);
            N4.Add(State);
            N4.Add(Zip);
            if (!string.IsNullOrEmpty(Country))
            {
                if (Country.Length > 2)
                {
                    Country = Country.Substring(0, 2);
                }
                Country = Country.ToUpper();
                if (Country != "US")
                {
                    N4.Add(Country);
                }
            }

            AddSegment(N4, xOut);
        }

        /// <summary>
        /// DOB in format YYYYMMDD 
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        private void AddDMG_2010CA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // The birthdate is passed through unchanged, without the format check used in
            // AddDMG_2010BA, so DMG is always written here.
            XElement xPat = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string sBirthdate = xPat.GetAttributeValue<string>("Birthdate", "");
            string sGender = xPat.GetAttributeValue<string>("GenderCode", "");
            string[] DMG = new string[]
            {
                "DMG", "D8", sBirthdate, sGender
            };
            AddSegment(DMG, xOut, true);
        }

        #endregion

        #region Loop 2300

        private void AddLoop2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // The call order below sets the order of segments in the claim loop: CLM, the dates,
            // supplemental data, references, notes, diagnosis codes, provider loops, other payers
            // and service lines.
            XElement loop = AddLoop("Loop_2300", xOut);
            AddCLM_2300(masterDoc, loop, xSB);

            // Date segments
            AddDTP_434_2300(masterDoc, loop, xSB);
            AddDTP_435_2300(masterDoc, loop, xSB);
            AddDTP_096_2300(masterDoc, loop, xSB);
            AddDTP_431_2300(masterDoc, loop, xSB);
            AddDTP_454_2300(masterDoc, loop, xSB);
            AddDTP_304_2300(masterDoc, loop, xSB);
            AddDTP_439_2300(masterDoc, loop, xSB);
            AddDTP_484_2300(masterDoc, loop, xSB);
            AddDTP_297_2300(masterDoc, loop, xSB);
            AddDTP_296_2300(masterDoc, loop, xSB);
            AddDTP_435_2300(masterDoc, loop, xSB);
            AddDTP_096_2300(masterDoc, loop, xSB);
            AddDTP_090_2300(masterDoc, loop, xSB);
            AddDTP_091_2300(masterDoc, loop, xSB);

            // Claim Supplemental Information
            AddCL1_2300(masterDoc, loop, xSB);
            AddPWK_2300(masterDoc, loop, xSB);
            AddAMT_F3_2300(masterDoc, loop, xSB);
            AddAMT_F5_2300(masterDoc, loop, xSB);

            // Care review information
            AddREF_EW_2300(masterDoc, loop, xSB);
            AddREF_9F_2300(masterDoc, loop, xSB);
            AddREF_G1_2300(masterDoc, loop, xSB);
            AddREF_F8_2300(masterDoc, loop, xSB);
            AddREF_X4_2300(masterDoc, loop, xSB);
            AddNTE_2300(masterDoc, loop, xSB);
       
            AddCRC_ZZ_2300(masterDoc, loop, xSB);

            AddHI_ABK_2300(masterDoc, loop, xSB);
            AddHI_ABJ_2300(masterDoc, loop, xSB);
            AddHI_APR_2300(masterDoc, loop, xSB);
            AddHI_ABN_2300(masterDoc, loop, xSB);
            AddHI_DRG_2300(masterDoc, loop, xSB);
            AddHI_ABF_2300(masterDoc, loop, xSB);

            AddLoop2310A(masterDoc, loop, xSB);
            AddLoop2310B(masterDoc, loop, xSB);
            AddLoop2310C(masterDoc, loop, xSB);
            AddLoop2310D(masterDoc, loop, xSB);
            AddLoop2310E(masterDoc, loop, xSB);

            AddLoop2320(masterDoc, loop, xSB);

            AddLoop2400(masterDoc, loop, xSB);
        }

        /// <summary>
        /// Claim-level hooks; in the base class they write nothing, and a derived class supplies
        /// the content.
        /// </summary>
        protected virtual void AddCLM_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddDTP_434_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        private void AddDTP_435_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            // This builder reads hospitalizationStartDate, and AddDTP_096_2300 reads
            // hospitalizationEndDate; an empty value writes nothing.
            string ServiceDateEnd = xInfo.GetAttributeValue<string>("hospitalizationStartDate", "");
            if (string.IsNullOrEmpty(ServiceDateEnd))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "435", "D8", ServiceDateEnd
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_431_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string RelatedCause = xInfo.GetAttributeValue<string>("RelatedCause", "");
            string onsetDate = xInfo.GetAttributeValue<string>("onsetDate", "");

            if (string.IsNullOrEmpty(onsetDate))
            {
                return;
            }

            // The onset date is written only for related-cause codes AA, EM or OA, and then only
            // when it differs from ServiceDateStart.
            if (RelatedCause == "AA" || RelatedCause == "EM" || RelatedCause == "OA")
            {
                string ServiceDateStart = xInfo.GetAttributeValue<string>("ServiceDateStart", "");
                if (ServiceDateStart == onsetDate)
                {
                    return;
                }
            }
            else
            {
                return;
            }

            string[] DTP = new string[]
            {
                "DTP", "431", "D8", onsetDate
            };

            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_454_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string InitialTreatmentDate = xInfo.GetAttributeValue<string>("InitialTreatmentDate", "");
            if (string.IsNullOrEmpty(InitialTreatmentDate))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "454", "D8", InitialTreatmentDate
            };

            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_304_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string LastSeenBySupervising = xInfo.GetAttributeValue<string>("DateLastSeenBySupervising", "");
            if (string.IsNullOrEmpty(LastSeenBySupervising))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "304", "D8", LastSeenBySupervising
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_439_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string RelatedCause = xInfo.GetAttributeValue<string>("RelatedCause", "");
            string accidentDate = xInfo.GetAttributeValue<string>("accidentDate", "");
            if (string.IsNullOrEmpty(accidentDate))
            {
                return;
            }
            // The accident date follows the same AA/EM/OA rule as the onset date, but without the
            // service-date comparison.
            if (RelatedCause != "AA" && RelatedCause != "EM" && RelatedCause != "OA")
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "439", "D8", accidentDate
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_484_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string LMPDate = xInfo.GetAttributeValue<string>("LMPDate", "");
            if (string.IsNullOrEmpty(LMPDate))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "484", "D8", LMPDate
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_297_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string noWorkFromDate = xInfo.GetAttributeValue<string>("noWorkFromDate", "");
            if (string.IsNullOrEmpty(noWorkFromDate))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "297", "D8", noWorkFromDate
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_296_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string noWorkToDate = xInfo.GetAttributeValue<string>("noWorkToDate", "");
            if (string.IsNullOrEmpty(noWorkToDate))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "296", "D8", noWorkToDate
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_096_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string ServiceDateEnd = xInfo.GetAttributeValue<string>("hospitalizationEndDate", "");
            if (string.IsNullOrEmpty(ServiceDateEnd))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "096", "D8", ServiceDateEnd
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_090_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string AssumedDate = xInfo.GetAttributeValue<string>("AssumedDate", "");
            if (string.IsNullOrEmpty(AssumedDate))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "090", "D8", AssumedDate
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddDTP_091_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string RelinquishedDate = xInfo.GetAttributeValue<string>("RelinquishedDate", "");
            if (string.IsNullOrEmpty(RelinquishedDate))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "091", "D8", RelinquishedDate
            };
            AddSegment(DTP, xOut, true);
        }

        protected virtual void AddCL1_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        /// <summary>
        /// Vendor commented that it may required: fields are PWK05, PWK06, PKW07
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        private void AddPWK_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string PaperworkType = xInfo.GetAttributeValue<string>("PaperworkType", "");
            // Without a PaperworkType no PWK is written; the transmission code goes to PWK02, and
            // PWK03 and PWK04 stay empty.
            if (string.IsNullOrEmpty(PaperworkType))
            {
                return;
            }
            var code = xInfo.GetAttributeValue<string>("PaperworkTransmissionCode", "");
            List<string> PWK = new List<string>();
            PWK.Add("PWK");
            PWK.Add(PaperworkType);
            PWK.Add(code);
            PWK.Add("");
            PWK.Add("");
            // PWK05 = "AC" is appended only for these five transmission codes; for any other code
            // the segment ends at PWK04.
            if (code == "BM" || code == "EL" || code == "EM" || 
                code == "FX" || code == "FT")
            {
                PWK.Add("AC");
            }
            AddSegment(PWK, xOut);

        }

        protected virtual void AddAMT_F3_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        private void AddAMT_F5_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string PatientPaidAmount = xInfo.GetAttributeValue<string>("PatientPaidAmount", "");
            // The patient-paid amount is written as stored, without TrimDecimal.
            if (string.IsNullOrEmpty(PatientPaidAmount))
            {
                return;
            }
            List<string> AMT = new List<string>();
            AMT.Add("AMT");
            AMT.Add("F5");
            AMT.Add(PatientPaidAmount);
            AddSegment(AMT, xOut);
        }

        private void AddREF_EW_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string sendMammographyCertNo = xInfo.GetAttributeValue<string>("SendMammographyCertNo", "");
            if (string.IsNullOrEmpty(sendMammographyCertNo))
            {
                return;
            }
            // The certificate is sent only when SendMammographyCertNo is present and not "0" and a
            // certificate number exists.
            if (sendMammographyCertNo == "0")
            {
                return;
            }
            string mammographyCertNo = xInfo.GetAttributeValue<string>("MammographyCertNo", "");
            if (string.IsNullOrEmpty(mammographyCertNo))
            {
                return;
            }
            List<string> REF = new List<string>();
            REF.Add("REF");
            REF.Add("EW");
            REF.Add(mammographyCertNo);
            AddSegment(REF, xOut);
        }

        private void AddREF_9F_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string PriorAuthorizationCode = xInfo.GetAttributeValue<string>("PriorAuthorizationCode", "");
            var code = xInfo.GetAttributeValue<string>("AuthReferralIndicator", "");
            if (string.IsNullOrEmpty(PriorAuthorizationCode))
            {
                return;
            }
            // The authorization code goes into REF 9F or REF G1 depending on
            // AuthReferralIndicator, compared case-insensitively, so at most one of the two is
            // written.
            if (code.ToUpper() != "9F")
            {
                return;
            }
            List<string> REF = new List<string>();
            REF.Add("REF");
            REF.Add("9F");
            REF.Add(PriorAuthorizationCode);
            AddSegment(REF, xOut);
        }

        private void AddREF_G1_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string PriorAuthorizationCode = xInfo.GetAttributeValue<string>("PriorAuthorizationCode", "");
            if (string.IsNullOrEmpty(PriorAuthorizationCode))
            {
                return;
            }
            var code = xInfo.GetAttributeValue<string>("AuthReferralIndicator", "");
            if (code.ToUpper() != "G1")
            {
                return;
            }
            List<string> REF = new List<string>();
            REF.Add("REF");
            REF.Add("G1");
            REF.Add(PriorAuthorizationCode);
            AddSegment(REF, xOut);
        }

        private void AddREF_F8_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string ResubmissionCode = xInfo.GetAttributeValue<string>("ResubmissionCode", "");

            // Without a ResubmissionCode, the ICN of the first COBClaimDetail whose InsuranceOrder
            // text equals the batch order is used; with neither, no REF F8 is written.
            if (string.IsNullOrEmpty(ResubmissionCode))
            {
                string sInsOrder = this.getInsOrder(masterDoc);
                IEnumerable<XElement> xCOBs = xSB.XPathSelectElements("ClaimSuperbill/Superbill/COBClaimDetail")
                .OrderBy(s => (string)s.Attribute("InsuranceOrder"));
                foreach (XElement xCOB in xCOBs)
                {
                    string sInsDisplayOrder = xCOB.GetAttributeValue<string>("InsuranceOrder", "");
                    if (sInsOrder == sInsDisplayOrder)
                    {
                        ResubmissionCode = xCOB.GetAttributeValue<string>("ICN", "");
                        break;
                    }
                }

                if (string.IsNullOrEmpty(ResubmissionCode))
                {
                    return;
                }
            }
            string[] DTP = new string[]
            {
                "REF", "F8", ResubmissionCode
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddREF_X4_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string sendCLIA = xInfo.GetAttributeValue<string>("SendCLIA", "");
            // Any non-empty SendCLIA, including "0", allows the CLIA number to be sent.
            if (string.IsNullOrEmpty(sendCLIA))
            {
                return;
            }
            string CLIA = xInfo.GetAttributeValue<string>("CLIA", "");
            if (string.IsNullOrEmpty(CLIA))
            {
                return;
            }
            List<string> REF = new List<string>();
            REF.Add("REF");
            REF.Add("X4");
            REF.Add(CLIA);
            AddSegment(REF, xOut);
        }

        private void AddNTE_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string codeType = xInfo.GetAttributeValue<string>("ClaimHeaderNoteCode", "");
            // A note is written only when both the note code and the note text are present.
            if (string.IsNullOrEmpty(codeType))
            {
                return;
            }
            var note = xInfo.GetAttributeValue<string>("Note", "");
            if (string.IsNullOrEmpty(note))
            {
                return;
            }
            List<string> NTE = new List<string>();
            NTE.Add("NTE");
            NTE.Add(codeType);
            NTE.Add(note);
            AddSegment(NTE, xOut);
        }

        private void AddCRC_ZZ_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string EPSDT = xInfo.GetAttributeValue<string>("EPSDT", "");
            if (string.IsNullOrEmpty(EPSDT))
            {
                return;
            }
            string EPSDTCodes = xInfo.GetAttributeValue<string>("EPSDTCodes", "");
            if (string.IsNullOrEmpty(EPSDTCodes))
            {
                return;
            }
            string EPSDTRefIndicator1 = xInfo.GetAttributeValue<string>("EPSDTReferralCondIndicator1", "");
            string EPSDTRefIndicator2 = xInfo.GetAttributeValue<string>("EPSDTReferralCondIndicator2", "");
            string EPSDTRefIndicator3 = xInfo.GetAttributeValue<string>("EPSDTReferralCondIndicator3", "");
            string EPSDTRefIndicator4 = xInfo.GetAttributeValue<string>("EPSDTReferralCondIndicator4", "");
            string FirstScreen = "Y";
            // Any "NU" indicator sets CRC02 to "N".
            if (EPSDTRefIndicator1 == "NU" || EPSDTRefIndicator2 == "NU" ||
                        EPSDTRefIndicator3 == "NU" || EPSDTRefIndicator4 == "NU")
            {
                FirstScreen = "N";
            }
            else if (EPSDTRefIndicator1 == "" && EPSDTRefIndicator2 == "" &&
                       EPSDTRefIndicator3 == "" && EPSDTRefIndicator4 == "")
            {
                // With all four indicators empty, the first becomes "NU" while CRC02 stays "Y", so
                // the segment always has at least one condition code.
                EPSDTRefIndicator1 = "NU";
            }
            List<string> CRC = new List<string>();
            CRC.Add("CRC");
            CRC.Add("ZZ");
            CRC.Add(FirstScreen);
            CRC.Add(EPSDTRefIndicator1);
            CRC.Add(EPSDTRefIndicator2);
            CRC.Add(EPSDTRefIndicator3);
            CRC.Add(EPSDTRefIndicator4);

            AddSegment(CRC, xOut);
        }

        protected virtual void AddHI_ABK_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddHI_ABJ_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddHI_APR_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddHI_ABN_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddHI_DRG_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddHI_ABF_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddLoop2310A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddLoop2310B(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddLoop2310C(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        private void AddLoop2310D(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddLoop2310E(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        protected virtual void AddLoop2310F(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
        }

        private void AddLoop2320(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // A single outer Loop_2320 holds one inner Loop_2320 for each other insurance.
            XElement loop = AddLoop("Loop_2320", xOut);

            IEnumerable<XElement> xAcctInss = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));

            string sInsOrder = getInsOrder(masterDoc);
            foreach (XElement xAcctIns in xAcctInss)
            {
                string sInsDisplayOrder = xAcctIns.GetAttributeValue<string>("DisplayOrder", "");

                // Insurances without a DisplayOrder are skipped, as is the one being billed; both
                // lower and higher orders get a loop, e.g. billing order 2 yields loops for orders
                // 1 and 3.
                if (string.IsNullOrEmpty(sInsDisplayOrder) || sInsDisplayOrder == sInsOrder)
                {
                    continue;
                }
                // The inner element reuses the name Loop_2320 and is told apart only by its
                // DisplayOrder attribute.
                XElement subLoop = AddLoop(string.Format("Loop_2320"), loop);
                subLoop.Add(new XAttribute("DisplayOrder", sInsDisplayOrder));

                AddSBR_2320(masterDoc, subLoop, xSB, xAcctIns);

                AddCAS_2320(masterDoc, subLoop, xSB, xAcctIns);

                AddAMT_D_2320(masterDoc, subLoop, xSB, xAcctIns);

                /*Insurance Control Information --- OI Segment*/
                AddOI_2320(masterDoc, subLoop, xSB, xAcctIns);

                /*Medicare Outpatient Adjuiducation - MOA segment*/
                AddMOA_2320(masterDoc, subLoop, xSB, xAcctIns);

                AddLoop2330A(masterDoc, subLoop, xSB, xAcctIns);
                AddLoop2330B(masterDoc, subLoop, xSB, xAcctIns);
            }
        }

        /// <summary>
        /// Based on hi ANSI of SBR03 (insurance type), indicate SBR06 and SBR07,
        /// otherwise output ANSI codes
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        /// <param name="xAcctIns"></param>
        private void AddSBR_2320(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            if (xAcctIns == null)
            {
                return;
            }
            /*
             * 1 - primary
             * 2 - secondary
             * 3 - tertiary
             * 4 - agency
             * 5 - workerscomp
             * 6 - unemployment
             * 7 - labour management
             * 8 - phsical therapist
             * 9 - hospital nuse
             * 10 - physician
             * 11 - occupational therapist
             */
            int DisplayOrder = 0;
            // A DisplayOrder that is not numeric, or lies outside 1 to 11, writes no SBR for this
            // payer.
            if (!int.TryParse(xAcctIns.GetAttributeValue<string>("DisplayOrder", "0"), out DisplayOrder))
            {
                return;
            }
            if (DisplayOrder < 1 || DisplayOrder > 11)
            {
                return;
            }
            // Indexed directly by DisplayOrder; entry 0 is never reached because of the range
            // check above.
            string[] TypeNum = new string[] { "U", "P", "S", "T", "A", "B", "C", "D", "E", "F", "G", "H" };

            string sRelCode = xAcctIns.GetAttributeValue<string>("RelationshipCode", "");
            string sGroupID = xAcctIns.GetAttributeValue<string>("GroupID", "");
            string sInsCarrierId = xAcctIns.GetAttributeValue<string>("InsuranceCarrier", "");
            XElement xInsCarrier = xAcctIns.XPathSelectElement("InsurancePlan/InsuranceCarrier/ListAccountType");
            string InsTypeANSICode = "";
            if (xInsCarrier != null)
            {
                InsTypeANSICode = xInsCarrier.GetAttributeValue<string>("ANSICode", "").ToUpper();
            }

            XElement xSBAP = xAcctIns.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillAccountPeriod");
            string InsuranceTypeCode = xSBAP.GetAttributeValue<string>("InsuranceTypeCode", "");

            List<string> SBR = new List<string>();
            SBR.Add("SBR");
            SBR.Add(TypeNum[DisplayOrder]);
            SBR.Add(sRelCode);
            SBR.Add(sGroupID);

            // SBR04 takes the carrier name only when no GroupID is present, mirroring the choice
            // in AddSBR_2000B.
            if (string.IsNullOrEmpty(sGroupID) && !string.IsNullOrEmpty(sInsCarrierId))
            {
                SBR.Add(sInsCarrierId);
            }
            else
            {
                SBR.Add("");
            }

            // SBR05 is the period's InsuranceTypeCode for MA or MB payers at order 1 or 2, the
            // literal "MC" for MC payers, and "OT" otherwise.
            if ((InsTypeANSICode == "MA" || InsTypeANSICode == "MB")
                && !string.IsNullOrEmpty(InsuranceTypeCode) && (DisplayOrder == 1 || DisplayOrder == 2))
            {
                SBR.Add(InsuranceTypeCode);
            }
            else if (InsTypeANSICode == "MC")
            {
                SBR.Add(InsTypeANSICode);
            }
            else
            {
                SBR.Add("OT");
            }

            SBR.Add("");
            SBR.Add("");
            SBR.Add("");
            SBR.Add(InsTypeANSICode);
            AddSegment(SBR, xOut);
        }

        private void AddCAS_2320(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            IEnumerable<XElement> xAcctInss = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));

            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nInsOrder;
            if (!int.TryParse(xInfo.GetAttributeValue<string>("InsuranceOrder", "0"), out nInsOrder))
            {
                return;
            }

            // XPath relational operators compare as numbers, so the string "2" in the predicate
            // keeps details with InsuranceOrder 1. The stable sort by GroupCodeERACode then keeps
            // insurance order within each group.
            IEnumerable<XElement> xCOBAdjs = xSB.XPathSelectElements(string.Format(
                "ClaimSuperbill/Superbill/COBClaimDetail[@InsuranceOrder<\"{0}\"]", nInsOrder))
                .OrderBy(s => (string)s.Attribute("InsuranceOrder"))
                .Descendants("COBClaimAdjustments")
                .OrderBy(t => (string)t.Attribute("GroupCodeERACode"));
            // At most five CAS segments are written for the claim-level adjustments of earlier
            // payers.
            AddCAS_Elements(xCOBAdjs, xOut, 5, "GroupCodeERACode", "ReasonCodeERACode", "Amount", "Quantity");
        }

        private void AddAMT_D_2320(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            /*
             * Guidelines
             * When indicating a secondary or tertiary payor's liablility amount,AMT02 should exclude 
             * this amount if it was already reflected in the patient responsibility amount calculation.
             * For each procedure infomation  section of Loop 2400,
             * <COBProcDist LiabilityOwner="2" AmountPaid="100.00" DatePaid="20120915" EOB="0070"/>
             * Here the LiabilityOwner is indicating the InsuranceOrder. 
             * */
            IEnumerable<XElement> xAcctInss = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));

            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nInsOrder;
            if (!int.TryParse(xInfo.GetAttributeValue<string>("InsuranceOrder", "0"), out nInsOrder))
            {
                return;
            }

            // This is the precondition insuring this segment exits only once in the LOOP
            if (nInsOrder <= 1)
            {
                return;
            }

            /* find all the procedures of the claim */
            try
            {
                // Sums AmountPaid of every procedure's COBProcDist whose LiabilityOwner is
                // numerically below the billed order. Any exception here is swallowed, and no AMT
                // is written.
                Decimal dAMT02 = xSB.XPathSelectElements(string.Format(
                    "ClaimSuperbill/Superbill/SuperbillProcedure/COBProcDist[@LiabilityOwner<\"{0}\"]", nInsOrder))
                    .Sum(cobp => cobp.GetAttributeValue<Decimal>("AmountPaid", 0));

                List<string> AMT = new List<string>();
                AMT.Add("AMT");
                AMT.Add("D");
                // "0.##" drops needless decimals, e.g. 150.50 gives "150.5" and 100 gives "100".
                AMT.Add(dAMT02.ToString("0.##"));
                AddSegment(AMT, xOut);
              
            }
            catch (System.Exception)
            {

            }
        }

        private void AddOI_2320(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            /* Original:     
            <OI OfficeCodeOnCMS1500="B13" PriorAuthCode="12SD341@d" ReleaseOfMedicalCode="Y"
                    PatientSignatureCode="S" BenefitsAssignCertSigInd="Y"/>
             * required element are OI03&OI04
             */
            XElement xInfo = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            if (xInfo == null)
            {
                return;
            }
            // OI03 takes patientAcceptAssignment and OI06 takes releaseOfInformation; the other
            // positions stay empty.
            string sBenefitsAssignCertSigInd = xInfo.GetAttributeValue<string>("patientAcceptAssignment", "");
            string sReleaseOfMedicalCode = xInfo.GetAttributeValue<string>("releaseOfInformation", "");
            string sPatientSignatureSource = xInfo.GetAttributeValue<string>("patientSignatureSource", "");

            List<string> OI = new List<string>();
            OI.Add("OI");
            OI.Add("");
            OI.Add("");
            OI.Add(sBenefitsAssignCertSigInd);
            OI.Add("");
            OI.Add("");
            OI.Add(sReleaseOfMedicalCode);
            AddSegment(OI, xOut);
        }

        /// <summary>
        /// Using the formula on page 275 of TR.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        /// <param name="xAcctIns"></param>
        private void AddMOA_2320(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            IEnumerable<XElement> xAcctInss = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));

            /* find the previous Account Insurance*/
            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nInsOrder;
            if (!int.TryParse(xInfo.GetAttributeValue<string>("InsuranceOrder", "0"), out nInsOrder))
            {
                return;
            }

            // Uses the first COBClaimDetail in document order whose InsuranceOrder is numerically
            // below the billed order.
            XElement cobClaim = xSB.XPathSelectElement(string.Format(
                "ClaimSuperbill/Superbill/COBClaimDetail[@InsuranceOrder<\"{0}\"]", nInsOrder));
            string reimb = cobClaim.GetAttributeValue<string>("ReimbursementRate", "");
            string HCPSPayable = cobClaim.GetAttributeValue<string>("HCPSPayableAmount", "");
            string moaRCode1 = cobClaim.GetAttributeValue<string>("MOARemarkCode1", "");
            string moaRCode2 = cobClaim.GetAttributeValue<string>("MOARemarkCode2", "");
            string moaRCode3 = cobClaim.GetAttributeValue<string>("MOARemarkCode3", "");
            string moaRCode4 = cobClaim.GetAttributeValue<string>("MOARemarkCode4", "");
            string moaRCode5 = cobClaim.GetAttributeValue<string>("MOARemarkCode5", "");
            string esrdPayment = cobClaim.GetAttributeValue<string>("ESRDPaymentAmount", "");
            string nPaymentAmount = cobClaim.GetAttributeValue<string>("NonpayableProfessionalComponentAmount", "");

            List<string> MOA = new List<string>();
            MOA.Add("MOA");
            // Amounts pass through TrimDecimal, e.g. a rate of "0.80" is written as "0.8"; the
            // remark codes are copied unchanged.
            MOA.Add(TrimDecimal(reimb));
            MOA.Add(TrimDecimal(HCPSPayable));
            MOA.Add(moaRCode1);
            MOA.Add(moaRCode2);
            MOA.Add(moaRCode3);
            MOA.Add(moaRCode4);
            MOA.Add(moaRCode5);
            MOA.Add(TrimDecimal(esrdPayment));
            MOA.Add(TrimDecimal(nPaymentAmount));
            AddSegment(MOA, xOut);
        }

        /// <summary>
        /// Created based on the xAcctIns
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut">the Loop</param>
        /// <param name="xSB"></param>
        /// <param name="xAcctIns"></param>
        private void AddLoop2330A(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            XElement loop = AddLoop("Loop_2330A", xOut);
            AddNM1_2330A(masterDoc, loop, xSB, xAcctIns);
            AddN3_2330A(masterDoc, loop, xSB, xAcctIns);
            AddN4_2330A(masterDoc, loop, xSB, xAcctIns);
        }

        private void AddNM1_2330A(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            // The other subscriber's name comes from the same account-insurance attributes as
            // 2010BA, but without upper-casing.
            string sCorpGuid = xAcctIns.GetAttributeValue<string>("CorporationGuid", "");
            string sInsured = xAcctIns.GetAttributeValue<string>("Insured", "");
            string sLastName = xAcctIns.GetAttributeValue<string>("LastName", "");
            string sMemberID = xAcctIns.GetAttributeValue<string>("MemberID", "");

            List<string> NM1 = new List<string>();
            NM1.Add("NM1");
            NM1.Add("IL");
            if (string.IsNullOrEmpty(sCorpGuid))
            {
                NM1.Add("1");
                NM1.Add(sLastName);
                string sFirstName = xAcctIns.GetAttributeValue<string>("FirstName", "");
                string sMiddleName = xAcctIns.GetAttributeValue<string>("MiddleName", "");
                string sSuffix = xAcctIns.GetAttributeValue<string>("Suffix", "");
                NM1.Add(sFirstName);
                NM1.Add(sMiddleName);
                NM1.Add("");
                NM1.Add(sSuffix);
            }
            else
            {
                NM1.Add("2");
                // For a corporate subscriber the Insured name is used, falling back to LastName
                // when Insured is empty; the person name fields stay empty.
                NM1.Add(string.IsNullOrEmpty(sInsured) ? sLastName : sInsured);
                NM1.Add("");
                NM1.Add("");
                NM1.Add("");
                NM1.Add("");
            }
            
            NM1.Add("MI");
            NM1.Add(sMemberID);
            this.AddSegment(NM1, xOut);
        }

        private void AddN3_2330A(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            string sAddress1 = xAcctIns.GetAttributeValue<string>("Address1", "");
            string sAddress2 = xAcctIns.GetAttributeValue<string>("Address2", "");
            string[] N3 = new string[]
            {
                "N3", sAddress1, sAddress2
            };
            this.AddSegment(N3, xOut, true);
        }

        private void AddN4_2330A(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            string sCity = xAcctIns.GetAttributeValue<string>("City", "");
            string sState = xAcctIns.GetAttributeValue<string>("State", "");
            string sZip = xAcctIns.GetAttributeValue<string>("Zip", "");
            sZip = ReplaceSpecialChar("N403", sZip, false, false);

            string sCountry = xAcctIns.GetAttributeValue<string>("Country", "US");

            List<string> N4 = new List<string>();
            N4.Add("N4");
            N4.Add(sCity);
            N4.Add(sState);
            N4.Add(sZip);
            if (!string.IsNullOrEmpty(sCountry))
            {
                if (sCountry.Length > 2)
                {
                    sCountry = sCountry.Substring(0, 2);
                }
                sCountry = sCountry.ToUpper();
                if (sCountry != "US")
                {
                    N4.Add(sCountry);
                }
            }
            AddSegment(N4, xOut);
        }

        private void AddLoop2330B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            XElement loop = AddLoop("Loop_2330B", xOut);
            AddNM1_2330B(masterDoc, loop, xSB, xAcctIns);
            AddN3_2330B(masterDoc, loop, xSB, xAcctIns);
            AddN4_2330B(masterDoc, loop, xSB, xAcctIns);
            AddREF_F8_2330B(masterDoc, loop, xSB, xAcctIns);
        }

        private void AddNM1_2330B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            string InsuranceCarrier = xAcctIns.GetAttributeValue<string>("InsuranceCarrier", "");
            XElement xElec = xAcctIns.XPathSelectElement("InsurancePlan/InsuranceCarrier/ListElectronicPayer");
            // As in 2010BB, a missing PayerOrgID is written as "UNSPECIFIED".
            string sPayerOrgID = xElec.GetAttributeValue<string>("PayerOrgID", "UNSPECIFIED");

            List<string> NM1 = new List<string>();
            NM1.Add("NM1");
            NM1.Add("PR");
            NM1.Add("2");
            NM1.Add(InsuranceCarrier);
            NM1.Add("");
            NM1.Add("");
            NM1.Add("");
            NM1.Add("");
            NM1.Add("PI");
            NM1.Add(sPayerOrgID);
            this.AddSegment(NM1, xOut);
        }
        /// <summary>
        /// Did not consider the variation of subscriber and patient
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        /// <param name="xAcctIns"></param>
        private void AddN3_2330B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            string sAddress1 = xAcctIns.GetAttributeValue<string>("SubcriberAddress1", "");
            string sAddress2 = xAcctIns.GetAttributeValue<string>("SubcriberAddress2", "");
            string[] N3 = new string[]
            {
                "N3", sAddress1, sAddress2
            };
            this.AddSegment(N3, xOut, true);
        }

        /// <summary>
        /// Assume the guarantor and the subscriber are the same person
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        /// <param name="xAcctIns"></param>
        private void AddN4_2330B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            string sCity = xAcctIns.GetAttributeValue<string>("SubcriberCity", "");
            string sState = xAcctIns.GetAttributeValue<string>("SubcriberState", "");
            string sZip = xAcctIns.GetAttributeValue<string>("SubcriberZip", "");
            sZip = ReplaceSpecialChar("N403", sZip, false, false);
            // City, state and zip come from the Subcriber attributes, while the country comes from
            // the plain Country attribute.
            string sCountry = xAcctIns.GetAttributeValue<string>("Country", "US");

            List<string> N4 = new List<string>();
            N4.Add("N4");
            N4.Add(sCity);
            N4.Add(sState);
            N4.Add(sZip);
            if (!string.IsNullOrEmpty(sCountry))
            {
                if (sCountry.Length > 2)
                {
                    sCountry = sCountry.Substring(0, 2);
                }
                sCountry = sCountry.ToUpper();
                if (sCountry != "US")
                {
                    N4.Add(sCountry);
                }
            }
            AddSegment(N4, xOut);
        }

        /// <summary>
        /// States that there is a prior payer and send his identification to the
        /// receiver.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        /// <param name="xAcctIns"></param>
        private void AddREF_F8_2330B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            XElement xInfo = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nInsOrder;
            if (!int.TryParse(xInfo.GetAttributeValue<string>("InsuranceOrder", "0"), out nInsOrder))
            {
                return;
            }
            // The ICN is taken from the first earlier-payer COBClaimDetail, found the same way as
            // in AddMOA_2320; without an ICN no REF F8 is written.
            XElement cobClaim = xSB.XPathSelectElement(string.Format(
                "ClaimSuperbill/Superbill/COBClaimDetail[@InsuranceOrder<\"{0}\"]", nInsOrder));
            string originalRefCode = cobClaim.GetAttributeValue<string>("ICN", "");
            if (string.IsNullOrEmpty(originalRefCode))
            {
                return;
            }

            string[] REF = new string[]
            {
                "REF", "F8", originalRefCode
            };
            AddSegment(REF, xOut, true);
        }

        /// <summary>
        /// Loop 2400 Service Line Detail
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        private void AddLoop2400(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement loop = AddLoop("Loop_2400", xOut);
            // LX numbering restarts at 1 for each claim because the counter is local to this call.
            int nLXCount = 0;
            IEnumerable<XElement> sbProcs = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillProcedure")
                .OrderBy(s => (string)s.Attribute("DisplayOrder"));
            foreach (XElement sbProc in sbProcs)
            {
                // Each procedure, in DisplayOrder text order, gets its LX followed by its service
                // line, date, line reference and prior-payer loop, all as siblings under one
                // Loop_2400.
                this.AddLX(masterDoc, loop, xSB, ++nLXCount);
                this.AddSV1(masterDoc, loop, xSB, sbProc);
                this.AddSV2(masterDoc, loop, xSB, sbProc);
                this.AddDTP_472_2400(masterDoc, loop, xSB, sbProc);
                this.AddREF_6R_2400(masterDoc, loop, xSB, sbProc);
                this.AddLoop2430(masterDoc, loop, xSB, sbProc);
            }
        }

        private void AddLX(XDocument masterDoc, XElement xOut, XDocument xSB, int lxCount)
        {
            string[] LX = new string[] { "LX", lxCount.ToString() };
            AddSegment(LX, xOut, true);
        }

        protected virtual void AddSV1(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc)
        {
        }

        protected virtual void AddSV2(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc)
        {
        }

        private void AddDTP_472_2400(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc)
        {
            // Writes a start-end range, e.g. start S and end E give "S-E"; with both dates empty
            // the value is just "-".
            string s1 = sbProc.GetAttributeValue<string>("ServiceDateStart", "");
            string s2 = sbProc.GetAttributeValue<string>("ServiceDateEnd", "");
            s1 = s1 + "-" + s2;
            string[] DTP = new string[]
            {
                "DTP", "472", "RD8", s1
            };
            AddSegment(DTP, xOut, true);
        }

        private void AddREF_6R_2400(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc)
        {
            XElement xSB1 = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            // The line reference joins the claim ExternalID and the procedure DisplayOrder without
            // a separator, e.g. "CLM7" and "2" give "CLM72".
            string sExternalID = xSB1.GetAttributeValue<string>("ExternalID", "");
            string sDisplayOrder = sbProc.GetAttributeValue<string>("DisplayOrder", "");
            sExternalID += sDisplayOrder;
            string[] REF = new string[]
            {
                "REF", "6R", sExternalID
            };
            AddSegment(REF, xOut, true);
        }

        /// <summary>
        /// Create one Loop2430 for the each COB insurance.
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        private void AddLoop2430(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc)
        {
            // One Loop_2430 is written per procedure even when no earlier payer data exists, in
            // which case it stays empty.
            XElement loop = AddLoop("Loop_2430", xOut);
            string sInsOrder = this.getInsOrder(masterDoc);

            // As with the other predicates here, "<" compares numerically, selecting distributions
            // owned by payers ahead of the billed one.
            IEnumerable<XElement> sbpDistrs = sbProc.XPathSelectElements(string.Format("COBProcDist[@LiabilityOwner<\"{0}\"]", sInsOrder));

            // Create SVD element
            foreach (XElement sbpDist in sbpDistrs)
            {
                this.AddSVD(masterDoc, loop, xSB, sbProc, sbpDist);
            }

            AddCAS_2430(masterDoc, loop, xSB, sbProc);

            // Create DTP element
            this.AddDTP_573_2430(masterDoc, loop, xSB, sbProc);
        }


        private void AddSVD(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc, XElement sbpDist)
        {
            string LiabilityOwner = sbpDist.GetAttributeValue<string>("LiabilityOwner", "");
            // The payer id comes from the account insurance whose DisplayOrder equals the
            // distribution's LiabilityOwner.
            XElement xInsure = xSB.XPathSelectElement(string.Format(
                "ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance[@DisplayOrder=\"{0}\"]" + 
                "/InsurancePlan/InsuranceCarrier/ListElectronicPayer", LiabilityOwner));
            string sPayerOrgID = xInsure.GetAttributeValue<string>("PayerOrgID", "UNSPECIFIED");

            string sProcPaid = sbpDist.GetAttributeValue<string>("AmountPaid", "0");
            string sProcCode = sbProc.GetAttributeValue<string>("Code", "");
            string sProcAlias = sbProc.GetAttributeValue<string>("Alias", "");

            string sProcIdentifier = "HC:";
            if (!string.IsNullOrEmpty(sProcAlias))
            {
                sProcIdentifier += sProcAlias;
            }
            else
            {
                sProcIdentifier += sProcCode;
            }
            // Modifiers here come from procM1 to procM4 on the distribution, not from the
            // procedure's modifier elements used in sbProcIdentifier.
            string sMod = sbpDist.GetAttributeValue<string>("procM1", "");
            if (!string.IsNullOrEmpty(sMod))
            {
                sProcIdentifier = sProcIdentifier + ":" + sMod;
            }
            sMod = sbpDist.GetAttributeValue<string>("procM2", "");
            if (!string.IsNullOrEmpty(sMod))
            {
                sProcIdentifier = sProcIdentifier + ":" + sMod;
            }
            sMod = sbpDist.GetAttributeValue<string>("procM3", "");
            if (!string.IsNullOrEmpty(sMod))
            {
                sProcIdentifier = sProcIdentifier + ":" + sMod;
            }
            sMod = sbpDist.GetAttributeValue<string>("procM4", "");
            if (!string.IsNullOrEmpty(sMod))
            {
                sProcIdentifier = sProcIdentifier + ":" + sMod;
            }
            // Example: AmountPaid "80.00", code "X", procM1 "25" and no units give SVD02 "80",
            // SVD03 "HC:X:25" and SVD05 "1"; SVD04 stays empty.
            string nQty = sbpDist.GetAttributeValue<string>("units", "1");
            string[] SVD = new string[]
            {
                "SVD", sPayerOrgID, TrimDecimal(sProcPaid), sProcIdentifier, "", TrimDecimal(nQty)
            };
            AddSegment(SVD, xOut, true);
        }

        /// <summary>
        /// This method will add adjustment info for all insurance
        /// </summary>
        /// <param name="masterDoc"></param>
        /// <param name="xOut"></param>
        /// <param name="xSB"></param>
        /// <param name="sbProc"></param>
        private void AddCAS_2430(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc)
        {           
            // The count taken before the adjustments lets the remark pass use only what is left of
            // the limit of five.
            int beforCount = SegmentCount;
            string sInsOrder = this.getInsOrder(masterDoc);
            IEnumerable<XElement> sbpCASs = sbProc.XPathSelectElements("COBProcAdj[@LiabilityOwner<\"" + sInsOrder + "\"]")
                .OrderBy(s => (string)s.Attribute("GroupCode"));
            AddCAS_Elements(sbpCASs, xOut, 5, "GroupCode", "ReasonCode", "AdjMoney", "Quantity");

            // All elements of CAS must be shown before the remark elements.
            IEnumerable<XElement> sbpLinks = sbProc.XPathSelectElements("COBProcRemark[@LiabilityOwner<\"" + sInsOrder + "\"]")
                .OrderBy(s => (string)s.Attribute("GroupCode"));
            // Example: if the adjustments produced two CAS segments, the remarks may add at most
            // three more.
            AddCAS_Elements(sbpLinks, xOut, 5 - (this.SegmentCount - beforCount), "GroupCode", "ReasonCode", "Amount", "Quantity");
        }

        private void AddDTP_573_2430(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc)
        {
            string sInsOrder = this.getInsOrder(masterDoc);
            // Distributions are sorted by DatePaid text in descending order, and the first one
            // supplies the paid date.
            IEnumerable<XElement> sbpDistrs = sbProc.XPathSelectElements(string.Format("COBProcDist[@LiabilityOwner<\"{0}\"]", sInsOrder))
                .OrderByDescending(s => (string)s.Attribute("DatePaid"));
            if (sbpDistrs.Count() <= 0)
            {
                return;
            }
            XElement sbpDist = sbpDistrs.ElementAt(0);
            string sDatePaid = sbpDist.GetAttributeValue<string>("DatePaid", "");
            if (string.IsNullOrEmpty(sDatePaid))
            {
                return;
            }
            string[] DTP = new string[]
            {
                "DTP", "573", "D8", sDatePaid
            };
            AddSegment(DTP, xOut, true);
        }

        #endregion

        /// <summary>
        /// Builds the claim xml of the whole batch.
        /// </summary>
        /// <param name="batchProcess"></param>
        public bool GenerateClaimXML(BatchProcess batchProcess)
        {
            // Starts a fresh output document on each call; SegmentCount and HlCount are not reset
            // here, so a second call on the same instance continues from the values left by the
            // first.
            _xDoc = new XDocument(new XDeclaration("1.0", "UTF-16", null));
            // The master XML comes from the batch given to the constructor, while the parameter
            // batchProcess is used only for its Context below.
            XDocument masterDoc = XDocument.Parse(_batchProcess.IntermediateXml);

            IEnumerable<XElement> listSuperbill = GetSuperbillList(masterDoc);

            AddRoot(masterDoc, _xDoc);
            XElement xRoot = _xDoc.XPathSelectElement("ClaimBatchRoot");

            // Write ISA and GS 
            AddISA(masterDoc, xRoot);
            // GS and ST are hooks, so the base class adds nothing between ISA and BHT.
            AddGS(masterDoc, xRoot);

            // Write ST and BHT segment of the batch                
            AddST(masterDoc, xRoot);
            AddBHT(masterDoc, xRoot);

            AddLoop1000A(masterDoc, xRoot);
            AddLoop1000B(masterDoc, xRoot);

            // Each superbill entry names a ClaimBatchDetailUid; new Guid throws FormatException
            // when that attribute is empty or malformed.
            foreach (XElement item in listSuperbill)
            {
                // A sibling context is opened for each claim and disposed at the end of the
                // iteration, once its detail XML has been read.
                using (Neo.Core.ObjectContext childContext = batchProcess.Context.CreateSiblingContext())
                {
                    string clmBatchDtlUid = item.GetAttributeValue<string>("ClaimBatchDetailUid", "");
                    BatchProcessDetailFactory factory1 = new BatchProcessDetailFactory(childContext);
                    BatchProcessDetail detail = factory1.FindObject(new Guid(clmBatchDtlUid));
                    XDocument SB = XDocument.Parse(detail.DetailXml);

                    // The claim's ClaimBatchDetail element is tagged with the detail uid and
                    // becomes the parent of its three top-level loops.
                    XElement xClaimDtl = AddClaimBatchDetailInfo(masterDoc, xRoot, SB);
                    xClaimDtl.Add(new XAttribute("ClaimBatchDetailUid", clmBatchDtlUid));

                    AddLoop2000A(masterDoc, xClaimDtl, SB);
                    AddLoop2000B(masterDoc, xClaimDtl, SB);
                    AddLoop2000C(masterDoc, xClaimDtl, SB);
                }
            }

            // The trailers are written after every claim so that SE carries the final segment
            // count.
            AddSE(masterDoc, xRoot);
            AddGE(masterDoc, xRoot);
            AddIEA(masterDoc, xRoot);

            // In this method the result is always true; failures surface as exceptions.
            return true;
        }
    }
}
