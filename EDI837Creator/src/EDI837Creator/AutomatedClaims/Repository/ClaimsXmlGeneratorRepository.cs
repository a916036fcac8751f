/*
 * Reads per-group results from a HybridDictionary handed in at construction and turns the groups
 * that inserted claims into an array of claim batch uids. Separately, from the format type and
 * clearinghouse named in the filter data, it picks an assembly and type name for a transmitter and
 * builds an XML document listing batch uids. The result map, filter data and database context are
 * set once in the constructor and shared by all members. GetClaimBatchUids returns exactly the
 * object array of boxed Guids that GenerateForTransmit takes as clmBatchUid. Both database methods
 * open and dispose their own object contexts, so no entity state carries over between calls.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using EDI837Creator.AutomatedClaims.Interfaces;
using System.Collections.Specialized;

using EDI837Creator;



namespace EDI837Creator.AutomatedClaims.Repository
{
    /// <summary>
    /// Collects the claim batches created per layout group and decides which transmitter type
    /// handles them. It then builds the instruction XML passed to that transmitter.
    /// </summary>
    internal class ClaimsXmlGeneratorRepository : IClaimsXmlGeneratorRepository
    {
        private IDBContext _dbCntx;
        /// <summary>
        /// Backing field for serviceFilterData. GenerateForTransmit reads the uids through the
        /// property and the upload and download flags through this field, which both reach the same
        /// object.
        /// </summary>
        private IAutomatedClaimsServiceFilterData automatedClaimsServiceFilterData = null;
        /// <summary>
        /// Holds a total under "InsertedClaimCount" and one nested HybridDictionary per group under
        /// the string keys "0", "1" and so on. All of these keys count toward its Count.
        /// </summary>
        protected HybridDictionary _hdResult;

        public ClaimsXmlGeneratorRepository(IDBContext dBContext, IAutomatedClaimsServiceFilterData filterData, HybridDictionary hd_Result)
        {
            dbCntx = dBContext;
            serviceFilterData = filterData;
            hdResult = hd_Result;
        }

        public IDBContext dbCntx
        {
            get
            {
                return this._dbCntx;
            }
            set
            {
                this._dbCntx = value;
            }
        }
        public IAutomatedClaimsServiceFilterData serviceFilterData
        {
            get
            {
                return automatedClaimsServiceFilterData;
            }
            set
            {
                automatedClaimsServiceFilterData = value;
            }
        }
        public HybridDictionary hdResult
        {
            get
            {
                return this._hdResult;
            }
            set
            {
                this._hdResult = value;
            }
        }
        /// <summary>
        /// Returns 0 unless "InsertedClaimCount" is present and boxed exactly as an int.
        /// </summary>
        public int insertedClaimCount
        {
            get
            {
                // The exact type check means a count boxed as long, short or string also reads as
                // 0.
                int count = (this.hdResult != null
                            && this.hdResult.Contains("InsertedClaimCount")
                            && this.hdResult["InsertedClaimCount"] != null
                            && (this.hdResult["InsertedClaimCount"].GetType() == typeof(int)))
                            ? (int)this.hdResult["InsertedClaimCount"] : 0;
                return count;
            }
        }

        /// <summary>
        /// Reads the entries keyed "0", "1" and so on up to hdResult.Count - 1, skipping missing
        /// keys. A batch uid is returned only for groups that inserted at least one claim.
        /// </summary>
        public object[] GetClaimBatchUids()
        {
            int insertedCount = 0;
            ArrayList arryList = new ArrayList();
            // The bound counts non-group keys too. With three groups plus the total, Count is 4,
            // so keys "0" to "3" are probed and the missing "3" is skipped.
            for (int i = 0; i < hdResult.Count; i++)
            {
                if (hdResult.Contains(i.ToString()))
                {
                    HybridDictionary hd_S_I = null;
                    // A value that is not exactly a HybridDictionary leaves hd_S_I null, and that
                    // group is skipped.
                    hd_S_I = (this.hdResult != null
                        && this.hdResult.Contains(i.ToString())
                        && this.hdResult[i.ToString()] != null
                        && (this.hdResult[i.ToString()].GetType() == typeof(HybridDictionary)))
                        ? (HybridDictionary)this.hdResult[i.ToString()] : null;
                    if (hd_S_I != null)
                    {
                        int _acInsertedCount = (hd_S_I != null
                                                && hd_S_I.Contains("InsertedClaimCount")
                                                && hd_S_I["InsertedClaimCount"] != null
                                                && (hd_S_I["InsertedClaimCount"].GetType() == typeof(int)))
                                                ? (int)hd_S_I["InsertedClaimCount"] : 0;
                        insertedCount += _acInsertedCount;
                        // The file uid is expected as a string. Any other type, or a missing
                        // value, yields Guid.Empty.
                        Guid eClaimFileUid = (hd_S_I != null
                                                && hd_S_I.Contains("eClaimFileUid")
                                                && hd_S_I["eClaimFileUid"] != null
                                                && (hd_S_I["eClaimFileUid"].GetType() == typeof(string)))
                                                ? new Guid((string)hd_S_I["eClaimFileUid"]) : Guid.Empty;
                        // A fresh context is opened for each group. The using block disposes it at
                        // the end of the iteration, including when continue leaves early.
                        using (ObjectContext eClaimFileContext = dbCntx.GetObjectContext("ClaimsXmlGeneratorRepository.GetClaimBatchUids"))
                        {
                            ClaimBatchFactory claimBatchFactory = new ClaimBatchFactory(eClaimFileContext);
                            // The batch is looked up by its eClaim file. A group with no
                            // matching batch is skipped.
                            ClaimBatch claimBatch = claimBatchFactory.FindUnique("EClaimFileUid = {0}", eClaimFileUid);
                            if (claimBatch == null) { continue; }
                            ClaimBatchDetailFactory claimBatchDetailFactory = new ClaimBatchDetailFactory(eClaimFileContext);
                            IEntityObjectList<ClaimBatchDetail> claimBatches = claimBatchDetailFactory.Find("ClaimBatchUid = {0}", claimBatch.ClaimBatchUid);
                            // For example, groups reporting 3 and 0 inserted claims yield one uid,
                            // the one from the first group, even when both batches exist.
                            if (_acInsertedCount > 0)
                            {
                                arryList.Add(claimBatch.ClaimBatchUid);
                            }
                        }
                    }
                }
            }
            // The uids keep the group-key order. When no group qualifies, the result is an empty
            // array, not null.
            object[] outResult = arryList.ToArray(typeof(System.Object)) as object[];
            return outResult;
        }

        private IAutomatedClaimsServiceFilterData acFilterData { get; set; }

        /// <summary>
        /// Only the two electronic 837 format types produce a transmitter and return true. Every
        /// other format gets a placeholder XML document and returns false.
        /// </summary>
        public bool GenerateForTransmit(object[] clmBatchUid, int insertedClaimCount, out string sAssemblyName, out string sTypeName, out XmlDocument xmlDoc)
        {
            // The outs are assigned first so that the early return for an unknown format type
            // still leaves empty names and a null document.
            sAssemblyName = "";
            sTypeName = "";
            xmlDoc = null;

            using (ObjectContext objectContext = _dbCntx.GetObjectContext("ClaimsProcessorRepository.Process"))
            {
                ListClaimFormatTypeFactory listClaimFormatTypeFactory = new ListClaimFormatTypeFactory(objectContext);
                ListClaimFormatType listClaimFormatType = listClaimFormatTypeFactory.FindObject(serviceFilterData.claimFormatTypeUid);
                // An unknown format type ends here with false, before any clearinghouse lookup or
                // XML is built.
                if (listClaimFormatType == null) { return false; }

                ListClaimClearingHouseFactory listClaimClearingHousesFactory = new ListClaimClearingHouseFactory(objectContext);
                // A missing clearinghouse is not treated as a failure here. It stays null and
                // chooses the fallback type inside the electronic branch.
                ListClaimClearingHouse listClaimClearingHouse = listClaimClearingHousesFactory.FindObject(serviceFilterData.claimClearingHouseUid);

                // for electronic claims - we need to do exports
                if (listClaimFormatType.Name == "Electronic 837" || listClaimFormatType.Name == "Electronic Institutional 837")  
                {
                    // These defaults remain when the clearinghouse has a non-empty AQN-less name
                    // that matches none of the cases below, or when both its AQN and its name are
                    // empty.
                    sAssemblyName = "EDI837Xmitter";
                    sTypeName = "EDI837Xmitter.Xmitter";
                    // An unknown clearinghouse falls back to the Corepoint transmitter.
                    if (listClaimClearingHouse == null)
                    {
                        sTypeName = "EDI837Xmitter.XmissionCorepoint";
                    }
                    else if (!String.IsNullOrEmpty(listClaimClearingHouse.TransmissionAQN))
                    {
                        // The value is read as "type,assembly". For "A.B,C", the type is "A.B" and
                        // the assembly is "C". Pieces are not trimmed, so a space after the comma
                        // stays in the assembly name. A single piece keeps the default assembly,
                        // and any pieces beyond the second are ignored.
                        string[] split = listClaimClearingHouse.TransmissionAQN.Split(',');
                        if (split.Length > 0)
                        {
                            sTypeName = split[0];
                            if (split.Length > 1)
                            {
                                sAssemblyName = split[1];
                            }
                        }
                    }
                    else if (!String.IsNullOrEmpty(listClaimClearingHouse.Name))
                    {
                        // ConnectionType is checked before the name, so a DralanoVault connection
                        // uses Corepoint whatever the clearinghouse is called.
                        if (listClaimClearingHouse.ConnectionType == "DralanoVault")
                        {
                            sTypeName = "EDI837Xmitter.XmissionCorepoint";
                        }
                        else if (listClaimClearingHouse.Name == "Practice Insight" || listClaimClearingHouse.Name == "Practice Insight - 5010 Claims")
                        {
                            sTypeName = "EDI837Xmitter.XmitterPracticeInsight";
                        }
                        else if (listClaimClearingHouse.Name.ToLower().Trim() == "payerpath")
                        {
                            sTypeName = "EDI837Xmitter.XmitterPayerPath";
                        }
                        else if (listClaimClearingHouse.Name.Equals("RelayHealth"))
                        {
                            sTypeName = "EDI837Xmitter.XmissionCorepoint";
                        }
                    }

                    // One ClaimBatch child is written per uid. Each entry must be a boxed Guid, or
                    // the cast throws.
                    xmlDoc = new XmlDocument();
                    // The element is created with no namespace. Children and attributes are added
                    // before the root is attached to the document.
                    XmlNode lv_node = xmlDoc.CreateNode(XmlNodeType.Element, "Xmitter", "");
                    foreach (object clmBatchobj in clmBatchUid)
                    {
                        XmlNode claimBatchElement = xmlDoc.CreateNode(XmlNodeType.Element, "ClaimBatch", "");
                        claimBatchElement.InnerText = ((Guid)clmBatchobj).ToString();
                        lv_node.AppendChild(claimBatchElement);
                    }

                    XmlAttribute xmlAttribute = xmlDoc.CreateAttribute("IsUploading");
                    // The flags come from the filter data and are written as "1" or "0". The
                    // non-electronic path below always writes "0".
                    xmlAttribute.Value = automatedClaimsServiceFilterData.isUploading ? "1" : "0";
                    lv_node.Attributes.Append(xmlAttribute);

                    xmlAttribute = xmlDoc.CreateAttribute("IsDownloading");
                    xmlAttribute.Value = automatedClaimsServiceFilterData.isDownloading ? "1" : "0";
                    lv_node.Attributes.Append(xmlAttribute);

                    // An empty clmBatchUid still produces an Xmitter root with no ClaimBatch
                    // children, and the method still returns true.
                    xmlDoc.AppendChild(lv_node);
                    return true;

                }
                // Non-electronic formats get an Xmitter element with an empty batch uid and both
                // flags set to 0.
                sAssemblyName = "";
                sTypeName = "";
                xmlDoc = new XmlDocument();
                // Here the batch uid is an attribute on the root instead of ClaimBatch child
                // elements. clmBatchUid is not read on this path, so the two documents differ in
                // shape.
                XmlElement lv_element = xmlDoc.CreateElement("Xmitter");
                XmlAttribute lv_attribute = xmlDoc.CreateAttribute("ClaimBatchUid");
                lv_attribute.Value = Guid.Empty.ToString();
                lv_element.Attributes.Append(lv_attribute);

                lv_attribute = xmlDoc.CreateAttribute("IsUploading");
                lv_attribute.Value = "0";
                lv_element.Attributes.Append(lv_attribute);

                lv_attribute = xmlDoc.CreateAttribute("IsDownloading");
                lv_attribute.Value = "0";
                lv_element.Attributes.Append(lv_attribute);

                xmlDoc.AppendChild(lv_element);
                // A false result alongside a non-null xmlDoc means no transmitter type was chosen.
                // The empty names signal the same thing.
                return false;
            }
        }
    }
}
