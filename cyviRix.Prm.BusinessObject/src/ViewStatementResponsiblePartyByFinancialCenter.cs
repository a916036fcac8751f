using System;
using System.Data;
using System.Xml;
using Neo.Core;
//</using>
//<customusings>
using cyviRix.Framework.Util;
using Neo.Database;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.Statements;
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Statement for one responsible party within a single financial center, optionally with its
   /// line items attached.
   /// </summary>
   public class ViewStatementResponsiblePartyByFinancialCenter : ViewStatementResponsiblePartyByFinancialCenterBase
   {
      /// <summary>
      /// Do not use constructor. Use ViewStatementResponsiblePartyByFinancialCenterFactory.Find(...) instead.
      /// </summary>
      protected internal ViewStatementResponsiblePartyByFinancialCenter(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
      }
        //as this created once fro one RP we can just return the first child
        public XmlNode GenerateStatementXML()
        {
            //convert to a list of ViewStatementResponsibleParty here to maintain compatibility with
            //the rest of the code, even though this list will only ever contain a single entry
            IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter>();
            aList.Add(this);
            DataSetXmlSerializer ser = new DataSetXmlSerializer();
            XmlElement statementsEnumeration = ser.GetXmlSerializedEnumeration(aList, "root", "Statement", 1);
            XmlNode statementRoot = statementsEnumeration.FirstChild;
            // The center id is removed from the header even here; line items are filtered by it
            // but the header does not expose it.
            statementRoot.Attributes.RemoveNamedItem("FinancialCenterUid");
            return statementRoot;
        }
        public XmlNode GenerateStatementXMLByFinancialCenter()
        {
            // The header is built first so each line item can be imported into the header's own
            // document.
            XmlNode statement = GenerateStatementXML();

            ViewStatementLineItemExcludeZeroBalancebyFinancialCenterFactory li = new ViewStatementLineItemExcludeZeroBalancebyFinancialCenterFactory(this.context);
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> lines = li.Find("RPUid = {0} and FinancialCenterUid = {1}", this.RPUid, this.FinancialCenterUid);
            // Lines are sorted before appending because child order in the XML is the print order.
            lines.Sort(new ViewStatementLineItemExcludeZeroBalancebyFinancialCenterSort());
            foreach (ViewStatementLineItemExcludeZeroBalancebyFinancialCenter line in lines)
                statement.AppendChild(statement.OwnerDocument.ImportNode(line.GenerateStatementXML(), true));

            return statement;
        }
   }

}
