/*
 * Turns a set of selected superbills into claim batches and tells the caller which layout or
 * transmitter type should handle them. Process branches on the claim format type. The CMSUid
 * format, Paper CMS-1500 and Paper UB04 each create one batch from every selected superbill and
 * keep its Guid in claimBatchGuid. The two electronic branches go through getClaimBatchArray,
 * which filters by clearing house and then splits the superbills by financial center, claiming
 * provider and claim format, creating one batch per group. TransmitAndReceive picks the 837
 * transmitter type and builds the XML request listing the batches. The print methods and the
 * single-argument Clear overloads read claimBatchGuid, so they depend on a paper or CMSUid Process
 * call having set it first.
 */
using System;
using System.Windows.Forms;
using System.Text;
using Neo.Core;
using Neo.Framework;
using cyviRix.FrameworkBO.Util.PrintSet;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Report;
using System.Collections.Specialized;
using cyviRix.Prm.BusinessObject.Interfaces;
using System.Collections;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Context;
using System.Xml;
using AppService.Core.Services.DocumentGeneration;

namespace cyviRix.Prm.Client.UI.TrackClaims
{
    public class ClaimProcessor
    {
        /// <summary>
        /// Written only by the CMSUid and paper branches of Process. It stays Guid.Empty until one
        /// of them runs, and the electronic branches leave any earlier value in place, so the print
        /// and Clear methods then act on that older batch.
        /// </summary>
        protected Guid claimBatchGuid;

        #region Constructors
        public ClaimProcessor()
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns one entry per list object, in list order, with duplicates kept. Unboxing a null
        /// or non-Guid property value throws.
        /// </summary>
        public Guid[] GetGuidArray(IEntityObjectList neoObjectList, string GuidPropertyName)
        {
            // Sized from Count up front, with i as the write index, so the list must not change
            // while it is being enumerated.
            Guid[] guidArray = new Guid[neoObjectList.Count];
            int i = 0;
            foreach (IEntityObject neoObj in neoObjectList)
                guidArray[i++] = (Guid)neoObj.GetProperty(GuidPropertyName);
            return guidArray;
        }

        /// <summary>
        /// Removes duplicates but keeps the order in which values are first seen. For example, [A,
        /// B, A] gives [A, B]. Contains is a linear scan, so the cost grows with the square of the
        /// list size. The result is object[] so it can be passed straight in as a Find parameter
        /// array.
        /// </summary>
        public object[] GetDistinctGuidArray(IEntityObjectList neoObjectList, string GuidPropertyName)
        {
            ArrayList arrayList = new ArrayList();
            foreach (IEntityObject neoObj in neoObjectList)
                if (!arrayList.Contains((Guid)neoObj.GetProperty(GuidPropertyName)))
                    arrayList.Add((Guid)neoObj.GetProperty(GuidPropertyName));
            return arrayList.ToArray();
        }

        /// <summary>
        /// Only the array length is used; the values are bound separately as the parameter array.
        /// For 3 Uids and "PersonUid" the result is "PersonUid = {0} OR PersonUid = {1} OR
        /// PersonUid = {2}". An empty array gives "".
        /// </summary>
        private string getFindPhrase(object[] claimingProviderUids, string fieldName)
        {
            StringBuilder retVal = new StringBuilder("");
            for (int i = 0; i < claimingProviderUids.Length; i++)
            {
                if (i != 0)
                    retVal.Append(" OR ");

                retVal.Append(fieldName + " = {" + i.ToString() + "}");
            }
            return retVal.ToString();
        }

