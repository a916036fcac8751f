using System.Data;
using Neo.Core;
using System.Xml;

using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.Statements;


namespace cyviRix.Prm.BusinessObject
{
    public class ViewStatementResponsibleParty : ViewStatementResponsiblePartyBase
    {
        protected internal ViewStatementResponsibleParty(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        //as this created once fro one RP we can just return the first child
        public XmlNode GenerateStatementXML()
        {
            //convert to a list of ViewStatementResponsibleParty here to maintain compatibility with
            //the rest of the code, even though this list will only ever contain a single entry
            IEntityObjectList<ViewStatementResponsibleParty> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsibleParty>();
            // Wrapped in a one-item list because the serializer only takes an enumeration; the
            // lone Statement element is then the first child of the "root" element it builds.
            aList.Add(this);

            DataSetXmlSerializer ser = new DataSetXmlSerializer();
            XmlElement statementsEnumeration = ser.GetXmlSerializedEnumeration(aList, "root", "Statement", 1);
            // Returns the node still owned by the serializer's document, so callers must import it
            // before appending it to another document.
            return statementsEnumeration.FirstChild;
        }

    }

}
