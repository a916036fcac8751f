/*
 * Builds the Statement XML element for one responsible party's main-account row. It then adds a
 * PayerCredits attribute that holds a credit total returned by the
 * StatementResponsiblePartyPayerCredits stored procedure.
 */
using System.Data;
using System.Linq;
using Neo.Core;
using System.Xml;
using cyviRix.Framework.Util;
using Neo.Database;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.Statements;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewStatementResponsiblePartyByFinancialCenter_MainAccount : ViewStatementResponsiblePartyByFinancialCenter_MainAccountBase
    {
        protected internal ViewStatementResponsiblePartyByFinancialCenter_MainAccount(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        public XmlNode GenerateStatementXML()
        {
            // The row is wrapped in a one-entry entity list so the list serializer can be used,
            // and FirstChild of the result is the Statement element for this row.
            IEntityObjectList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsiblePartyByFinancialCenter_MainAccount>();
            aList.Add(this);

            DataSetXmlSerializer ser = new DataSetXmlSerializer();
            XmlElement statementsEnumeration = ser.GetXmlSerializedEnumeration(aList, "root", "Statement", 1);
            XmlNode statementRoot = statementsEnumeration.FirstChild;
            // FinancialCenterUid is taken off the serialized element, so the output carries no
            // financial center value.
            statementRoot.Attributes.RemoveNamedItem("FinancialCenterUid");

            decimal accountCredits = 0.0M;
            DbObjectContextCommand paid = new DbObjectContextCommand("StatementResponsiblePartyPayerCredits");
            paid.AddParameter("@AccountResponsiblePartyUid", RPUid);
            // The credit total is requested with only the responsible party set and a null
            // financial center.
            paid.AddParameter("@FinancialCenterUid", null);
            object o = context.ExecuteScalar(paid);
            // A null or non-decimal scalar leaves the total at 0.0M, so PayerCredits is still
            // written, as "0.0" in the current culture.
            if (o is decimal)
                accountCredits = (decimal)o;

            XmlAttribute attrPayerCredits = statementRoot.OwnerDocument.CreateAttribute("PayerCredits");
            attrPayerCredits.Value = accountCredits.ToString();
            statementRoot.Attributes.Append(attrPayerCredits);

            return statementRoot;
        }
    }

}
