/*
 * Builds the segments of an X12 837 claim at version 005010X222A1 by overriding segment builders
 * of BPPI_MergeXML. Each builder reads batch-level values from masterDoc and claim values from the
 * superbill document xSB. It then gathers the element values in position order, puts the segment
 * ID first, and hands them to AddSegment to append under xOut. The Superbill FilingType attribute
 * ("Group" or "Individual") picks whether provider data comes from SuperbillFinancialCenter or
 * SuperbillClaimingProvider. The 2310 loop methods first create a named loop element with AddLoop,
 * then call their segment builders into it in a fixed order.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Linq;
using System.Collections.Generic;

using log4net;

using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;

namespace EDI837Creator
{
    /// <summary>
    /// Segment values are positional: an empty string keeps a slot open so later values land in the
    /// right element, and builders that use a List can instead stop early or append optional values
    /// only when present.
    /// </summary>
    public class BPPI_MergeXML5010P : BPPI_MergeXML, IBPPI_MergeXML
    {
        /// <summary>
        /// Used by both GS and ST, so the functional group and transaction set always carry the
        /// same version code.
        /// </summary>
        const string Constant_VersionReleaseIndustryCode = "005010X222A1";

        /// <summary>
        /// Holds no state of its own; the batch is passed straight to the base class.
        /// </summary>
        public BPPI_MergeXML5010P(BatchProcess batchProcess)
            : base(batchProcess)
        {
        }

        /// <summary>
        /// The submitter comes from the first clearinghouse ClaimFormatValue that has a SubmitterID
        /// attribute. When that is missing or empty, it comes from the practice's
        /// ElectronicSubmitterID. The receiver comes from the first ListClaimClearingHouse with a
        /// ReceiverID.
        /// </summary>
        protected override void AddGS(XDocument masterDoc, XElement xOut)
        {
            string SubmitterID = "";
            string ReceiverID = "";
            string TransactionDate;
            string TransactionTime;
            int SubmissionNumber;

            // SubmitterID
            XElement ClaimFormatValue = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/ClaimFormatValue[@SubmitterID]");
            // If no ClaimFormatValue carries SubmitterID, the XPath query yields null and the
            // default "" triggers the fallback below.
            SubmitterID = XUtil.GetAttributeValue<string>(ClaimFormatValue, "SubmitterID", "");
            // The fallback also runs when the attribute exists but is empty.
            if (string.IsNullOrEmpty(SubmitterID))
            {
                ClaimFormatValue = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/PracticeSettings");
                SubmitterID = XUtil.GetAttributeValue<string>(ClaimFormatValue, "ElectronicSubmitterID", "");
            }

            // ReceiverID
            XElement ListClaimClearingHouse = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse[@ReceiverID]");
            ReceiverID = XUtil.GetAttributeValue<string>(ListClaimClearingHouse, "ReceiverID", "");

            // TransactionDate and Time
            TransactionDate = DateTime.Now.ToString("yyyyMMdd");
            TransactionTime = DateTime.Now.ToString("HHmm");

            // SubmissionNumber
            XElement ClaimBatch = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            // A missing SubmissionNumber gives 0, which still yields a numeric control value.
            SubmissionNumber = XUtil.GetAttributeValue<int>(ClaimBatch, "SubmissionNumber", 0);

            // Output Segment
            string[] parentValues = { "GS", "HC", SubmitterID.PadRight(15, ' '), ReceiverID.PadRight(15, ' '),
                                    TransactionDate, TransactionTime, SubmissionNumber.ToString().PadRight(9, ' '),
                                    "X", Constant_VersionReleaseIndustryCode };
            AddSegment(parentValues, xOut, false);
        }

        /// <summary>
        /// ST02 reuses the batch SubmissionNumber unpadded, so 42 is written here as "42" while GS
        /// carries the padded form.
        /// </summary>
        protected override void AddST(XDocument masterDoc, XElement xOut)
        {
            XElement ClaimBatch = masterDoc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            int SubmissionNumber = XUtil.GetAttributeValue<int>(ClaimBatch, "SubmissionNumber", 0);
            string[] parentValues = { "ST", "837", SubmissionNumber.ToString(), Constant_VersionReleaseIndustryCode };
            AddSegment(parentValues, xOut, true);
        }

        //****************************************************************************************
        // Loop 2010AA - Billing Provider
        //****************************************************************************************
        protected override void AddNM1_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // Builds NM1*85 for the billing provider: an organization name when FilingType is
            // "Group", or a person's name parts when it is "Individual". Any other FilingType
            // leaves the array entries after the first two at null.
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string FilingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");

            string[] parentValues = new string[10];
            parentValues[0] = "NM1";
            parentValues[1] = "85";
            switch (FilingType)
            {
                case "Group":
                    XElement xGroup = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillFinancialCenter");
                    string Name_Group = XUtil.GetAttributeValue<string>(xGroup, "Name", "").ToUpper();
                    string NPI_Group = XUtil.GetAttributeValue<string>(xGroup, "NPI", "");
                    // For an organization, only NM103 carries the name, and the four person-name
                    // positions stay empty so the NPI lands in NM109.
                    parentValues[2] = "2";    // Entity Type Qualifier : Organization
                    parentValues[3] = ReplaceSpecialChar("NM103", Name_Group, false, false);     // Billing Name
                    parentValues[4] = "";
                    parentValues[5] = "";
                    parentValues[6] = "";
                    parentValues[7] = "";
                    parentValues[8] = "XX";   // NPI Flag, NPI=XX
                    parentValues[9] = NPI_Group;
                    break;

                case "Individual":
                    XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
                    string LastName_Individual = XUtil.GetAttributeValue<string>(xProvider, "LastName", "").ToUpper();
                    string FirstName_Individual = XUtil.GetAttributeValue<string>(xProvider, "FirstName", "").ToUpper(); 
                    string MiddleName_Individual = XUtil.GetAttributeValue<string>(xProvider, "MiddleName", "").ToUpper();
                    string Prefix_Individual = XUtil.GetAttributeValue<string>(xProvider, "Prefix", "").ToUpper();
                    string Suffix_Individual = XUtil.GetAttributeValue<string>(xProvider, "Suffix", "").ToUpper();
                    string NPI_Individual = XUtil.GetAttributeValue<string>(xProvider, "Npi", "");
                    parentValues[2] = "1";    // Entity Type Qualifier, Person Type=1
                    // The last name is uppercased again after ReplaceSpecialChar, so whatever that
                    // call returns is still written in capitals.
                    parentValues[3] = ReplaceSpecialChar("NM103", LastName_Individual, false, false).ToUpper();      // Billing LastName
                    parentValues[4] = FirstName_Individual;     // Billing FirstName
                    parentValues[5] = MiddleName_Individual;    // Billing MiddleName
                    parentValues[6] = Prefix_Individual;    // Prefix
                    parentValues[7] = Suffix_Individual;    // Suffix
                    parentValues[8] = "XX";   // NPI Flag, NPI=XX
                    parentValues[9] = NPI_Individual;
                    break;
            }

            AddSegment(parentValues, xOut, true);
        }

        /// <summary>
        /// Address1 and Address2 come from the same element that supplied the 2010AA name. The
        /// array always has three slots, so an empty Address2 is still passed.
        /// </summary>
        protected override void AddN3_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string FilingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");

            string Address1 = "";
            string Address2 = "";

            switch (FilingType)
            {
                case "Group":
                    XElement GroupName = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillFinancialCenter");
                    Address1 = XUtil.GetAttributeValue<string>(GroupName, "Address1", "").ToUpper();
                    Address2 = XUtil.GetAttributeValue<string>(GroupName, "Address2", "").ToUpper();
                    break;
                case "Individual":
                    XElement xProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
                    Address1 = XUtil.GetAttributeValue<string>(xProvider, "Address1", "").ToUpper();
                    Address2 = XUtil.GetAttributeValue<string>(xProvider, "Address2", "").ToUpper();
                    break;
            }

            string[] SVCelementValues = new string[3];
            SVCelementValues[0] = "N3";
            SVCelementValues[1] = Address1;
            SVCelementValues[2] = Address2;

            AddSegment(SVCelementValues, xOut, true);
        }

        /// <summary>
        /// City, state and ZIP come from the same element chosen for the 2010AA name. The ZIP goes
        /// through ReplaceSpecialChar with the N403 rule.
        /// </summary>
        protected override void AddN4_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string FilingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");

            XElement xLocation = null;

            switch (FilingType)
            {
                case "Group":
                    xLocation = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillFinancialCenter");
                    break;
                case "Individual":
                    xLocation = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
                    break;
            }
            
            string City = XUtil.GetAttributeValue<string>(xLocation, "City", "");
            string State = XUtil.GetAttributeValue<string>(xLocation, "State", "");
            string Zip = ReplaceSpecialChar("N403", XUtil.GetAttributeValue<string>(xLocation, "Zip", ""), false, false);
            // A missing Country attribute defaults to "US", which means no country element is
            // added.
            string Country = XUtil.GetAttributeValue<string>(xLocation, "Country", "US");

            List<string> SVCelementValues = new List<string>();
            SVCelementValues.Add("N4");
            SVCelementValues.Add(City);
            SVCelementValues.Add(State);
            SVCelementValues.Add(Zip);
            // The country is cut to two characters and uppercased; only a non-US result is
            // appended. "Canada" becomes "CA" and is added, while "usa" becomes "US" and is left
            // out.
            if (!string.IsNullOrEmpty(Country))
            {
                if (Country.Length > 2)
                {
                    Country = Country.Substring(0, 2);
                }
                Country = Country.ToUpper();
                if (Country != "US")
                {
                    SVCelementValues.Add(Country);
                }
            }

            AddSegment(SVCelementValues, xOut);
        }

        /// <summary>
        /// Only the "Individual" case selects an element; for "Group" the lookup target stays null.
        /// </summary>
        protected override void AddPer_Loop2010AA(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string FilingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");

            XElement xLocation = null;

            switch (FilingType)
            {
                case "Individual":
                    xLocation = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
                    break;
                case "Group":
                    break;
            }

            string Phone = XUtil.GetAttributeValue<string>(xLocation, "Phone", "");
            // The phone is normalized with the PER04 rule. When the result is empty, no PER
            // segment is written at all.
            Phone = ReplaceSpecialChar("PER04", Phone, true, false);
            if (string.IsNullOrEmpty(Phone))
            {
                return;
            }

            string ProviderName = XUtil.GetAttributeValue<string>(xLocation, "Name", "");

            // IC marks the information contact and TE says the fourth element is a telephone
            // number; the contact name comes from the provider's Name attribute.
            string[] parentValues = { "PER", "IC", ProviderName, "TE", Phone };
            AddSegment(parentValues, xOut, true);
        }

        /// <summary>
        /// Writes a PAT segment carrying only a death date. It requires three things: the superbill
        /// patient is the same person as the insurance subscriber, a Deathdate exists, and the
        /// filing is not "Individual".
        /// </summary>
        protected override void AddPAT_2000B(XDocument masterDoc, XElement xOut, XDocument xSB, XElement xAcctIns)
        {
            XElement xSupPat = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
            string Patient_PersonUid = XUtil.GetAttributeValue<string>(xSupPat, "PersonUid", "");
            string Ins_PatientUid = XUtil.GetAttributeValue<string>(xAcctIns, "SubcriberGuid", "");

            // The PersonUid is compared with the insurance's SubcriberGuid. If both are absent,
            // both read as "" and the check passes on to the death-date test.
            if (Patient_PersonUid != Ins_PatientUid)
            {
                return;
            }

            string Deathdate = XUtil.GetAttributeValue<string>(xSupPat, "Deathdate", "");
            if (string.IsNullOrEmpty(Deathdate))
            {
                return;
            }

            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read. The value is written as D8, an eight-digit yyyyMMdd date.
            DateTime DeathdateValue = Convert.ToDateTime(Deathdate);

            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string FilingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");
            if (FilingType == "Individual")
            {
                return;
            }
        
            string[] parentsValues = { "PAT", "", "", "", "", "D8", DeathdateValue.ToString("yyyyMMdd") };
            AddSegment(parentsValues, xOut, true);
        }

        /// <summary>
        /// Builds the CLM segment from Superbill attributes. It contains the patient account
        /// number, the total charge, the place-of-service composite, the signature and assignment
        /// indicators, and an optional related-cause composite.
        /// </summary>
        protected override void AddCLM_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSBInfor = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            
            string ExternalID = XUtil.GetAttributeValue<string>(xSBInfor, "ExternalID", "");    // Patient Account Number
            string TotalBilled = XUtil.GetAttributeValue<string>(xSBInfor, "totalBill", "");      // Total Charges
            // Defaults to frequency "1" when the attribute is missing.
            string FrequencyCode = XUtil.GetAttributeValue<string>(xSBInfor, "claimFrequencyCode", "1");
            
            XElement xSite = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ListServiceSite");
            string SiteTypeCode = XUtil.GetAttributeValue<string>(xSite, "ServiceSiteTypeCode", "");
            // Composite of site type, the fixed qualifier B and the frequency. For example, site
            // type 11 with the default frequency gives "11:B:1".
            string ServiceSite = string.Format("{0}:{1}:{2}", SiteTypeCode, "B", FrequencyCode);

            // Claim Submit Info

            string ProviderSignatureOnFile = XUtil.GetAttributeValue<string>(xSBInfor, "providerSignatureOnFile", "");
            string ProviderAcceptAssignment = XUtil.GetAttributeValue<string>(xSBInfor, "providerAcceptAssignment", "");
            string PatientAcceptAssignment = XUtil.GetAttributeValue<string>(xSBInfor, "patientAcceptAssignment", "");
            string ReleaseOfInformation = XUtil.GetAttributeValue<string>(xSBInfor, "releaseOfInformation", "");
            string PatientSignatureSource = XUtil.GetAttributeValue<string>(xSBInfor, "patientSignatureSource", "");

            string RelatedCause = XUtil.GetAttributeValue<string>(xSBInfor, "RelatedCause", "");
            string RelatedCauseCode = "";

            // The related cause passes through as given. Only for "AA" with an accident state does
            // it become a composite with two empty parts, so "AA" with state NY gives "AA:::NY".
            if (!string.IsNullOrEmpty(RelatedCause))   // Automobile, Other Accident 
            {
                string AccidentState = XUtil.GetAttributeValue<string>(xSBInfor, "accidentState", "");
                RelatedCauseCode = string.Format("{0}", RelatedCause);
                if ((RelatedCause == "AA") && !string.IsNullOrEmpty(AccidentState))
                {
                    RelatedCauseCode += string.Format(":{0}:{1}:{2}", "", "", AccidentState);
                }
            }

            List<string> ValueList = new List<string>();
            ValueList.Add("CLM");
            ValueList.Add(ExternalID);
            ValueList.Add(TrimDecimal(TotalBilled));
            // Two empty positions keep the place-of-service composite in CLM05.
            ValueList.Add("");
            ValueList.Add("");
            ValueList.Add(ServiceSite);
            
            // Any value other than exactly "Y", including a missing one, is written as "N".
            if (ProviderSignatureOnFile == "Y")
            {
                ValueList.Add("Y");
            }
            else
            {
                ValueList.Add("N");
            }
            ValueList.Add(ProviderAcceptAssignment);
            ValueList.Add(PatientAcceptAssignment);
            ValueList.Add(ReleaseOfInformation);
            // Only "P" is passed through as the patient signature source; every other value leaves
            // the position empty.
            if (PatientSignatureSource == "P")
            {
                ValueList.Add(PatientSignatureSource);
            }
            else
            {
                ValueList.Add("");
            }
            ValueList.Add(RelatedCauseCode);

            AddSegment(ValueList, xOut);
        }

        /// <summary>
        /// Builds one HI segment of up to 12 diagnosis codes. The diagnosis attribute and
        /// qualifiers are chosen by the UseICD10 flag on the carrier of the insurance whose
        /// DisplayOrder matches getInsOrder.
        /// </summary>
        protected override void AddHI_ABK_2300(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string InsOrder = getInsOrder(masterDoc);

            // If no AccountInsurance has that DisplayOrder, the carrier element is null and
            // UseICD10 falls back to false (ICD-9).
            XElement xAccIns = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillAccountPeriod/AccountInsurance[@DisplayOrder=\"" +
                InsOrder + "\"]/InsurancePlan/InsuranceCarrier");

            bool UseICD10 = false;
            string DiagCode = "Diag9";
            string UseICD10Value = XUtil.GetAttributeValue<string>(xAccIns, "UseICD10", "");
            // Only the exact value "1" switches to the Diag10 attribute and the ABK/ABF
            // qualifiers; anything else uses Diag9 with BK/BF.
            if (UseICD10Value == "1")
            {
                UseICD10 = true;
                DiagCode = "Diag10";
            }

            // Diagnoses are ordered by DisplayOrder compared as a number, so "2" sorts before
            // "10". The first one in this order becomes the principal diagnosis.
            IOrderedEnumerable<XElement> xSBDxColl = xSB.XPathSelectElements("ClaimSuperbill/Superbill/SuperbillDiagnosis")
                .OrderBy(s => { int n; return int.TryParse((string)s.Attribute("DisplayOrder"), out n) ? n : int.MaxValue; })
                .ThenBy(s => (string)s.Attribute("DisplayOrder"));

            List<string> ValueList = new List<string>();
            ValueList.Add("HI");

            int DiagNo = 0;
            // DisplayOrder values that are not numbers sort after all numeric ones and are ordered
            // among themselves as text.
            foreach (XElement xSBDx in xSBDxColl)
            {
                string QualifierSuffix = "";

                DiagNo++;
                // Only the first code in sort order gets the principal qualifier; every later one
                // gets the other-diagnosis qualifier.
                if (DiagNo == 1)   // Principal Diagnosis
                {
                    if (UseICD10)
                    {
                        QualifierSuffix = "ABK";
                    }
                    else
                    {
                        QualifierSuffix = "BK";
                    }
                }
                else          // Other Diagnosis
                {
                    if (UseICD10)
                    {
                        QualifierSuffix = "ABF";
                    }
                    else
                    {
                        QualifierSuffix = "BF";
                    }
                }

                // Periods are removed, so "250.00" is written as "25000". A diagnosis without the
                // chosen attribute still adds an entry with an empty code.
                string DxCode = XUtil.GetAttributeValue<string>(xSBDx, DiagCode, "").Replace(".", "");

                ValueList.Add(string.Format("{0}:{1}", QualifierSuffix, DxCode));
                // Stops after the twelfth code, so any further diagnoses are left off.
                if (DiagNo >= 12)
                {
                    break;
                }
            }

            // The segment is written only if at least one diagnosis was found, because the list
            // always starts with "HI".
            if (ValueList.Count > 1)
            {
                AddSegment(ValueList, xOut);
            }
        }

        //****************************************************************************************
        // Loop 2310A - Referring Provider
        //****************************************************************************************
        protected override void AddLoop2310A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // The loop element is created before the children check for a ReferringProvider. With
            // no provider, an empty Loop_2310A element stays in the output.
            XElement xLoop = AddLoop("Loop_2310A", xOut);
            AddNM1_2310A(masterDoc, xLoop, xSB);
            AddREF_1G_2310A(masterDoc, xLoop, xSB);
        }

        /// <summary>
        /// Builds NM1*DN for the referring provider as a person. The NPI pair is appended only when
        /// an NPI exists, so without one the segment ends at the suffix.
        /// </summary>
        private void AddNM1_2310A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xReferringProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ReferringProvider");
            if (xReferringProvider == null)
            {
                return;
            }
            string LastName = XUtil.GetAttributeValue<string>(xReferringProvider, "LastName", "");
            string FirstName = XUtil.GetAttributeValue<string>(xReferringProvider, "FirstName", "");
            string MiddleName = XUtil.GetAttributeValue<string>(xReferringProvider, "MiddleName", "");
            string Suffix = XUtil.GetAttributeValue<string>(xReferringProvider, "Suffix", "");
            string NPI = XUtil.GetAttributeValue<string>(xReferringProvider, "Npi", "");

            List<string> ValueList = new List<string>();
            ValueList.Add("NM1");
            ValueList.Add("DN");   // Entity Code: DN = Referring Provider
            ValueList.Add("1");     // Entity Type Qualifier: 1 = Person
            ValueList.Add(LastName);
            ValueList.Add(FirstName);
            ValueList.Add(MiddleName);
            // This slot is the name prefix, which is not taken from the data, so the suffix stays
            // in NM107.
            ValueList.Add("");
            ValueList.Add(Suffix);
            if (!string.IsNullOrEmpty(NPI))
            {
                ValueList.Add("XX");
                ValueList.Add(NPI);
            }
            AddSegment(ValueList, xOut);
        }

        /// <summary>
        /// A REF is written only when the referring provider has an rID. When rIDType is empty, the
        /// qualifier falls back to 1G.
        /// </summary>
        private void AddREF_1G_2310A(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xReferringProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ReferringProvider");
            if (xReferringProvider == null)
            {
                return;
            }

            string IDNo = XUtil.GetAttributeValue<string>(xReferringProvider, "rID", "");   // Secondary Identification Number
            if (string.IsNullOrEmpty(IDNo))
            {
                return;
            }
            string IDQualifier = XUtil.GetAttributeValue<string>(xReferringProvider, "rIDType", "");   
            if (string.IsNullOrEmpty(IDQualifier))
            {
                IDQualifier = "1G";   // Default value
            }
            string[] parentValues = { "REF", IDQualifier, IDNo };
            AddSegment(parentValues, xOut, true);
        }

        //****************************************************************************************
        // Loop 2310B - Rendering Provider
        //****************************************************************************************
        protected override void AddLoop2310B(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // NM1, then PRV, then REF are added into the new loop element; for any FilingType
            // other than "Group" all three return early and the element stays empty.
            XElement xLoop = AddLoop("Loop_2310B", xOut);
            AddNM1_2310B(masterDoc, xLoop, xSB);
            AddPRV_2310B(masterDoc, xLoop, xSB);
            AddREF_1G_2310B(masterDoc, xLoop, xSB);
        }

        /// <summary>
        /// For group filings the rendering provider is the SuperbillClaimingProvider. In individual
        /// filings that same element supplies the 2010AA billing provider, so no separate rendering
        /// NM1 is written.
        /// </summary>
        private void AddNM1_2310B(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string FilingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");
            if (FilingType != "Group")
            {
                return;
            }

            XElement xBillingProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
            string LastName = XUtil.GetAttributeValue<string>(xBillingProvider, "LastName", "");
            string FirstName = XUtil.GetAttributeValue<string>(xBillingProvider, "FirstName", "");
            string MiddleName = XUtil.GetAttributeValue<string>(xBillingProvider, "MiddleName", "");
            string Suffix = XUtil.GetAttributeValue<string>(xBillingProvider, "Suffix", "");
            string NPI = XUtil.GetAttributeValue<string>(xBillingProvider, "Npi", "");

            List<string> ValueList = new List<string>();
            ValueList.Add("NM1");
            ValueList.Add("82");   // Entity Code: 82 = Rendering Provider
            ValueList.Add("1");     // Entity Type Qualifier: 1 = Person
            ValueList.Add(LastName);
            ValueList.Add(FirstName);
            ValueList.Add(MiddleName);
            ValueList.Add("");
            ValueList.Add(Suffix);
            if (!string.IsNullOrEmpty(NPI))
            {
                ValueList.Add("XX");
                ValueList.Add(NPI);
            }
            AddSegment(ValueList, xOut);
        }

        /// <summary>
        /// A PRV is written only for group filings whose claiming provider has a Taxonomy value. PE
        /// marks the performing provider and PXC says the code is a taxonomy code.
        /// </summary>
        private void AddPRV_2310B(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string FilingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");
            if (FilingType != "Group")
            {
                return;
            }

            XElement xClaimProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
            string Taxonomy = XUtil.GetAttributeValue<string>(xClaimProvider, "Taxonomy", "");
            if (string.IsNullOrEmpty(Taxonomy))
            {
                return;
            }

            string[] parentValues = { "PRV", "PE", "PXC", Taxonomy };
            AddSegment(parentValues, xOut, true);
        }

        /// <summary>
        /// Resolves the qualifier first, defaulting it to 1G, then the ID. When rID is empty and
        /// the qualifier is 1G, whether explicit or defaulted, the ETIN attribute is used instead.
        /// With no ID left, nothing is written.
        /// </summary>
        private void AddREF_1G_2310B(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string FilingType = XUtil.GetAttributeValue<string>(xSuperbill, "FilingType", "");
            if (FilingType != "Group")
            {
                return;
            }

            XElement xClaimProvider = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillClaimingProvider");
            string IDNo = XUtil.GetAttributeValue<string>(xClaimProvider, "rID", "");   // Secondary Identification Number
            string IDQualifier = XUtil.GetAttributeValue<string>(xClaimProvider, "rIDType", "");
            if (string.IsNullOrEmpty(IDQualifier))   // Default value: 1G
            {
                IDQualifier = "1G";
            }

            if (string.IsNullOrEmpty(IDNo))
            {
                // Only the 1G qualifier has a fallback source; any other rIDType with an empty rID
                // ends with no REF.
                switch (IDQualifier)
                {
                    case "1G":
                        IDNo = XUtil.GetAttributeValue<string>(xClaimProvider, "ETIN", "");
                        break;
                }
            }

            if (string.IsNullOrEmpty(IDNo))
            {
                return;
            }

            string[] parentValues = { "REF", IDQualifier, IDNo };
            AddSegment(parentValues, xOut, true);
        }

        //****************************************************************************************
        // Loop 2310C - Service Facility Location
        //****************************************************************************************
        protected override void AddLoop2310C(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // Each of the four builders repeats the same site-type guard, so they write all of
            // their segments or none of them together.
            XElement xLoop = AddLoop("Loop_2310C", xOut);
            AddNM1_2310C(masterDoc, xLoop, xSB);
            AddN3_2310C(masterDoc, xLoop, xSB);
            AddN4_2310C(masterDoc, xLoop, xSB);
            AddREF_G2_2310C(masterDoc, xLoop, xSB);
        }

        /// <summary>
        /// When the service site type is "11", the loop is written only if output2310D returns
        /// true. Site type "12" uses the fixed name "HOME" instead of the site's Name.
        /// </summary>
        private void AddNM1_2310C(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSite = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ListServiceSite");
            string SiteType = XUtil.GetAttributeValue<string>(xSite, "ServiceSiteTypeCode", "");
            if ((SiteType == "11") && !output2310D(masterDoc, xSB))
            {
                return;
            }

            List<string> ValueList = new List<string>();
            ValueList.Add("NM1");
            ValueList.Add("77");
            // Entity type 2 is used even for the home case, so the facility is always reported as
            // an organization.
            ValueList.Add("2");
            if (SiteType == "12")  // Home
            {
                ValueList.Add("HOME");
            }
            else
            {
                string Name = XUtil.GetAttributeValue<string>(xSite, "Name", "");
                ValueList.Add(Name);
            }
            AddSegment(ValueList, xOut);
        }

        /// <summary>
        /// Home visits (site type "12") take the patient's address; all other sites take the
        /// ListServiceSite address. Address2 is appended only when non-empty, so the segment can
        /// end after N301.
        /// </summary>
        private void AddN3_2310C(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSite = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ListServiceSite");
            string SiteType = XUtil.GetAttributeValue<string>(xSite, "ServiceSiteTypeCode", "");
            if ((SiteType == "11") && !output2310D(masterDoc, xSB))
            {
                return;
            }

            List<string> ValueList = new List<string>();
            ValueList.Add("N3");

            if (SiteType == "12")  // Home
            {
                XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
                XElement xPatient = xSuperbill.XPathSelectElement("Patient");
                string Address1 = XUtil.GetAttributeValue<string>(xPatient, "Address1", "");
                ValueList.Add(Address1);

                string Address2 = XUtil.GetAttributeValue<string>(xPatient, "Address2", "");
                if (!string.IsNullOrEmpty(Address2))
                {
                    ValueList.Add(Address2);
                }
            }
            else
            {
                string Address1 = XUtil.GetAttributeValue<string>(xSite, "Address1", "");
                ValueList.Add(Address1);

                string Address2 = XUtil.GetAttributeValue<string>(xSite, "Address2", "");
                if (!string.IsNullOrEmpty(Address2))
                {
                    ValueList.Add(Address2);
                }
            }

            AddSegment(ValueList, xOut);
        }

        /// <summary>
        /// The address source follows the same home-versus-site choice as the N3 above, so city and
        /// street always come from the same element.
        /// </summary>
        private void AddN4_2310C(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSite = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ListServiceSite");
            string SiteType = XUtil.GetAttributeValue<string>(xSite, "ServiceSiteTypeCode", "");
            if ((SiteType == "11") && !output2310D(masterDoc, xSB))
            {
                return;
            }

            List<string> ValueList = new List<string>();

            string Country = "US";

            ValueList.Add("N4");
            if (SiteType == "12")  // Home
            {
                XElement xPatient = xSB.XPathSelectElement("ClaimSuperbill/Superbill/Patient");
                string City = XUtil.GetAttributeValue<string>(xPatient, "City", "");
                string State = XUtil.GetAttributeValue<string>(xPatient, "State", "");
                string Zip = ReplaceSpecialChar("N403", XUtil.GetAttributeValue<string>(xPatient, "Zip", ""), false, false);
                Country = XUtil.GetAttributeValue<string>(xPatient, "Country", "US");
                ValueList.Add(City);
                ValueList.Add(State);
                ValueList.Add(Zip);
            }
            else
            {
                string City = XUtil.GetAttributeValue<string>(xSite, "City", "");
                string State = XUtil.GetAttributeValue<string>(xSite, "State", "");
                string Zip = ReplaceSpecialChar("N403", XUtil.GetAttributeValue<string>(xSite, "Zip", ""), false, false);
                Country = XUtil.GetAttributeValue<string>(xSite, "Country", "US");
                ValueList.Add(City);
                ValueList.Add(State);
                ValueList.Add(Zip);
            }

            // Same country handling as the 2010AA N4: cut to two characters, uppercased, and
            // appended only when not "US".
            if (!string.IsNullOrEmpty(Country))
            {
                if (Country.Length > 2)
                {
                    Country = Country.Substring(0, 2);
                }
                Country = Country.ToUpper();
                if (Country != "US")
                {
                    ValueList.Add(Country);
                }
            }

            AddSegment(ValueList, xOut);
        }

        /// <summary>
        /// Both the rID and the rIDType are required here. Unlike the provider REF segments, there
        /// is no default qualifier, so a missing rIDType means no REF.
        /// </summary>
        private void AddREF_G2_2310C(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSite = xSB.XPathSelectElement("ClaimSuperbill/Superbill/ListServiceSite");
            string SiteType = XUtil.GetAttributeValue<string>(xSite, "ServiceSiteTypeCode", "");
            if ((SiteType == "11") && !output2310D(masterDoc, xSB))
            {
                return;
            }

            string IDNo = XUtil.GetAttributeValue<string>(xSite, "rID", "");   // Secondary Identification Number
            string IDQualifier = XUtil.GetAttributeValue<string>(xSite, "rIDType", "");

            if (string.IsNullOrEmpty(IDNo) || string.IsNullOrEmpty(IDQualifier))
            {
                return;
            }

            string[] parentValues = { "REF", IDQualifier, IDNo };
            AddSegment(parentValues, xOut, true);
        }

        //****************************************************************************************
        // Loop 2310D - Supervising Provider
        //****************************************************************************************
        protected virtual void AddLoop2310D(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            // The supervising provider is read from SuperbillUB/SupervisingProvider. Without that
            // element both builders return and the loop element stays empty.
            XElement xLoop = AddLoop("Loop_2310D", xOut);
            AddNM1_2310D(masterDoc, xLoop, xSB);
            AddREF_1G_2310D(masterDoc, xLoop, xSB);
        }

        /// <summary>
        /// Unlike the referring and rendering NM1 builders, the XX qualifier and NPI are always
        /// appended, so an empty NPI still adds an "XX" and an empty value.
        /// </summary>
        private void AddNM1_2310D(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSP = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/SupervisingProvider");
            if (xSP == null)
            {
                return;
            }
            string LastName = XUtil.GetAttributeValue<string>(xSP, "LastName", "");
            string FirstName = XUtil.GetAttributeValue<string>(xSP, "FirstName", "");
            string MiddleName = XUtil.GetAttributeValue<string>(xSP, "MiddleName", "");
            string Suffix = XUtil.GetAttributeValue<string>(xSP, "Suffix", "");
            string NPI = XUtil.GetAttributeValue<string>(xSP, "Npi", "");

            List<string> ValueList = new List<string>();
            ValueList.Add("NM1");
            ValueList.Add("DQ");   // Entity Code: DQ = Supervising Provider
            ValueList.Add("1");     // Entity Type Qualifier: 1 = Person
            ValueList.Add(LastName);
            ValueList.Add(FirstName);
            ValueList.Add(MiddleName);
            ValueList.Add("");
            ValueList.Add(Suffix);
            ValueList.Add("XX");
            ValueList.Add(NPI);
            AddSegment(ValueList, xOut);
        }

        /// <summary>
        /// Same rule as the referring-provider REF: an rID is required, and an empty rIDType
        /// becomes 1G.
        /// </summary>
        private void AddREF_1G_2310D(XDocument masterDoc, XElement xOut, XDocument xSB)
        {
            XElement xSP = xSB.XPathSelectElement("ClaimSuperbill/Superbill/SuperbillUB/SupervisingProvider");
            if (xSP == null)
            {
                return;
            }

            string IDNo = XUtil.GetAttributeValue<string>(xSP, "rID", "");   // Secondary Identification Number
            if (string.IsNullOrEmpty(IDNo))
            {
                return;
            }

            string IDQualifier = XUtil.GetAttributeValue<string>(xSP, "rIDType", "");
            if (string.IsNullOrEmpty(IDQualifier))
            {
                IDQualifier = "1G";   // Default value
            }
            string[] parentValues = { "REF", IDQualifier, IDNo };
            AddSegment(parentValues, xOut, true);
        }

        /// <summary>
        /// Builds one SV1 service line for the procedure sbProc. It uses the procedure composite
        /// with up to four modifiers, the charge, the units and up to four diagnosis pointers, plus
        /// indicator flags read from the Superbill.
        /// </summary>
        protected override void AddSV1(XDocument masterDoc, XElement xOut, XDocument xSB, XElement sbProc)
        {
            // Total Charge For The Service
            string TotalCharge = XUtil.GetAttributeValue<string>(sbProc, "TotalCharge", "0");

            // Number Of Units Of Service
            string UOM = XUtil.GetAttributeValue<string>(sbProc, "UnitType", "UN");
            // Unit type and units default to "UN" and "1" when absent.
            string Units = XUtil.GetAttributeValue<string>(sbProc, "Units", "1");

            XElement xSuperbill = xSB.XPathSelectElement("ClaimSuperbill/Superbill");
            string Emergency = XUtil.GetAttributeValue<string>(xSuperbill, "Emergency", "");
            string EPSDT = XUtil.GetAttributeValue<string>(xSuperbill, "EPSDT", "");
            string EPSDTCodes = XUtil.GetAttributeValue<string>(xSuperbill, "EPSDTCodes", "");
            string FamilyPlanning = XUtil.GetAttributeValue<string>(xSuperbill, "FamilyPlanning", "");

            // Addendum: apply Alias in the ****COMPOSITE_MEDICAL_PROCEDURE_IDENTIFIER***
            string ProdCode = XUtil.GetAttributeValue<string>(sbProc, "Code", "");
            string ProdAlias = XUtil.GetAttributeValue<string>(sbProc, "Alias", "");
            string Composite_SVC_Procedure = "HC:";
            // A non-empty Alias replaces the procedure Code in the HC composite. The plain Code is
            // still what the EPSDT code list is checked against.
            if (!string.IsNullOrEmpty(ProdAlias))
            {
                Composite_SVC_Procedure += ProdAlias;
            }
            else
            {
                Composite_SVC_Procedure += ProdCode;
            }

            // Modifiers are ordered by DisplayOrder compared as text.
            IOrderedEnumerable<XElement> xProdModColl = sbProc.XPathSelectElements("SuperbillProcedureModifier").OrderBy(s => (string)s.Attribute("DisplayOrder"));

            int Count = 0;
            // Sorting as text puts DisplayOrder "10" before "2". Modifiers with an empty ANSICode
            // are skipped and do not count toward the limit of four.
            foreach (XElement sbProdMod in xProdModColl)
            {
                string ANSIModCode = XUtil.GetAttributeValue<string>(sbProdMod, "ANSICode", "");
                
                if (!string.IsNullOrEmpty(ANSIModCode))
                {
                    Composite_SVC_Procedure = Composite_SVC_Procedure + ":" + ANSIModCode;
                    Count++;
                    if (Count >= 4)
                    {
                        break;
                    }
                }
            }

            // Assemble Diagnosis Pointer
            string DiagPointer = "";
            int Count2 = 0;
            // Scans DiagnosisPointer1 through DiagnosisPointer12, skips empty and "0" entries, and
            // joins up to four with colons. Pointers "1", "0", "3" give "1:3".
            for (int i = 1; i <= 12; i++)
            {
                string SBDxPointer = XUtil.GetAttributeValue<string>(sbProc, string.Format("DiagnosisPointer{0}", i.ToString()), "");
                if (!string.IsNullOrEmpty(SBDxPointer) && SBDxPointer != "0")
                {
                    if (Count2 > 0)
                    {
                        DiagPointer += ":";
                    }
                    DiagPointer += SBDxPointer;
                    Count2++;
                    if (Count2 >= 4)
                    {
                        break;
                    }
                }
            }

            string EPSDT_Needed = "";
            if (!string.IsNullOrEmpty(EPSDTCodes))
            {
                CodeParser cp = new CodeParser();
                cp.Codes = EPSDTCodes;
                // The EPSDT indicator becomes "Y" only when the procedure Code appears in the
                // Superbill's EPSDTCodes list.
                if (cp.IsCodePresent(ProdCode))
                {
                    EPSDT_Needed = "Y";   // Required when Procedure Code is on EPSDT Code list.
                }
            }

            List<string> SVCelementValues = new List<string>();
            SVCelementValues.Add("SV1");
            SVCelementValues.Add(Composite_SVC_Procedure);
            SVCelementValues.Add(TrimDecimal(TotalCharge));
            SVCelementValues.Add(UOM);
            SVCelementValues.Add(TrimDecimal(Units));
            // Empty entries hold fixed SV1 positions so the diagnosis pointer lands in SV107,
            // emergency in SV109, EPSDT in SV111 and family planning in SV112.
            SVCelementValues.Add("");
            SVCelementValues.Add("");   // Obsolete
            SVCelementValues.Add(DiagPointer);
            SVCelementValues.Add("");   // Line Note
            // Only the exact text "True" gives "Y"; any other value, including "true", leaves the
            // flag empty.
            SVCelementValues.Add(Emergency == "True" ? "Y" : "");
            SVCelementValues.Add("");
            SVCelementValues.Add(EPSDT_Needed);
            SVCelementValues.Add(FamilyPlanning == "True" ? "Y" : "");

            AddSegment(SVCelementValues, xOut);
        }
    }
}
