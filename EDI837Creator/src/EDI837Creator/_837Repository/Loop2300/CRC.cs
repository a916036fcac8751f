/*
 * Reads claim fields from a claim's user-defined XML. An Initialize method parses the CLAIM XML,
 * then parses the text of its UserDefinedXml attribute as a second document, which the property
 * getters query. Until an Initialize call succeeds, or whenever a lookup or parse fails, the
 * getters return an empty string instead of throwing.
 */
using System;
using System.Xml;
using System.Xml.Linq;

namespace EDI837Creator._837Repository.Loop2300
{
    public class  CRC
    { 
        private XDocument _userDefinedDoc;
        public XDocument userDefinedDoc
        {
            get { return _userDefinedDoc; }
            set { _userDefinedDoc = value; }
        }

        public CRC(){}

        /// <summary>
        /// Any other node name leaves the document null, so the getters return empty strings.
        /// </summary>
        public CRC(XmlNode xNode)
        {
            if (xNode.Name != "CLAIM")
                return;

            InitializeWithClaimNode(xNode);
        }

        /// <summary>
        /// A missing section, child element or attribute throws a null reference, which the catch
        /// turns into an empty string.
        /// </summary>
        private string CRItem(string elementName, string attributeName)
        {
            var val = "";
            if (userDefinedDoc == null) return val;
            try
            {
                // When both sections exist, Chiropractic_Spinal_Manipulation is used;
                // Supplemental_Claim_Information is only a fallback.
                var versionElement = (userDefinedDoc.Root.Element("Chiropractic_Spinal_Manipulation") ??
                                   userDefinedDoc.Root.Element("Supplemental_Claim_Information"));
                if(versionElement != null)
                { val = versionElement.Element(elementName).Attribute(attributeName).Value; }
                return val;
            }
            catch { return val; }
        }

        public string CRC02
        {
            get { return CRItem("PrmCheckBoxCRC01", "Value"); }
        }

        public string CR210
        {
            get { return CRItem("Spinaltext1", "Value"); }
        }

        public string CR211
        {
            get { return CRItem("Spinaltext2", "Value"); }
        }

        /// <summary>
        /// A missing CLAIM root throws inside the try and clears the document, while a missing
        /// attribute just returns false.
        /// </summary>
        public bool InitializeWithClaimXml(string xml)
        {
            if(string.IsNullOrEmpty(xml)){return false;}
            try
            {
                var doc = XDocument.Parse(xml);
                if (doc.Element("CLAIM").Attribute("UserDefinedXml") == null)
                {
                    return false;
                }
                var udf = doc.Element("CLAIM").Attribute("UserDefinedXml").Value;
                return InitializeWithUserDefinedXml(udf);
            }
            catch { userDefinedDoc = null; }
            return false;
        }
        public bool InitializeWithUserDefinedXml(string xml)
        {
            userDefinedDoc = null;
            try { userDefinedDoc = XDocument.Parse(xml); return true; }
            catch { return false; }
        }
        public bool InitializeWithClaimNode(XmlNode claimNode)
        {
            if (claimNode.Name != "CLAIM")
            {
                return false;
            }
            return InitializeWithClaimXml(claimNode.OuterXml);
        }

    }
}