        /// <summary>
        /// Returns true only for the two 837 format names, and only on that path are the out values
        /// filled for transmission. The assembly name defaults to EDI837Xmitter and the type to
        /// EDI837Xmitter.Xmitter, and the clearing-house checks below may override them.
        /// </summary>
        public virtual bool TransmitAndReceive(int insertedClaimCount, ListClaimFormatType claimFormatType,
            out string sAssemblyName, out string sTypeName, out XmlDocument xmlDoc,
            object[] clmBatchUid, ListClaimClearingHouse lcch)
        {
            if (claimFormatType.Name == "Electronic 837" || claimFormatType.Name == "Electronic Institutional 837")
            {
                sAssemblyName = "EDI837Xmitter";
                sTypeName = "EDI837Xmitter.Xmitter";
                bool vaultFilesExist = false;
                // For the vault connection type, vaultFilesExist becomes true only when the batch
                // process type with the fixed Guid exists, has a ProcessAQN and is active. The
                // flag is read only in the name-based branch.
                if (lcch != null && lcch.ConnectionType == "DralanoVault")
                {
                    using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        ListBatchProcessTypeFactory ls = new ListBatchProcessTypeFactory(context);
                        ListBatchProcessType bpType = ls.FindObject(new Guid("10000101-0000-0000-0000-000000000003"));
                        if (bpType != null && bpType.ProcessAQN != null && bpType.Inactive == false)
                            vaultFilesExist = true;
                    }
                }

                // Precedence is: no clearing house uses a fixed type; otherwise a non-empty
                // TransmissionAQN wins; otherwise the type is chosen by name. A name that matches
                // none of the checks keeps the default type.
                if (lcch == null)
                {
                    sTypeName = "EDI837Xmitter.XmissionCorepoint";
                }
                else if (!string.IsNullOrEmpty(lcch.TransmissionAQN))
                {
                    // Read as "Type,Assembly". For example, "Ns.Type,Asm" sets sTypeName to
                    // "Ns.Type" and sAssemblyName to "Asm". The parts are not trimmed, so a space
                    // after the comma stays in the assembly name, and anything after the second
                    // part is ignored.
                    string[] transmissionQualifiedNames = lcch.TransmissionAQN.Split(new char[] { ',' });
                    if (transmissionQualifiedNames.Length > 0)
                    {
                        sTypeName = transmissionQualifiedNames[0];
                        if (transmissionQualifiedNames.Length > 1)
                            sAssemblyName = transmissionQualifiedNames[1];
                    }
                }
                else if (!string.IsNullOrEmpty(lcch.Name))
                {
                    // A vault connection without an active configured process forces the fixed
                    // type whatever the name. Two of the name checks below ignore case and
                    // surrounding spaces, and the others need an exact match.
                    if (lcch.ConnectionType == "DralanoVault" && vaultFilesExist == false)
                        sTypeName = "EDI837Xmitter.XmissionCorepoint";
                    else if (lcch.Name == "Practice Insight" || lcch.Name == "Practice Insight - 5010 Claims")
                        sTypeName = "EDI837Xmitter.XmitterPracticeInsight";
                    else if (lcch.Name.ToLower().Trim() == "availity")
                        sTypeName = "EDI837Xmitter.XmitterAvaility";
                    else if (lcch.Name.ToLower().Trim() == "payerpath" )
                        sTypeName = "EDI837Xmitter.XmitterPayerPath";
                    else if (lcch.Name.Equals("Alaska Medicaid"))
                        sTypeName = "EDI837Xmitter.XmitterAlaska";
                    else if (lcch.Name.Equals("RelayHealth"))
                        sTypeName = "EDI837Xmitter.XmissionCorepoint";
                }
                // Builds an Xmitter element with one ClaimBatch child per batch Guid, holding the
                // Guid as text, plus IsUploading and IsDownloading attributes.
                xmlDoc = new XmlDocument();
                XmlNode xmlNode = xmlDoc.CreateNode("element", "Xmitter", "");

