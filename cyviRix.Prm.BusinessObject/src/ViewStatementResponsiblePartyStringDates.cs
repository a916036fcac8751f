/*
 * Builds Statement XML for one responsible party from its string-dates view row.
 * GenerateStatementXML serializes the row and removes FinancialCenterUid. It then adds
 * PayerCredits from a stored procedure, takes the remit name and phone numbers from practice
 * settings, and ends by applying the return-address override.
 * GenerateStatementXMLByFinancialCenter calls it first and then appends the party's line items for
 * this row's financial center, sorted, as child elements in the same document.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using Neo.Core;
//</using>
//<customusings>
using cyviRix.Framework.Util;
using Neo.Database;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.Statements;
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
    public class ViewStatementResponsiblePartyStringDates : ViewStatementResponsiblePartyStringDatesBase
    {
        /// <summary>
        /// Do not use constructor. Use ViewStatementResponsiblePartyStringDatesFactory.Find(...) instead.
        /// </summary>
        protected internal ViewStatementResponsiblePartyStringDates(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
        public XmlNode GenerateStatementXML()
        {
            //convert to a list of ViewStatementResponsibleParty here to maintain compatibility with
            //the rest of the code, even though this list will only ever contain a single entry
            IEntityObjectList<ViewStatementResponsiblePartyStringDates> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDates>();
            aList.Add(this);
            DataSetXmlSerializer ser = new DataSetXmlSerializer();
            XmlElement statementsEnumeration = ser.GetXmlSerializedEnumeration(aList, "root", "Statement", 1);
            XmlNode statementRoot = statementsEnumeration.FirstChild;
            // FinancialCenterUid is dropped from the element here and is not added back in this
            // class.
            statementRoot.Attributes.RemoveNamedItem("FinancialCenterUid");

            decimal accountCredits = 0.0M;
            DbObjectContextCommand paid = new DbObjectContextCommand("StatementResponsiblePartyPayerCredits");
            paid.AddParameter("@AccountResponsiblePartyUid", RPUid);
            // A null financial center is passed, so the credit figure is requested for the
            // responsible party alone.
            paid.AddParameter("@FinancialCenterUid", null);
            object o = context.ExecuteScalar(paid);
            // Any non-decimal result, including null, keeps the 0.0M default, so PayerCredits is
            // always present.
            if (o is decimal)
                accountCredits = (decimal)o;
            XmlAttribute attrPayerCredits = statementRoot.OwnerDocument.CreateAttribute("PayerCredits");
            attrPayerCredits.Value = accountCredits.ToString();
            statementRoot.Attributes.Append(attrPayerCredits);

            // Remit details come from practice-wide settings, not from a financial center record.
            var practiceSettings = PracticeSettings.GetPracticeSettings(context, true);

            StatementUtilities.CreateAdditionalStatementAttributes(statementRoot, "RemitToName", practiceSettings.GetRemitToName());
            StatementUtilities.CreateAdditionalStatementAttributes(statementRoot, "PayToPhone", practiceSettings.GetPayToPhoneNumber());
            StatementUtilities.CreateAdditionalStatementAttributes(statementRoot, "BillingQuestionPhone", practiceSettings.GetBillingQuestionsPhoneNumber());
            // PaymentTypes is given an empty value only when the serializer did not already
            // produce that attribute.
            StatementUtilities.CreateAdditionalStatementAttributeIfNotPresent(statementRoot, "PaymentTypes", "");
            // The override runs after every other attribute is set, so it sees the finished
            // element.
            StatementUtilities.ApplyStatementReturnAddressOverride(this.Context, statementRoot);
            return statementRoot;
        }
        public XmlNode GenerateStatementXMLByFinancialCenter()
        {
            XmlNode statement = GenerateStatementXML();

            ViewStatementLineItemExcludeZeroBalanceFactory li = new ViewStatementLineItemExcludeZeroBalanceFactory(this.context);
            // Line items are looked up by both the responsible party and this row's financial
            // center.
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> lines = li.Find("RPUid = {0} and FinancialCenterUid = {1}", this.RPUid, this.FinancialCenterUid);
            // Sorting happens before appending, so the child order in the XML follows the sort
            // comparer.
            lines.Sort(new ViewStatementLineItemExcludeZeroBalanceSort());

            // ImportNode with deep set to true copies each line's whole subtree into the
            // statement's document, because XmlNode.AppendChild rejects a node created by another
            // document.
            foreach (ViewStatementLineItemExcludeZeroBalance line in lines)
                statement.AppendChild(statement.OwnerDocument.ImportNode(line.GenerateStatementXML(), true));

            return statement;
        }
    }
}
