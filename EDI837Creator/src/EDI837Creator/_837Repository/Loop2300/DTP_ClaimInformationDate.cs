/*
 * Pulls claim date values from the user-defined XML held in a CLAIM element's UserDefinedXml
 * attribute. The claim XML is parsed, the attribute text is parsed again into its own document,
 * and the DTP01 and DTP03 getters query that stored document. Every failure path, from no document
 * to a missing element or attribute, yields an empty string.
 */
using System;
using System.Xml;
using System.Xml.Linq;


namespace EDI837Creator._837Repository.Loop2300
{
    public class  DTP_ClaimInformationDate
    { 
        private XDocument _userDefinedDoc;

        public XDocument userDefinedDoc
        {
            get { return _userDefinedDoc; }
            set { _userDefinedDoc = value; }
        }

        public DTP_ClaimInformationDate(){}

        /// <summary>
        /// Non-CLAIM nodes are ignored, leaving every getter empty.
        /// </summary>
        public DTP_ClaimInformationDate(XmlNode xNode)
        {
            if (xNode.Name != "CLAIM")
                return;

            InitializeWithClaimNode(xNode);
        }

        /// <summary>
        /// Each missing link in the section, element and attribute chain raises a null reference,
        /// which the catch reduces to an empty string.
        /// </summary>
        private string DTPItem(string elementName, string attributeName)
        {
            var val = "";
            if (userDefinedDoc == null) return val;
            try
            {
                var versionElement = (userDefinedDoc.Root.Element("Chiropractic_Spinal_Manipulation") ??
                                   userDefinedDoc.Root.Element("Supplemental_Claim_Information"));
                if(versionElement != null)
                { val = versionElement.Element(elementName).Attribute(attributeName).Value; }
                return val;
            }
            catch { return val; }
        }

        public string DTP01
        {
            get { return DTPItem("CFV_Qualifier", "ExternalId"); }
        }

        public string DTP03
        {
            get { return DTPItem("CFV_DateBox1", "Value"); }
        }


        /// <summary>
        /// Unparseable XML or a missing CLAIM root clears the document, while a missing
        /// UserDefinedXml attribute just returns false.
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
            // Reset before parsing so that a failed parse cannot leave an earlier document in
            // place.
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