                // Each element of clmBatchUid is cast to Guid, so any other element type throws
                // InvalidCastException.
                foreach (Guid cb in clmBatchUid)
                {
                    XmlNode xmlChildNode;
                    xmlChildNode = xmlDoc.CreateNode("element", "ClaimBatch", "");
                    xmlChildNode.InnerText = cb.ToString();
                    xmlNode.AppendChild(xmlChildNode);
                }
                XmlAttribute xmlAttr = xmlDoc.CreateAttribute("IsUploading");
                // Upload is flagged "1" only when at least one batch was given, while download is
                // always requested on this path.
                xmlAttr.Value = clmBatchUid.Length > 0 ? "1" : "0";
                xmlNode.Attributes.Append(xmlAttr);
                xmlAttr = xmlDoc.CreateAttribute("IsDownloading");
                xmlAttr.Value = "1";
                xmlNode.Attributes.Append(xmlAttr);
                xmlDoc.AppendChild(xmlNode);
                return true;
            }
            else
            {
                // For formats other than 837, both names are empty and the XML uses a different
                // shape: a single ClaimBatchUid attribute set to Guid.Empty, with both flags "0".
                sAssemblyName = "";
                sTypeName = "";
                xmlDoc = new XmlDocument();
                System.Xml.XmlElement xmlElement = xmlDoc.CreateElement("Xmitter");
                System.Xml.XmlAttribute xmlAttr = xmlDoc.CreateAttribute("ClaimBatchUid");
                xmlAttr.Value = Guid.Empty.ToString();
                xmlElement.Attributes.Append(xmlAttr);
                xmlAttr = xmlDoc.CreateAttribute("IsUploading");
                xmlAttr.Value = "0";
                xmlElement.Attributes.Append(xmlAttr);
                xmlAttr = xmlDoc.CreateAttribute("IsDownloading");
                xmlAttr.Value = "0";
                xmlElement.Attributes.Append(xmlAttr);
                xmlDoc.AppendChild(xmlElement);
                return false;
            }
         
        }


        #endregion

        #region Process 

