using System;
using System.Data;
using Neo.Core;
using System.Xml;

using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summed per-center statement header; the header carries no payer credits or remit-to
    /// overrides.
    /// </summary>
    public class ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum : ViewStatementResponsiblePartyStringDatesbyFinancialCenterSumBase
    {
        protected internal ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        //as this created once fro one RP we can just return the first child
        public XmlNode GenerateStatementXML()
        {
            //convert to a list of ViewStatementResponsibleParty here to maintain compatibility with
            //the rest of the code, even though this list will only ever contain a single entry
            IEntityObjectList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyStringDatesbyFinancialCenterSum>();
            aList.Add(this);
            DataSetXmlSerializer ser = new DataSetXmlSerializer();
            XmlElement statementsEnumeration = ser.GetXmlSerializedEnumeration(aList, "root", "Statement", 1);
            XmlNode statementRoot = statementsEnumeration.FirstChild;
            // The center id is stripped so it is not emitted as a header attribute.
            statementRoot.Attributes.RemoveNamedItem("FinancialCenterUid");
            return statementRoot;
        }

        public XmlNode GenerateStatementXMLByFinancialCenter()
        {
            XmlNode statement = GenerateStatementXML();

            ViewStatementLineItemExcludeZeroBalancebyFinancialCenterFactory li = new ViewStatementLineItemExcludeZeroBalancebyFinancialCenterFactory(this.context);
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> lines = li.Find("RPUid = {0} and FinancialCenterUid = {1}", this.RPUid, this.FinancialCenterUid);
            // Line order in the XML is the printed order, so sorting must happen before appending.
            lines.Sort(new ViewStatementLineItemExcludeZeroBalancebyFinancialCenterSort());
            foreach (ViewStatementLineItemExcludeZeroBalancebyFinancialCenter line in lines)
                statement.AppendChild(statement.OwnerDocument.ImportNode(line.GenerateStatementXML(), true));

            return statement;
        }
    }

}
