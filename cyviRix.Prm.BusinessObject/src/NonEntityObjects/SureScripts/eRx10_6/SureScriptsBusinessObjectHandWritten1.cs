/*
 * Serializable classes for parts of NCPDP SCRIPT messages in the SCRIPT XML namespace. Each class
 * only holds backing fields behind get/set properties and does no checking. XmlSerializer maps
 * each property to a child element of the same name unless an attribute says otherwise, and the
 * XmlRoot attributes set the element name used when a class is the document root.
 */
using System;
using System.Web;
using Neo;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject.NonEntityObjects.Organization;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    #region SecurityType

    /// <summary>
    /// Groups the username token with the sender and receiver identification. It has no XmlRoot
    /// attribute, so as a document root it would use the class name; inside other types its element
    /// name comes from the property that holds it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SecurityType
    {

        private UsernameTokenType usernameTokenField;

        private SecurityIdentificationType senderField;

        private SecurityIdentificationType receiverField;

        public UsernameTokenType UsernameToken
        {
            get
            {
                return this.usernameTokenField;
            }
            set
            {
                this.usernameTokenField = value;
            }
        }

        public SecurityIdentificationType Sender
        {
            get
            {
                return this.senderField;
            }
            set
            {
                this.senderField = value;
            }
        }

        public SecurityIdentificationType Receiver
        {
            get
            {
                return this.receiverField;
            }
            set
            {
                this.receiverField = value;
            }
        }
    }

    #endregion

    #region DrugReferenceIDType

    /// <summary>
    /// As a document root the element is named DrugReferenceNumber rather than after the class; its
    /// single ID child holds the reference value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("DrugReferenceNumber", Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public class DrugReferenceIDType
    {

        private IDOptionalType idField;

        public IDOptionalType ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    #endregion

    #region CommunicationNumbersType

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("CommunicationNumbers", Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public class CommunicationNumbersType
    {

        private CommunicationType[] communicationField;

        /// <summary>
        /// XmlElement on the array writes each item as a repeated Communication element directly
        /// under CommunicationNumbers, with no wrapper element. A null array writes no
        /// Communication elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Communication")]
        public CommunicationType[] Communication
        {
            get
            {
                return this.communicationField;
            }
            set
            {
                this.communicationField = value;
            }
        }
    }

    #endregion
}