        /// <summary>
        /// Produces the args array that Process passes on for electronic formats, one element per
        /// batch that CreateClaimBatch returns. Exactly one misc row must exist for the clearing
        /// house's value type. With none, several, or a MiscUid matching neither known Guid, the
        /// result is an empty array.
        /// </summary>
        protected object[] getClaimBatchArray(IEntityObjectList selectedSuperbillList, Guid[] InsuranceUids, int InsuranceOrder,
            ListClaimFormatType claimFormatType, ListClaimClearingHouse claimClearingHouse)
        {
            ArrayList totalBatchesArray = new ArrayList();

            // Disposed at the end of the method. It is passed down so the provider and
            // format-value lookups share it.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ArrayList newClaimBatchesArray = new ArrayList();
                // Only bills whose ClaimClearingHouseUid matches are used by both branches;
                // claimClearingHouse must be non-null here.
                IEntityObjectList selectedSuperbillsForClearingHouse = selectedSuperbillList.Find("ClaimClearingHouseUid = {0}", new object[] { claimClearingHouse.ClaimClearingHouseUid });
                IEntityObjectList neoObjs = selectedSuperbillsForClearingHouse;
                IEntityObjectList<RelClaimFormatValueTypeMisc> vtMiscList = null;
                vtMiscList = new RelClaimFormatValueTypeMiscFactory(objectContext).Find("ClaimFormatValueTypeUid = {0}", new object[] { claimClearingHouse.ClaimFormatValueTypeUid });
                if (vtMiscList.Count == 1)
                {
                    if (vtMiscList[0].MiscUid == new Guid("39035923-68FD-4276-8616-B027919D7840")) // Per Rendering Provider
                    {
                        // This branch passes only the subset filtered to this clearing house.
                        newClaimBatchesArray = MultipleProviderClaimBatches(selectedSuperbillsForClearingHouse, InsuranceUids, InsuranceOrder, claimFormatType, claimClearingHouse, objectContext);

                        foreach (object newBatch in newClaimBatchesArray)
                            totalBatchesArray.Add(newBatch);
                    }
                    else if (vtMiscList[0].MiscUid == new Guid("284A3EC8-A39A-4178-AADE-E20C6829708B")) // Per Financial Class
                    {
                        IEntityObjectList neoObjs1;
                        // The distinct FinancialCenterUid values of these format values drive the
                        // split. Superbills whose financial center matches none of them get no
                        // batch, and no format values at all gives an empty result.
                        IEntityObjectList<ClaimFormatValue> claimFormatList = (IEntityObjectList<ClaimFormatValue>)new ClaimFormatValueFactory(objectContext).Find("ClaimFormatValueTypeUid={0} AND FinancialCenterUid !={1}",
                            new object[] { claimClearingHouse.ClaimFormatValueTypeUid, null});
                        if (claimFormatList.Count > 0)
                        {
                            object[] financialCenterUids = GetDistinctGuidArray(claimFormatList, "FinancialCenterUid");
                            for (int i = 0; i < financialCenterUids.Length; i++)
                            {
                                // Filters the clearing-house subset, not the whole selection. For
                                // example, with centers F1 and F2, the F1 superbills and the F2
                                // superbills go to two separate calls, and each call can create
                                // several batches.
                                IEntityObjectList neoObjs2 = neoObjs.Find("FinancialCenterUid = {0}", new object[] { financialCenterUids[i] });
                                neoObjs1 = neoObjs2;
                                if (neoObjs1.Count > 0)
                                {
                                    newClaimBatchesArray = MultipleProviderClaimBatches(neoObjs2, InsuranceUids, InsuranceOrder, claimFormatType, claimClearingHouse, objectContext); ;
                                    foreach (object newBatch in newClaimBatchesArray)
                                        totalBatchesArray.Add(newBatch);
                                }
                            }
                        }
                        else
                            return totalBatchesArray.ToArray();
                    }
                }
                else
                    return totalBatchesArray.ToArray();
            }
            return totalBatchesArray.ToArray();
        }

        /// <summary>
        /// When the value type is per provider, superbills are grouped by ClaimingProviderUid and
        /// each group is batched with its Provider. Otherwise the whole list is batched once with
        /// no provider. A claiming provider Uid with no matching Provider record gets no batch,
        /// because the loop runs over the providers found.
        /// </summary>
        private ArrayList MultipleProviderClaimBatches(IEntityObjectList SuperbillList, Guid[] InsuranceUids, int InsuranceOrder,
            ListClaimFormatType claimFormatType, ListClaimClearingHouse claimClearingHouse, ObjectContext claimingObjectContext)
        {
            ArrayList newClaimBatchesArray = new ArrayList();
            IEntityObjectList neoObjs;

            if (multipleBillingProviders(claimClearingHouse, claimingObjectContext))
            {
                object[] claimingProviderUids = GetDistinctGuidArray(SuperbillList, "ClaimingProviderUid");

                // The query is built from the distinct claiming provider Uids with one OR
                // placeholder each, as getFindPhrase shows.
                IEntityObjectList<Provider> claimingProviderEntities = (new ProviderFactory(claimingObjectContext))
                    .Find(getFindPhrase(claimingProviderUids, "PersonUid"), claimingProviderUids);

                foreach (Provider claimingProviderObj in claimingProviderEntities)
                {
                    IEntityObjectList<Provider> claimEntities = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Provider>();

                    // This Find overload fills claimEntities with the superbills of the current
                    // provider.
                    SuperbillList.Find(claimEntities, "ClaimingProviderUid = {0}",
                        new object[] { claimingProviderObj.PersonUid });

                    neoObjs = claimEntities;

                    if (neoObjs.Count > 0)
                    {
                        // Passing the provider lets each batch record its PersonUid.
                        ArrayList newClaimBatchList = claimFormatClaimbatches(neoObjs, InsuranceOrder, claimFormatType, claimClearingHouse, claimingProviderObj);
                        foreach (object newBatch in newClaimBatchList)
                            newClaimBatchesArray.Add(newBatch);
                    }
                }
            }
            else
            {
                // A null provider makes claimFormatClaimbatches record Guid.Empty as the batch
                // provider.
                ArrayList newClaimBatchesArray1 = claimFormatClaimbatches(SuperbillList, InsuranceOrder, claimFormatType, claimClearingHouse, null);
                foreach (object newBatch in newClaimBatchesArray1)
                    newClaimBatchesArray.Add(newBatch);
            }

            return newClaimBatchesArray;
        }

        /// <summary>
        /// Creates one batch per distinct ClaimFormatUid in the list. For example, superbills with
        /// formats X, X, Y give two batches, the first holding 2 superbill Uids. Plan Uids come
        /// from each superbill's InsurancePlanUid, in the same order as the superbill Uids, and not
        /// from the caller's InsuranceUids.
        /// </summary>
        private ArrayList claimFormatClaimbatches(IEntityObjectList superbillList, int InsuranceOrder, ListClaimFormatType claimFormatType, ListClaimClearingHouse claimClearingHouse, Provider pr)
        {
            ArrayList newClaimBatchesArray = new ArrayList();
            object[] claimFormatUids = GetDistinctGuidArray(superbillList, "ClaimFormatUid");
            
            for (int i = 0; i < claimFormatUids.Length; i++)
            {
                IEntityObjectList neoObjs = superbillList.Find("ClaimFormatUid = {0}", new object[] { claimFormatUids[i] });
                IEntityObjectList neoObjs1 = neoObjs;
                if (neoObjs1 != null && neoObjs1.Count > 0)   // In case of no data attached to this Claim Format , continue
                {
                    Guid[] superbillUids = GetGuidArray(neoObjs1, "SuperbillUid");
                    Guid[] insurancePlanUids = GetGuidArray(neoObjs1, "InsurancePlanUid");
                    if (superbillUids.Length > 0)
                    {
                        // The batch is created on the server from the runtime context, which must
                        // implement IPRMServerPairContext or the cast throws, and it is tagged
                        // with the current user.
                        newClaimBatchesArray.Add(ClaimBatch.CreateClaimBatch(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, PrmApplication.RuntimeContext.CurrentUserGuid,
                        superbillUids, insurancePlanUids, InsuranceOrder, claimFormatType.ClaimFormatTypeUid,
                        claimClearingHouse.ClaimClearingHouseUid, pr==null?Guid.Empty:pr.PersonUid));
                    }
          
                }
            }
            return newClaimBatchesArray;
        }

        /// <summary>
        /// The result is the IsPerProviderValue flag of the clearing house's value type, or false
        /// when the clearing house has no value type.
        /// </summary>
        protected bool multipleBillingProviders(ListClaimClearingHouse claimClearingHouse, ObjectContext claimFormatObjectContext)
        {
            ListClaimFormatValueType claimFormatValueType = claimClearingHouse.ClaimFormatValueType;
            if (claimFormatValueType == null) return false;
            IEntityObjectList<ClaimFormatValue> claimFormatValues = (new ClaimFormatValueFactory(claimFormatObjectContext))
                .Find("ClaimFormatValueTypeUid = {0}", new object[] { claimFormatValueType.ClaimFormatValueTypeUid });
            if (claimFormatValueType.IsPerProviderValue == true)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Always returns true. The CMSUid and paper branches create one batch immediately and set
        /// args to {batch Guid array, insurance order, layout Uid}. The electronic branches set
        /// args to the batch array from getClaimBatchArray. A null claimFormLayout is replaced by a
        /// fixed default layout, and because it is passed by ref the caller sees that replacement.
        /// The out names always come from the final layout.
        /// </summary>
        public virtual bool Process(IEntityObjectList selectedSuperbillList,
            Guid[] InsuranceUids, ListClaimFormatType claimFormatType, ref ListClaimFormLayout claimFormLayout, int InsuranceOrder,
            ListClaimClearingHouse claimClearingHouse,
            out string sAssemblyName, out string sTypeName, out object[] args)
        {
            // This branch is matched by Uid, and the others by format name. Here and in the paper
            // branches a null clearing house is stored as Guid.Empty, whereas the electronic
            // branches use the clearing house directly.
            Guid CMSUid = new Guid("46AC2409-06AE-48B7-9A86-18029D30263C");
            if (claimFormatType.ClaimFormatTypeUid == CMSUid)
            {
                if (claimFormLayout == null)
                    claimFormLayout = (new ListClaimFormLayoutFactory(claimFormatType.Context)).FindObject(new Guid("61FDDB13-C9E2-4992-A64A-1951403125FA"));
                this.claimBatchGuid = ClaimBatch.CreateClaimBatch(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, PrmApplication.RuntimeContext.CurrentUserGuid, this.GetGuidArray(selectedSuperbillList, "SuperbillUid"), InsuranceUids,
                    InsuranceOrder, claimFormatType.ClaimFormatTypeUid, claimClearingHouse == null ? Guid.Empty : claimClearingHouse.ClaimClearingHouseUid, Guid.Empty);
                // The insurance order is raised to at least 1. For example, 0 becomes 1 and 2
                // stays 2.
                args = new object[3] { new Guid[] { this.claimBatchGuid }, InsuranceOrder > 1 ? InsuranceOrder : 1, claimFormLayout.ClaimFormLayoutUid };
            }
            else if (claimFormatType.Name == "Paper CMS-1500")
            {
                if (claimFormLayout == null)
                    claimFormLayout = (new ListClaimFormLayoutFactory(claimFormatType.Context)).FindObject(new Guid("2D9F2A0E-AB20-4DAE-A41E-2D540C8DD662"));
                this.claimBatchGuid = ClaimBatch.CreateClaimBatch(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, PrmApplication.RuntimeContext.CurrentUserGuid, this.GetGuidArray(selectedSuperbillList, "SuperbillUid"), InsuranceUids,
                    InsuranceOrder, claimFormatType.ClaimFormatTypeUid, claimClearingHouse == null ? Guid.Empty : claimClearingHouse.ClaimClearingHouseUid, Guid.Empty);
                args = new object[3] { new Guid[1] { this.claimBatchGuid }, InsuranceOrder > 1 ? InsuranceOrder : 1, claimFormLayout.ClaimFormLayoutUid };
            }
            else if (claimFormatType.Name == "Paper UB04")
            {
                if (claimFormLayout == null)
                    claimFormLayout = (new ListClaimFormLayoutFactory(claimFormatType.Context)).FindObject(new Guid("b897b0fb-611d-41fe-8816-b22f9ce306d2"));
                this.claimBatchGuid = ClaimBatch.CreateClaimBatch(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, PrmApplication.RuntimeContext.CurrentUserGuid, this.GetGuidArray(selectedSuperbillList, "SuperbillUid"), InsuranceUids,
                    InsuranceOrder, claimFormatType.ClaimFormatTypeUid, claimClearingHouse == null ? Guid.Empty : claimClearingHouse.ClaimClearingHouseUid, Guid.Empty);
                args = new object[3] { new Guid[1] { this.claimBatchGuid }, InsuranceOrder > 1 ? InsuranceOrder : 1, claimFormLayout.ClaimFormLayoutUid };
            }
            else if (claimFormatType.Name == "Electronic Institutional 837")
            {
                if (claimFormLayout == null)
                {
                    claimFormLayout = (new ListClaimFormLayoutFactory(claimFormatType.Context)).FindObject(new Guid("A8A458F6-5B39-4D05-B9E1-437FB57BAB1F")); // UB-04 837
                }
                // The two electronic branches differ only in which default layout they look up.
                args = getClaimBatchArray(selectedSuperbillList, InsuranceUids, InsuranceOrder,
                    claimFormatType, claimClearingHouse);
            }
            else
            {
                if (claimFormLayout == null)
                {
                    claimFormLayout = (new ListClaimFormLayoutFactory(claimFormatType.Context)).FindObject(new Guid("D6BBF610-7A47-49AC-90B5-7964EB2A4058")); // Claim ANSI 837 
                }
                args = getClaimBatchArray(selectedSuperbillList, InsuranceUids, InsuranceOrder,
                    claimFormatType, claimClearingHouse);
            }
            sAssemblyName = claimFormLayout.AssemblyName;
            sTypeName = claimFormLayout.TypeName;
            return true;
        }

        /// <summary>
        /// Uses the layout's ReportUid, falling back to the default CMS-1500 report when no layout
        /// is given. The batch comes from claimBatchGuid. A missing report returns false without a
        /// message, and any exception is shown in a message box and also returns false.
        /// </summary>
        public bool PrintCMS1500(cyviRix.Prm.BusinessObject.ListClaimFormLayout claimFormLayout)
        {
            bool printSuccessful = false;

            Guid reportSystemGuid = SystemGuid.ReportCMS1500;
            if (claimFormLayout!=null)
                reportSystemGuid = claimFormLayout.ReportUid;
            
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListReportFactory lrFactory = new ListReportFactory(context);
                ListReport listReport = lrFactory.FindFirst("ReportUid", reportSystemGuid);

                if (listReport != null)
                {
                    try
                    {
                        NameValueCollection parameters = new NameValueCollection();
                        parameters.Add("ClaimBatchUid", claimBatchGuid.ToString());
                        // The static isPrintPreview flag on the layout-selection control decides
                        // whether the report opens in the viewer dialog or goes straight to the
                        // printer.
                        if (ControlSelectClaimFormLayout.isPrintPreview == true)
                        {
                            if (cyviRix.Prm.Client.UI.Report.PrmLocalReportViewerForm.ViewReportDialog(null, listReport, parameters, true))
                                printSuccessful = true;
                        }
                        else
                        {
                            ReportPrintSettings printSettings =
                                (new PrintSetHelper()).GetReportPrintSettings(context, PrmApplication.ApplicationContext.CurrentUser.PrintSetUid, listReport);

                            if (ClientPrint.PrintReport(null, listReport, parameters, true))
                                printSuccessful = true;
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Error occurred while printing CMS1500Claim - " + exc.Message);
                        printSuccessful = false;
                    }
                    
                }
            }

            return printSuccessful;
        }

        /// <summary>
        /// Works like PrintCMS1500 with the UB04 default report, except that it always prints and
        /// never previews.
        /// </summary>
        public bool PrintUB04(cyviRix.Prm.BusinessObject.ListClaimFormLayout claimFormLayout)
        {
            bool printSuccessful = false;

            Guid reportSystemGuid = SystemGuid.ReportUB04;
            if (claimFormLayout != null)
                reportSystemGuid = claimFormLayout.ReportUid;

            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListReportFactory lrFactory = new ListReportFactory(context);
                ListReport listReport = lrFactory.FindFirst("ReportUid", reportSystemGuid);

                if (listReport != null)
                {
                    try
                    {
                        NameValueCollection parameters = new NameValueCollection();
                        parameters.Add("ClaimBatchUid", claimBatchGuid.ToString());
                        ReportPrintSettings printSettings =
                            (new PrintSetHelper()).GetReportPrintSettings(context, PrmApplication.ApplicationContext.CurrentUser.PrintSetUid, listReport);

                        if (ClientPrint.PrintReport(null, listReport, parameters, true))
                            printSuccessful = true;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show("Error occurred while printing UB04 - " + exc.Message);
                        printSuccessful = false;
                    }
                }
            }

            return printSuccessful;
        }

        /// <summary>
        /// Runs the named stored procedure through FetchEntityList. The parameter array alternates
        /// names and values.
        /// </summary>
        public void Clearcms1500(System.Guid claimBatchUid, string claimType)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                context.FetchEntityList("ClearCms1500Claims", new object[] {"@ClaimbatchUid",claimBatchUid , "@ClaimType", claimType});
            }
        }
        /// <summary>
        /// Same call as the overload above, but for the batch held in claimBatchGuid.
        /// </summary>
        public void Clearcms1500(string claimType)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                context.FetchEntityList("ClearCms1500Claims", new object[] {"@ClaimbatchUid", this.claimBatchGuid, "@ClaimType" ,claimType });
            }
        }

        /// <summary>
        /// Same pattern as Clearcms1500, using the UB04 clear procedure for the given batch.
        /// </summary>
        public void ClearUB04(System.Guid claimBatchUid, string claimType)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                context.FetchEntityList("UB04ClearClaims", new object[] {"@ClaimbatchUid", claimBatchUid , "@ClaimType" ,claimType});
            }
        }

        /// <summary>
        /// Uses claimBatchGuid, so a paper or CMSUid Process call must already have set it.
        /// </summary>
        public void ClearUB04(string claimType)
        {
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                context.FetchEntityList("UB04ClearClaims", new object[] {"@ClaimbatchUid", this.claimBatchGuid, "@ClaimType",claimType });
            }
        }
        #endregion
    }
}
