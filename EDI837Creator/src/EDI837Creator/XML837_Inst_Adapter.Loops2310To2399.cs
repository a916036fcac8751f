/*
 * Builds the 837 institutional loops 2310A through 2399 from XML claim data into a
 * DataSegmentContainer. Most loop methods follow the same path: open a loop, read child elements
 * through getNodeValue, write segments with shared helpers such as NM1, N3, N4, REF and AMT, then
 * close the loop. ASCX12N837.Exception errors are usually queued on the loop rather than thrown,
 * but loop2399 rethrows them. The methods share instance state: providerNode and payerNode are
 * filled lazily from the claim node, currentSuperbillID selects provider children, and bPrint,
 * useDoctorIndividualIDs and the dPayerPaid family of totals carry values between steps. The CAS
 * helpers pair up: CASSetup or CASProcSetup build the adjustment details, and CASClaimLevel or
 * CASProcLevel turn them into segments.
 */
namespace EDI837Creator
{
    using ASCX12N837;
    using System;
    using System.Linq;
    using System.Xml;
    using cyviRix.Prm.BusinessObject;
    using Neo.Framework;

    public abstract partial class XML837_Inst_Adapter : XML837AdapterCommon
    {
        /// <summary>
        /// Writes loop 2310A for the current superbill: it picks one provider element, writes its
        /// NM1 with entity code "71", adds an optional PRV, and adds REF segments that depend on
        /// the payer. The provider search filters on currentSuperbillID, so that field must be set
        /// before this is called.
        /// </summary>
        public virtual void loop2310A(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            this.logMessage("2310A-Attending Provider");
            loop loop2 = segmentContainer.openLoop("2310A", "Attending Physician", "superbillID", this.currentSuperbillID.ToString());
            // These two checks run before the try block, so the RequiredValueAbsentException they
            // throw is not handled by this method's catch, and the loop opened above is not closed
            // here.
            if ((this.providerNode == null) && !this.SetProviderNode(Node))
            {
                this.addClaimError("E", "Loop2310A - No Provider Node found.");
                throw new RequiredValueAbsentException("No Provider Node found for Loop2310A.", "ATTENDING", "Attending Provider");
            }
            if ((this.payerNode == null) && !this.SetPayerNode(Node))
            {
                this.addClaimError("E", "Loop2310A - No Payer Node found.");
                throw new RequiredValueAbsentException("No Payer Node found for Loop2310A.", "ATTENDING", "Attending Provider");
            }
            try
            {
                XmlNode srcNode = null;
                int num;
                Guid empty = Guid.Empty;
                // The search order is SUPERVISING, then ATTENDING, then BILLINGPROVIDER, and the
                // first stage that yields a node wins. Within a stage the scan does not break, so
                // if two children carry the current SuperbillUid, the later one is used. A
                // SuperbillUid that the Guid constructor cannot parse throws an exception of a
                // type this method's catch does not take.
                XmlNodeList nodes = this.providerNode.SelectNodes("SUPERVISING");
                if (nodes.Count > 0)
                {
                    num = 0;
                    while (num < nodes.Count)
                    {
                        empty = new Guid(this.getNodeValue(nodes[num], "SuperbillUid"));
                        if (empty == this.currentSuperbillID)
                        {
                            srcNode = nodes[num];
                        }
                        num++;
                    }
                }
                if (srcNode == null)
                {
                    nodes = this.providerNode.SelectNodes("ATTENDING");
                    if (nodes.Count > 0)
                    {
                        num = 0;
                        while (num < nodes.Count)
                        {
                            empty = new Guid(this.getNodeValue(nodes[num], "SuperbillUid"));
                            if (empty == this.currentSuperbillID)
                            {
                                srcNode = nodes[num];
                            }
                            num++;
                        }
                    }
                }
                // BILLINGPROVIDER is not filtered by SuperbillUid; the first such child is taken
                // as the last fallback.
                if (srcNode == null)
                {
                    srcNode = this.providerNode.SelectSingleNode("BILLINGPROVIDER");
                }
                if (srcNode == null)
                {
                    this.addClaimError("E", "Loop2310A - (ATTENDING,SUPERVISING, BILLINGPROVIDER Nodes Absent)");
                    throw new RequiredValueAbsentException("No Provider found for Loop2310A. (ATTENDING,SUPERVISING, BILLINGPROVIDER Nodes Absent)", "ATTENDING", "Attending Provider");
                }
                // Three type/ID pairs are read from the chosen node: the primary pair used by NM1,
                // a payer-specific pair and a secondary NPI pair, the last two of which may become
                // REF segments.
                string nodeValue = this.getNodeValue(srcNode, "IDType_Dr");
                string str2 = this.getNodeValue(srcNode, "ID_Dr");
                string str3 = this.getNodeValue(srcNode, "rIDType_Dr");
                string str4 = this.getNodeValue(srcNode, "rID_Dr");

                string NPISecIDType = this.getNodeValue(srcNode, "NPISecIDType_Dr");
                string NPISecID = this.getNodeValue(srcNode, "NPISecID_Dr");

                // NM1 receives the primary ID only as a complete pair: if either the type or the
                // ID is null, both are dropped.
                if ((nodeValue == null) || (str2 == null))
                {
                    str2 = null;
                    nodeValue = null;
                }
                // useDoctorIndividualIDs is an instance flag that is set only around this NM1
                // call. Afterward it is left false, whatever its earlier value was.
                this.useDoctorIndividualIDs = true;
                this.NM1((DataSegmentContainer)loop2, srcNode, "71", "1", nodeValue, str2, false, "REFERRING PROVIDER");
                this.useDoctorIndividualIDs = false;
                // bPrint is shared state that gates the REF segments below. It is true only when
                // the payer's planType is exactly "MA" or "MB"; any other value, including null,
                // leaves it false.
                this.bPrint = false;
                string str5 = this.getNodeValue(this.payerNode, "planType");
                if ((str5 == "MA") || (str5 == "MB"))
                {
                    this.bPrint = true;
                }
                // PRV is written only when the provider has a taxonomy code and that code differs
                // from prv2000A; when the two are equal, no PRV is written.
                var taxonomyCode = this.getNodeValue(srcNode, "providerTaxonomyCode");
                if (!string.IsNullOrEmpty(taxonomyCode))
                {
                    if(prv2000A != taxonomyCode)
                    {
                        PRV_Specialty(loop2, srcNode, "AT");
                    }
                }
                if (this.bPrint)
                {
                    // The payer-specific REF needs a type that is set and is not "SY". It is
                    // written when the scrub data flags the referring provider ID type or ID, or
                    // when both r values are non-empty and the primary pair is empty. Writing it
                    // clears bPrint, which blocks the secondary NPI REF below.
                    if ((str3 != null) && (str3 != "SY"))
                    {
                        if (scrubError(this.scrubXml, "Referring Provider ID Type", "1") || scrubError(this.scrubXml, "Referring Provider ID", "1"))
                        {
                            this.REF((DataSegmentContainer)loop2, srcNode, "rIDType_Dr", "rID_Dr", "Attending Physician Payer Specific Identification (UPIN, medLicense, etc.)", "Loop2310A");
                            this.bPrint = false;
                        }
                        else if ((((str3 != null) && (str3 != "")) && ((str4 != null) && (str4 != ""))) && (string.IsNullOrEmpty(str2) && string.IsNullOrEmpty(nodeValue)))
                        {
                            this.REF((DataSegmentContainer)loop2, srcNode, "rIDType_Dr", "rID_Dr", "Attending Physician Payer Specific Identification (UPIN, medLicense, etc.)", "Loop2310A");
                            this.bPrint = false;
                        }
                    }


                    if ((NPISecIDType != null) && (NPISecIDType != "SY"))
                    {
                        // This is reached only while bPrint is still true, meaning no
                        // payer-specific REF was written. Example: planType "MB", primary pair
                        // empty, rIDType_Dr null, NPISecIDType_Dr set to a non-"SY" type and
                        // NPISecID_Dr non-empty gives exactly one REF, built from the NPI pair.
                        if (this.bPrint && string.IsNullOrEmpty(str2)
                            && string.IsNullOrEmpty(nodeValue) && !string.IsNullOrEmpty(NPISecIDType) &&
                             NPISecID != null && NPISecID != "")
                        {
                            this.REF((DataSegmentContainer)loop2, srcNode, "NPISecIDType_Dr", "NPISecID_Dr", "Attending Physician Specific Identification (UPIN, medLicense, etc.)", "Loop2310A");
                        }
                    }
                }
            }
            catch (ASCX12N837.Exception exception)
            {
                // Errors raised while building segments are queued on the loop instead of
                // propagating, so closeLoop below still runs.
                loop2.Exceptions.Enqueue(exception, loop2);
            }
            segmentContainer.closeLoop(loop2);
        }

