/*
 * Builds Statement XML for one responsible party at one financial center. GenerateStatementXML
 * serializes the row and adds PayerCredits for this party and center. It then reads the
 * FinancialCenter record and uses it for the StatementFooter, the remit address (only when that
 * address is complete), the remit name, the phone numbers and FinancialCenterUid.
 * GenerateStatementXMLByFinancialCenter first builds that element and then appends the sorted line
 * items for the same party and center as child elements.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.Util;
using Neo.Database;

using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.Statements;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewStatementResponsiblePartyStringDatesbyFinancialCenter : ViewStatementResponsiblePartyStringDatesbyFinancialCenterBase
    {
        /// <summary>
        /// Do not use constructor. Use ViewStatementResponsiblePartyStringDatesbyFinancialCenterFactory.Find(...) instead.
        /// </summary>
        protected internal ViewStatementResponsiblePartyStringDatesbyFinancialCenter(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public XmlNode GenerateStatementXML()
        {
            //convert to a list of ViewStatementResponsibleParty here to maintain compatibility with
            //the rest of the code, even though this list will only ever contain a single entry
            IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenter>();
            aList.Add(this);
            DataSetXmlSerializer ser = new DataSetXmlSerializer();
            XmlElement statementsEnumeration = ser.GetXmlSerializedEnumeration(aList, "root", "Statement", 1);
            XmlNode statementRoot = statementsEnumeration.FirstChild;
            // The serialized FinancialCenterUid is removed here and then passed back further down
            // with the value taken from the center record.
            statementRoot.Attributes.RemoveNamedItem("FinancialCenterUid");

            decimal accountCredits = 0.0M;
            DbObjectContextCommand paid = new DbObjectContextCommand("StatementResponsiblePartyPayerCredits");
            paid.AddParameter("@AccountResponsiblePartyUid", RPUid);
            // Unlike the practice-level classes, the credit total here is requested for this
            // specific financial center.
            paid.AddParameter("@FinancialCenterUid", FinancialCenterUid);
            object o = context.ExecuteScalar(paid);
            if (o is decimal)
                accountCredits = (decimal)o;
            XmlAttribute attrPayerCredits = statementRoot.OwnerDocument.CreateAttribute("PayerCredits");
            attrPayerCredits.Value = accountCredits.ToString();
            statementRoot.Attributes.Append(attrPayerCredits);
            //get fiancialCenter based StatementFooter value....
            var fcFactory = new FinancialCenterFactory(context);
            // The code below reads fc without a check, so a FinancialCenter row must exist for
            // this uid.
            var fc = fcFactory.FindFirst("FinancialCenterUid = {0}", FinancialCenterUid);

            var t_attrStmtFooter = statementRoot.OwnerDocument.CreateAttribute("StatementFooter");
            // StatementFooter is appended as a new attribute holding the center's own footer text.
            t_attrStmtFooter.Value = fc.StatementFooter;
            statementRoot.Attributes.Append(t_attrStmtFooter);

            // The RemitTo address attributes are replaced only when the center has a full pay-to
            // address; otherwise the serialized values stay.
            if (HasFinancialCenterAddress(fc))
            {
                // GetNamedItem expects the serializer to have already produced each RemitTo
                // attribute, because these lines only overwrite existing values.
                statementRoot.Attributes.GetNamedItem("RemitToAddress1").Value = fc.PayToAddress.Address1;
                statementRoot.Attributes.GetNamedItem("RemitToAddress2").Value = fc.PayToAddress.Address2;
                statementRoot.Attributes.GetNamedItem("RemitToCity").Value = fc.PayToAddress.City;
                statementRoot.Attributes.GetNamedItem("RemitToState").Value = fc.PayToAddress.State;
                statementRoot.Attributes.GetNamedItem("RemitToZip").Value = fc.PayToAddress.Zip;
            }

            // The remit name and phone numbers always come from the center, whether or not its
            // address passed the check.
            StatementUtilities.CreateAdditionalStatementAttributes(statementRoot, "RemitToName", fc.GetRemitToName());
            StatementUtilities.CreateAdditionalStatementAttributes(statementRoot, "PayToPhone", fc.GetPayToPhoneNumber());
            StatementUtilities.CreateAdditionalStatementAttributes(statementRoot, "BillingQuestionPhone", fc.GetBillingQuestionsPhoneNumber());
            // FinancialCenterUid goes back onto the element through the helper, as the string form
            // of the center record's key.
            StatementUtilities.CreateAdditionalStatementAttributes(statementRoot, "FinancialCenterUid", fc.FinancialCenterUid.ToString());
            StatementUtilities.CreateAdditionalStatementAttributeIfNotPresent(statementRoot, "PaymentTypes", "");

            return statementRoot;
        }

        /// <summary>
        /// A complete address needs a non-empty Name, Address1, City, State and Zip. Address2 is
        /// not tested, so an empty Address2 still counts as complete and is copied over the
        /// serialized value.
        /// </summary>
        private static bool HasFinancialCenterAddress(FinancialCenter fc)
        {
            // For example, a center with every field filled in except Zip returns false, and the
            // serialized RemitTo address is kept.
            return !string.IsNullOrEmpty(fc.Name) &&
                !string.IsNullOrEmpty(fc.PayToAddress.Address1) &&
                !string.IsNullOrEmpty(fc.PayToAddress.City) &&
                !string.IsNullOrEmpty(fc.PayToAddress.State) &&
                !string.IsNullOrEmpty(fc.PayToAddress.Zip);
        }

        public XmlNode GenerateStatementXMLByFinancialCenter()
        {
            // The statement element must be built first, because each line is imported into its
            // OwnerDocument.
            XmlNode statement = GenerateStatementXML();

            ViewStatementLineItemExcludeZeroBalancebyFinancialCenterFactory li = new ViewStatementLineItemExcludeZeroBalancebyFinancialCenterFactory(this.context);
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> lines = li.Find("RPUid = {0} and FinancialCenterUid = {1}", this.RPUid, this.FinancialCenterUid);
            // Child order follows the financial-center line item comparer.
            lines.Sort(new ViewStatementLineItemExcludeZeroBalancebyFinancialCenterSort());
            foreach (ViewStatementLineItemExcludeZeroBalancebyFinancialCenter line in lines)
                statement.AppendChild(statement.OwnerDocument.ImportNode(line.GenerateStatementXML(), true));

            return statement;
        }
    }
}
