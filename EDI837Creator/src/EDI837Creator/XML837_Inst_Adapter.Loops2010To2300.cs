/*
 * Builds the 837 institutional loops from the billing provider through the claim header. Each
 * method reads an XmlNode from the claim XML and writes segments into a DataSegmentContainer. Most
 * loop methods open a loop, check required nodes, call segment helpers such as NM1, N3, N4, REF
 * and DTP, queue any ASCX12N837.Exception on the loop and then close it, so a failing loop is
 * recorded without stopping later loops. loop2300 differs: it writes straight into the container
 * and rethrows after tagging the error with its loop. The methods share instance state such as the
 * cached billing provider node, currentPayerID, prv2000A, currentFileAsGroup and
 * currentPayToProvider, so fields read here must already hold the current claim's values when
 * these methods run.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Net;
using ASCX12N837;
using cyviRix.Prm.BusinessObject;
using System.Linq;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace EDI837Creator
{
    public abstract partial class XML837_Inst_Adapter : XML837AdapterCommon
    {
        //Bill To Provider loop
        public virtual void loop2010AA(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode ProviderGroupInfoNode)
        {
            // Writes the billing provider loop: a PRV taxonomy segment, then NM1, N3, N4, optional
            // REF identifiers and a PER contact. Each validation failure is recorded with
            // addClaimError and also thrown. The catch below queues ASCX12N837.Exception failures
            // on the loop, so the loop is still closed and the caller goes on to later loops.
            logMessage("2010AA-Billing Pro");
            loop loop = segmentContainer.openLoop("2010AA", "Claim Submitter");

            try
            {
                XmlNode providerNode = Node.SelectSingleNode("BILLINGPROVIDER");
                // billingProviderNode is an instance field. The first call caches this claim's
                // BILLINGPROVIDER node in it, and every later call on the same instance uses the
                // cached node in place of the one under Node.
                if (billingProviderNode == null)
                    billingProviderNode = Node.SelectSingleNode("BILLINGPROVIDER");
                else
                    providerNode = billingProviderNode;

                if (providerNode == null)
                {
                    this.addClaimError("E", "Loop201AA - No 'Claim Submitter' configured use 'Desktop|Customize' Claim Submitter to configure one. (BILLINGPROVIDER Node Absent)");
                    throw new RequiredValueAbsentException("No 'Claim Submitter' configured use 'Desktop|Customize' Claim Submitter to configure one. (BILLINGPROVIDER Node Absent)", "2010AA", "Claim Submitter");
                }

                // The pattern [^\w\s] matches every character that is neither a word character nor
                // whitespace, so punctuation such as '#' or '.' in address1 is what gets replaced
                // with a space.
                this.filterField(providerNode, "address1", @"[^\w\s]", " ");

                this.currentFileAsGroup = getNodeValue(providerNode, "FileAsGroup");
                // FileAsGroup "0" gives NM1 entity type "1". Any other value, including a missing
                // one, gives "2". currentFileAsGroup is read again below to choose which scrub
                // rules guard the group REF.
                var bpType = this.currentFileAsGroup == "0" ? "1" : "2";

                // A non-empty prv2000A takes the billing taxonomy from the subscriber's payer
                // node. Otherwise the provider files as an individual, and the taxonomy comes from
                // the RENDERER node under ProviderGroupInfoNode.
                if (!string.IsNullOrEmpty(this.prv2000A))
                {
                    var payerNode = Node.SelectSingleNode("SUBSCRIBER/PAYER");
                    if (payerNode == null)
                    {
                        this.addClaimError("E", "Payer Node is missing - 2010AA");
                        throw new ASCX12N837.Exception("Payer Node is missing - 2010AA");
                    }
                    this.PRV_ClaimFormat(loop, payerNode, "BI", "TaxonomyCode");
                }
                else//Filing as Individual
                {
                    XmlNode rendererNode = ProviderGroupInfoNode.SelectSingleNode("RENDERER");
                    if (rendererNode == null)
                    {
                        this.addClaimError("E", "Loop201AA - Filing as Individual (RENDERER Node is Absent)");
                        throw new RequiredValueAbsentException("Filing as Individual (RENDERER Node is Absent)", "2010AA", "Claim Submitter");
                    }

                    // When scrubError returns true for this rule, the PRV segment is written
                    // whether or not a taxonomy code exists. Otherwise it is written only when
                    // providerTaxonomyCode is non-empty.
                    if (scrubError(this.scrubXml, "Rendering Provider's Taxonomy Code (Specialty)", "1"))
                        this.PRV_Specialty(loop, rendererNode, "BI");
                    else
                        if (this.getNodeValue(rendererNode, "providerTaxonomyCode") != null && this.getNodeValue(rendererNode, "providerTaxonomyCode") != "")
                        this.PRV_Specialty(loop, rendererNode, "BI");
                }
                //NM1
                this.NM1(loop, providerNode, "85", bpType, true, "Rendering Provider");

                //N3
                this.N3(loop, providerNode, true);

                //N4
                this.N4(loop, providerNode, true);

                //10859
                var pCodeType = this.getNodeValue(providerNode, "NPISecIDType");
                // The secondary ID type and value drive both the SSN check below and the REF
                // written when the primary ID type is XX.
                var pCodeValue = this.getNodeValue(providerNode, "NPISecID");

                // Only type "SY" with a non-empty value is checked. Other types, such as an ETIN,
                // pass through unchanged.
                if (pCodeType != null && pCodeType == "SY" && pCodeValue != null && pCodeValue != "")
                {
                    // All non-digits are stripped before the length test. For example,
                    // "123-45-6789" becomes "123456789" (nine digits) and passes, while "12-345"
                    // becomes "12345" and fails. Nine zeros also fail.
                    Regex rgxSSNum = new Regex(@"[^0-9]");
                    pCodeValue = rgxSSNum.Replace(pCodeValue, "");

                    if (pCodeValue.Length != 9 || pCodeValue == "000000000")
                    {
                        this.addClaimError("E", "Loop201AA - Billing Provider's SSN invalid");
                        throw new ASCX12N837.Exception("Billing Provider's SSN invalid");
                    }
                }

                // This REF is written only when a secondary ID type is present and the provider's
                // primary ID type is "XX". Any other primary type skips it, even when NPISecID
                // holds a value.
                if (pCodeType != null && pCodeType != "" && this.getNodeValue(providerNode, "IDType") == "XX")
                    this.REF(loop, providerNode, "NPISecIDType", "NPISecID", "Billing Provider ETIN or SSN is required when Prmary ID is NPI", "Loop2010AA");

                // When this scrub rule is active, a group ID equal to the provider's primary ID
                // ends the loop, because the message requires the primary and secondary numbers to
                // differ.
                if (scrubError(this.scrubXml, "Practice/Group ID and Rendering Provider's ETIN or SSN", "1"))
                {
                    if (this.getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != null && (
                        this.getNodeValue(ProviderGroupInfoNode, "providerGroupID") != null &&
                        this.getNodeValue(ProviderGroupInfoNode, "providerGroupID") == this.getNodeValue(providerNode, "ID")))
                    {
                        this.addClaimError("E", "Loop201AA - Billing Provider's Primary & Secondary Identification Numbers are same . Those must be different..");
                        throw new RequiredValueAbsentException("Billing Provider's Primary & Secondary Identification Numbers are same . Those must be different..");
                    }
                }

                // Only "1" takes the group branch. "0", a missing value and anything else take the
                // rendering-provider branch. Both branches emit the same
                // providerGroupIDType/providerGroupID REF; they differ only in which scrub rule
                // names force it.
                if (currentFileAsGroup == "1")
                {
                    // When either scrub rule returns true, the REF is attempted even if the group
                    // ID fields are blank. Otherwise it needs both the type and the ID to be
                    // non-empty.
                    if (scrubError(this.scrubXml, "Practice/Group ID Type", "1") || scrubError(this.scrubXml, "Practice/Group ID", "1"))
                        this.REF(loop, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID", "Loop2010AA");
                    else
                        if (this.getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != null && this.getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != "" &&
                            this.getNodeValue(ProviderGroupInfoNode, "providerGroupID") != null && this.getNodeValue(ProviderGroupInfoNode, "providerGroupID") != "")
                        this.REF(loop, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID", "Loop2010AA");
                }
                else
                {
                    if (scrubError(this.scrubXml, "Rendering Provider ID Type", "1") || scrubError(this.scrubXml, "Rendering Provider ID", "1"))
                        this.REF(loop, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID", "Loop2010AA");
                    else
                        if (this.getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != null && this.getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != "" &&
                            this.getNodeValue(ProviderGroupInfoNode, "providerGroupID") != null && this.getNodeValue(ProviderGroupInfoNode, "providerGroupID") != "")
                        this.REF(loop, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID", "Loop2010AA");
                }

                string pName3 = "Contact Phone";
                // The initial "Contact Phone" is always overwritten by this assignment. With an
                // orgName the contact name is the organization. Without one, pName3 becomes null
                // and is rebuilt from LN, FN and MI below.
                if ((pName3 = this.getNodeValue(providerNode, "orgName")) == null)
                {
                    var LN = this.getNodeValue(providerNode, "LN", "");
                    var FN = this.getNodeValue(providerNode, "FN", "");
                    var MI = this.getNodeValue(providerNode, "MI", "");

                    // LN "Smith", FN "Ann", MI "B" gives "Smith, Ann B".
                    if (LN != "" || FN != "")
                        pName3 = LN + ", " + FN + " " + MI;

                    // This runs after the line above and overrides it. LN "Smith" with empty FN
                    // and MI gives "Smith" followed by two spaces. All three empty gives two
                    // spaces, not null.
                    if (FN == "" && MI == "")
                        pName3 = LN + " " + FN + " " + MI;
                }
                string pNumeric3 = this.getNodeValue(providerNode, "phone");
                // PER is written only when a phone exists, so a missing phone drops the contact
                // segment rather than failing the loop.
                if (pNumeric3 != null && pNumeric3 != "") this.PER(loop, pName3, pNumeric3);
            }
            catch (ASCX12N837.Exception ex)
            {
                // The exception is queued rather than rethrown, so closeLoop below still runs and
                // the queued error stays tied to this loop.
                loop.Exceptions.Enqueue(ex, loop);
            }
            segmentContainer.closeLoop(loop);
        }

        /// <summary>
        /// Writes a pay-to loop from the financial-center fields. It returns false when
        /// PayToFinancialCenter is empty; the loop has then been opened and closed with no segments
        /// written. It returns true after writing NM1 and any address segments.
        /// </summary>
        public bool loop2010AB_PayToFinancialCenter(DataSegmentContainer segmentContainer, XmlNode fcNode)
        {
            logMessage("2010AB-PAY TO FINANCIAL CENTER");
            loop loop = segmentContainer.openLoop("2010AB", "Payment Reciever");

            string PayToFinancialCenter = getNodeValue(fcNode, "PayToFinancialCenter");

            if (string.IsNullOrEmpty(PayToFinancialCenter))
            {
                segmentContainer.closeLoop(loop);
                return false;
            }

            this.filterField(fcNode, "address1", @"[^\w\s]", " ");

            //NM1
            DataSegment segment = segmentContainer.openDataSegment("NM1");
            // NM101 "87" and NM102 "2" are fixed, so this loop carries no name or identifier taken
            // from fcNode.
            addIDDataElement(segment, "hard coded", "87", true, "NM101", "Entity Identifier Code", 2, 3);
            addIDDataElement(segment, "hard coded", "2", true, "NM102", "Entity Type Qualifier", 1, 1);
            segmentContainer.closeDataSegment(segment);

            string PayToAddress1 = getNodeValue(fcNode, "PayToAddress1");
            string PayToAddress2 = getNodeValue(fcNode, "PayToAddress2");

            if (!string.IsNullOrEmpty(PayToAddress1))
            {
                segment = segmentContainer.openDataSegment("N3");
                addANDataElement(segment, "address1", ReplaceSpecialChar("N301", PayToAddress1, false, false), true, "N301", "Address Line 1in Node: " + fcNode.Name, 1, 55);
                addANDataElement(segment, "address2", ReplaceSpecialChar("N302", PayToAddress2, false, false), false, "N302", "Address Line 2 in Node: " + fcNode.Name, 1, 55);
                segmentContainer.closeDataSegment(segment);
            }

            string PayToCity = getNodeValue(fcNode, "PayToCity");
            // N4 depends only on the city. State and zip are passed as read, even when they are
            // null.
            if (!string.IsNullOrEmpty(PayToCity))
            {
                string PayToState = getNodeValue(fcNode, "PayToState");
                string PayToZip = getNodeValue(fcNode, "PayToZip");
                N4(segmentContainer, PayToCity, PayToState, PayToZip, false);
            }

            segmentContainer.closeLoop(loop);
            return true;
        }

        /// <summary>
        /// Writes a pay-to loop from the PAYTOPROVIDER node. It returns false without opening any
        /// loop when the node is missing or its PID is the empty GUID.
        /// </summary>
        public bool loop2010AB_PayToProvider(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            XmlNode payToProviderNode = Node.SelectSingleNode("PAYTOPROVIDER");

            if (payToProviderNode == null)
            {
                return false;
            }

            // A missing PID falls back to the empty GUID string and so leads to the false return
            // below. A PID that is not in GUID format makes the Guid constructor throw
            // FormatException. currentPayToProvider is updated even when the method then returns
            // false.
            currentPayToProvider = new Guid(getNodeValue(payToProviderNode, "PID", Guid.Empty.ToString()));
            logMessage("Current PayTo Provider:" + currentPayToProvider.ToString());

            if (currentPayToProvider == Guid.Empty)
            {
                return false;
            }
            logMessage("2010Ab-PAY TO Pro");
            loop loop = segmentContainer.openLoop("2010AB", "Payment Reciever");

            this.filterField(payToProviderNode, "address1", @"[^\w\s]", " ");

            //NM1
            NM1NoName(loop, payToProviderNode, "87", "");//NM1

            //N3
            N3(loop, payToProviderNode, true);

            //N4
            N4(loop, payToProviderNode, true);

            segmentContainer.closeLoop(loop);
            return true;
        }

        /// <summary>
        /// The pay-to provider is tried first. The financial-center loop is attempted only when no
        /// provider loop was written, so the two pay-to sources never both produce a 2010AB loop.
        /// </summary>
        public void loop2010AB(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode fcNode)
        {
            if (loop2010AB_PayToProvider(segmentContainer, Node))
                return;
            else
                loop2010AB_PayToFinancialCenter(segmentContainer, fcNode);
        }

        /// <summary>
        /// Writes the subscriber loop: it records the payer's lab codes in sLabCodes and emits SBR.
        /// A missing PAYER node is queued as an error on the loop.
        /// </summary>
        public void loop2000B(DataSegmentContainer segmentContainer, XmlNode Node, bool isSubscriberPatient)
        {
            logMessage("2000B-Subscriber");
            loop loop = segmentContainer.openLoop("2000B", "Subscriber");

            try
            {
                XmlNode payerNode = Node.SelectSingleNode("PAYER");
                this.sLabCodes = getNodeValue(payerNode, "codes");

                if (payerNode == null)
                {
                    addClaimError("E", "Loop2000B - No Payer found. (PAYER Node Absent)");
                    throw new RequiredValueAbsentException("No Payer found. (PAYER Node Absent)", "PAYER", "Electronic Payer");
                }

                // payerNode was selected as a direct child of Node, so payerNode.ParentNode is
                // Node itself: the subscriber node that SBR reads alongside the payer.
                this.SBR(loop, payerNode, payerNode.ParentNode, isSubscriberPatient, true, "2000B");

            }
            catch (ASCX12N837.Exception ex)
            {
                loop.Exceptions.Enqueue(ex, loop);
            }
            segmentContainer.closeLoop(loop);
        }

        /// <summary>
        /// The subscriber counts as the patient exactly when Node has no PATIENT child, so any
        /// PATIENT child, even an empty one, makes this return false.
        /// </summary>
        public bool subscriberIsPatient(XmlNode Node)
        {
            XmlNode patientNode = Node.SelectSingleNode("PATIENT");

            return patientNode == null;
        }

        /// <summary>
        /// Only the exact string "1" counts. Null, "0" or "true" all return false.
        /// </summary>
        public bool isWCC(XmlNode rNode)
        {
            return getNodeValue(rNode, "isWCC") == "1";
        }

        /// <summary>
        /// Writes subscriber name and ID, with address and demographics written only in the cases
        /// checked below. It also records the payer's DisplayOrder in currentPayerInsuranceOrder
        /// for later use.
        /// </summary>
        public void loop2010BA(DataSegmentContainer segmentContainer, XmlNode Node, bool subscriberIsPatient)
        {
            logMessage("2010BA-Subscriber Demographics");
            loop loop = segmentContainer.openLoop("2010BA", "Subscriber Demographics", null, null);

            try
            {
                XmlNode subscriberNode = Node;
                this.currentPayerInsuranceOrder = getNodeValue(subscriberNode, "DisplayOrder");

                if (subscriberNode == null)
                {
                    addClaimError("E", "Loop2010BA - No Subscriber/Patient absent. (SUBSCRIBER Node absent)");
                    throw new RequiredValueAbsentException("No Subscriber/Patient absent. (SUBSCRIBER Node absent)", "SBR", "Subscriber");
                }

                //NM1
                string id = getNodeValue(subscriberNode, "ID");
                string idType = getNodeValue(subscriberNode, "IDType");

                // For payer ID "630001" only the leading digits after any leading letters are
                // kept. "ABC12345X" gives "12345", "12345" stays "12345", and "A1B2" gives "1". An
                // ID starting with another character, such as "-123", matches empty groups and
                // gives "".
                if (this.currentPayerID == "630001")
                {
                    Regex expression = new Regex(@"(?<prefix>[A-Za-z]*)(?<1>[0-9]*)", RegexOptions.Compiled);
                    Match match = expression.Match(id);
                    id = match.Result("${1}");
                }

                // A workers' compensation subscriber is sent with entity type "2"; everyone else
                // with "1".
                if (!isWCC(subscriberNode))
                    NM1(loop, subscriberNode, "IL", "1", idType, id, true, "Subscriber");
                else
                    NM1(loop, subscriberNode, "IL", "2", idType, id, true, "Subscriber");

                // The flag always equals subscriberIsPatient. It is passed to N3, so a WCC
                // subscriber who is not the patient reaches N3 with false.
                bool shouldAddDemographicData;
                if (subscriberIsPatient)
                    shouldAddDemographicData = true;
                else
                    shouldAddDemographicData = false;

                //N3 and N4
                if (subscriberIsPatient || isWCC(subscriberNode))
                {
                    // N4 is written only when N3 returns true, so a subscriber with no street
                    // address also gets no city/state/zip segment.
                    if (this.N3(loop, subscriberNode, shouldAddDemographicData))
                        this.N4(loop, subscriberNode, true);
                }

                // The non-short-circuit & evaluates both sides, but the result matches &&. DMG is
                // written only for a non-WCC subscriber who is also the patient.
                if (!isWCC(subscriberNode) & subscriberIsPatient)
                {
                    //DMG
                    DMG(loop, subscriberNode);
                }
            }
            catch (ASCX12N837.Exception ex)
            {
                loop.Exceptions.Enqueue(ex, loop);
            }
            segmentContainer.closeLoop(loop);
        }

        /// <summary>
        /// Writes the payer loop, keyed to currentPayerID. A missing or inactive payer is queued as
        /// an error, and N4 follows only a successful N3.
        /// </summary>
        public void loop2010BB(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2010BB-Payer Info.");
            loop loop = segmentContainer.openLoop("2010BB", "Payer Information", "payerID", currentPayerID);

            try
            {
                XmlNode payerNode = Node.SelectSingleNode("PAYER");

                if (payerNode == null)
                {
                    addClaimError("E", "Loop2010BB - No Payer found. (PAYER Node Absent)");
                    throw new RequiredValueAbsentException("No Payer found. (PAYER Node Absent)", "2010BB", "Electronic Payer");
                }

                // Only Inactive "1" blocks the claim. A missing value counts as active.
                if (getNodeValue(payerNode, "Inactive") == "1")
                {
                    addClaimError("E", "Loop2010BB - Insurance Payer is Inactive.");
                    throw new RequiredValueAbsentException("Insurance Payer is Inactive.", "2010BB", "Electronic Payer");
                }
                //NM1
                this.NM1(loop, payerNode, "PR", "2", true, "Current Payer");

                //N3
                if (this.N3(loop, payerNode, false))
                    //N4
                    this.N4(loop, payerNode, true);

                //REF

                if (getNodeValue(payerNode, "rIDType", "") != "" && getNodeValue(payerNode, "rID", "") != "")
                    this.REF(loop, payerNode, "rIDType", "rID", "Electronic Clear House Payer ID", "Loop2010BB");
            }
            catch (ASCX12N837.Exception ex)
            {
                loop.Exceptions.Enqueue(ex, loop);
            }
            segmentContainer.closeLoop(loop);
        }

        /// <summary>
        /// Opens and closes a 2010BC loop keyed by the responsible party's PEID. The only thing it
        /// adds is a queued error when RESPONSIBLEPARTY is absent; it writes no segments.
        /// </summary>
        public virtual void loop2010BC_ToBeDeletedper5010(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2010BC - ResponsibleParty INformation.");
            XmlNode responsiblePartyNode = Node.SelectSingleNode("RESPONSIBLEPARTY");

            var RespPartyID = getNodeValue(responsiblePartyNode, "PEID");

            loop loop = segmentContainer.openLoop("2010BC", "Responsible Party Information", "ResponsiblePartyID", RespPartyID);

            try
            {
                if (responsiblePartyNode == null)
                {
                    addClaimError("E", "Loop2010BC - No ResponsibleParty found (RESPONSIBLEPARTY Node absent).");
                    throw new RequiredValueAbsentException("No ResponsibleParty found (RESPONSIBLEPARTY Node absent).", "2010BC", "ResponsibleParty");
                }
            }
            catch (ASCX12N837.Exception ex)
            {
                loop.Exceptions.Enqueue(ex, loop);
            }
            segmentContainer.closeLoop(loop);
        }

        /// <summary>
        /// Writes the patient relationship loop, keyed by currentPatientID. PAT reads
        /// patientRelationToInsured from the patient node.
        /// </summary>
        public void loop2000C(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2000C-Patient Rel");
            loop loop = segmentContainer.openLoop("2000C", "Patient Relationship to Insured", "personID", currentPatientID.ToString());

            try
            {
                XmlNode patientNode = Node;

                if (patientNode == null)
                {
                    addClaimError("E", "Loop2000C - No Patient found. (Patient Node Absent)");
                    throw new RequiredValueAbsentException("No Patient found. (Patient Node Absent)", "PAT", "Patient");
                }

                //PAT

                PAT(loop, patientNode, "patientRelationToInsured");
            }
            catch (ASCX12N837.Exception ex)
            {
                loop.Exceptions.Enqueue(ex, loop);
            }
            segmentContainer.closeLoop(loop);
        }

        /// <summary>
        /// Writes patient name, address and demographics. A null Node is queued as an error on the
        /// loop rather than thrown to the caller.
        /// </summary>
        public void loop2010CA(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2010CA-Pat Demographics");

            string id, idType;

            loop loop = segmentContainer.openLoop("2000CA", "Patient Demographics", "personID", currentPatientID.ToString());

            try
            {
                XmlNode patientNode = Node;

                if (patientNode == null)
                {
                    addClaimError("E", "Loop2010CA - No Patient Information Found. (PATIENT Node Absent)");
                    throw new RequiredValueAbsentException("No Patient Information Found. (PATIENT Node Absent)", "PAT", "Patient");
                }

                id = getNodeValue(patientNode, "ID");
                idType = getNodeValue(patientNode, "IDType");

                if (this.currentPayerID == "630001")
                {
                    Regex expression = new Regex(@"(?<prefix>[A-Za-z]*)(?<1>[0-9]*)", RegexOptions.Compiled);
                    Match match = expression.Match(id);
                    id = match.Result("${1}");
                }

                //NM1
                NM1(loop, patientNode, "QC", "1", "", "", false, "Patient");

                //N3
                N3(loop, patientNode, true);

                //N4
                N4(loop, patientNode, true);

                //DMG
                DMG(loop, patientNode);
            }
            catch (ASCX12N837.Exception ex)
            {
                loop.Exceptions.Enqueue(ex, loop);
            }
            segmentContainer.closeLoop(loop);
        }

        /// <summary>
        /// Enforces the inpatient date rule: for place-of-service "21", "51" or "61", with this
        /// scrub rule active, a missing hospitalizationStartDate is an error. For example, siteType
        /// "21" with no start date throws, while siteType "11" is never checked.
        /// </summary>
        public void checkhospitalizationDatesForSiteType(XmlNode claimNode)
        {
            string[] SiteTypes = { "21", "51", "61" };

            var siteType = this.getNodeValue(claimNode, "siteType");
            var hospitalizationStartDate = this.getNodeValue(claimNode, "hospitalizationStartDate");

            if (SiteTypes.Contains(siteType) && scrubError(this.scrubXml, "Hospitalized from date required for inpatient claims with POS 21, 51, 61.", "1"))
            {
                if (string.IsNullOrEmpty(hospitalizationStartDate))
                {
                    addClaimError("E", "Hospitalized from date is required for inpatient POS 21, 51 or 61.");
                    throw new RequiredValueAbsentException("Hospitalized from date is required for inpatient POS 21, 51 or 61.");
                }
            }
        }

        /// <summary>
        /// Writes the claim header: CLM, the DTP dates, CL1, the REF references, K3/NTE and all HI
        /// code segments. Unlike the loops above it opens no loop of its own. Any
        /// ASCX12N837.Exception is tagged with loop "2300" and rethrown, so one failure stops the
        /// rest of this claim header.
        /// </summary>
        public virtual void loop2300(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2300-Claims Info");

            var resubmissionCode = "";
            string[] splitArr;
            var field1 = "";
            var field2 = "";
            // ResubmissionCode splits into field1, passed to CLM, and field2, the original
            // reference written as REF F8.
            if (getNodeValue(Node, "ResubmissionCode") != null)
                resubmissionCode = getNodeValue(Node, "ResubmissionCode").ToString();
            if (resubmissionCode != "")
            {

                // A single character such as "7" is taken whole as field1, with the ICN as field2.
                // Longer codes are treated as carrying a reference.
                if (resubmissionCode.Length > 1)
                {
                    if (resubmissionCode.Contains(";"))
                    {
                        // "7;ABC123" gives field1 "7" and field2 "ABC123". Only the first two
                        // parts are used, so "7;A;B" gives field2 "A", and "7;" gives an empty
                        // field2.
                        splitArr = resubmissionCode.Split(';');
                        field1 = splitArr[0];
                        // A reference longer than 29 characters keeps its first 29. One of 29 or
                        // fewer is kept whole.
                        if (splitArr[1].Length > 29)
                        {
                            field2 = splitArr[1].Substring(0, 29);
                        }
                        else
                        {
                            field2 = splitArr[1];
                        }
                    }
                    else
                    {
                        // Without a ';', a multi-character code is treated entirely as the
                        // reference. For example, "ABC123" leaves field1 empty, and field2 keeps
                        // at most the first 29 characters.
                        field1 = "";
                        if (resubmissionCode.Length > 29)
                        {
                            field2 = resubmissionCode.Substring(0, 29);
                        }
                        else
                        {
                            field2 = resubmissionCode;
                        }
                    }
                }
                else
                {
                    field1 = resubmissionCode;
                    field2 = getNodeValue(Node, "ICN") ?? "";


                }
            }
            else
            {
                // With no resubmission code, field1 and field2 both stay empty. The F8 REF then
                // depends on claimFrequencyCode below.
                field2 = "";
            }

            try
            {

                XmlNode claimNode = Node;

                if (claimNode == null)
                {
                    addClaimError("E", "Loop2300 - No Claim Information Found. (CLAIM Node Absent)");
                    throw new RequiredValueAbsentException("No Claim Information Found. (CLAIM Node Absent)", "CLM", "Superbill");
                }

                // CLAIMUB holds the institutional fields. CLM, the DTPs, CL1 and the HI segments
                // after this all read from it, so its absence stops the claim.
                XmlNode claimUBNode = Node.SelectSingleNode("CLAIMUB");
                if (claimUBNode == null)
                {
                    addClaimError("E", "UB Claim Node is Missing");
                    throw new RequiredValueAbsentException("UB Claim Node is Missing");
                }

                //CLM                    

                CLM(segmentContainer, claimNode, claimUBNode, field1);

                // Discharge time is written as DTP 096 with format TM only when the field is
                // present.
                if (getNodeValue(claimUBNode, "dischargeTime", null) != null)
                    DTP(segmentContainer, claimUBNode, "096", "TM", "dischargeTime");

                // The covered period takes priority over the service dates. When both ends exist
                // they go out as an RD8 range; a single end goes out as D8. For example, only
                // coveredPeriodToDate gives a D8 with that date, and the service dates are then
                // ignored.
                if (getNodeValue(claimUBNode, "coveredPeriodFrDate", null) != null || getNodeValue(claimUBNode, "coveredPeriodToDate", null) != null)
                {
                    if (getNodeValue(claimUBNode, "coveredPeriodFrDate", null) != null && getNodeValue(claimUBNode, "coveredPeriodToDate", null) != null)
                        DTP(segmentContainer, claimUBNode, "434", "RD8", "coveredPeriodFrDate", "coveredPeriodToDate");
                    else if (getNodeValue(claimUBNode, "coveredPeriodFrDate", null) != null)
                        DTP(segmentContainer, claimUBNode, "434", "D8", "coveredPeriodFrDate", null);
                    else if (getNodeValue(claimUBNode, "coveredPeriodToDate", null) != null)
                        DTP(segmentContainer, claimUBNode, "434", "D8", "coveredPeriodToDate", null);
                }
                else if (getNodeValue(claimUBNode, "ServiceDateStart", null) != null || getNodeValue(claimUBNode, "ServiceDateEnd", null) != null)
                {
                    if (getNodeValue(claimUBNode, "ServiceDateStart", null) != null && getNodeValue(claimUBNode, "ServiceDateEnd", null) != null)
                        DTP(segmentContainer, claimUBNode, "434", "RD8", "ServiceDateStart", "ServiceDateEnd");
                    else if (getNodeValue(claimUBNode, "ServiceDateStart", null) != null)
                        DTP(segmentContainer, claimUBNode, "434", "D8", "ServiceDateStart");
                    else if (getNodeValue(claimUBNode, "ServiceDateEnd", null) != null)
                        DTP(segmentContainer, claimUBNode, "434", "D8", "ServiceDateEnd");
                }

                //EDI - 9
                this.checkhospitalizationDatesForSiteType(claimNode);

                // With a start date and no admission time, a date-only DTP 435 is written. With
                // both, date and time are combined. An admission time without a start date is an
                // error.
                if (getNodeValue(claimNode, "hospitalizationStartDate") != null || getNodeValue(claimUBNode, "admissionTime", null) != null)
                {
                    if (getNodeValue(claimNode, "hospitalizationStartDate") != null && getNodeValue(claimUBNode, "admissionTime", null) == null)
                        DTP(segmentContainer, claimNode, "435", "DT", "hospitalizationStartDate", null);
                    else
                    {
                        if (getNodeValue(claimNode, "hospitalizationStartDate") == null && getNodeValue(claimUBNode, "admissionTime", null) != null)
                        {
                            addClaimError("E", "Loop2300 - Hospitalization From is Missing (Required if Admission Time is completed).");
                            throw new RequiredValueAbsentException("Loop2300 - Hospitalization From is Missing", "CLM", "Superbill");
                        }

                        string hospitalizationStartDate = getNodeValue(claimNode, "hospitalizationStartDate");
                        // An unparseable date or time makes DateTime.Parse throw FormatException,
                        // which the ASCX12N837.Exception catch below does not handle.
                        DateTime dat = DateTime.Parse(hospitalizationStartDate);

                        // The value is built as year, two-digit month and two-digit day, then
                        // two-digit hour and minute. For a four-digit year this gives a
                        // twelve-character value; a time of 9:05 adds "0905".
                        string dt = dat.Year.ToString() + dat.Month.ToString().PadLeft(2, '0') + dat.Day.ToString().PadLeft(2, '0');

                        string admissionTime = getNodeValue(claimUBNode, "admissionTime");
                        DateTime dateTime = DateTime.Parse(admissionTime);
                        string timeString = dateTime.Hour.ToString().PadLeft(2, '0') + dateTime.Minute.ToString().PadLeft(2, '0');

                        dt = dt + timeString;

                        DTP(segmentContainer, claimNode, "435", "DTS", dt, null);
                    }
                }

                // CLM05(1)
                CL1(segmentContainer, claimUBNode);

                //CR1 - No Mapping found.

                //CRC - No Managping found.

                //HCP - No Mapping Found.

                //REF

                if (getNodeValue(claimNode, "priorAuthorizationCode", "") != "")
                {
                    // When no indicator is supplied, the prior authorization REF uses qualifier
                    // "G1".
                    var AuthReferralIndicator = this.getNodeValue(claimNode, "AuthReferralIndicator");
                    if (string.IsNullOrEmpty(AuthReferralIndicator))
                        AuthReferralIndicator = "G1";

                    this.REF(segmentContainer, "hard coded", AuthReferralIndicator, "priorAuthorizationCode", getNodeValue(claimNode, "priorAuthorizationCode"),
                        "Prior Authorization OR Referal Number", "Loop2300");
                }

                //10364
                if (!string.IsNullOrEmpty(field2))
                {
                    this.REF(segmentContainer, "*HARD CODED*", "F8", "ICN", field2, "Claim Original Reference Number (ICN/DCN)", "Loop2300");

                }
                else
                {
                    // Without field2, the ICN is sent as F8 only for claim frequency 6, 7 or 8,
                    // and only when an ICN exists. A one-character resubmission code already
                    // copied the ICN into field2, so it is sent whatever the frequency.
                    if (getNodeValue(claimNode, "claimFrequencyCode", "") == "8" || getNodeValue(claimNode, "claimFrequencyCode", "") == "7" || getNodeValue(claimNode, "claimFrequencyCode", "") == "6")
                    {
                        if (getNodeValue(claimNode, "ICN", "") != "")
                        {
                            this.REF(segmentContainer, "*HARD CODED*", "F8", "ICN", getNodeValue(claimNode, "ICN"), "Claim Original Reference Number (ICN/DCN)", "Loop2300");
                        }
                    }
                }
                //10364

                //EDI
                var pClaim_UBResub3 = getNodeValue(Node, "accountNumber");
                // accountNumber from Node goes out as REF D9 when present.
                if (!string.IsNullOrEmpty(pClaim_UBResub3)) this.REF(segmentContainer, "hard coded", "D9", "claimIdentifier", pClaim_UBResub3, "Claim Identifier for Transmission Intermediaries", "Loop2300");

                //NTE
                K3(segmentContainer, claimNode);
                Loop2300_NTEClaimNote(segmentContainer, claimUBNode);

                //HI
                if (getNodeValue(claimNode, "diag1") == null || getNodeValue(claimNode, "diag1") == "")
                {
                    this.addClaimError("E", "HI - Primary Diagnosis Code is Missing.");
                    throw new RequiredValueAbsentException("Missing primary diagnosis code.", "HI", "Missing primary diagnosis code");
                }

                var UseICD10 = getNodeValue(Node, "UseICD10");

                bool isICD10Format = false;
                // Only UseICD10 "1" selects ICD-10 qualifiers. Any other value, or none, takes the
                // older qualifier branch.
                if (!string.IsNullOrEmpty(UseICD10) && UseICD10 == "1")
                    isICD10Format = true;

                if (isICD10Format)
                {

                    var primDiag = getNodeValue(claimNode, "diag1");
                    // Dots are removed before sending, so "J45.909" becomes "J45909". The same is
                    // done for every diagnosis code below.
                    primDiag = primDiag.Replace(".", "");
                    HI2(segmentContainer
                        , "ABK", primDiag);

                    var admittingDiag = getNodeValue(claimUBNode, "admittingDiag");
                    if (!string.IsNullOrEmpty(admittingDiag))
                    {
                        admittingDiag = admittingDiag.Replace(".", "");
                        // In the ICD-10 branch each code gets its own HI2 call: ABK for the
                        // principal diagnosis, ABJ for admitting, ABN for external cause and DR
                        // for the DRG, each written only when present.
                        HI2(segmentContainer, "ABJ", admittingDiag);
                    }

                    Loop2300_HI_PtReasonForVisit(segmentContainer, claimNode);

                    var externalInjuryDiag = getNodeValue(claimUBNode, "externalInjuryDiag");
                    if (externalInjuryDiag == null) externalInjuryDiag = "";
                    externalInjuryDiag = externalInjuryDiag.Replace(".", "");
                    var id_ExtCauseQual = (externalInjuryDiag == "" ? "" : "ABN");
                    if (!string.IsNullOrEmpty(externalInjuryDiag))
                        HI2(segmentContainer, id_ExtCauseQual, externalInjuryDiag);


                    var drgProc = getNodeValue(claimUBNode, "drgProc");
                    if (drgProc != null && drgProc != "")
                    {
                        HI2(segmentContainer, "DR", drgProc);
                    }


                    HI(segmentContainer, claimNode, isICD10Format);

                }
                else
                {
                    var admittingDiag = getNodeValue(claimUBNode, "admittingDiag");
                    if (admittingDiag == null) admittingDiag = "";
                    admittingDiag = admittingDiag.Replace(".", "");
                    // In this branch all three codes share one HI2 call, with BK, BJ and BN as
                    // qualifiers.
                    var id_AdmDiagCode = admittingDiag == "" ? "" : "BJ";

                    // With no admitting diagnosis, the qualifier becomes "ZZ" and diag1 is sent in
                    // its place, so that slot always holds a code.
                    if (string.IsNullOrEmpty(admittingDiag))
                    {
                        id_AdmDiagCode = "ZZ";
                        admittingDiag = getNodeValue(claimNode, "diag1");
                        admittingDiag = admittingDiag.Replace(".", "");
                    }

                    var externalInjuryDiag = getNodeValue(claimUBNode, "externalInjuryDiag");
                    if (externalInjuryDiag == null) externalInjuryDiag = "";
                    externalInjuryDiag = externalInjuryDiag.Replace(".", "");
                    // A missing external-cause code leaves both its qualifier and value empty in
                    // the combined HI2 call.
                    var id_ExtCauseQual = (externalInjuryDiag == "" ? "" : "BN");


                    var primDiag = getNodeValue(claimNode, "diag1");
                    primDiag = primDiag.Replace(".", "");
                    HI2(segmentContainer
                        , "BK", primDiag

                        , id_AdmDiagCode, admittingDiag
                        , id_ExtCauseQual, externalInjuryDiag, "", "", "", "", "", "", "", "", "", "");


                    var drgProc = getNodeValue(claimUBNode, "drgProc");
                    if (drgProc != null && drgProc != "")
                    {
                        HI2(segmentContainer, "DR", drgProc);
                    }


                    HI(segmentContainer, claimNode, isICD10Format);
                }

                // These four helpers run in this order after the diagnosis segments, and each
                // reads from CLAIMUB.
                Loop2300_HI_PrincipalProcedureInfo(segmentContainer, claimUBNode);
                Loop2300_HI_OccurrenceInfo(segmentContainer, claimUBNode);
                Loop2300_HI_ValueInfo(segmentContainer, claimUBNode);
                Loop2300_HI_ConditionInfo(segmentContainer, claimUBNode);
            }
            catch (ASCX12N837.Exception ex)
            {
                // The loop and description are set on the existing exception, and throw; rethrows
                // it with its original stack trace, so the caller sees which loop failed.
                ex.loop = "2300";
                ex.loopDescription = "Claim/Diagnosis Information";
                throw;
            }
        }

    }

}
