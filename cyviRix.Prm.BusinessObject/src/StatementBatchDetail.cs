using cyviRix.Framework.Exceptions;
using Neo.Framework;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// StatementBatchDetail
	/// </summary>
    public class StatementBatchDetail : StatementBatchDetailBase
    {
        /// <summary>
        /// This holds a comma-separated list of superbill external IDs for this statement. It stays
        /// null until one superbill qualifies.
        /// </summary>
        private string SuperbillIDs = null;
        #region Business Logic
        private XmlDocument xmlDoc;
        private bool insuranceBalanceOnlySuperbills = false;
        private bool SuppressZeroDollarProcedures = false;

        public StatementBatchDetail(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public XmlDocument GenerateStatementXMLDoc(OnDemands onDemand)
        {
            // Both flags must be set before any line item list is fetched, because the filter
            // reads them. They come from the financial center when one is set, and from practice
            // settings otherwise.
            if (FinancialCenterUid != Guid.Empty)
            {
                //you need to retrieve this object only once; it is then stored in a class level var insuranceBalanceOnlySuperbills for easy retrieval later on
                insuranceBalanceOnlySuperbills = FinancialCenter.InsuranceBalanceOnlySuperbills;
                SuppressZeroDollarProcedures = FinancialCenter.SuppressZeroDollarProcedures;
            }
            else
            {
                //you need to retrieve this object only once; it is then stored in a class level var insuranceBalanceOnlySuperbills for easy retrieval later on
                insuranceBalanceOnlySuperbills = PracticeSettings.GetPracticeSettings(Context, true).InsuranceBalanceOnlySuperbills;
                SuppressZeroDollarProcedures = PracticeSettings.GetPracticeSettings(Context, true).SuppressZeroDollarProcedures;
            }

            xmlDoc = new XmlDocument();
            // The "s" format writes local time as yyyy-MM-ddTHH:mm:ss with no offset.
            xmlDoc.LoadXml("<StatementBatchDetail StatementBatchDetailUid=\"" + StatementBatchDetailUid.ToString() + "\" CreateDateTime=\"" + DateTime.Now.ToString("s") + "\"/>");

            string newVersion;

            ListProductParameterFactory listProductParameterFactory = new ListProductParameterFactory(context);
            ListProductParameter listProductParameter = listProductParameterFactory.FindFirst("ParameterName = {0}", "eStatement.Version");
            // The Version attribute is written only when the parameter exists.
            if (listProductParameter != null)
            {
                newVersion = listProductParameter.StringValue;
                xmlDoc.DocumentElement.SetAttribute("Version", newVersion);
            }

            foreach (StatementBatchDetailSuperbill statementBatchDetailSuperbillStatementBatchDetail in StatementBatchDetailSuperbillStatementBatchDetail)
            {
                // With insurance-balance-only superbills every attached superbill is listed.
                // Otherwise only those with a nonzero patient balance are listed.
                if (insuranceBalanceOnlySuperbills)
                {
                    SuperbillIDs = SuperbillIDs + statementBatchDetailSuperbillStatementBatchDetail.Superbill.ExternalID + ",";
                }
                else
                {
                    //patient balance can be returned if the superbill being printed is POS
                    if (!statementBatchDetailSuperbillStatementBatchDetail.PatientBalance.Equals(decimal.Zero))
                    {
                        SuperbillIDs = SuperbillIDs + statementBatchDetailSuperbillStatementBatchDetail.Superbill.ExternalID + ",";
                    }
                }
            }

            if (SuperbillIDs != null)
            {
                // The trailing separator is dropped, so "A,B," becomes "A,B". This must happen
                // before the list is used for filtering in RemoveAdjacentComments.
                SuperbillIDs = SuperbillIDs.TrimEnd(',');
            }

            // The main-account branches and the others build the statement from different views.
            // Each branch wraps its result in SetDueUponReceipt before importing it.
            if (onDemand == OnDemands.MainAccountOnly)
            {
                //on demand By Main Account Only
                if (FinancialCenterUid != Guid.Empty)
                {
                    XmlNode xn = SetDueUponReceipt(GenerateStatementXMLByFinancialCenterMainAccount(onDemand != OnDemands.None));
                    // The financial center path can return null when no statement row exists. In
                    // that case nothing is appended.
                    if (xn != null)
                    {
                        // ImportNode copies the node into this document, because it was built in
                        // another XmlDocument and cannot be appended directly.
                        XmlNode n = xmlDoc.ImportNode(xn, true);

                        if (n != null)
                        {
                            xmlDoc.DocumentElement.AppendChild(n);
                        }
                    }
                }
                else
                {
                    xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(SetDueUponReceipt(GenerateStatementXMLByPracticeMainAccount()), true));
                }
            }
            else
            {
                if (FinancialCenterUid != Guid.Empty)
                {
                    XmlNode xn = SetDueUponReceipt(GenerateStatementXMLByFinancialCenter(onDemand != OnDemands.None));
                    if (xn != null)
                    {
                        XmlNode n = xmlDoc.ImportNode(xn, true);
                        if (n != null)
                        {
                            xmlDoc.DocumentElement.AppendChild(n);
                        }
                    }
                }
                else
                {
                    xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(SetDueUponReceipt(GenerateStatementXMLByPractice()), true));
                }
            }

            XmlNode statementNode = xmlDoc.SelectSingleNode("/StatementBatchDetail/Statement");
            if (statementNode == null)
            {
                throw new BatchProcessDetailException("This responsible party has no financial data within any financial centers to which the current user has security access.  This responsible party may have financial data within other financial centers.");
            }
            // The portal attributes are added to the first Statement element under the root.
            AddPortalPaymentDetails(Context, statementNode, xmlDoc, AccessCode);

            XmlAttribute superbillIDs = xmlDoc.CreateAttribute("SuperbillIDs");
            superbillIDs.Value = SuperbillIDs;

            // The statement XML is already built at this point. It is discarded by throwing when
            // no superbill qualified, so an empty ID list always fails the entry.
            if (!string.IsNullOrWhiteSpace(superbillIDs.Value))
            {
                statementNode.Attributes.Append(superbillIDs);
            }
            else
            {
                throw new BatchProcessDetailException("This responsible party has no financial data within any financial centers to which the current user has security access.  This responsible party may have financial data within other financial centers.");
            }

            return xmlDoc;
        }

        private static void AddPortalPaymentDetails(ObjectContext objectContext,XmlNode levelNode, XmlDocument xmlDoc, string accessCode)
        {
            Guid qrCodeEnabled = Guid.Parse("A3978397-4796-43B3-9586-7F24E41AEE33");
            bool isEnabled = ListProductParameter.GetParameterValue<bool>(objectContext, qrCodeEnabled);
            // When the feature is off, all three attributes are still written, with empty values.
            string url = isEnabled ? "portalPaymentURLAttribute" : "";
            string portalAccessCode = isEnabled ? accessCode : "";

            XmlAttribute xmlAttributeURL = xmlDoc.CreateAttribute("PortalPaymentURL");
            XmlAttribute xmlAttributeQRCode = xmlDoc.CreateAttribute("PortalPaymentQRCode");
            XmlAttribute xmlAttributePortalAccessCode = xmlDoc.CreateAttribute("PortalPaymentAccessCode");
            xmlAttributeURL.Value = url;
            // The QR code attribute gets the same value as the URL.
            xmlAttributeQRCode.Value = url;
            xmlAttributePortalAccessCode.Value = portalAccessCode;
            levelNode.Attributes.Append(xmlAttributeURL);
            levelNode.Attributes.Append(xmlAttributeQRCode);
            levelNode.Attributes.Append(xmlAttributePortalAccessCode);
        }

        //This function is called by each of the if branches. Each of the if branches establishes the condition under which to 
        //call this function and then obtains the XML that is commmon to each of the if branches
        private XmlNode FetchStatementXML()
        {
            ViewStatementResponsiblePartyStringDatesFactory factory = new ViewStatementResponsiblePartyStringDatesFactory(context);

            ViewStatementResponsiblePartyStringDates _master = factory.FindFirst(
                "RPUid = {0}",
                AccountResponsiblePartyUid);

            // This throws when the responsible party has no row in the view, rather than returning
            // an empty statement.
            if (_master == null)
            {
                throw new BatchProcessDetailException(string.Format("The responsible party has no financial data. AccountResponsiblePartyUid: {0} StatementBatchDetailUid: {1}", AccountResponsiblePartyUid, StatementBatchDetailUid));
            }

            XmlNode ret = _master.GenerateStatementXML();

            return ret;
        }

        //This function is called by each of the if branches. Each of the if branches establishes the condition under which to 
        //call this function and then obtains the XML that is commmon to each of the if branches
        private IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> FetchMassagedZeroBalanceList(Guid ARP)
        {
            // The parameters are name and value pairs, in the order the stored procedure expects.
            object[] parameters = { "@RPUId", ARP };

            // The fetch uses a 240 second timeout for this stored procedure.
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> _monitors
                = (IEntityObjectList<ViewStatementLineItemExcludeZeroBalance>)context.FetchEntityListWithTimeout("LoadStatementLineItemExcludeZeroBalance", 240, parameters.ToArray());


            // The list must be sorted before filtering, because comment deduplication and subtotal
            // resets depend on row order.
            _monitors.Sort(new ViewStatementLineItemExcludeZeroBalanceSort());

            RemoveAdjacentCommentsAndConditionallySuppressZeroDollarProcedures(_monitors);
            return (_monitors);
        }

        private IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> FetchMassagedZeroBalanceByFinancialCenterList(Guid ARP, Guid FC)
        {

            object[] parameters = { "@RPUId", ARP, "@FCUid", FC };

            IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> _monitors
                = (IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>)context.FetchEntityListWithTimeout
                    ("LoadStatementLineItemExcludeZeroBalancebyFinancialCenter",
                240,
                parameters.ToArray());

            _monitors.Sort(new ViewStatementLineItemExcludeZeroBalancebyFinancialCenterSort());

            RemoveAdjacentCommentsAndConditionallySuppressZeroDollarProcedures(_monitors);
            return (_monitors);
        }

        //This function is called by each of the if branches. Each of the if branches establishes the condition under which to 
        //call this function and then obtains the XML that is commmon to each of the if branches
        private IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> FetchMassagedZeroBalance_MainAccount(Guid ARP)
        {

            object[] parameters = { "@RPUId", ARP };

            // This fetch passes no explicit timeout, unlike the other two line item fetches.
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> _monitors = (IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount>)context.FetchEntityList("LoadStatementLineItemExcludeZeroBalance_MainAccount", parameters.ToArray());

            _monitors.Sort(new ViewStatementLineItemExcludeZeroBalance_MainAccountSort());
            RemoveAdjacentCommentsAndConditionallySuppressZeroDollarProcedures(_monitors);
            return (_monitors);
        }


        public XmlNode GenerateStatementXML()
        {
            // Due-upon-receipt is applied to the header before line items are appended, so only
            // the header DueDate attribute is affected.
            XmlNode ret = SetDueUponReceipt(FetchStatementXML());

            //suppress zero dollars
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> _monitors = FetchMassagedZeroBalanceList(AccountResponsiblePartyUid);

            foreach (ViewStatementLineItemExcludeZeroBalance _monitor in _monitors)
            {
                // Each line item node comes from its own document and has to be imported before it
                // can be appended.
                ret.AppendChild(ret.OwnerDocument.ImportNode(_monitor.GenerateStatementXML(), true));
            }

            return (ret);
        }

        private XmlNode SetDueUponReceipt(XmlNode xmlStatement)
        {
            // A null statement passes through, so callers can chain this on generators that may
            // return null.
            if (xmlStatement == null)
            {
                return xmlStatement;
            }
            // if zero days then set due upon receipt otherwise use due date on .rpt
            PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(Context, true);
            if (practiceSettings != null)
            {
                //if you are using statements by financial center then you need to know the statement due days for this specific financial center
                if (!practiceSettings.StatementsByFinancialCenter || FinancialCenterUid == Guid.Empty)
                {
                    // Zero due days blanks DueDate, which marks the statement due on receipt. A
                    // missing DueDate attribute is left alone.
                    if (practiceSettings.StatementDueDays == 0 && xmlStatement.Attributes.GetNamedItem("DueDate") != null)
                    {
                        xmlStatement.Attributes.GetNamedItem("DueDate").Value = "";
                    }
                }
                //only set due upon receipt if the practice setting or the financial center setting is set to zero, do not set to 
                //zero if the practice setting is zero but the fc setting was, say, 30 day (for instance)
                //in addition, don't set due upon receipt if by some chance the fc name cannot be found in the database
                else
                {

                    FinancialCenterFactory fcFactory =
                        new FinancialCenterFactory(context);

                    FinancialCenter fc =
                        fcFactory.FindObject(FinancialCenterUid);

                    // When the financial center is not found, DueDate is kept.
                    if (fc != null
                    && fc.StatementDueDays == 0 && xmlStatement.Attributes.GetNamedItem("DueDate") != null)
                    {
                        xmlStatement.Attributes.GetNamedItem("DueDate").Value = "";
                    }

                }
            }
            return (xmlStatement);
        }

        private XmlNode GenerateStatementXMLByPractice()
        {
            XmlNode ret = FetchStatementXML();
            //suppress zero dollars
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> _monitors = FetchMassagedZeroBalanceList(AccountResponsiblePartyUid);

            foreach (ViewStatementLineItemExcludeZeroBalance _monitor in _monitors)
            {
                ret.AppendChild(ret.OwnerDocument.ImportNode(_monitor.GenerateStatementXML(), true));
            }

            return (ret);
        }

        private XmlNode GenerateStatementXMLByFinancialCenter(bool onDemand)
        {

            // A financial center statement requires at least one attached superbill. The error
            // names the center when it can be loaded.
            if (StatementBatchDetailSuperbillStatementBatchDetail == null || StatementBatchDetailSuperbillStatementBatchDetail.Count < 1)
            {
                if (FinancialCenter != null)
                {
                    throw new BatchProcessDetailException("This responsible party has no financial data within the " + FinancialCenter.Name + " financial center. No superbills are attached to StatementBatchDetailUid = " + StatementBatchDetailUid.ToString());
                }
                throw new BatchProcessDetailException("This responsible party has no financial data. No superbills are attached to StatementBatchDetailUid=" + StatementBatchDetailUid.ToString());
            }

            IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> _print
                = (IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>)context.FetchEntityList
                    ("LoadViewStatementResponsiblePartyStringDatesbyFinancialCenter",
                        new object[] { "@accountResponsiblePartyUid", AccountResponsiblePartyUid, "@financialCenterUid", FinancialCenterUid, "@onDemand", onDemand });

            // A missing statement row yields null rather than an exception. The caller skips
            // appending in that case.
            if (_print == null || _print.Count == 0)
            {
                return (null);
            }

            XmlNode ret = _print[0].GenerateStatementXML();

            //suppress zero dollars
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> _monitors = FetchMassagedZeroBalanceByFinancialCenterList(_print[0].RPUid, FinancialCenterUid);

            foreach (var _monitor in _monitors)
            {
                ret.AppendChild(ret.OwnerDocument.ImportNode(_monitor.GenerateStatementXML(), true));
            }

            return (ret);
        }

        private XmlNode GenerateStatementXMLByPracticeMainAccount()
        {
            ViewStatementResponsibleParty_MainAccountFactory factory = new ViewStatementResponsibleParty_MainAccountFactory(context);
            ViewStatementResponsibleParty_MainAccount _master = factory.FindFirst(
                "RPUid = {0}",
                AccountResponsiblePartyUid);

            XmlNode ret = _master.GenerateStatementXML();

            //suppress zero dollars
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> _monitors = FetchMassagedZeroBalance_MainAccount(AccountResponsiblePartyUid);

            foreach (var _monitor in _monitors)
            {
                ret.AppendChild(ret.OwnerDocument.ImportNode(_monitor.GenerateStatementXML(), true));
            }

            return (ret);
        }

        //The one method difference between the XML generation for main account only and the case where only using main account that is
        //by financial center
        private XmlNode GenerateStatementXMLByFinancialCenterMainAccount(bool onDemand)
        {
            ViewStatementResponsiblePartyByFinancialCenter_MainAccountFactory factory = new ViewStatementResponsiblePartyByFinancialCenter_MainAccountFactory(context);
            ViewStatementResponsiblePartyByFinancialCenter_MainAccount _master = factory.FindFirst(
                "RPUid = {0}",
                AccountResponsiblePartyUid);

            XmlNode ret = _master.GenerateStatementXML();

            //suppress zero dollars
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount> _monitors = FetchMassagedZeroBalance_MainAccount(AccountResponsiblePartyUid);

            foreach (var _monitor in _monitors)
            {
                ret.AppendChild(ret.OwnerDocument.ImportNode(_monitor.GenerateStatementXML(), true));
            }

            return (ret);
        }

        /// <summary>
        /// This reads the stored StatementXml, which must be well-formed. It returns null when it
        /// has no /StatementBatchDetail/Statement node.
        /// </summary>
        public XmlNode GetStatementXML()
        {
            XmlDocument currentxmlDoc = new XmlDocument();
            currentxmlDoc.LoadXml(this.StatementXml);
            XmlNode retNode = currentxmlDoc.SelectSingleNode("/StatementBatchDetail/Statement");
            return retNode;
        }

        /// <summary>
        /// Works on any of the three line item list types through dynamic, so the fields Type,
        /// Description, Charge and SuperbillID must exist on each. Any other list type is returned
        /// unchanged.
        /// </summary>
        private void RemoveAdjacentCommentsAndConditionallySuppressZeroDollarProcedures(dynamic vslil)
        {
            // Only proceed if dealing with a known database query dataset
            if (!(vslil is IEntityObjectList<ViewStatementLineItemExcludeZeroBalance>)
            && !(vslil is IEntityObjectList<ViewStatementLineItemExcludeZeroBalance_MainAccount>)
            && !(vslil is IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>))
            {
                return;
            }

            // Comment descriptions already shown since the last subtotal
            HashSet<string> priorRowComment = new HashSet<string>();
            // List containing the ordinal index of rows to be removed
            List<int> indicesToRemove = new List<int>();

            // The branches are checked in order and only the first match applies. A comment row is
            // never checked for zero dollars or for superbill membership, and a removed row never
            // clears the comment set.
            for (int j = 0; j < vslil.Count; j = j + 1)
            {
                if (string.Compare(vslil[j].Type, "Comment") == 0)
                {
                    // a comment repeating one already shown is removed
                    if (priorRowComment.Contains(vslil[j].Description))
                    {
                        indicesToRemove.Add(j);
                    }
                    else
                    {
                        priorRowComment.Add(vslil[j].Description);
                    }
                }
                else if (SuppressZeroDollarProcedures && string.Compare(vslil[j].Type, "Charge") == 0 && vslil[j].Charge == 0.00M)
                {
                    // zero dollar charges are suppressed
                    indicesToRemove.Add(j);
                }
                else if (IncludeSuperbill(vslil[j].SuperbillID, insuranceBalanceOnlySuperbills, SuperbillIDs) == false)
                {
                    // line items of superbills not on this statement are removed
                    indicesToRemove.Add(j);
                }
                else if (string.Compare(vslil[j].Type, "Subtotal") == 0)
                {
                    // This is reached only for a Subtotal row that was kept. After it, a comment
                    // text already shown under an earlier subtotal may appear again.
                    priorRowComment.Clear(); // Reset the comments for the next superbill
                }
            }
            if (indicesToRemove.Count > 0) // if there are rows to remove
            {
                // Duplicates are dropped before removal so that no index is removed twice. As a
                // result, removal shifts rows only once per real row.
                indicesToRemove = indicesToRemove.Distinct().ToList(); // remove any duplicates from list if present
                indicesToRemove.Sort(); // sort the index list numerically
                // Rows are removed from the highest index down, so each removal leaves the lower
                // indices still pointing at their own rows. For example, to remove rows 2 and 5,
                // row 5 goes first and row 2 is still row 2.
                indicesToRemove.Reverse(); // note the reverse, to remove the objects in descending order

                // adjust count to match indexes in removal sequence
                foreach (int i in indicesToRemove)
                    if (i < vslil.Count)
                        vslil.RemoveAt(i);
            }
        }
        internal static bool IncludeSuperbill(string superbillId, bool includeinsuranceBalanceSuperbills, string superbillIdString)
        {
            // For insurance-balance-only superbills every line item is kept, whatever the ID list
            // holds.
            if (includeinsuranceBalanceSuperbills)
            {
                return true;
            }
            // A null or empty ID, or an empty list, excludes the row. This means that with no
            // qualifying superbills no line item survives.
            if (string.IsNullOrEmpty(superbillId) || string.IsNullOrEmpty(superbillIdString))
            {
                return false;
            }
            // A line item passes when its ID equals one of the listed IDs. For
            // example, with the list "12,34", the ID "1234" does not pass.
            return superbillIdString.Split(',').Contains(superbillId);
        }
        #endregion
    }
}
