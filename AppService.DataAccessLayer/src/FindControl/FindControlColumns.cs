/*
 * Works out a find control's column layout and turns its result entities into JSON objects. Read
 * uses the behaviour's ColumnsConfig JSON when there is any. Otherwise it parses the Columns XML
 * of the behaviour's find table, and with neither it gives only the business object's primary key.
 * RowColumns flattens a layout into the distinct column names to output. ToJson writes each named
 * value from an entity, taking the row's column when it exists and the entity property otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using AppService.Core.Models.FindControl;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppService.DataAccessLayer.FindControl
{
    /// <summary>
    /// The columns of a find control and its rows as JSON: the behaviour's ColumnsConfig (JSON), else the Columns XML of
    /// its find table, as the desktop's searches read it.
    /// </summary>
    internal static class FindControlColumns
    {
        public static FindControlColumnsConfigDto Read(ListFindControlBehavior find)
        {
            // Whitespace-only JSON counts as absent. Stored JSON is returned as it is, with
            // nothing taken from the find table.
            if (!string.IsNullOrWhiteSpace(find.ColumnsConfig))
            {
                return JsonConvert.DeserializeObject<FindControlColumnsConfigDto>(find.ColumnsConfig);
            }

            var table = find.FindTableUid == Guid.Empty ? null : new ListFindTableFactory(find.Context).FindObject(find.FindTableUid);
            var config = new FindControlColumnsConfigDto();
            // When there is no find table or its Columns is empty, the layout has only the key
            // from the entity map and no shown columns.
            if (string.IsNullOrWhiteSpace(table?.Columns))
            {
                config.PrimaryKey = ObjectContext.EntityMapFactory.GetMap(find.BusinessObject).PrimaryKeyColumn;
                return config;
            }

            var document = new XmlDocument { XmlResolver = null };
            document.LoadXml(table.Columns);
            var root = document.DocumentElement;
            // Root attributes are matched ignoring case, and a missing or empty attribute gives
            // null.
            config.PrimaryKey = Attribute(root, "GuidColumn");
            config.PrimaryDisplayName = Attribute(root, "NameColumn");
            config.ExternalIdColumn = Attribute(root, "ExternalIdColumn");
            config.InactiveColumn = Attribute(root, "InactiveColumn");
            config.SortOrder = Attribute(root, "SortOrder");
            // Display order follows document order, so the third column element gets 2. Only child
            // elements named column, in any case, are counted.
            int order = 0;
            foreach (XmlElement column in root.ChildNodes.OfType<XmlElement>().Where(e => string.Equals(e.Name, "column", StringComparison.OrdinalIgnoreCase)))
            {
                config.Columns.Add(new FindControlColumnDto { Name = Attribute(column, "name"), Caption = Attribute(column, "caption"), DataType = Attribute(column, "datatype"), DisplayOrder = order++ });
            }

            // When there are no column elements, the name column becomes the only shown column,
            // keeping its default display order.
            if (config.Columns.Count == 0 && !string.IsNullOrEmpty(config.PrimaryDisplayName))
            {
                config.Columns.Add(new FindControlColumnDto { Name = config.PrimaryDisplayName, Caption = config.PrimaryDisplayName });
            }

            return config;
        }

        /// <summary>The names of the columns a row carries: the key, the columns shown, the external id and the inactive flag.</summary>
        public static List<string> RowColumns(FindControlColumnsConfigDto config)
        {
            // The fixed columns come first, empty names are dropped, and duplicates differing only
            // in case keep their first spelling. Key "Uid", name "Name" and columns Name and Code
            // give Uid, Name, Code.
            return new[] { config.PrimaryKey, config.PrimaryDisplayName, config.ExternalIdColumn, config.InactiveColumn }
                .Concat(config.Columns.Select(c => c.Name))
                .Where(c => !string.IsNullOrEmpty(c)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        public static JObject ToJson(IEntityObject entity, IEnumerable<string> columns)
        {
            var json = new JObject();
            foreach (string column in columns)
            {
                json[column] = Value(entity, column);
            }

            return json;
        }

        private static JToken Value(IEntityObject entity, string column)
        {
            // A value found in the data row wins, and the entity's property is read only for names
            // that are not row columns.
            object value = entity.Row.Table.Columns.Contains(column) ? entity.Row[column] : entity.GetProperty(column);
            if (value == null || value is DBNull)
            {
                return JValue.CreateNull();
            }

            if (value is NeoDate date)
            {
                // A NeoDate with no value is written as JSON null, like DBNull.
                return date.HasValue ? new JValue(date.DateTime) : JValue.CreateNull();
            }

            // Enums are written as their numeric value, and every other value goes through
            // JToken.FromObject.
            return value is Enum ? new JValue(Convert.ToInt64(value)) : JToken.FromObject(value);
        }

        private static string Attribute(XmlElement element, string name)
        {
            var attribute = element.Attributes.OfType<XmlAttribute>().FirstOrDefault(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));
            return string.IsNullOrEmpty(attribute?.Value) ? null : attribute.Value;
        }
    }
}
