/*
 * Holds one X12 reply as an XML tree and gives reply converters the queries and code tables they
 * need to read it. A derived class can pass the raw X12 text to the string constructor, which
 * builds the tree from the parser's output. It can also start from the empty root and call
 * parseMessageToXml itself. Every query then reads that single shared document. The header queries
 * find nodes by the parser's segment-and-position names, and MapMultipleService rewrites EB
 * segments in place before they are read. The static tables turn X12 codes into readable text or
 * attribute names; most of them give empty for an unknown code.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using cyviRix.Framework.eRx;

namespace cyviRix.Framework.eRxWS.Parser
{
    /// <summary>
    /// X12 reply parser base: the X12 text is parsed by cyviRix.Framework.eRx.X12EligibilityParser
    /// (root/SEG-010/SEG-010-01, numbered in tens, one node per repetition); this adds the node access
    /// and the X12 code lists the reply converters read.
    /// </summary>
    public abstract class X12_Parser_V10
    {
        /// <summary>
        /// This is the parsed reply, and every node query runs against it. The default constructor
        /// fills it with a bare root element, so queries find no nodes instead of failing before
        /// any message is parsed.
        /// </summary>
        private XmlDocument m_oXmlMessage;

        protected X12_Parser_V10()
        {
            m_oXmlMessage = new XmlDocument();
            m_oXmlMessage.LoadXml("<root></root>");
        }

        /// <summary>
        /// Parsing happens in the base constructor, so the tree is ready before any derived
        /// constructor body runs.
        /// </summary>
        protected X12_Parser_V10(string sX12Message)
        {
            parseMessageToXml(sX12Message);
        }

        /// <summary>
        /// Left to each derived parser; nothing in this class calls it.
        /// </summary>
        public abstract XmlDocument ExtractOriginalSegmentXML();

        /// <summary>
        /// Returns the live document, not a copy. Edits a caller makes are seen by every later
        /// query here, and rewrites made here, such as MapMultipleService's, reach the caller.
        /// </summary>
        public XmlDocument getMessageAsXML()
        {
            return m_oXmlMessage;
        }

        /// <summary>
        /// Replaces the whole tree, so anything rewritten before, including split EB segments, is
        /// lost. MapMultipleService therefore has to run after this call, not before.
        /// </summary>
        protected void parseMessageToXml(string sX12Message)
        {
            m_oXmlMessage = new X12EligibilityParser(sX12Message).getMessageAsXML();
        }

        #region Node access

        /// <summary>
        /// The XPath is evaluated from the document node. For example, "//EB" counts EB segments
        /// anywhere in the reply.
        /// </summary>
        public int getElementCount(string xpath)
        {
            return m_oXmlMessage.SelectNodes(xpath).Count;
        }

        /// <summary>
        /// Returns the nodes that getElementCount counts; MapMultipleService uses it with "//EB" to
        /// reach every EB segment.
        /// </summary>
        public XmlNodeList getElements(string xpath)
        {
            return m_oXmlMessage.SelectNodes(xpath);
        }

        /// <summary>
        /// Text of the first node of that name in the message, or null when there is none.
        /// </summary>
        public string extractRequestNodeValue(string nodeName)
        {
            // The "//" prefix searches the whole document, so for a repeated segment only the
            // first match in document order is read. nodeName goes into the XPath as written, so
            // it must be a plain node name such as ISA-130-01.
            XmlNode oNode = m_oXmlMessage.SelectSingleNode("//" + nodeName);
            return oNode == null ? null : oNode.InnerText;
        }

        /// <summary>
        /// Text of the named node inside one segment element, or empty when the segment lacks it.
        /// </summary>
        public string extractRequestNodeValueFromElement(XmlElement oElement, string nodeName)
        {
            // The ".//" prefix keeps the search inside oElement, which is how values are read per
            // segment repetition. A missing node gives empty here, whereas extractRequestNodeValue
            // gives null.
            XmlNode oNode = oElement == null ? null : oElement.SelectSingleNode(".//" + nodeName);
            return oNode == null ? string.Empty : oNode.InnerText;
        }

        /// <summary>
        /// TA1 for an interchange acknowledgment, else the functional identifier of the group (GS01).
        /// </summary>
        public string getRequestType()
        {
            // A TA1 element directly under root marks an interchange acknowledgment and takes
            // precedence over any GS group. The check uses that fixed path rather than a
            // whole-tree search.
            if (m_oXmlMessage.SelectSingleNode("root/TA1") != null)
                return "TA1";
            // GS-010-01 is the first component of GS01 under the parser's numbering in tens. A
            // reply without a GS gives empty rather than null; FunctionalIdentifier can then turn
            // "HS" into "270".
            return extractRequestNodeValue("GS-010-01") ?? string.Empty;
        }

        public string getMessageType()
        {
            // ST-010-01 holds ST01, the transaction set identifier; a message with no ST gives
            // empty.
            return extractRequestNodeValue("ST-010-01") ?? string.Empty;
        }

        /// <summary>
        /// The interchange control number (ISA13) of the parsed reply.
        /// </summary>
        public string getSourceUID()
        {
            // Trimmed so that surrounding spaces do not make equal control numbers compare as
            // different. A message without an ISA gives empty.
            return (extractRequestNodeValue("ISA-130-01") ?? string.Empty).Trim();
        }

        /// <summary>
        /// An EB segment listing several service types (EB03 repeated) is split into one EB per service type,
        /// so each eligibility element reads a single EB-030.
        /// </summary>
        protected void MapMultipleService()
        {
            foreach (XmlElement oEB in getElements("//EB"))
            {
                XmlNodeList services = oEB.SelectNodes("EB-030");
                // An EB with zero or one service type is already in the wanted shape and is left
                // alone.
                if (services.Count < 2)
                    continue;
                // Copies are made from the last service down to the second, and each is inserted
                // directly after the original. Because each later copy lands closer to the
                // original, the final order follows the services. Example: EB-030 values 30, 88
                // and 90 end up as the original holding 30, then a copy holding 88, then a copy
                // holding 90.
                for (int i = services.Count - 1; i > 0; i--)
                {
                    // A deep clone, so each copy keeps every other child of the EB and differs
                    // only in its service type.
                    XmlElement oCopy = (XmlElement)oEB.CloneNode(true);
                    XmlNodeList copyServices = oCopy.SelectNodes("EB-030");
                    // Removes every EB-030 in the copy except the one at position i, counting from
                    // zero in document order.
                    for (int j = copyServices.Count - 1; j >= 0; j--)
                        if (j != i) oCopy.RemoveChild(copyServices[j]);
                    oEB.ParentNode.InsertAfter(oCopy, oEB);
                }
                // The original is cut down to its first service only after all copies exist. Doing
                // it earlier would leave the later services missing from the clones.
                for (int j = services.Count - 1; j > 0; j--)
                    oEB.RemoveChild(services[j]);
            }
        }

        #endregion

        #region X12 code lists

        /// <summary>
        /// Every table below goes through this lookup. A null code gives empty, and the code is
        /// trimmed before a case-sensitive match. So " 88 " finds Pharmacy in the service type
        /// table, but "hs" finds nothing in the functional identifier table.
        /// </summary>
        private static string Lookup(Dictionary<string, string> table, string code)
        {
            string value;
            return code != null && table.TryGetValue(code.Trim(), out value) ? value : string.Empty;
        }

        /// <summary>
        /// Maps GS01 functional identifier codes to the transaction set numbers grouped under them.
        /// </summary>
        private static readonly Dictionary<string, string> s_functionalIdentifiers = new Dictionary<string, string>
        {
            { "HS", "270" }, { "HB", "271" }, { "FA", "999" }
        };

        public string FunctionalIdentifier(string code)
        {
            string value = Lookup(s_functionalIdentifiers, code);
            // Unlike the other lookups, an unknown code comes back as given. "HB" gives "271", but
            // " XY " stays " XY " (untrimmed) and a null code stays null.
            return value.Length > 0 ? value : code;
        }

        /// <summary>
        /// TA1 note codes (TA105) mapped to their text; "000" means the interchange had no error.
        /// </summary>
        private static readonly Dictionary<string, string> s_ta1Notes = new Dictionary<string, string>
        {
            { "000", "No error" }, { "001", "The Interchange Control Number in the Header and Trailer Do Not Match" },
            { "002", "This Standard as Noted in the Control Standards Identifier is Not Supported" },
            { "003", "This Version of the Controls is Not Supported" }, { "004", "The Segment Terminator is Invalid" },
            { "005", "Invalid Interchange ID Qualifier for Sender" }, { "006", "Invalid Interchange Sender ID" },
            { "007", "Invalid Interchange ID Qualifier for Receiver" }, { "008", "Invalid Interchange Receiver ID" },
            { "009", "Unknown Interchange Receiver ID" }, { "010", "Invalid Authorization Information Qualifier Value" },
            { "011", "Invalid Authorization Information Value" }, { "012", "Invalid Security Information Qualifier Value" },
            { "013", "Invalid Security Information Value" }, { "014", "Invalid Interchange Date Value" },
            { "015", "Invalid Interchange Time Value" }, { "016", "Invalid Interchange Standards Identifier Value" },
            { "017", "Invalid Interchange Version ID Value" }, { "018", "Invalid Interchange Control Number Value" },
            { "019", "Invalid Acknowledgment Requested Value" }, { "020", "Invalid Test Indicator Value" },
            { "021", "Invalid Number of Included Groups Value" }, { "022", "Invalid Control Structure" },
            { "023", "Improper (Premature) End-of-File (Transmission)" }, { "024", "Invalid Interchange Content" },
            { "025", "Duplicate Interchange Control Number" }, { "026", "Invalid Data Element Separator" },
            { "027", "Invalid Component Element Separator" }, { "028", "Invalid Delivery Date in Deferred Delivery Request" },
            { "029", "Invalid Delivery Time in Deferred Delivery Request" },
            { "030", "Invalid Delivery Time Code in Deferred Delivery Request" }, { "031", "Invalid Grade of Service Code" }
        };

        public string interchangeAcknowledgeNote(string code)
        {
            return Lookup(s_ta1Notes, code);
        }

        private static readonly Dictionary<string, string> s_segmentErrors = new Dictionary<string, string>
        {
            { "1", "Unrecognized segment ID" }, { "2", "Unexpected segment" }, { "3", "Required Segment Missing" },
            { "4", "Loop Occurs Over Maximum Times" }, { "5", "Segment Exceeds Maximum Use" },
            { "6", "Segment Not in Defined Transaction Set" }, { "7", "Segment Not in Proper Sequence" },
            { "8", "Segment Has Data Element Errors" }, { "I4", "Implementation \"Not Used\" Segment Present" },
            { "I6", "Implementation Dependent Segment Missing" }, { "I7", "Implementation Loop Occurs Under Minimum Times" },
            { "I8", "Implementation Segment Below Minimum Use" }, { "I9", "Implementation Dependent \"Not Used\" Segment Present" }
        };

        public string AK3DataSegmentSyntaxErrorDescription(string code)
        {
            return Lookup(s_segmentErrors, code);
        }

        /// <summary>
        /// AK4 data element error codes (AK403). They are matched as strings, so "10" and "I10" are
        /// separate entries.
        /// </summary>
        private static readonly Dictionary<string, string> s_elementErrors = new Dictionary<string, string>
        {
            { "1", "Required Data Element Missing" }, { "2", "Conditional Required Data Element Missing" },
            { "3", "Too Many Data Elements" }, { "4", "Data Element Too Short" }, { "5", "Data Element Too Long" },
            { "6", "Invalid Character In Data Element" }, { "7", "Invalid Code Value" }, { "8", "Invalid Date" },
            { "9", "Invalid Time" }, { "10", "Exclusion Condition Violated" }, { "12", "Too Many Repetitions" },
            { "13", "Too Many Components" }, { "I10", "Implementation \"Not Used\" Data Element Present" },
            { "I11", "Implementation Too Few Repetitions" }, { "I12", "Implementation Pattern Match Failure" },
            { "I13", "Implementation Dependent \"Not Used\" Data Element Present" },
            { "I6", "Code Value Not Used in Implementation" }, { "I9", "Implementation Dependent Data Element Missing" }
        };

        public string AK4DataElementSyntaxErrorDescription(string code)
        {
            return Lookup(s_elementErrors, code);
        }

        /// <summary>
        /// AAA reject reason codes (AAA03). They are keyed as two-character strings, so "4" does
        /// not match "04"; trimming never pads a code.
        /// </summary>
        private static readonly Dictionary<string, string> s_aaaRejectReasons = new Dictionary<string, string>
        {
            { "04", "Authorized Quantity Exceeded" }, { "15", "Required application data missing" },
            { "41", "Authorization/Access Restrictions" }, { "42", "Unable to Respond at Current Time" },
            { "43", "Invalid/Missing Provider Identification" }, { "44", "Invalid/Missing Provider Name" },
            { "45", "Invalid/Missing Provider Specialty" }, { "46", "Invalid/Missing Provider Phone Number" },
            { "47", "Invalid/Missing Provider State" }, { "48", "Invalid/Missing Referring Provider Identification Number" },
            { "49", "Provider is Not Primary Care Physician" }, { "50", "Provider Ineligible for Inquiries" },
            { "51", "Provider Not on File" }, { "52", "Service Dates Not Within Provider Plan Enrollment" },
            { "56", "Inappropriate Date" }, { "57", "Invalid/Missing Date(s) of Service" },
            { "58", "Invalid/Missing Date-of-Birth" }, { "60", "Date of Birth Follows Date(s) of Service" },
            { "61", "Date of Death Precedes Date(s) of Service" }, { "62", "Date of Service Not Within Allowable Inquiry Period" },
            { "63", "Date of Service in Future" }, { "64", "Invalid/Missing Patient ID" }, { "65", "Invalid/Missing Patient Name" },
            { "66", "Invalid/Missing Patient Gender Code" }, { "67", "Patient Not Found" },
            { "68", "Duplicate Patient ID Number" }, { "69", "Inconsistent with Patient's Age" },
            { "70", "Inconsistent with Patient's Gender" }, { "71", "Patient Birth Date Does Not Match That for the Patient on the Database" },
            { "72", "Invalid/Missing Subscriber/Insured ID" }, { "73", "Invalid/Missing Subscriber/Insured Name" },
            { "74", "Invalid/Missing Subscriber/Insured Gender Code" }, { "75", "Subscriber/Insured Not Found" },
            { "76", "Duplicate Subscriber/Insured ID Number" }, { "77", "Subscriber Found, Patient Not Found" },
            { "78", "Subscriber/Insured Not in Group/Plan Identified" }, { "79", "Invalid Participant Identification" },
            { "80", "No Response received - Transaction Terminated" }, { "97", "Invalid or Missing Provider Address" },
            { "T4", "Payer Name or Identifier Missing" }
        };

        public string AAARejectCodeDesciption(string code)
        {
            return Lookup(s_aaaRejectReasons, code);
        }

        /// <summary>
        /// AAA follow-up action codes (AAA04), each a single letter.
        /// </summary>
        private static readonly Dictionary<string, string> s_aaaFollowupActions = new Dictionary<string, string>
        {
            { "C", "Please Correct and Resubmit" }, { "N", "Resubmission Not Allowed" },
            { "P", "Please Resubmit Original Transaction" }, { "R", "Resubmission Allowed" },
            { "S", "Do Not Resubmit; Inquiry Initiated to a Third Party" }, { "W", "Please Wait 30 Days and Resubmit" },
            { "X", "Please Wait 10 Days and Resubmit" }, { "Y", "Do Not Resubmit; We Will Hold Your Request and Respond Again Shortly" }
        };

        public string AAAFollowupActionCodeDescription(string code)
        {
            return Lookup(s_aaaFollowupActions, code);
        }

        /// <summary>
        /// DTP01 qualifiers mapped to the names the replies use for the date. For example, "346"
        /// gives "PlanBegin" and "347" gives "PlanEnd".
        /// </summary>
        private static readonly Dictionary<string, string> s_dtpQualifiers = new Dictionary<string, string>
        {
            { "102", "Issue" }, { "291", "Plan" }, { "307", "Eligibility" }, { "346", "PlanBegin" }, { "347", "PlanEnd" },
            { "348", "BenefitBegin" }, { "349", "BenefitEnd" }, { "356", "EligibilityBegin" }, { "357", "EligibilityEnd" },
            { "472", "Service" }
        };

        /// <summary>
        /// Name for a DTP01 qualifier; empty for qualifiers the replies don't keep.
        /// </summary>
        public string DTPQualifier(string code)
        {
            return Lookup(s_dtpQualifiers, code);
        }

        /// <summary>
        /// "6P" and "1L" both map to GroupID, so the returned name alone does not tell them apart.
        /// </summary>
        private static readonly Dictionary<string, string> s_refQualifiers = new Dictionary<string, string>
        {
            { "18", "HealthPlanID" }, { "6P", "GroupID" }, { "1L", "GroupID" }, { "1W", "CardholderID" },
            { "N6", "BIN" }, { "FO", "FormularyID" }, { "CLI", "CoverageID" }, { "IG", "CopayID" }
        };

        /// <summary>
        /// Attribute name for a REF01 qualifier; other qualifiers keep their number under ReferenceID.
        /// </summary>
        public void MapREFIdentificationCodeQualifier(string code, ref string output)
        {
            // Whatever value output held is always overwritten. Example: "1W" gives
            // "CardholderID", while an unlisted "EA" or a null code gives "ReferenceID", never
            // empty.
            output = Lookup(s_refQualifiers, code);
            if (output.Length == 0)
                output = "ReferenceID";
        }

        /// <summary>
        /// NM108 identification code qualifiers mapped to names. An unlisted qualifier gives empty,
        /// unlike the REF mapping, which falls back to ReferenceID.
        /// </summary>
        private static readonly Dictionary<string, string> s_nm1Qualifiers = new Dictionary<string, string>
        {
            { "24", "EmployerID" }, { "34", "SSN" }, { "46", "ETIN" }, { "FI", "TaxID" }, { "MI", "MemberID" },
            { "PI", "PayorID" }, { "SV", "ServiceProviderNumber" }, { "XX", "NPI" }
        };

        /// <summary>
        /// As with the other Map methods below, output is overwritten even for an unknown code, so
        /// a default set beforehand through it does not survive.
        /// </summary>
        public void MapNM1IdentificationCodeQualifier(string code, ref string output)
        {
            output = Lookup(s_nm1Qualifiers, code);
        }

        /// <summary>
        /// EB01 eligibility or benefit codes. One-letter and two-letter keys are distinct, so "C"
        /// is Deductible while "CB" is Coverage Basis.
        /// </summary>
        private static readonly Dictionary<string, string> s_ebCodes = new Dictionary<string, string>
        {
            { "1", "Active Coverage" }, { "2", "Active - Full Risk Capitation" }, { "3", "Active - Services Capitated" },
            { "4", "Active - Services Capitated to Primary Care Physician" }, { "5", "Active - Pending Investigation" },
            { "6", "Inactive" }, { "7", "Inactive - Pending Eligibility Update" }, { "8", "Inactive - Pending Investigation" },
            { "A", "Co-Insurance" }, { "B", "Co-Payment" }, { "C", "Deductible" }, { "CB", "Coverage Basis" },
            { "D", "Benefit Description" }, { "E", "Exclusions" }, { "F", "Limitations" }, { "G", "Out of Pocket (Stop Loss)" },
            { "H", "Unlimited" }, { "I", "Non-Covered" }, { "J", "Cost Containment" }, { "K", "Reserve" },
            { "L", "Primary Care Provider" }, { "M", "Pre-existing Condition" }, { "MC", "Managed Care Coordinator" },
            { "N", "Services Restricted to Following Provider" }, { "O", "Not Deemed a Medical Necessity" },
            { "P", "Benefit Disclaimer" }, { "Q", "Second Surgical Opinion Required" }, { "R", "Other or Additional Payor" },
            { "S", "Prior Year(s) History" }, { "T", "Card(s) Reported Lost/Stolen" },
            { "U", "Contact Following Entity for Eligibility or Benefit Information" }, { "V", "Cannot Process" },
            { "W", "Other Source of Data" }, { "X", "Health Care Facility" }, { "Y", "Spend Down" }
        };

        public void MapEBTypeCodeQualifier(string code, ref string output)
        {
            output = Lookup(s_ebCodes, code);
        }

        /// <summary>
        /// EB03 service type codes. "88" is Pharmacy, and "89" to "92" cover the prescription drug
        /// kinds.
        /// </summary>
        private static readonly Dictionary<string, string> s_serviceTypes = new Dictionary<string, string>
        {
            { "1", "Medical Care" }, { "30", "Health Benefit Plan Coverage" }, { "33", "Chiropractic" }, { "35", "Dental Care" },
            { "47", "Hospital" }, { "48", "Hospital - Inpatient" }, { "50", "Hospital - Outpatient" }, { "86", "Emergency Services" },
            { "88", "Pharmacy" }, { "89", "Free Standing Prescription Drug" }, { "90", "Mail Order Prescription Drug" },
            { "91", "Brand Name Prescription Drug" }, { "92", "Generic Prescription Drug" },
            { "98", "Professional (Physician) Visit - Office" }, { "AL", "Vision (Optometry)" }, { "MH", "Mental Health" },
            { "UC", "Urgent Care" }
        };

        public void MapServiceTypeCodeQualifier(string code, ref string output)
        {
            output = Lookup(s_serviceTypes, code);
        }

        /// <summary>
        /// EB04 insurance type codes. Here "MC" means Medicaid, while in the EB01 table "MC" is
        /// Managed Care Coordinator, so the meaning depends on which Map method the caller uses.
        /// </summary>
        private static readonly Dictionary<string, string> s_insuranceTypes = new Dictionary<string, string>
        {
            { "C1", "Commercial" }, { "CO", "Consolidated Omnibus Budget Reconciliation Act (COBRA)" },
            { "EP", "Exclusive Provider Organization (EPO)" }, { "GP", "Group Policy" }, { "HM", "Health Maintenance Organization (HMO)" },
            { "HN", "Health Maintenance Organization (HMO) - Medicare Risk" }, { "IP", "Individual Policy" },
            { "MA", "Medicare Part A" }, { "MB", "Medicare Part B" }, { "MC", "Medicaid" }, { "MP", "Medicare Primary" },
            { "OT", "Other" }, { "PR", "Preferred Provider Organization (PPO)" }, { "PS", "Point of Service (POS)" },
            { "QM", "Qualified Medicare Beneficiary" }, { "SP", "Supplemental Policy" }, { "WC", "Workers' Compensation" }
        };

        public void MapInsuranceTypeCodeQualifier(string code, ref string output)
        {
            output = Lookup(s_insuranceTypes, code);
        }

        /// <summary>
        /// INS02 individual relationship codes; for example, "18" is Self and "19" is Child.
        /// </summary>
        private static readonly Dictionary<string, string> s_relationships = new Dictionary<string, string>
        {
            { "01", "Spouse" }, { "18", "Self" }, { "19", "Child" }, { "20", "Employee" }, { "21", "Unknown" },
            { "39", "Organ Donor" }, { "40", "Cadaver Donor" }, { "53", "Life Partner" }, { "G8", "Other Relationship" }
        };

        public void MapDependentRelationTypeCodeQualifier(string code, ref string output)
        {
            output = Lookup(s_relationships, code);
        }

        /// <summary>
        /// Student status codes: F, N or P.
        /// </summary>
        private static readonly Dictionary<string, string> s_studentStatus = new Dictionary<string, string>
        {
            { "F", "Full-time" }, { "N", "Not a Student" }, { "P", "Part-time" }
        };

        public void MapStudentStatusTypeCodeQualifier(string code, ref string output)
        {
            output = Lookup(s_studentStatus, code);
        }

        #endregion
    }
}
