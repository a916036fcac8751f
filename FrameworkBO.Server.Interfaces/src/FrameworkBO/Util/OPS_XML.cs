using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util
{
    /// <summary>
    /// Writes a visit as the XML message an HL7 partner's field mapping table describes. The table holds,
    /// under the message's root element, HL7Segment elements (type = segment) of HL7FieldMapping elements
    /// whose FieldName is a property path of the visit (e.g. "Patient.Person.LastName") and whose second
    /// attribute is the field's path in the message (e.g. "//PID.5.1").
    /// </summary>
    public class OPS_XML
    {
        /// <summary>
        /// The message of the visit; empty when the visit or the mapping table is missing.
        /// </summary>
        public string GenerateVisitXML(IDBContext dbContext, string fieldMappingTable, Guid visitUid)
        {
            if (string.IsNullOrEmpty(fieldMappingTable))
                return string.Empty;
            XmlDocument mapping = new XmlDocument { XmlResolver = null };
            mapping.LoadXml(fieldMappingTable);

            using (ObjectContext context = dbContext.GetObjectContext("OPS_XML", true))
            {
                Visit visit = new VisitFactory(context).FindObject(visitUid);
                if (visit == null)
                    return string.Empty;

                XmlDocument message = new XmlDocument();
                XmlElement root = message.CreateElement(mapping.DocumentElement.Name);
                message.AppendChild(root);
                foreach (XmlElement segmentMapping in mapping.DocumentElement.SelectNodes("HL7Segment"))
                {
                    XmlElement segment = message.CreateElement(segmentMapping.GetAttribute("type"));
                    root.AppendChild(segment);
                    foreach (XmlElement fieldMapping in segmentMapping.SelectNodes("HL7FieldMapping"))
                    {
                        if (fieldMapping.Attributes.Count < 2)
                            continue;
                        XmlElement field = segment;
                        foreach (string step in fieldMapping.Attributes[1].Value.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (step == ".")
                                continue;
                            XmlElement child = field.SelectSingleNode(step) as XmlElement;
                            if (child == null)
                                child = (XmlElement)field.AppendChild(message.CreateElement(step));
                            field = child;
                        }
                        field.InnerText = Format(GetValue(visit, fieldMapping.GetAttribute("FieldName")));
                    }
                }
                return message.OuterXml;
            }
        }

        /// <summary>
        /// The value at the dotted property path; null when a step is missing or null.
        /// </summary>
        private static object GetValue(object value, string path)
        {
            foreach (string step in path.Split('.'))
            {
                PropertyInfo property = value?.GetType().GetProperties().FirstOrDefault(p => p.Name == step && p.GetIndexParameters().Length == 0);
                if (property == null)
                    return null;
                value = property.GetValue(value);
            }
            return value;
        }

        /// <summary>
        /// HL7 forms: dates as yyyyMMdd, times as yyyyMMddHHmmss, flags as Y/N.
        /// </summary>
        private static string Format(object value)
        {
            if (value is NeoDate date)
                return date.HasValue ? date.DateTime.ToString("yyyyMMdd") : string.Empty;
            if (value is DateTime dateTime)
                return dateTime == DateTime.MinValue ? string.Empty : dateTime.ToString("yyyyMMddHHmmss");
            if (value is bool flag)
                return flag ? "Y" : "N";
            return value?.ToString() ?? string.Empty;
        }
    }
}
