using cyviRix.Framework.Interfaces;
using Neo.Core;
using System;
using System.Xml.Linq;

namespace EDI837Creator._837Repository.Loop2300
{
    public class CR2
    {
        private XDocument _userDefinedDoc;
        public XDocument userDefinedDoc
        {
            get { return _userDefinedDoc; }
            set { _userDefinedDoc = value; }
        }

        #region Constructors
        public CR2() { }

        public CR2(System.Xml.XmlNode xNode)
        {
            // Any node other than CLAIM leaves the object with no user defined document, so every
            // CR2 value returns empty.
            if (xNode.Name != "CLAIM") return;
            InitializeWithClaimNode(xNode);
        }
        #endregion

        #region User Defined Values
        /// <summary>
        /// Returns the value of an attribute of an element in the user defined xml
        /// </summary>
        /// <param name="elementName"></param>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        private string CRItem(string elementName, string attributeName)
        {
            string r = "";
            if (userDefinedDoc == null) return r;
            try
            {
                // The section names are tried in order and the first one found wins.
                var typeList = new System.Collections.Generic.List<string>(new string[] { "Supplemental_Claim_Information", "SupplementalClaimInformation", "Chiropractic_Spinal_Manipulation" });
                XElement element = null;
                for (int i = 0; i < typeList.Count; i++)
                {
                    element = userDefinedDoc.Root.Element(typeList[i]);
                    if (element != null) break;
                }
                // A missing element or attribute throws inside the try, which turns it into an
                // empty string.
                if (element != null) r = element.Element(elementName).Attribute(attributeName).Value;
                return r;
            }
            catch { return r; }
        }
        /// <summary>
        /// Attachment Control Number (type: FindTextControl1, FindValue: ExternalId)
        /// </summary>
        public string CR208
        {
            get { return CRItem("FindTextControl1", "ExternalId"); }
        }
        /// <summary>
        /// Spinal Manipulation Service Segment Date (type: SpinalText1; Value)
        /// </summary>
        public string CR210
        {
            // XML names are case sensitive, so the element must be spelled exactly "Spinaltext1".
            get { return CRItem("Spinaltext1", "Value"); }
        }
        /// <summary>
        /// Spinal Manipulation Service Segment Time (type: SpinalText2, Value)
        /// </summary>
        public string CR211
        {
            get { return CRItem("Spinaltext2", "Value"); }
        }
        #endregion

        #region Public Methods

      
        /// <summary>
        /// Initializes the class with xml form claim.
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public bool InitializeWithClaimXml(string xml)
        {
            if (String.IsNullOrEmpty(xml)) return false;
            try
            {
                XDocument doc = XDocument.Parse(xml);
                // The UserDefinedXml attribute holds a second XML document as text, and that text
                // is parsed separately.
                if (doc.Element("CLAIM").Attribute("UserDefinedXml") == null) { userDefinedDoc = null; return false; }
                string userDefinedXml = doc.Element("CLAIM").Attribute("UserDefinedXml").Value;
                return InitializeWithUserDefinedXml(userDefinedXml);
            }
            catch { userDefinedDoc = null; return false; }
        }

        /// <summary>
        /// Initializes the class with xml from UserDefinedXml attribute
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public bool InitializeWithUserDefinedXml(string xml)
        {
            // Cleared first so that a failed parse leaves no stale document from an earlier claim.
            userDefinedDoc = null;
            try
            {
                userDefinedDoc = XDocument.Parse(xml);
                return true;
            }
            catch { return false; }
        }

        public bool InitializeWithClaimNode(System.Xml.XmlNode claimNode)
        {
            if (claimNode.Name != "CLAIM") return false;
            return InitializeWithClaimXml(claimNode.OuterXml);
        }
        #endregion
    }

}
