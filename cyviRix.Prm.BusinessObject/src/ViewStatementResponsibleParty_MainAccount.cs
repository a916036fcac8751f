using System.Data;
using System.Linq;
using Neo.Core;
using System.Xml;

using Neo.Database;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Account-wide statement header for one responsible party, with payer credits totaled across
    /// all financial centers.
    /// </summary>
    public class ViewStatementResponsibleParty_MainAccount : ViewStatementResponsibleParty_MainAccountBase
    {
        protected internal ViewStatementResponsibleParty_MainAccount(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        //as this created once fro one RP we can just return the first child
        public XmlNode GenerateStatementXML()
        {
            //convert to a list of ViewStatementResponsibleParty here to maintain compatibility with
            //the rest of the code, even though this list will only ever contain a single entry
            IEntityObjectList<ViewStatementResponsibleParty_MainAccount> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsibleParty_MainAccount>();
            aList.Add(this);
            DataSetXmlSerializer ser = new DataSetXmlSerializer();
            XmlElement statementsEnumeration = ser.GetXmlSerializedEnumeration(aList, "root", "Statement", 1);
            XmlNode statementRoot = statementsEnumeration.FirstChild;
            // Removed so the account-level header carries no center id.
            statementRoot.Attributes.RemoveNamedItem("FinancialCenterUid");

            decimal accountCredits = 0.0M;
            DbObjectContextCommand paid = new DbObjectContextCommand("StatementResponsiblePartyPayerCredits");
            paid.AddParameter("@AccountResponsiblePartyUid", RPUid);
            // Null center means credits are summed over every financial center.
            paid.AddParameter("@FinancialCenterUid", null);
            object o = context.ExecuteScalar(paid);
            // A null or DBNull result keeps the credits at zero rather than failing the cast.
            if (o is decimal)
                accountCredits = (decimal)o;

            XmlAttribute attrPayerCredits = statementRoot.OwnerDocument.CreateAttribute("PayerCredits");
            attrPayerCredits.Value = accountCredits.ToString();
            statementRoot.Attributes.Append(attrPayerCredits);

            return statementRoot;
        }
    }

}
