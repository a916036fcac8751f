using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Answers searches from the child elements of an XML element (Root), not from the database:
    /// each child is one item, named by its "name" attribute. The item's Tag is its "type"
    /// attribute (the element's name when it has none) and the element itself is kept as the
    /// selected item's OtherObject. Root must be set before any Find runs.
    /// </summary>
    public class FindDBAccessXml : FindDBAccess
    {
        public FindDBAccessXml(Neo.Core.ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, IReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
        }

        /// <summary>
        /// The element whose children are the items.
        /// </summary>
        public XmlElement Root { get; set; }

        public override void Prepopulate()
        {
            this.Find(null, null, Guid.Empty, null);
        }

        protected override void Find(Guid guid)
        {
            this.Find(null, null, guid, null);
        }

        protected override void Find(string externalId, string name, Guid guid, string tag)
        {
            this.EntityObjectResultList.Clear();
            if (Root == null)
                return;

            foreach (XmlNode node in Root.ChildNodes)
            {
                XmlElement item = node as XmlElement;
                if (item == null)
                    continue;
                if (guid != Guid.Empty && GetGuid(item) != guid)
                    continue;
                if (!string.IsNullOrEmpty(tag) && !string.Equals(GetTag(item), tag, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (StartsWith(item.GetAttribute("name"), name))
                    this.EntityObjectResultList.Add(item);
            }
        }

        /// <summary>
        /// Only the Name and Guid conditions of the qualifier are used.
        /// </summary>
        public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            string name = null;
            Guid guid = Guid.Empty;
            ArrayList predicates = ConvertQualifierToArray(qualifier.QualifierFormat);
            object[] parameters = qualifier.Parameters;
            for (int i = 0; i < predicates.Count && i < parameters.Length; i++)
            {
                if (parameters[i] == null)
                    continue;
                if (string.Equals((string)predicates[i], "Name", StringComparison.OrdinalIgnoreCase))
                    name = Convert.ToString(parameters[i]).Replace("%", "");
                else if (string.Equals((string)predicates[i], "Guid", StringComparison.OrdinalIgnoreCase) && parameters[i] is Guid)
                    guid = (Guid)parameters[i];
            }
            this.Find(null, name, guid, null);
        }

        public override void SetSelectedItem(SelectedItem item, object o)
        {
            XmlElement element = (XmlElement)o;
            item.GuidKey = GetGuid(element);
            item.Name = element.GetAttribute("name");
            item.Tag = GetTag(element);
            item.OtherObject = element;
        }

        public override object RequeryGuid(Guid guid)
        {
            foreach (XmlElement element in EntityObjectResultList)
            {
                if (GetGuid(element) == guid)
                    return element;
            }
            return null;
        }

        private static string GetTag(XmlElement element)
        {
            string type = element.GetAttribute("type");
            return string.IsNullOrEmpty(type) ? element.LocalName : type;
        }

        /// <summary>
        /// The "uid" attribute, or a key made from the item's name so it stays the same between
        /// loads.
        /// </summary>
        private static Guid GetGuid(XmlElement element)
        {
            string uid = element.GetAttribute("uid");
            if (!string.IsNullOrEmpty(uid))
                return new Guid(uid);
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(element.GetAttribute("name"))));
            }
        }

        /// <summary>
        /// Case-insensitive prefix match; an empty prefix matches everything.
        /// </summary>
        private static bool StartsWith(string text, string prefix)
        {
            if (string.IsNullOrEmpty(prefix))
                return true;
            return text != null && text.StartsWith(prefix, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
