/*
 * Turns a batch master XML document and one claim's superbill XML into X12 837 health care claim
 * segments, each added to an output XElement. Every method overrides or serves a hook of
 * BPPI_MergeXML and follows the same path: it selects elements by XPath, reads attributes through
 * XUtil.GetAttributeValue with a default, builds an ordered list that starts with the segment ID,
 * and passes it to AddSegment with the element it should go under. Loop methods first create a
 * child container with AddLoop and then call their segment helpers in a fixed order, which sets
 * the order of segments inside that loop. Many helpers return early and write nothing when a key
 * value such as a start date, a diagnosis code or a reference ID is empty. The HI methods find the
 * insurance carrier chosen by getInsOrder and use its UseICD10 flag to pick between two code
 * qualifiers. The only shared state is the version constant, which GS and ST both use.
 */
using cyviRix.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace EDI837Creator
{
    /// <summary>
    /// Transaction Stage BPPI 
    /// </summary>
    public class BPPI_MergeXML5010I : BPPI_MergeXML, IBPPI_MergeXML
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="batchProcess"></param>
        public BPPI_MergeXML5010I(BatchProcess batchProcess)
            : base(batchProcess)
        {
        }

        /// <summary>
        /// Used for both GS08 and ST03, so the functional group header and the transaction set
        /// header always carry the same identifier; changing it here changes both.
        /// </summary>
        private const string Constant_VersionReleaseIndustryCode = "005010X223A2";
        #region Output XML

        #region Interchange control header
        /// <summary>
        /// Builds the GS functional group header from the master document. The sender comes from
        /// the clearing-house format entry, or from practice settings when that is empty. The
        /// receiver comes from the clearing-house list, and the control number is the batch
        /// SubmissionNumber.
        /// </summary>
        protected override void AddGS(XDocument masterDoc, XElement xOut)
        {
            // The predicate [@SubmitterID] matches only a ClaimFormatValue that has that
            // attribute; XPathSelectElement returns the first such element, or null when there is
            // none.
            XElement xClearingHouse = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/ClaimFormatValue[@SubmitterID]");
            string idSubmitter = XUtil.GetAttributeValue<string>(xClearingHouse, "SubmitterID", "");
            // The practice-level ElectronicSubmitterID is consulted only when the clearing-house
            // value comes back null or empty, so a clearing-house ID always takes precedence.
            if (string.IsNullOrEmpty(idSubmitter))
            {
                XElement xPracticeSetting = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/PracticeSettings");
                idSubmitter = XUtil.GetAttributeValue<string>(xPracticeSetting, "ElectronicSubmitterID", "");
            }
            // Unlike the sender lookup, the receiver ID sits on the ListClaimClearingHouse element
            // itself, selected only if it carries a ReceiverID attribute.
            XElement xClearingHouse2 = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse[@ReceiverID]");
            string idReceiver = XUtil.GetAttributeValue<string>(xClearingHouse2, "ReceiverID", "");

            XElement xClaimBatch = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            // SubmissionNumber defaults to 0 and is also read again in AddST, so GS06 and ST02
            // show the same number, padded here and left unpadded there.
            int nSubmissionNumber = XUtil.GetAttributeValue<int>(xClaimBatch, "SubmissionNumber", 0);

            // GS02 and GS03 are right-padded with spaces to 15 characters, so a sender "ABC"
            // becomes "ABC" followed by twelve spaces; values already 15 characters or longer are
            // left as they are. GS06 is padded to 9, so submission number 42 becomes "42" plus
            // seven spaces. GS04 and GS05 come from the local clock at the moment the segment is
            // built.
            string[] arraySegmentElement =
            {
                "GS",				            //Functional Group Header
                "HC",                   		//GS01: Functional Identifier Code
                idSubmitter.PadRight(15, ' '),	//GS02: Application Sender's Code 
				idReceiver.PadRight(15, ' '),	//GS03: Application Receiver's Code
				DateTime.Now.ToString("yyyyMMdd"), //GS04: Date
				DateTime.Now.ToString("HHmm"),	//GS05: Time
				nSubmissionNumber.ToString().PadRight(9, ' '),	//GS06: Group Control Number
				"X",                    		//GS07: Responsible Agency Code
				Constant_VersionReleaseIndustryCode };	//GS08: Version / Release / Industry Identifier Code
				
            // This call passes false as the third argument, while ST and most fixed-array segments
            // below pass true; AddSegment decides what that flag does.
            AddSegment(arraySegmentElement, xOut, false);
        }
        /// <summary>
        /// Builds the ST transaction set header. ST02 reuses the batch SubmissionNumber without
        /// padding, so 42 appears here as "42" but in GS06 as "42" plus seven spaces.
        /// </summary>
        protected override void AddST(XDocument masterDoc, XElement xOut)
        {
            XElement xClaimBatch = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int nSubmissionNumber = XUtil.GetAttributeValue<int>(xClaimBatch, "SubmissionNumber", 0);

            string[] arraySegmentElement =
            {
                "ST",				//Transaction Set Header
				"837",				//ST01: 837 for Health care claim
				nSubmissionNumber.ToString(),	//ST02: Transaction Set Control Number
				Constant_VersionReleaseIndustryCode	//ST03: Implementation Convention Reference
			};
            // Called with true as the third argument, unlike the GS call above.
            AddSegment(arraySegmentElement, xOut, true);
        }
        #endregion

        #region Loop2100A
        /// <summary>
        /// Builds the NM1*85 segment from the superbill's financial center. The center's Name is
        /// upper-cased and then passed through ReplaceSpecialChar under the "NM103" key, and its
        /// NPI is written under the XX qualifier.
        /// </summary>
        protected override void AddNM1_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string filingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");

            // The array holds exactly ten slots, index 0 for the segment ID and 1 to 9 for NM101
            // to NM109. The empty NM104 to NM107 slots keep the XX qualifier and NPI in the eighth
            // and ninth element positions.
            string[] arraySegmentElement = new string[10];

            arraySegmentElement[0] = "NM1";			//Segment ID
            arraySegmentElement[1] = "85";			//NM101: Entity Identifier Code 
            XElement xFinCenter = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillFinancialCenter");
            // Upper-casing happens before ReplaceSpecialChar, so that routine always sees the
            // upper-case form of the name.
            string nm103 = XUtil.GetAttributeValue<string>(xFinCenter, "Name", "").ToUpper();
            string nm109 = XUtil.GetAttributeValue<string>(xFinCenter, "NPI", "");
            arraySegmentElement[2] = "2";			//NM102: Entity Type Qualifier
            arraySegmentElement[3] = ReplaceSpecialChar("NM103", nm103, false, false);			//NM103: Name Last or Organization Name
            arraySegmentElement[4] = ""; 			//NM104: Name First
            arraySegmentElement[5] = ""; 			//NM105: Name Middle
            arraySegmentElement[6] = "";			//NM106 Name Prefix
            arraySegmentElement[7] = ""; 			//NM107: Name Suffix
            arraySegmentElement[8] = "XX"; 			//NM108: Identification Code Qualifier
            arraySegmentElement[9] = nm109; 		//NM109: Identification Code
            AddSegment(arraySegmentElement, xOut, true);
        }

        /// <summary>
        /// Builds N3 from the financial center's two address lines, both upper-cased. The array
        /// always has three slots, so N302 is passed as an empty string when there is no second
        /// line, rather than dropped.
        /// </summary>
        protected override void AddN3_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string filingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");

            string n301 = "";
            string n302 = "";
            string[] arraySegmentElement = new string[3];
            XElement xFinCenter = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillFinancialCenter");
            n301 = XUtil.GetAttributeValue<string>(xFinCenter, "Address1", "").ToUpper();
            n302 = XUtil.GetAttributeValue<string>(xFinCenter, "Address2", "").ToUpper();
            arraySegmentElement[0] = "N3";      //Segment ID
            arraySegmentElement[1] = n301;      //N301: Address Information
            arraySegmentElement[2] = n302;      //N302: Address Information
            AddSegment(arraySegmentElement, xOut, true);
        }
        /// <summary>
        /// Builds N4 from the financial center's city, state and postal code. The postal code goes
        /// through ReplaceSpecialChar under the "N403" key. A country code is added as a fifth
        /// element only when it is not US.
        /// </summary>
        protected override void AddN4_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string filingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");

            XElement xFinCenter = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillFinancialCenter");
            string n401 = XUtil.GetAttributeValue<string>(xFinCenter, "City", "");
            string n402 = XUtil.GetAttributeValue<string>(xFinCenter, "State", "");
            string n403 = ReplaceSpecialChar("N403", XUtil.GetAttributeValue<string>(xFinCenter, "Zip", ""), false, false);
            // Country defaults to "US", which the check below then leaves out of the segment.
            string country = XUtil.GetAttributeValue<string>(xFinCenter, "Country", "US");
            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("N4");      //Segment ID
            arraySegmentElement.Add(n401);      //N401: City Name
            arraySegmentElement.Add(n402);      //N402: State Code
            arraySegmentElement.Add(n403);      //N403: Postal Code
            // Country is cut to two characters and upper-cased before the comparison. For example
            // "Canada" becomes "CA" and is added as N404, while "usa" becomes "US" and is dropped.
            // An empty country is also dropped.
            if (!string.IsNullOrEmpty(country))
            {
                if (country.Length > 2)
                {
                    country = country.Substring(0, 2);
                }
                country = country.ToUpper();
                if (country != "US")
                {
                    arraySegmentElement.Add(country);
                }
            }

            // Uses the list overload without the third argument, since the element count varies
            // between four and five.
            AddSegment(arraySegmentElement, xOut);
        }
        /// <summary>
        /// Builds a PER contact segment for the financial center. It is written only when the phone
        /// number is non-empty after cleaning, with "IC" as contact function and "TE" as number
        /// qualifier.
        /// </summary>
        protected override void AddPer_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string filingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");

            XElement xFinCenter = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillFinancialCenter");
            string per04 = XUtil.GetAttributeValue<string>(xFinCenter, "Phone", "");

            // The emptiness test below is applied to the value returned by ReplaceSpecialChar, not
            // to the raw Phone attribute, so only the cleaned result decides whether PER is
            // written.
            per04 = ReplaceSpecialChar("PER04", per04, true, false);
            if (string.IsNullOrEmpty(per04))
            {
                return;
            }
            // The contact name is read raw; unlike NM103 of the same loop it is neither
            // upper-cased nor passed through ReplaceSpecialChar.
            string name = XUtil.GetAttributeValue<string>(xFinCenter, "Name", "");

            string[] arraySegmentElement =
            {
                "PER",              //Segment ID
				"IC",               //PER01: Contact Function Code
				name,               //PER02: Contact Name
				"TE",               //PER03: Communication Number Qualifier
				per04              //PER04: Communication Number
			};
            AddSegment(arraySegmentElement, xOut, true);

        }

        #endregion
        #region Loop2000B
        /// <summary>
        /// Empty override: this class writes no PAT segment for Loop 2000B.
        /// </summary>
        protected override void AddPAT_2000B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
        }
        #endregion
        #region Loop2300
        /// <summary>
        /// Builds the CLM claim segment. CLM01 is the superbill ExternalID, CLM02 is totalBill
        /// through TrimDecimal, and CLM05 is a composite of the first two characters of the UB
        /// TypeOfBill, the fixed qualifier "A" and a claim frequency code. The output stops at
        /// CLM09.
        /// </summary>
        protected override void AddCLM_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string clm01 = XUtil.GetAttributeValue<string>(xSuperbill, "ExternalID", "");

            string totalBill = XUtil.GetAttributeValue<string>(xSuperbill, "totalBill", "");
            // The frequency code defaults to "1", so the TypeOfBill fallback below runs only when
            // this read comes back empty.
            string defaultClaimFrequencyCode = XUtil.GetAttributeValue<string>(xSuperbill, "claimFrequencyCode", "1");

            XElement xSuperbillUB = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB");
            string typeOfBill = XUtil.GetAttributeValue<string>(xSuperbillUB, "TypeOfBill", "");
            // Trimming and then padding to at least three characters ensures that the Substring(2,
            // 1) and Substring(0, 2) calls below cannot run past the end. For example "" becomes
            // three spaces and "13" becomes "13 ". Longer values keep their length.
            typeOfBill = typeOfBill.Trim();
            typeOfBill = typeOfBill.PadRight(3);
            if (string.IsNullOrEmpty(defaultClaimFrequencyCode))
            {
                // Takes the third character of the padded TypeOfBill, so "131" gives "1"; a
                // two-character bill type gives a space here.
                defaultClaimFrequencyCode = typeOfBill.Substring(2, 1);
           }
            // Keeps only the first two characters for CLM05-1; "131" becomes "13".
            typeOfBill = typeOfBill.Substring(0, 2);

            // Example: TypeOfBill "131" and claimFrequencyCode "7" give "13:A:7". With
            // claimFrequencyCode empty the same bill type gives "13:A:1", taken from its third
            // character.
            string fa5 = string.Format("{0}:{1}:{2}", typeOfBill, "A", defaultClaimFrequencyCode);

            string providerSignatureOnFile = XUtil.GetAttributeValue<string>(xSuperbill, "providerSignatureOnFile", "");
            string providerAcceptAssignment = XUtil.GetAttributeValue<string>(xSuperbill, "providerAcceptAssignment", "");
            string patientAcceptAssignment = XUtil.GetAttributeValue<string>(xSuperbill, "patientAcceptAssignment", "");
            string releaseOfInformation = XUtil.GetAttributeValue<string>(xSuperbill, "releaseOfInformation", "");
            string patientSignatureSource = XUtil.GetAttributeValue<string>(xSuperbill, "patientSignatureSource", "");

            string relatedCause_ = XUtil.GetAttributeValue<string>(xSuperbill, "RelatedCause", "");
            string relatedCause = "";
            if (!string.IsNullOrEmpty(relatedCause_))
            {
                string ds20 = XUtil.GetAttributeValue<string>(xSuperbill, "accidentState", "");
                relatedCause = string.Format("{0}", relatedCause_);
                if (relatedCause_ == "AA" && !string.IsNullOrEmpty(ds20))
                {
                    relatedCause += string.Format(":{0}:{1}:{2}", "", "", ds20);
                }
            }

            // CLM03, CLM04 and CLM06 are pushed as empty strings so the later values keep their
            // positions: the CLM05 composite is the fifth element and the three assignment and
            // release codes are the seventh to ninth.
            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("CLM");        //Segment ID
            arraySegmentElement.Add(clm01);        //CLM01: CLAIM ID
            arraySegmentElement.Add(TrimDecimal(totalBill));    //CLM02: Claim Amount                
            arraySegmentElement.Add("");    //CLM03: Empty
            arraySegmentElement.Add("");    //CLM04: Empty
            arraySegmentElement.Add(fa5);    //CLM05: Health Care Service Location Information     
            arraySegmentElement.Add(""); //CLM06: Empty
            arraySegmentElement.Add(providerAcceptAssignment);     //CLM07: Assignment or Plan Participation Code
            arraySegmentElement.Add(patientAcceptAssignment);    //CLM08: Benefits Assignment Certification Indicator
            arraySegmentElement.Add(releaseOfInformation);                 //CLM09: Release of Information Code

            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Builds the DTP*434 statement period as an RD8 range. The UB covered-period dates are
        /// used first. When there is no covered-period start, the superbill service dates are used
        /// instead. In both cases a missing end date copies the start.
        /// </summary>
        protected override void AddDTP_434_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbillUB = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB");
            string startDate = XUtil.GetAttributeValue<string>(xSuperbillUB, "CoveredPeriodFrDate", "");
            string endDate = XUtil.GetAttributeValue<string>(xSuperbillUB, "CoveredPeriodToDate", "");
            // When a covered-period start exists, the service dates are never read, even if the
            // covered-period end is empty; that end simply becomes the start.
            if (!string.IsNullOrEmpty(startDate))
            {
                if (string.IsNullOrEmpty(endDate))
                {
                    // A single-day period then reads as "START-START" in DTP03.
                    endDate = startDate;
                }
            }
            else
            {
                XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
                startDate = XUtil.GetAttributeValue<string>(xSuperbill, "ServiceDateStart", "");
                endDate = XUtil.GetAttributeValue<string>(xSuperbill, "ServiceDateEnd", "");
                if (string.IsNullOrEmpty(endDate))
                {
                    endDate = startDate;
                }
            }
            // If neither source gave a start date, nothing is written, since RD8 needs both ends.
            if (string.IsNullOrEmpty(startDate))
            {
                return;
            }
            // DTP03 joins start and end with a hyphen as they are stored, with no reformatting, so
            // the stored attributes must already hold the expected date form.
            string[] arraySegmentElement =
            {
                "DTP",              //Segment ID
				"434",              //DTP01: Date/Time Qualifier
				"RD8",              //DTP02: Date Time Period Format Qualifier
				startDate+"-"+endDate              //DTP03: Date Time Period
			};
            AddSegment(arraySegmentElement, xOut, true);
        }

        /// <summary>
        /// Builds CL1 from the UB admission type, admission source and patient status. It is always
        /// written, even when all three values are empty.
        /// </summary>
        protected override void AddCL1_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbillUB = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB");
            string cl101 = XUtil.GetAttributeValue<string>(xSuperbillUB, "AdmissionType", "");
            string cl102 = XUtil.GetAttributeValue<string>(xSuperbillUB, "AdmissionSource", "");
            string cl103 = XUtil.GetAttributeValue<string>(xSuperbillUB, "PatientStatusUB", "");
            string[] arraySegmentElement =
            {
                "CL1"               //Segment ID
				,cl101              //CL101: Admission Type Code 
				, cl102             //CL102: Admission Source Code 
				,cl103                 //CL103: Patient Status Code 
			};
            AddSegment(arraySegmentElement, xOut, true);
        }
        /// <summary>
        /// Builds the principal diagnosis HI segment. It prefers the UB admittingDiag with the ABK
        /// or BK qualifier. When that is empty, it falls back to the diagnosis whose DisplayOrder
        /// is "1" and uses the "ZZ" qualifier. Dots are stripped from the code, so "J18.9" becomes
        /// "J189".
        /// </summary>
        protected override void AddHI_ABK_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");

            // getInsOrder supplies the DisplayOrder of the AccountInsurance to use; the matching
            // carrier's UseICD10 flag selects both the qualifier and which diagnosis attribute is
            // read.
            string insOrder = getInsOrder(masterDoc);
            XElement xFinCarrier = xSB.XPathSelectElement(string.Format(
                "ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance[@DisplayOrder=\"{0}\"]/InsurancePlan/InsuranceCarrier",
                insOrder));

            bool bUseICD10 = false;
            string diagAttrName = "Diag9";
            // Only the exact string "1" turns on ICD-10; any other value, or no carrier match,
            // keeps ICD-9 with the Diag9 attribute and the BK qualifier.
            if (XUtil.GetAttributeValue<string>(xFinCarrier, "UseICD10", "") == "1")
            {
                bUseICD10 = true;
                diagAttrName = "Diag10";
            }

            XElement xSuperbillUB = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB");
            string diagCode = XUtil.GetAttributeValue<string>(xSuperbillUB, "admittingDiag", "").Replace(".", "");
            string decodeFlag = bUseICD10 ? "ABK" : "BK";
            if (string.IsNullOrEmpty(diagCode))
            {
                // The fallback matches DisplayOrder by the string "1", so a diagnosis stored as
                // "01" would not be found here.
                XElement xDiag = xSB.XPathSelectElement(string.Format(
                      "ClaimSuperbill/Superbill/SuperbillDiagnosis[@DisplayOrder=\"{0}\"]", 1));
                diagCode = XUtil.GetAttributeValue<string>(xDiag, diagAttrName, "").Replace(".", "");
                // In the fallback the qualifier is "ZZ" for both ICD versions; the ICD-10 flag
                // then only affects which attribute, Diag10 or Diag9, supplies the code.
                decodeFlag = "ZZ";
            }
            // Both branches above set decodeFlag, so in practice the segment is skipped only when
            // neither the admitting nor the first diagnosis gave a code.
            if (string.IsNullOrEmpty(diagCode) || string.IsNullOrEmpty(decodeFlag))
            {
                return;
            }

            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("HI");
            // Example: ICD-10 with admittingDiag "R07.9" gives "ABK:R079"; with no admitting code
            // and Diag10 "I10" on the first diagnosis it gives "ZZ:I10".
            arraySegmentElement.Add(string.Format("{0}:{1}", decodeFlag, diagCode));
            AddSegment(arraySegmentElement, xOut);
        }
        /// <summary>
        /// Builds the admitting diagnosis HI segment from the same admittingDiag attribute as
        /// AddHI_ABK_2300, with the ABJ qualifier for ICD-10 carriers and BJ otherwise.
        /// </summary>
        protected override void AddHI_ABJ_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbillUB = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB");
            string diagCode = XUtil.GetAttributeValue<string>(xSuperbillUB, "admittingDiag", "");

            string insOrder = getInsOrder(masterDoc);
            XElement xFinCarrier = xSB.XPathSelectElement(string.Format(
                "ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance[@DisplayOrder=\"{0}\"]/InsurancePlan/InsuranceCarrier",
                insOrder));
            bool bUseICD10 = false;
            if (XUtil.GetAttributeValue<string>(xFinCarrier, "UseICD10", "") == "1")
            {
                bUseICD10 = true;
            }

            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("HI");
            string dc_code = bUseICD10 ? "ABJ" : "BJ";
            string dc8 = diagCode.Replace(".", "");
            // The composite is built before the emptiness test, but the segment is written only
            // when the dot-stripped code is non-empty, so an absent admittingDiag produces no HI
            // here.
            arraySegmentElement.Add(string.Format("{0}:{1}", dc_code, dc8));
            if (!string.IsNullOrEmpty(dc8))
            {
                AddSegment(arraySegmentElement, xOut);
            }
        }
        /// <summary>
        /// Builds an HI segment from the UB externalInjuryDiag, with APR for ICD-10 carriers and PR
        /// otherwise. It follows the same steps as the admitting-diagnosis method: look up the
        /// carrier, strip dots, and write only a non-empty code.
        /// </summary>
        protected override void AddHI_APR_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbillUB = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB");
            string diagCode = XUtil.GetAttributeValue<string>(xSuperbillUB, "externalInjuryDiag", "");

            string insOrder = getInsOrder(masterDoc);
            XElement xFinCarrier = xSB.XPathSelectElement(string.Format(
                "ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance[@DisplayOrder=\"{0}\"]/InsurancePlan/InsuranceCarrier",
                insOrder));
            bool bUseICD10 = false;
            if (XUtil.GetAttributeValue<string>(xFinCarrier, "UseICD10", "") == "1")
            {
                bUseICD10 = true;
            }
            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("HI");
             string dc_code = bUseICD10 ? "APR" : "PR";
            string dc8 = diagCode.Replace(".", "");
            arraySegmentElement.Add(string.Format("{0}:{1}", dc_code, dc8));
            if (!string.IsNullOrEmpty(dc8))
            {
                AddSegment(arraySegmentElement, xOut);
            }
        }
        /// <summary>
        /// Builds an HI segment with ABN for ICD-10 carriers and BN otherwise. It reads the same
        /// externalInjuryDiag attribute as AddHI_APR_2300, so when both methods run, the same code
        /// appears under both qualifier pairs.
        /// </summary>
        protected override void AddHI_ABN_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbillUB = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB");

            string diagCode = XUtil.GetAttributeValue<string>(xSuperbillUB, "externalInjuryDiag", "");

            string insOrder = getInsOrder(masterDoc);
            XElement xFinCarrier = xSB.XPathSelectElement(string.Format(
                "ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance[@DisplayOrder=\"{0}\"]/InsurancePlan/InsuranceCarrier",
                insOrder));
            bool bUseICD10 = false;
            if (XUtil.GetAttributeValue<string>(xFinCarrier, "UseICD10", "") == "1")
            {
                bUseICD10 = true;
            }

            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("HI");
            string dc_code = bUseICD10 ? "ABN" : "BN";
            string dc8 = diagCode.Replace(".", "");
            arraySegmentElement.Add(string.Format("{0}:{1}", dc_code, dc8));
            if (!string.IsNullOrEmpty(dc8))
            {
                AddSegment(arraySegmentElement, xOut);
            }
        }
        /// <summary>
        /// Writes an HI segment for the UB drgProc value only when it is present. "DRG" and the
        /// dot-stripped code are added as two separate elements rather than joined with a colon, so
        /// "470" gives the elements HI, DRG, 470.
        /// </summary>
        protected override void AddHI_DRG_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbillUB = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB");
            string drgCode = XUtil.GetAttributeValue<string>(xSuperbillUB, "drgProc", "");
            if (string.IsNullOrEmpty(drgCode))
            {
                return;
            }

            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("HI");
            arraySegmentElement.Add("DRG");
            string dc8 = drgCode.Replace(".", "");
            arraySegmentElement.Add(dc8);
            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Builds the HI segments for the remaining diagnoses with ABF for ICD-10 carriers and BF
        /// otherwise. Diagnoses are sorted, the first one is skipped, positions 2 to 13 fill a
        /// first HI of up to twelve codes, and positions 14 to 24 fill a second HI of up to eleven.
        /// Anything from position 25 on is dropped.
        /// </summary>
        protected override void AddHI_ABF_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperBill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");

            string insOrder = getInsOrder(masterDoc);
            XElement xFinCarrier = xSB.XPathSelectElement(string.Format(
                "ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance[@DisplayOrder=\"{0}\"]/InsurancePlan/InsuranceCarrier",
                insOrder));

            bool bUseICD10 = false;
            string diagAttrName = "Diag9";
            if (XUtil.GetAttributeValue<string>(xFinCarrier, "UseICD10", "") == "1")
            {
                bUseICD10 = true;
                diagAttrName = "Diag10";
            }

            // Diagnoses are ordered by the DisplayOrder attribute read as a number.
            IEnumerable<XElement> elements = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillDiagnosis").OrderBy(
                s =>
                {
                    int order;
                    // A missing or non-numeric DisplayOrder parses as 0 and therefore sorts to the
                    // front, where it becomes the skipped first entry. LINQ OrderBy is stable, so
                    // equal orders keep document order.
                    int.TryParse((string)s.Attribute("DisplayOrder"), out order);
                    return order;
                });
            List<string> arraySegmentElement18 = new List<string>();
            arraySegmentElement18.Add("HI");

            List<string> arraySegmentElement5 = new List<string>();
            arraySegmentElement5.Add("HI");

            int nDiagIndex = 0;
            string decodeFlag = bUseICD10 ? "ABF" : "BF";
            foreach (XElement xDiag in elements)
            {
                // The counter is incremented before the skip test, so the first sorted diagnosis
                // takes position 1 and the first code written is position 2.
                nDiagIndex++;
                if (nDiagIndex == 1)
                {
                    continue;
                }

                // Example with 15 diagnoses: position 1 is skipped, positions 2 to 13 give twelve
                // composites in the first HI, and positions 14 and 15 give two in the second.
                if (nDiagIndex <= 13)
                {
                    string diagCode = XUtil.GetAttributeValue<string>(xDiag, diagAttrName, "").Replace(".", "");
                    arraySegmentElement18.Add(string.Format("{0}:{1}", decodeFlag, diagCode));
                }
                else if (nDiagIndex < 25)
                {
                    string diagCode = XUtil.GetAttributeValue<string>(xDiag, diagAttrName, "").Replace(".", "");
                    arraySegmentElement5.Add(string.Format("{0}:{1}", decodeFlag, diagCode));
                }
            }

            // A count above 1 means at least one composite follows the "HI" segment ID; a claim
            // with one diagnosis or none writes neither HI segment.
            if (arraySegmentElement18.Count > 1)
            {
                AddSegment(arraySegmentElement18, xOut);
            }

            if (arraySegmentElement5.Count > 1)
            {
                AddSegment(arraySegmentElement5, xOut);
            }
        }

        #endregion
        #region Loop2310A
        /// <summary>
        /// Creates the Loop_2310A container and fills it with NM1, PRV and REF in that order. Each
        /// helper repeats the same provider lookup on its own, so all three describe the same
        /// provider.
        /// </summary>
        protected override void AddLoop2310A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xLoop2310A = AddLoop("Loop_2310A", xOut);
            AddNM1_71_2310A(masterDoc, xLoop2310A, xSB);
            AddPRV_AT_2310A(masterDoc, xLoop2310A, xSB);
            AddREF_1G_2310A(masterDoc, xLoop2310A, xSB);
        }

        /// <summary>
        /// Writes NM1*71 for the first provider found among the UB SupervisingProvider, the UB
        /// AttendingProvider and the SuperbillClaimingProvider, in that order. With none of them,
        /// nothing is written. NM108 and NM109 are added only when Npi is present, otherwise the
        /// segment ends at NM107.
        /// </summary>
        protected void AddNM1_71_2310A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/SupervisingProvider");
            if (xProvider == null)
            {
                xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/AttendingProvider");
            }
            if (xProvider == null)
            {
                xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
            }
            if (xProvider == null)
            {
                return;
            }
            string lastName = XUtil.GetAttributeValue<string>(xProvider, "LastName", "");
            string firstName = XUtil.GetAttributeValue<string>(xProvider, "FirstName", "");
            string middleName = XUtil.GetAttributeValue<string>(xProvider, "MiddleName", "");
            string suffix = XUtil.GetAttributeValue<string>(xProvider, "Suffix", "");
            string nm109 = XUtil.GetAttributeValue<string>(xProvider, "Npi", "");

            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("NM1");
            arraySegmentElement.Add("71");      //NM101: Entity Identifier Code 
            arraySegmentElement.Add("1");      //NM102:Entity Type Qualifier
            arraySegmentElement.Add(lastName);      //NM103: Name Last or Organization Name
            arraySegmentElement.Add(firstName);     //NM104: Name First
            arraySegmentElement.Add(middleName);     //NM105: Name Middle
            arraySegmentElement.Add("");     //NM106 Name Prefix
            arraySegmentElement.Add(suffix);  //NM107: Name Suffix
            if (!string.IsNullOrEmpty(nm109))
            {
                arraySegmentElement.Add("XX");         //NM108: Identification Code Qualifier
                arraySegmentElement.Add(nm109);        //NM109: Identification Code
            }
            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Writes PRV*AT with the PXC qualifier and the Taxonomy of the same provider chosen by the
        /// fallback chain; the segment is written even when Taxonomy is empty.
        /// </summary>
        private void AddPRV_AT_2310A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/SupervisingProvider");
            if (xProvider == null)
            {
                xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/AttendingProvider");
            }
            if (xProvider == null)
            {
                xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
            }
            if (xProvider == null)
            {
                return;
            }

            string taxonomyCode = XUtil.GetAttributeValue<string>(xProvider, "Taxonomy", "");
            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("PRV");
            arraySegmentElement.Add("AT");
            arraySegmentElement.Add("PXC");
            arraySegmentElement.Add(taxonomyCode);

            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Writes a REF for the same provider chosen in NM1_71. It is skipped when rID is empty,
        /// and the qualifier defaults to "1G" when rIDType is empty.
        /// </summary>
        private void AddREF_1G_2310A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/SupervisingProvider");
            if (xProvider == null)
            {
                xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/AttendingProvider");
            }
            if (xProvider == null)
            {
                xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
            }
            if (xProvider == null)
            {
                return;
            }

            string ref301 = XUtil.GetAttributeValue<string>(xProvider, "rID", "");
            if (string.IsNullOrEmpty(ref301))
            {
                return;
            }
            string ref302 = XUtil.GetAttributeValue<string>(xProvider, "rIDType", "");
            if (string.IsNullOrEmpty(ref302))
            {
                ref302 = "1G";
            }
            string[] arraySegmentElement =
            {
                "REF",              //Segment ID
				ref302,              //REF01: Reference ID Qualifier
				ref301,              //REF02: Reference Identification
			};
            AddSegment(arraySegmentElement, xOut, true);
        }
        #endregion
        #region Loop2310B
        /// <summary>
        /// AddLoop is called before the helpers check FilingType, so the Loop_2310B container is
        /// requested even when both helpers return without writing.
        /// </summary>
        protected override void AddLoop2310B(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xLoop2310B = AddLoop("Loop_2310B", xOut);
            AddNM1_72_2310B(masterDoc, xLoop2310B, xSB);
            AddREF_1G_2310B(masterDoc, xLoop2310B, xSB);
        }

        /// <summary>
        /// Writes NM1*72 for the UB OperatingProvider, but only when FilingType is exactly "Group";
        /// any other value, including another casing, writes nothing. NM108 and NM109 follow only
        /// when Npi is present.
        /// </summary>
        private void AddNM1_72_2310B(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string filingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");
            if (filingType != "Group")
            {
                return;
            }
            XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/OperatingProvider");
            string lastName = XUtil.GetAttributeValue<string>(xProvider, "LastName", "");
            string firstName = XUtil.GetAttributeValue<string>(xProvider, "FirstName", "");
            string middleName = XUtil.GetAttributeValue<string>(xProvider, "MiddleName", "");
            string suffix = XUtil.GetAttributeValue<string>(xProvider, "Suffix", "");
            string nm109 = XUtil.GetAttributeValue<string>(xProvider, "Npi", "");

            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("NM1");
            arraySegmentElement.Add("72");      //NM101: Entity Identifier Code 
            arraySegmentElement.Add("1");      //NM102:Entity Type Qualifier
            arraySegmentElement.Add(lastName);      //NM103: Name Last or Organization Name
            arraySegmentElement.Add(firstName);     //NM104: Name First
            arraySegmentElement.Add(middleName);     //NM105: Name Middle
            arraySegmentElement.Add("");     //NM106 Name Prefix
            arraySegmentElement.Add(suffix);  //NM107: Name Suffix
            if (!string.IsNullOrEmpty(nm109))
            {
                arraySegmentElement.Add("XX");         //NM108: Identification Code Qualifier
                arraySegmentElement.Add(nm109);        //NM109: Identification Code
            }
            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Writes a REF for the UB OperatingProvider, again only for FilingType "Group". The
        /// qualifier defaults to "1G". When rID is empty and the qualifier is "1G", the ETIN
        /// attribute is used instead.
        /// </summary>
        private void AddREF_1G_2310B(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string filingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");
            if (filingType != "Group")
            {
                return;
            }
            XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/OperatingProvider");
            string ref301 = XUtil.GetAttributeValue<string>(xProvider, "rID", "");
            string ref302 = XUtil.GetAttributeValue<string>(xProvider, "rIDType", "");
            if (string.IsNullOrEmpty(ref302))
            {
                ref302 = "1G";
            }
            if (string.IsNullOrEmpty(ref301))
            {
                // Only the "1G" qualifier has a fallback; for any other qualifier an empty rID
                // stays empty and the check below returns.
                switch (ref302)
                {
                    case "1G":
                        ref301 = XUtil.GetAttributeValue<string>(xProvider, "ETIN", "");
                        break;
                    default:
                        break;
                }
            }
            if (string.IsNullOrEmpty(ref301))
            {
                return;
            }
            string[] arraySegmentElement =
            {
                "REF",              //Segment ID
				ref302,              //REF01: Reference ID Qualifier
				 ref301           //REF02: Reference Identification
			};
            AddSegment(arraySegmentElement, xOut, true);
        }
        #endregion
        #region Loop2310D
        /// <summary>
        /// Declared virtual rather than override, so this is a member introduced by this class that
        /// subclasses can replace. It creates Loop_2310D and writes NM1*82 and then REF for the
        /// claiming provider.
        /// </summary>
        protected virtual void AddLoop2310D(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xLoop2310D = AddLoop("Loop_2310D", xOut);
            AddNM1_82_2310D(masterDoc, xLoop2310D, xSB);
            AddREF_1G_2310D(masterDoc, xLoop2310D, xSB);
        }

        /// <summary>
        /// Writes NM1*82 from SuperbillClaimingProvider when that element exists. Unlike the other
        /// provider NM1 helpers, it always adds the XX qualifier and NM109, even when Npi is empty.
        /// </summary>
        private void AddNM1_82_2310D(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
            if (xProvider == null)
            {
                return;
            }

            string lastName = XUtil.GetAttributeValue<string>(xProvider, "LastName", "");
            string firstName = XUtil.GetAttributeValue<string>(xProvider, "FirstName", "");
            string middleName = XUtil.GetAttributeValue<string>(xProvider, "MiddleName", "");
            string suffix = XUtil.GetAttributeValue<string>(xProvider, "Suffix", "");
            string nm109 = XUtil.GetAttributeValue<string>(xProvider, "Npi", "");

            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("NM1");

            arraySegmentElement.Add("82");      //NM101: Entity Identifier Code 
            arraySegmentElement.Add("1");      //NM102:Entity Type Qualifier
            arraySegmentElement.Add(lastName);      //NM103: Name Last or Organization Name
            arraySegmentElement.Add(firstName);     //NM104: Name First
            arraySegmentElement.Add(middleName);     //NM105: Name Middle
            arraySegmentElement.Add("");     //NM106 Name Prefix
            arraySegmentElement.Add(suffix);  //NM107: Name Suffix
            arraySegmentElement.Add("XX");         //NM108: Identification Code Qualifier
            arraySegmentElement.Add(nm109);        //NM109: Identification Code
            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Writes a REF for the claiming provider only when rID is present, with the qualifier
        /// defaulting to "1G".
        /// </summary>
        private void AddREF_1G_2310D(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
            if (xProvider == null)
            {
                return;
            }

            string ref301 = XUtil.GetAttributeValue<string>(xProvider, "rID", "");
            if (string.IsNullOrEmpty(ref301))
            {
                return;
            }
            string ref302 = XUtil.GetAttributeValue<string>(xProvider, "rIDType", "");
            if (string.IsNullOrEmpty(ref302))
            {
                ref302 = "1G";
            }
            string[] arraySegmentElement =
            {
                "REF",              //Segment ID
				ref302,              //REF01: Reference ID Qualifier
				 ref301           //REF02: Reference Identification
			};
            AddSegment(arraySegmentElement, xOut, true);
        }
        #endregion
        #region Loop2310E
        /// <summary>
        /// Creates Loop_2310E and writes NM1, N3, N4 and REF for the service facility. Each helper
        /// reads ServiceSiteTypeCode on its own, and for code "11" each asks output2310D whether to
        /// write anything.
        /// </summary>
        protected override void AddLoop2310E(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xLoop2310E = AddLoop("Loop_2310E", xOut);
            AddNM1_2310E(masterDoc, xLoop2310E, xSB);
            AddN3_2310E(masterDoc, xLoop2310E, xSB);
            AddN4_2310E(masterDoc, xLoop2310E, xSB);
            AddREF_G2_2310E(masterDoc, xLoop2310E, xSB);

        }

        /// <summary>
        /// Writes NM1*77 as an organization. For site type "11" it is written only when output2310D
        /// returns true. For site type "12" the name is the literal "HOME", and otherwise it is the
        /// service site's Name. The segment ends at NM103, with no identifier.
        /// </summary>
        private void AddNM1_2310E(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xServiceSite = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ListServiceSite");
            string ServiceSiteTypeCode = XUtil.GetAttributeValue<string>(xServiceSite, "ServiceSiteTypeCode", "");
            if (ServiceSiteTypeCode == "11")
            {
                if (!output2310D(masterDoc, xSB))
                {
                    return;
                }
            }
            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("NM1");
            arraySegmentElement.Add("77");      //NM101: Entity Identifier Code 
            arraySegmentElement.Add("2");      //NM102:Entity Type Qualifier
            if (ServiceSiteTypeCode == "12")
            {
                arraySegmentElement.Add("HOME");
            }
            else
            {
                string lastName = XUtil.GetAttributeValue<string>(xServiceSite, "Name", "");
                arraySegmentElement.Add(lastName);      //NM103: Name Last or Organization Name 
            }

            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Writes N3 for the service facility. For site type "12" it uses the patient's address,
        /// and otherwise the service site's. The second address line is added only when non-empty,
        /// so the segment has one or two address elements.
        /// </summary>
        private void AddN3_2310E(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xServiceSite = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ListServiceSite");
            string ServiceSiteTypeCode = XUtil.GetAttributeValue<string>(xServiceSite, "ServiceSiteTypeCode", "");
            if (ServiceSiteTypeCode == "11")
            {
                if (!output2310D(masterDoc, xSB))
                {
                    return;
                }
            }
            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("N3");
            if (ServiceSiteTypeCode == "12")
            {
                XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
                string address1 = XUtil.GetAttributeValue<string>(xPatient, "Address1", "");
                arraySegmentElement.Add(address1);
                string address2 = XUtil.GetAttributeValue<string>(xPatient, "Address2", "");
                if (!string.IsNullOrEmpty(address2))
                {
                    arraySegmentElement.Add(address2);
                }
            }
            else
            {
                string address1 = XUtil.GetAttributeValue<string>(xServiceSite, "Address1", "");
                arraySegmentElement.Add(address1);
                string address2 = XUtil.GetAttributeValue<string>(xServiceSite, "Address2", "");
                if (!string.IsNullOrEmpty(address2))
                {
                    arraySegmentElement.Add(address2);
                }
            }

            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Writes N4 for the service facility, choosing the patient or the service site on the same
        /// site-type rule as N3. It applies the same country rule as the billing-provider N4: cut
        /// to two characters, upper-case, and add only when it is not US.
        /// </summary>
        private void AddN4_2310E(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xServiceSite = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ListServiceSite");
            string ServiceSiteTypeCode = XUtil.GetAttributeValue<string>(xServiceSite, "ServiceSiteTypeCode", "");
            if (ServiceSiteTypeCode == "11")
            {
                if (!output2310D(masterDoc, xSB))
                {
                    return;
                }
            }
            List<string> arraySegmentElement = new List<string>();
            // This "US" is always overwritten by one of the branches below; each branch reads
            // Country with "US" as its default.
            string country = "US";
            arraySegmentElement.Add("N4");
            if (ServiceSiteTypeCode == "12")
            {
                XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
                string n401 = XUtil.GetAttributeValue<string>(xPatient, "City", "");
                string n402 = XUtil.GetAttributeValue<string>(xPatient, "State", "");
                string n403 = ReplaceSpecialChar("N403", XUtil.GetAttributeValue<string>(xPatient, "Zip", ""), false, false);
                country = XUtil.GetAttributeValue<string>(xPatient, "Country", "US");
                arraySegmentElement.Add(n401);
                arraySegmentElement.Add(n402);
                arraySegmentElement.Add(n403);
            }
            else
            {
                string n401 = XUtil.GetAttributeValue<string>(xServiceSite, "City", "");
                string n402 = XUtil.GetAttributeValue<string>(xServiceSite, "State", "");
                string n403 = ReplaceSpecialChar("N403", XUtil.GetAttributeValue<string>(xServiceSite, "Zip", ""), false, false);
                country = XUtil.GetAttributeValue<string>(xServiceSite, "Country", "US");
                arraySegmentElement.Add(n401);
                arraySegmentElement.Add(n402);
                arraySegmentElement.Add(n403);
            }

            if (!string.IsNullOrEmpty(country))
            {
                if (country.Length > 2)
                {
                    country = country.Substring(0, 2);
                }
                country = country.ToUpper();
                if (country != "US")
                {
                    arraySegmentElement.Add(country);
                }
            }

            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Writes a REF for the service site only when both rID and rIDType are present. Unlike the
        /// provider REF helpers, there is no default qualifier, so a missing rIDType suppresses the
        /// segment.
        /// </summary>
        private void AddREF_G2_2310E(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xServiceSite = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ListServiceSite");
            string ServiceSiteTypeCode = XUtil.GetAttributeValue<string>(xServiceSite, "ServiceSiteTypeCode", "");
            if (ServiceSiteTypeCode == "11")
            {
                if (!output2310D(masterDoc, xSB))
                {
                    return;
                }
            }
            string ref301 = XUtil.GetAttributeValue<string>(xServiceSite, "rID", "");
            string ref302 = XUtil.GetAttributeValue<string>(xServiceSite, "rIDType", "");
            if (string.IsNullOrEmpty(ref301) || string.IsNullOrEmpty(ref302))
            {
                return;
            }
            string[] arraySegmentElement =
            {
                "REF",              //Segment ID
				ref302,              //REF01: Reference ID Qualifier
				 ref301           //REF02: Reference Identification
			};

            AddSegment(arraySegmentElement, xOut, true);
        }

        #endregion 
        #region Loop2310F
        /// <summary>
        /// Creates Loop_2310F and writes the referring provider's NM1 and then REF.
        /// </summary>
        protected override void AddLoop2310F(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xLoop2310F = AddLoop("Loop_2310F", xOut);
            AddNM1_2310F(masterDoc, xLoop2310F, xSB);
            AddREF_1G_2310F(masterDoc, xLoop2310F, xSB);
        }

        /// <summary>
        /// Writes NM1*DN for the superbill ReferringProvider when it exists; NM108 and NM109 are
        /// added only when Npi is present.
        /// </summary>
        private void AddNM1_2310F(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ReferringProvider");
            if (xProvider == null)
            {
                return;
            }

            string lastName = XUtil.GetAttributeValue<string>(xProvider, "LastName", "");
            string firstName = XUtil.GetAttributeValue<string>(xProvider, "FirstName", "");
            string middleName = XUtil.GetAttributeValue<string>(xProvider, "MiddleName", "");
            string suffix = XUtil.GetAttributeValue<string>(xProvider, "Suffix", "");
            string nm109 = XUtil.GetAttributeValue<string>(xProvider, "Npi", "");
            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("NM1");
            arraySegmentElement.Add("DN");      //NM101: Entity Identifier Code 
            arraySegmentElement.Add("1");      //NM102:Entity Type Qualifier
            arraySegmentElement.Add(lastName);      //NM103: Name Last or Organization Name
            arraySegmentElement.Add(firstName);     //NM104: Name First
            arraySegmentElement.Add(middleName);     //NM105: Name Middle
            arraySegmentElement.Add("");     //NM106 Name Prefix
            arraySegmentElement.Add(suffix);  //NM107: Name Suffix
            if (!string.IsNullOrEmpty(nm109))
            {
                arraySegmentElement.Add("XX");         //NM108: Identification Code Qualifier
                arraySegmentElement.Add(nm109);        //NM109: Identification Code
            }
            AddSegment(arraySegmentElement, xOut);
        }

        /// <summary>
        /// Writes a REF for the referring provider only when rID is present, with the qualifier
        /// defaulting to "1G".
        /// </summary>
        private void AddREF_1G_2310F(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ReferringProvider");
            if (xProvider == null)
            {
                return;
            }

            string ref301 = XUtil.GetAttributeValue<string>(xProvider, "rID", "");
            if (string.IsNullOrEmpty(ref301))
            {
                return;
            }
            string ref302 = XUtil.GetAttributeValue<string>(xProvider, "rIDType", "");
            if (string.IsNullOrEmpty(ref302))
            {
                ref302 = "1G";
            }
            string[] arraySegmentElement =
            {
                "REF",              //Segment ID
				ref302,              //REF01: Reference ID Qualifier
				 ref301           //REF02: Reference Identification
			};
            AddSegment(arraySegmentElement, xOut, true);
        }
        #endregion
        #region Loop2400
        /// <summary>
        /// Builds the SV2 service line from one procedure element. SV201 is the revenue code. SV202
        /// is an "HC:" composite of Alias, or Code when Alias is empty, followed by up to four
        /// modifier ANSI codes. Example: Code "99213" with modifiers "25" and "59" gives
        /// "HC:99213:25:59". Charge, unit type and unit count follow.
        /// </summary>
        protected override void AddSV2(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc)
        {
            string sv201 = XUtil.GetAttributeValue<string>(sbProc, "RevenueCode", "");
            string sv202 = XUtil.GetAttributeValue<string>(sbProc, "Code", "");
            string sv202Alias = XUtil.GetAttributeValue<string>(sbProc, "Alias", "");
            string sv202_ = "HC:";
            if (!string.IsNullOrEmpty(sv202Alias))
            {
                sv202_ += sv202Alias;
            }
            else
            {
                sv202_ += sv202;
            }
            IEnumerable<XElement> elements = sbProc.XPathSelectElements("SuperbillProcedureModifier").OrderBy(
                s =>
                {
                    // Modifiers are ordered by DisplayOrder compared as text, not as numbers, so
                    // "10" sorts before "2"; the diagnosis sort in AddHI_ABF_2300 parses to int
                    // instead.
                    return (string)s.Attribute("DisplayOrder");
                });
            int modifierCount = 0;
            foreach (XElement xMod in elements)
            {
                // Modifiers with an empty ANSICode are skipped and do not count toward the limit
                // of four.
                string ansiCode = XUtil.GetAttributeValue<string>(xMod, "ANSICode", "");
                if (!string.IsNullOrEmpty(ansiCode))
                {
                    sv202_ = sv202_ + ":" + ansiCode;
                    modifierCount++;
                    if (modifierCount >= 4)
                    {
                        break;
                    }
                }
            }
            // TotalCharge defaults to "0" and goes through TrimDecimal like the claim total in
            // CLM02.
            string sv203 = XUtil.GetAttributeValue<string>(sbProc, "TotalCharge", "0");
            // UnitType defaults to "UN" and, like the charge, is passed through TrimDecimal before
            // it becomes SV204; Units defaults to "1" and is written as read.
            string sv204 = XUtil.GetAttributeValue<string>(sbProc, "UnitType", "UN");
            string unit = XUtil.GetAttributeValue<string>(sbProc, "Units", "1");

            List<string> arraySegmentElement = new List<string>();
            arraySegmentElement.Add("SV2");     //Segment ID
            arraySegmentElement.Add(sv201);     //SV201: REVENUE CODE
            arraySegmentElement.Add(sv202_);     //SV202: HCPCS CODE
            arraySegmentElement.Add(TrimDecimal(sv203));     //SV203: Service Line Amount

            arraySegmentElement.Add(TrimDecimal(sv204));     //SV204: Unit/Basis for Measurement Code
            arraySegmentElement.Add(unit);     //SV205: Service Unit Count
            AddSegment(arraySegmentElement, xOut);
        }
        #endregion
        #endregion
    }
}