        /// <summary>
        /// Writes loop 2310B only when an OPERATING child matches currentSuperbillID; otherwise the
        /// loop is opened and closed with no segments. Unlike loop2310A, the provider and payer
        /// checks here sit inside the try.
        /// </summary>
        public void loop2310B(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            this.logMessage("2310B-Operating Pro");
            loop loop2 = segmentContainer.openLoop("2310B", "Operating Provider", "superbillID", this.currentSuperbillID.ToString());
            try
            {
                if ((this.providerNode == null) && !this.SetProviderNode(Node))
                {
                    this.addClaimError("E", "Loop2310B - No Provider Node found.");
                    throw new RequiredValueAbsentException("No Provider Node found for Loop2310B.", "OPERATING", "Operating Provider");
                }
                if ((this.payerNode == null) && !this.SetPayerNode(Node))
                {
                    this.addClaimError("E", "Loop2310B - No Payer Node found.");
                    throw new RequiredValueAbsentException("No Payer Node found for Loop2310B.", "ATTENDING", "Attending Provider");
                }
                Guid empty = Guid.Empty;
                XmlNode srcNode = null;
                XmlNodeList list = this.providerNode.SelectNodes("OPERATING");
                if (list.Count > 0)
                {
                    // As in loop2310A, the scan has no break, so the last child that matches
                    // currentSuperbillID is used.
                    for (int i = 0; i < list.Count; i++)
                    {
                        empty = new Guid(this.getNodeValue(list[i], "SuperbillUid"));
                        if (empty == this.currentSuperbillID)
                        {
                            srcNode = list[i];
                        }
                    }
                }
                if (srcNode != null)
                {
                    string sNodeValue = this.getNodeValue(srcNode, "rIDType");
                    string str2 = this.getNodeValue(srcNode, "rID");
                    string str3 = this.getNodeValue(srcNode, "IDType");
                    string str4 = this.getNodeValue(srcNode, "ID");
                    string NPISecIDType = this.getNodeValue(srcNode, "NPISecIDType");
                    string NPISecID = this.getNodeValue(srcNode, "NPISecID");
                    // The missing-ID error is raised only when rIDType, rID, IDType, ID and
                    // NPISecIDType are all null or empty. Any one of them being present lets the
                    // loop continue, but NPISecID alone does not.
                    if ((sNodeValue == null) || (sNodeValue == ""))
                    {
                        if ((str2 == null) || (str2 == ""))
                        {
                            if ((str3 == null) || (str3 == ""))
                            {
                                if ((str4 == null) || (str4 == ""))
                                {
                                    if (NPISecIDType == null || NPISecIDType == "")
                                    {
                                        if (string.IsNullOrEmpty(str4))
                                        {
                                            this.addClaimError("E", "Loop2310B - Operating Physician IDs Missing.");
                                            throw new RequiredValueAbsentException("Operating Physician IDs");
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // address1 on the operating node is filtered with the pattern [^\w\s] and a
                    // space as the replacement, before NM1 reads the node.
                    this.filterField(srcNode, "address1", "[^\\w\\s]", " ");
                    // The caller's useDoctorIndividualIDs value is saved and restored around NM1,
                    // whereas loop2310A resets it to false.
                    bool useDoctorIndividualIDs = this.useDoctorIndividualIDs;
                    this.useDoctorIndividualIDs = true;
                    // NM1 with entity code "72" is written only when IDType and ID are both
                    // non-empty; otherwise the loop carries no NM1.
                    if (((str3 != null) && (str3 != "")) && ((str4 != null) && (str4 != "")))
                    {
                        this.NM1((DataSegmentContainer)loop2, srcNode, "72", "1", str3, str4, true, "Rendering Provider");
                    }
                    this.useDoctorIndividualIDs = useDoctorIndividualIDs;
                    this.bPrint = false;
                    string str6 = this.getNodeValue(this.payerNode, "planType");
                    if ((str6 == "MA") || (str6 == "MB"))
                    {
                        this.bPrint = true;
                    }
                    // The payer-specific REF needs an rIDType that is set and is not "SY", plus
                    // either a scrub error flag or a non-empty rID.
                    if ((sNodeValue != null) && (sNodeValue != "SY"))
                    {
                        if (scrubError(this.scrubXml, "Operating Provider ID Type", "1") || scrubError(this.scrubXml, "Rendering Provider ID", "1"))
                        {
                            this.REF((DataSegmentContainer)loop2, srcNode, "rIDType", "rID", "Operating Provider Payer Specific Identification (UPIN, medLicense, etc.)", "Loop2310B");
                        }
                        else if ((((sNodeValue != null) && (sNodeValue != "")) && (str2 != null)) && (str2 != ""))
                        {
                            this.REF((DataSegmentContainer)loop2, srcNode, "rIDType", "rID", "Operating Provider Payer Specific Identification (UPIN, medLicense, etc.)", "Loop2310B");
                        }

                    }
                    // The secondary NPI REF is written when NPISecIDType is set and not "SY" and
                    // ID is empty. Unlike loop2310A, bPrint does not gate it, and a payer-specific
                    // REF written above does not suppress it.
                    if ((NPISecIDType != null) && (NPISecIDType != "SY"))
                    {
                        if (string.IsNullOrEmpty(str4))
                        {
                            this.REF((DataSegmentContainer)loop2, srcNode, "NPISecIDType", "NPISecID", "Operating Provider Specific Identification (UPIN, medLicense, etc.)", "Loop2310B");
                        }
                    }
                }
            }
            catch (ASCX12N837.Exception exception)
            {
                loop2.Exceptions.Enqueue(exception, loop2);
            }
            segmentContainer.closeLoop(loop2);
        }

        /// <summary>
        /// Trims a non-empty string and maps null or "" to defaultValue. So " Suite 4 " and "Suite
        /// 4" compare equal, null equals "", and a whitespace-only string trims to "".
        /// </summary>
        private string DefaultIfEmpty(string str, string defaultValue="")
        {
            return (!string.IsNullOrEmpty(str) ? str.Trim() : defaultValue);
        }

        /// <summary>
        /// Decides whether loop 2310E should be output for a claim node. The result starts true for
        /// any siteType other than "11" or "12"; for those two it starts true only if a listed
        /// procedure code appears. It is then cleared when the billing provider's address equals
        /// the facility's address, or when their NPIs match.
        /// </summary>
        private bool outputLoop2310E(XmlNode Node)
        {
            string nodeValue = this.getNodeValue(Node, "siteType", "");
            this.logMessage("siteType : " + nodeValue.ToString());
            bool flag = false;
            if ((nodeValue != "11") && (nodeValue != "12"))
            {
                flag = true;
            }
            if (!flag)
            {
                // For siteType "11" or "12", the PROC children are scanned and the first code from
                // G0179 to G0182 ends the scan. The comparison is case-insensitive because of
                // ToUpper.
                XmlNodeList list = Node.SelectNodes("PROC");
                if ((list != null) && (list.Count > 0))
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        string str2 = this.getNodeValue(list.Item(i), "proc").ToUpper();
                        if ((((str2 == "G0179") || (str2 == "G0180")) || (str2 == "G0181")) || (str2 == "G0182"))
                        {
                            flag = true;
                            break;
                        }
                    }
                }
            }
            if (flag)
            {
                XmlNode node = null;
                // Walks upward from Node, starting with Node itself, to the nearest PROVIDER
                // element.
                for (XmlNode node2 = Node; node2 != null; node2 = node2.ParentNode)
                {
                    if (node2.Name == "PROVIDER")
                    {
                        node = node2;
                        break;
                    }
                }
                if (node != null)
                {
                    XmlNode node3 = node.SelectSingleNode("BILLINGPROVIDER");
                    XmlNode node4 = Node.SelectSingleNode("SERVICEFACILITY");
                    // The address comparison runs only when both the billing provider and the
                    // service facility exist; if either is missing, the flag stays true.
                    if ((node3 != null) && (node4 != null))
                    {
                        // filterField is applied to address1 and address2 on both nodes before
                        // their values are read, so both sides are compared after the same
                        // filtering.
                        this.filterField(node3, "address1", "[^\\w\\s]", " ");
                        this.filterField(node3, "address2", "[^\\w\\s]", " ");
                        string str3 = this.getNodeValue(node3, "address1");
                        string str4 = this.getNodeValue(node3, "address2");
                        string str5 = this.getNodeValue(node3, "city");
                        string str6 = this.getNodeValue(node3, "state");
                        string str7 = this.getNodeValue(node3, "zip");
                        this.filterField(node4, "address1", "[^\\w\\s]", " ");
                        this.filterField(node4, "address2", "[^\\w\\s]", " ");
                        string str8 = this.getNodeValue(node4, "address1");
                        string str9 = this.getNodeValue(node4, "address2");
                        string str10 = this.getNodeValue(node4, "city");
                        string str11 = this.getNodeValue(node4, "state");
                        string str12 = this.getNodeValue(node4, "zip");
                        // All five fields must match after trimming, with null and empty treated
                        // as "". Example: billing "100 Main St", "Reno" and facility "100 Main St
                        // ", "Reno", with the same state and zip and both address2 empty, compare
                        // equal, so the result becomes false.
                        if ((((DefaultIfEmpty(str3, "") == DefaultIfEmpty(str8, "")) && (DefaultIfEmpty(str4, "") == DefaultIfEmpty(str9, ""))) && ((DefaultIfEmpty(str5, "") == DefaultIfEmpty(str10, "")) && (DefaultIfEmpty(str6, "") == DefaultIfEmpty(str11, "")))) && (DefaultIfEmpty(str7, "") == DefaultIfEmpty(str12, "")))
                        {
                            flag = false;
                        }
                    }
                }
            }
            // The NPI check runs last, and only if the address comparison did not already clear
            // the flag.
            if (flag)
            {
                flag = !this.ProviderNPI_Matches_FacilityNPI(Node);
            }
            return flag;
        }

        /// <summary>
        /// Returns true only when both NPIs are non-empty and equal after trimming. claimNode must
        /// be, or sit under, a PROVIDER element, because Provider_Node is used without checking it.
        /// </summary>
        public bool ProviderNPI_Matches_FacilityNPI(XmlNode claimNode)
        {
            // When currentFileAsGroup is "1", the billing provider's "ID" is compared; otherwise
            // its "ID_Dr" is compared.
            bool bFG = this.currentFileAsGroup == "1";
            XmlNode Provider_Node = null;
            for (XmlNode node2 = claimNode; node2 != null; node2 = node2.ParentNode)
            {
                if (node2.Name == "PROVIDER")
                {
                    Provider_Node = node2;
                    break;
                }
            }
            XmlNode billingProvider_NODE = Provider_Node.SelectSingleNode("BILLINGPROVIDER");
            XmlNode serviceFacility_NODE = claimNode.SelectSingleNode("SERVICEFACILITY");
            string Facility_NPI = getNodeValue(serviceFacility_NODE, "PrimaryID");
            string Provider_NPI = "";
            if (bFG)
            {
                Provider_NPI = getNodeValue(billingProvider_NODE, "ID");
            }
            else
            {
                Provider_NPI = getNodeValue(billingProvider_NODE, "ID_Dr");
            }
            if (String.IsNullOrEmpty(Facility_NPI) || String.IsNullOrEmpty(Provider_NPI))
            {
                return false;
            }
            if (Facility_NPI.Trim() == Provider_NPI.Trim())
            {
                return true;
            }
            return false;
        }

        public void loop2310E(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            this.logMessage("2310E-Service Facility");
            loop loop2 = segmentContainer.openLoop("2310E", "Service Facility", "", "");
            try
            {
                // The missing-facility exception is thrown inside the try, so it takes the same
                // catch path as any segment error.
                XmlNode node = Node.SelectSingleNode("SERVICEFACILITY");
                if (node == null)
                {
                    this.addClaimError("E", "Loop2310E - No Service Facility information found. (SITE Node Absent.)");
                    throw new RequiredValueAbsentException("No Service Facility information found. (SITE Node Absent.)", "2310E", "Service Facility");
                }
                string str = "";
                string str2 = "";
                str = this.getNodeValue(node, "PrimaryIDType");
                str2 = this.getNodeValue(node, "PrimaryID");
                if (((str != null) && (str != "")) && ((str2 != null) && (str2 != "")))
                {
                    // The NM1 entity code comes from the facility's own "type" value, with
                    // qualifier "2". The primary ID pair is passed only when both parts are
                    // non-empty; otherwise nulls are passed and NM1 is written without an ID.
                    this.NM1((DataSegmentContainer)loop2, node, this.getNodeValue(node, "type"), "2", str, str2, false, "Service Facility");
                }
                else
                {
                    this.NM1((DataSegmentContainer)loop2, node, this.getNodeValue(node, "type"), "2", (string)null, (string)null, false, "Service Facility");
                }
                this.N3(loop2, node, true);
                this.N4((DataSegmentContainer)loop2, node, true);
                // The secondary REF comes from the facility's IDType/ID pair and is written only
                // when both are non-empty.
                str = this.getNodeValue(node, "IDType");
                str2 = this.getNodeValue(node, "ID");
                if (((str != null) && (str != "")) && ((str2 != null) && (str2 != "")))
                {
                    this.REF((DataSegmentContainer)loop2, node, "IDType", "ID", "Service Facility Secondary Identification.", "Loop2310E");
                }
            }
            catch (ASCX12N837.Exception exception)
            {
                loop2.Exceptions.Enqueue(exception, loop2);
            }
            segmentContainer.closeLoop(loop2);
        }

        /// <summary>
        /// Writes the NM1 with entity code "DN" from the claim's REFERRER only when several
        /// conditions hold. Every failed condition returns before openLoop, so no empty 2310F loop
        /// is produced.
        /// </summary>
        public void loop2310F(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            XmlNode siteNode = Node.SelectSingleNode("SERVICEFACILITY");
            if(siteNode == null)
            {
                return;
            }
            var skipSiteTypes = new[] { "21", "51", "61" }; //Skip if Inpatient, outpatient, snf
            string siteType = getNodeValue(siteNode, "siteType");
            // siteType is compared exactly; null or any other value lets the method continue.
            if (skipSiteTypes.Contains(siteType))
            {
                return;
            }
            // Unlike loop2310A, a missing provider node is skipped quietly, without a claim error.
            if (this.providerNode == null && !this.SetProviderNode(Node))
            {
                return;
            }
            
            //Skip loop 2310F if the referring provider matches the attending provider
            XmlNode orderingProvider = this.providerNode.SelectSingleNode("ATTENDING");
            // The ATTENDING used for comparison is the first child; it is not matched against
            // currentSuperbillID.
            if(orderingProvider == null)
            {
                return;
            }
            XmlNode referringProvider = Node.SelectSingleNode("REFERRER");
            if (referringProvider == null)
            {
                return;
            }
            string BillingProvider_PID = getNodeValue(Node, "PID");
            string ReferringProvider_PID = getNodeValue(referringProvider, "PID");
            string OrderingProvider_PID = getNodeValue(orderingProvider, "PID");
            // Two null PIDs also compare equal, so a referrer and attending that both lack a PID
            // skip the loop.
            if (ReferringProvider_PID == OrderingProvider_PID)
            {
                return;
            }
            // The loop's key value is the claim node's PID, under the label "superbillId".
            loop loop = segmentContainer.openLoop("2310F", "REFERRING PROVIDER NAME", "superbillId", BillingProvider_PID);
            try
            {
                string idType = getNodeValue(referringProvider, "IDType");
                string id = getNodeValue(referringProvider, "ID");

                // As in loop2310A, the ID pair goes to NM1 as both parts or neither.
                if (idType == null || id == null)
                {
                    id = null;
                    idType = null;
                }
                NM1((DataSegmentContainer)loop, referringProvider, "DN", "1", idType, id, false, "REFERRING PROVIDER");
            }
            catch (ASCX12N837.Exception exception)
            {
                loop.Exceptions.Enqueue(exception, loop);
            }
            segmentContainer.closeLoop(loop);
        }

        /// <summary>
        /// Turns each CLAIMADJ node into one entry of group code, reason code, amount and quantity.
        /// A missing amount becomes "0" and a missing quantity becomes "1"; for example, a node
        /// with an empty AdjMoney and no Quantity adds (group, reason, "0", "1").
        /// </summary>
        public CASDetails CASSetup(XmlNodeList CASNodes, loop thisLoop)
        {
            CASDetails details = new CASDetails();
            for (int i = 0; i < CASNodes.Count; i++)
            {
                string nodeValue = this.getNodeValue(CASNodes.Item(i), "CroupCodeEraCode");
                string str2 = this.getNodeValue(CASNodes.Item(i), "ReasonCodeEraCode");
                string str3 = this.getNodeValue(CASNodes.Item(i), "AdjMoney");
                if (string.IsNullOrEmpty(str3))
                {
                    str3 = "0";
                }
                string str4 = this.getNodeValue(CASNodes.Item(i), "Quantity");
                if (string.IsNullOrEmpty(str4))
                {
                    str4 = "1";
                }
                details.Add(nodeValue, str2, str3, str4);
            }
            return details;
        }

        /// <summary>
        /// Like CASSetup, but it keeps only nodes whose ProcID matches superbillProcedureUid,
        /// ignoring surrounding whitespace and case. For example, " ab12 " matches "AB12".
        /// </summary>
        public CASDetails CASProcSetup(System.Collections.Generic.IEnumerable<XmlNode> nodeList, string superbillProcedureUid)
        {
            CASDetails details = new CASDetails();
            foreach (var node in nodeList)
            {
                string str = this.getNodeValue(node, "ProcID");
                if (str.Trim().ToUpper() == superbillProcedureUid.Trim().ToUpper())
                {
                    string nodeValue = this.getNodeValue(node, "CroupCodeEraCode");
                    string str2 = this.getNodeValue(node, "ReasonCodeEraCode");
                    string str3 = this.getNodeValue(node, "AdjMoney");
                    if (string.IsNullOrEmpty(str3))
                    {
                        str3 = "0";
                    }
                    string str4 = this.getNodeValue(node, "Quantity");
                    if (string.IsNullOrEmpty(str4))
                    {
                        str4 = "1";
                    }
                    details.Add(nodeValue, str2, str3, str4);
                }
            }
            return details;
        }

        /// <summary>
        /// Writes one CAS segment per group in the procedure-level details. CAS01 is written once
        /// per segment, then three elements are written for each reason, so a group with two
        /// reasons gives seven elements. The length bounds are 1–2 for the group code, 1–5 for the
        /// reason, 1–18 for the amount and 1–15 for the quantity.
        /// </summary>
        public void CASProcLevel(System.Collections.Generic.IEnumerable<XmlNode> nodeList, DataSegmentContainer segmentContainer, string superbillProcedureUid)
        {
            CASDetails cASProcSetup = this.CASProcSetup(nodeList, superbillProcedureUid);
            foreach (CASGroup group in cASProcSetup.Groups)
            {
                DataSegment dataSegment = segmentContainer.openDataSegment("CAS");
                this.addIDDataElement(dataSegment, "CroupCodeEraCode", group.GroupCode, false, "CAS01", "Claim Adjustment Group Code ", 1, 2);

                foreach (CASItem item in group.Reasons)
                {
                    this.addIDDataElement(dataSegment, "ReasonCodeEraCode", item.ReasonCode, false, "CAS02", "Claim Adjustment Reason Code ", 1, 5);
                    this.addRDataElement(dataSegment, "Money", item.Amount, false, "CAS03", "Monetary Amount S9(7)V99", 1, 18);
                    this.addIDDataElement(dataSegment, "Quantity", item.Quantity, false, "CAS04", "Adjustment Quantity ", 1, 15);
                }
                segmentContainer.closeDataSegment(dataSegment);
            }
        }

        /// <summary>
        /// Same output shape as CASProcLevel, but it is built from every node passed in, with no
        /// procedure filter.
        /// </summary>
        public void CASClaimLevel(XmlNodeList CASNodes, loop thisLoop, DataSegmentContainer segmentContainer)
        {
            CASDetails cASSetup = this.CASSetup(CASNodes, thisLoop);
            foreach (CASGroup group in cASSetup.Groups)
            {
                DataSegment dataSegment = segmentContainer.openDataSegment("CAS");
                this.addIDDataElement(dataSegment, "CroupCodeEraCode", group.GroupCode, false, "CAS01", "Claim Adjustment Group Code ", 1, 2);

                foreach (CASItem item in group.Reasons)
                {
                    this.addIDDataElement(dataSegment, "ReasonCodeEraCode", item.ReasonCode, false, "CAS02", "Claim Adjustment Reason Code ", 1, 5);
                    this.addRDataElement(dataSegment, "Money", item.Amount, false, "CAS03", "Monetary Amount S9(7)V99", 1, 18);
                    this.addIDDataElement(dataSegment, "Quantity", item.Quantity, false, "CAS04", "Adjustment Quantity ", 1, 15);
                }
                segmentContainer.closeDataSegment(dataSegment);
            }
        }

        /// <summary>
        /// Writes loop 2320 for one other payer: SBR, claim-level CAS, COB amounts when this payer
        /// ranks before the current payer, then OI and MOA.
        /// </summary>
        public void loop2320(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode OtherPayerNode, XmlNodeList OtherPayerNodes, bool isSubscriberPatient, int iLiabilityOwner)
        {
            this.logMessage("2320-Other Subscriber Information");
            loop loop2 = segmentContainer.openLoop("2320", "Other Subscriber Information", null, null);
            try
            {
                // If currentPayerInsuranceOrder does not parse, result is -1, so iLiabilityOwner <
                // result fails for any positive owner and no AMT segments are written.
                int result = -1;
                if (!int.TryParse(this.currentPayerInsuranceOrder, out result))
                {
                    result = -1;
                }
                // iLiabilityOwner is 1-based: owner 1 reads item 0. The same node is passed to SBR
                // for both of its node arguments.
                this.SBR(loop2, OtherPayerNodes.Item(iLiabilityOwner - 1), OtherPayerNodes.Item(iLiabilityOwner - 1), isSubscriberPatient, false, "2320");
                XmlNodeList nodes = OtherPayerNode.SelectNodes("CLAIMADJ");
                this.CASClaimLevel(nodes, loop2, segmentContainer);
                // Amounts are written only for payers earlier in the order than the current payer.
                // Example: current order "3" with owner 1 writes them; owner 3 skips them.
                if (iLiabilityOwner < result)
                {
                    XmlNodeList list2 = OtherPayerNode.SelectNodes("PROCCOB");
                    for (int i = 0; i < list2.Count; i++)
                    {
                        // The totals accumulate in instance fields across all PROCCOB children.
                        // Convert.ToDecimal gives 0 for a null string, uses the current culture,
                        // and throws FormatException on non-numeric text, which the catch here
                        // does not take.
                        this.dPayerPaid += Convert.ToDecimal(this.getNodeValue(list2.Item(i), "AmountPaid"));
                        this.dAllowedAmount += Convert.ToDecimal(this.getNodeValue(list2.Item(i), "AmountAllowed"));
                        this.dPatPaid += Convert.ToDecimal(this.getNodeValue(list2.Item(i), "PatPaid"));
                        this.dTaxPaid += Convert.ToDecimal(this.getNodeValue(list2.Item(i), "TaxPaid"));
                    }
                    // Tax is taken out of the payer-paid total only when both are positive.
                    // Example: paid 100.00 with tax 8.00 gives a "D" amount of 92.00 and a "T"
                    // amount of 8.00.
                    if ((this.dTaxPaid > 0M) && (this.dPayerPaid > 0M))
                    {
                        this.dPayerPaid -= this.dTaxPaid;
                    }
                    // "D" is written even when the total is zero, but never when the current
                    // insurance order is "1".
                    if ((this.dPayerPaid >= 0M) && (this.currentPayerInsuranceOrder != "1"))
                    {
                        this.AMT(loop2, OtherPayerNode, "D", this.dPayerPaid, "PayerPaidAmount", "COB Payer Paid Amount");
                    }
                    if (this.dAllowedAmount != 0M)
                    {
                        this.AMT(loop2, OtherPayerNode, "B6", this.dAllowedAmount, "AllowedAmount", "COB Allowed Amount");
                    }
                    // F2, D8 and DY are written when OtherPayerNode has the field; the null
                    // default turns each getNodeValue call into a presence check.
                    if (this.getNodeValue(OtherPayerNode, "PatientResponsibleAmount", (string)null) != null)
                    {
                        this.AMT(loop2, OtherPayerNode, "F2", Convert.ToDecimal(this.getNodeValue(OtherPayerNode, "PatientResponsibleAmount")), "PatientResponsibleAmount", "COB Patient Responsibility Amount");
                    }
                    if (this.getNodeValue(OtherPayerNode, "DiscountAmount", (string)null) != null)
                    {
                        this.AMT(loop2, OtherPayerNode, "D8", Convert.ToDecimal(this.getNodeValue(OtherPayerNode, "DiscountAmount")), "DiscountAmount", "COB Discount Amount");
                    }
                    if (this.getNodeValue(OtherPayerNode, "PerDayLimitAmount", (string)null) != null)
                    {
                        this.AMT(loop2, OtherPayerNode, "DY", Convert.ToDecimal(this.getNodeValue(OtherPayerNode, "PerDayLimitAmount")), "PerDayLimitAmount", "COB Per Day Limit Amount");
                    }
                    // F5 and T are written against Node rather than OtherPayerNode.
                    if (this.dPatPaid != 0M)
                    {
                        this.AMT(loop2, Node, "F5", this.dPatPaid, "PatientPaidAmount", "COB Patient Paid Amount");
                    }
                    if (this.dTaxPaid > 0M)
                    {
                        this.AMT(loop2, Node, "T", this.dTaxPaid, "TaxPaidAmount", "Tax Paid Amount");
                    }
                }
                this.OI(loop2, OtherPayerNode, Node);
                this.MOA(loop2, OtherPayerNode);

                // The totals are reset here so the next call starts at zero. This reset follows OI
                // and MOA inside the try, so a caught exception leaves this call's sums in the
                // fields.
                dPayerPaid = 0;
                dAllowedAmount = 0;
                dPatPaid = 0;
                dTaxPaid = 0;
            }
            catch (ASCX12N837.Exception exception)
            {
                loop2.Exceptions.Enqueue(exception, loop2);
            }
            segmentContainer.closeLoop(loop2);
        }

        /// <summary>
        /// Writes loop 2330A: the other subscriber's NM1 and, where the relationship allows, that
        /// subscriber's address.
        /// </summary>
        public void loop2330A(DataSegmentContainer segmentContainer, XmlNode Node, bool isSubscriberPatient)
        {
            this.logMessage("2330A-Other Subscriber Name");
            XmlNodeList nodes = Node.SelectNodes("OTHERSUBSCRIBER");
            loop loop2 = segmentContainer.openLoop("2330A", "Other Subscriber Name", null, null);
            try
            {
                // When isWCC is exactly "0", NM1_2330B writes a person name (qualifier "1") with
                // PlanmemberID under "MI". Any other value, including a missing one, writes
                // qualifier "2" with empty IDs.
                if (this.getNodeValue(Node, "isWCC") == "0")
                {
                    this.NM1_2330B(loop2, Node, "IL", "1", "MI", this.getNodeValue(Node, "PlanmemberID"), true, "Other Subscriber Plan Member ID");
                }
                else
                {
                    this.NM1((DataSegmentContainer)loop2, Node, "IL", "2", "", "", true, "Other Subscriber");
                }
                // Address segments come only from the first OTHERSUBSCRIBER, and only when its
                // relationshipCode is set and is not "18".
                if (nodes.Count > 0)
                {
                    string nodeValue = this.getNodeValue(nodes[0], "relationshipCode");
                    if (!string.IsNullOrEmpty(nodeValue) && (nodeValue != "18"))
                    {
                        this.N3(loop2, nodes[0], false);
                        this.N4((DataSegmentContainer)loop2, nodes[0], false);
                    }
                }
            }
            catch (ASCX12N837.Exception exception)
            {
                loop2.Exceptions.Enqueue(exception, loop2);
            }
            segmentContainer.closeLoop(loop2);
        }

        /// <summary>
        /// Writes loop 2330B: the other payer's NM1 with a payer ID that may be replaced from a
        /// mapping table, then its address and an optional ICN REF.
        /// </summary>
        public void loop2330B(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            this.logMessage("2330B-OTHER PAYER NAME");
            loop loop2 = segmentContainer.openLoop("2330B", "OTHER PAYER NAME", null, null);
            try
            {
                string nodeValue = this.getNodeValue(Node, "elecPayerID");
                if (string.IsNullOrEmpty(nodeValue))
                {
                    nodeValue = "UNSPECIFIED";
                }
                // The mapping lookup runs only when primaryCarrierID and the node's
                // insuranceplanuid both parse as non-empty GUIDs; otherwise the elecPayerID, or
                // "UNSPECIFIED", is used as it stands.
                if (Guid.TryParse(this.primaryCarrierID, out var pcartyid) && Guid.TryParse(this.getNodeValue(Node, "insuranceplanuid"), out var planguid)
                    && pcartyid != Guid.Empty && planguid != Guid.Empty)
                {
                    // The object context lives only for this lookup and is disposed by the using
                    // block. The plan found by pcartyid supplies the carrier uid, which is matched
                    // with planguid against active MapItem rows for the fixed map source.
                    using (var context = XML837AdapterCommon.dbContext.GetObjectContext(this.GetType().ToString(), true, (cyviRix.Framework.Interfaces.ICompositionRoot)null))
                    {
                        var objCarrier = new InsurancePlanFactory(context).FindObject(pcartyid);
                        if (objCarrier != null)
                        {
                            var objMap = ((ObjectFactoryView<MapItem>)new MapItemFactory(context)).FindFirst("MapSourceUid = {0} AND FindTableFromItemUid = {1} AND FindTableToItemUid = {2} AND Inactive = 0",
                                new object[] { new Guid("196D6DA9-B4F7-4CCF-8939-60B382F13DEF"), objCarrier.InsuranceCarrierUid, planguid });
                            // SubstitutionText replaces the payer ID only when a row is found and
                            // its text is non-empty.
                            if (objMap != null && !String.IsNullOrEmpty(objMap.SubstitutionText))
                            {
                                nodeValue = objMap.SubstitutionText;
                            }
                        }
                    }
                }

                this.NM1_2330B(loop2, Node, "PR", "2", "PI", nodeValue, true, "OTHER PAYER-Electronic Payer");
                XmlNode node = Node.SelectSingleNode("INSURANCEPLAN");
                // N3 and N4 are written only when an INSURANCEPLAN child exists.
                if (node != null)
                {
                    this.N3(loop2, node, false);
                    this.N4((DataSegmentContainer)loop2, node, false);
                }
                nodeValue = "";
                // nodeValue is reused for the ICN, and the REF with qualifier "F8" is written only
                // when the ICN is non-empty.
                nodeValue = this.getNodeValue(Node, "ICN");
                if (!string.IsNullOrEmpty(nodeValue))
                {
                    this.REF(segmentContainer, "*HARD CODED*", "F8", "ICN", nodeValue, "Claim Original Reference Number (ICN/DCN)", "Loop2330B");
                }
            }
            catch (ASCX12N837.Exception exception)
            {
                loop2.Exceptions.Enqueue(exception, loop2);
            }
            segmentContainer.closeLoop(loop2);
        }

        /// <summary>
        /// Writes loop 2399 as fixed LS, K3 and LE segments when
        /// ReleaseClaimAndIgnoreComplianceErrors is exactly "1"; otherwise the loop is opened and
        /// closed empty.
        /// </summary>
        public virtual void loop2399(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            this.logMessage("2399");
            loop loop2 = segmentContainer.openLoop("2399", "eMEDIX Loop 2399", null, null);
            string nodeValue = this.getNodeValue(Node, "ReleaseClaimAndIgnoreComplianceErrors");
            if (!string.IsNullOrEmpty(nodeValue) && (nodeValue == "1"))
            {
                DataSegment dataSegmentToWriteOn = segmentContainer.openDataSegment("LS");
                try
                {
                    this.logMessage("Loop 2399 - LS");
                    dataSegmentToWriteOn.addIDDataElement("*HARD CODED*", "2399", true, "2399", "eMEDIX Loop 2399", 4, 4);
                }
                catch (ASCX12N837.Exception exception)
                {
                    exception.dataSegment = "LS";
                    exception.dataSegmentDescription = "eMEDIX Loop 2399";
                    throw;
                }
                segmentContainer.closeDataSegment(dataSegmentToWriteOn);
                dataSegmentToWriteOn = segmentContainer.openDataSegment("K3");
                try
                {
                    this.logMessage("Loop 2399 - K3");
                    // The minimum and maximum lengths are both the literal's Length, so the
                    // element accepts only this exact padded text.
                    dataSegmentToWriteOn.addIDDataElement("*HARD CODED*", "C0                                                     MAC", true, "C0                                                     MAC", "eMEDIX Loop 2399", "C0                                                     MAC".Length, "C0                                                     MAC".Length);
                }
                catch (ASCX12N837.Exception exception2)
                {
                    exception2.dataSegment = "LS";
                    exception2.dataSegmentDescription = "eMEDIX Loop 2399";
                    throw;
                }
                segmentContainer.closeDataSegment(dataSegmentToWriteOn);
                dataSegmentToWriteOn = segmentContainer.openDataSegment("LE");
                try
                {
                    this.logMessage("Loop 2399 - K3");
                    dataSegmentToWriteOn.addIDDataElement("*HARD CODED*", "2399", true, "2399", "eMEDIX Loop 2399", 4, 4);
                }
                catch (ASCX12N837.Exception exception3)
                {
                    exception3.dataSegment = "LE";
                    exception3.dataSegmentDescription = "eMEDIX Loop 2399";
                    throw;
                }
                segmentContainer.closeDataSegment(dataSegmentToWriteOn);
            }
            segmentContainer.closeLoop(loop2);
        }

        /// <summary>
        /// Adds a REF with qualifier "6R" for a procedure's lineControlNo, at most once per
        /// distinct value. It returns false, writing nothing, for an empty value or one already in
        /// currentLineNos.
        /// </summary>
        public bool AddLineItemControlREF(loop thisLoop, XmlNode procedureNode, System.Collections.Generic.List<string> currentLineNos)
        {
            var lineControlNo = getNodeValue(procedureNode, "lineControlNo");
            // List.Contains uses ordinal, case-sensitive string equality. Example: with ["A1"], a
            // procedure with "A1" returns false, while "A2" writes a REF and the list becomes
            // ["A1","A2"].
            if (string.IsNullOrEmpty(lineControlNo) || currentLineNos.Contains(lineControlNo))
            {
                return false;
            }
            this.REF((DataSegmentContainer)thisLoop, "hard coded", "6R", "lineControlNo", lineControlNo, "Claim Sequence Number.", "Loop2400A");
            // currentLineNos is owned by the caller and changed here. The value is added after REF
            // returns, so if REF throws, the list is left unchanged.
            currentLineNos.Add(lineControlNo);
            return true;
        }
    }
}
