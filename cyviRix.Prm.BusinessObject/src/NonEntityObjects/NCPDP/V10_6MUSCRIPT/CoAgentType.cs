/*
 * Stores a co-agent identifier and qualifier code and derives readable text from them through the
 * RxMessageCodes lookup. The derived properties have no setters, so XML serialization ignores
 * them.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using RxMessageCodes = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageCodes;
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class CoAgentType
    {
        public string CoAgentQualifierTerm
        {
            get
            {
                var input = CoAgentQualifier;
                var coQualifier = RxMessageCodes.NCPDP_ProductServiceQualifier(input);
                return coQualifier;
            }
        }
    
        public string Description
        {
            get
            {
                var coAgent = CoAgentID;
                // A null or empty ID is returned as is, with no qualifier appended even if one
                // exists. Otherwise, an ID X with term T gives "X (T)", or just X when the term is
                // empty. The lookup runs on each read of CoAgentQualifierTerm, so up to twice
                // here.
                if (String.IsNullOrEmpty(coAgent))
                    return coAgent;
                if (!String.IsNullOrEmpty(CoAgentQualifierTerm))
                    coAgent += " (" + CoAgentQualifierTerm + ")";
                return coAgent;
            }
        }
    
        public string CoAgentID { get; set; }
        public string CoAgentQualifier { get; set; }
    }
}
