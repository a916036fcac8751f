using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// Imports business objects written as XML into an object context: each element is a row of the table it
    /// is named after, its attributes the columns; a row whose key exists is updated, else created. A child
    /// element's row takes its parent's key where it has a column of that name and the element leaves it out.
    /// Only the tables set by SetLimitedEntityMaps may be imported. The caller saves the context.
    /// </summary>
    public class InterfaceImportXml : IDisposable
    {
        private readonly ObjectContext objectContext;
        private HashSet<Type> allowedTypes;

        public InterfaceImportXml(ObjectContext objectContext)
        {
            this.objectContext = objectContext;
        }

        public void SetLimitedEntityMaps(params Type[] entityTypes)
        {
            allowedTypes = new HashSet<Type>(entityTypes);
        }

        public void Import(XDocument document)
        {
            if (document.Root != null)
                Import(document.Root, null, null);
        }

        private void Import(XElement element, string parentKeyColumn, object parentKey)
        {
            IEntityMap map = ObjectContext.EntityMapFactory.GetMap(element.Name.LocalName, false);
            if (map == null)
                throw new InvalidOperationException("The imported element " + element.Name.LocalName + " names no table.");
            if (allowedTypes != null && !allowedTypes.Contains(map.ObjectType))
                throw new InvalidOperationException("The table " + map.TableName + " may not be imported here.");

            string keyColumn = map.PrimaryKeyColumns[0];
            XAttribute keyAttribute = element.Attribute(keyColumn);
            Guid key = keyAttribute == null || string.IsNullOrEmpty(keyAttribute.Value) ? Guid.NewGuid() : new Guid(keyAttribute.Value);

            EntityObject entity = (EntityObject)(objectContext.GetObjectFromTable(map.ObjectType, key) ?? objectContext.CreateObject(map.ObjectType, key));
            DataColumnCollection columns = entity.Row.Table.Columns;

            if (parentKeyColumn != null && element.Attribute(parentKeyColumn) == null && columns.Contains(parentKeyColumn))
                entity.SetProperty(parentKeyColumn, parentKey);

            foreach (XAttribute attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.LocalName != keyColumn))
            {
                if (!columns.Contains(attribute.Name.LocalName))
                    throw new InvalidOperationException("The table " + map.TableName + " has no column " + attribute.Name.LocalName + ".");
                entity.SetProperty(attribute.Name.LocalName, ToValue(attribute.Value, columns[attribute.Name.LocalName].DataType));
            }

            foreach (XElement child in element.Elements())
                Import(child, keyColumn, key);
        }

        private static object ToValue(string text, Type type)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            if (type == typeof(Guid))
                return new Guid(text);
            if (type == typeof(DateTime))
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            if (type == typeof(bool))
                return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            if (type == typeof(byte[]))
                return Convert.FromBase64String(text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
        }
    }
}
