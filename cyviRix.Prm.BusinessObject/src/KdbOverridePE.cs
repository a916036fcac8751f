/*
 * Wraps an XML-based override property of an entity object, with the nested pe class wrapping each
 * repeated XML element. RepeatingProperty gives the repeating element's name, and Deletepe removes
 * one entry matched by attribute and value.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class KdbOverridePE : KdbOverridePEBase, IKdbOverrideParent, IFilterOverride
    {
        #region constructors

        public KdbOverridePE(IEntityObject eo, string propName)
            : base(eo, propName)
        {
        }

        #endregion constructors
        #region properties

        /// <summary>
        /// the name of the repeating xml element property
        /// </summary>
        public string RepeatingProperty
        {
            get
            {
                // The root element name of pe with "s" appended; a root name "row" would become
                // "rows".
                return peBase.RootName + "s";
            }
        }

        #endregion properties
        #region methods

        /// <summary>
        /// When Getpe finds no match, nothing changes and false is returned; otherwise the entry
        /// goes through the base DeleteValue and true is returned.
        /// </summary>
        public bool Deletepe(string attribute, string value)
        {
            var item = Getpe(attribute, value, false);
            if (item == null)
            {
                return false;
            }
            base.DeleteValue(item);
            return true;
        }
        #endregion methods

        #region nested classes

        public class pe : peBase, IKdbOverride, IXmlRepeatableProperty
        {
            #region constructors
            public pe(XmlElement element)
                : base(element)
            {
            }

            public pe(XmlElement element, ObjectContext context)
                : base(element, context)
            {
            }
            #endregion constructors
        }

        #endregion nested classes
    }
}
