/*
 * Holds one day's opening hours for XML exchange; times stay raw strings, and null string
 * properties are left out of the output.
 */
using System;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    [XmlType(AnonymousType = true, Namespace = SC.NamespaceCore), Serializable()]
    public class HoursType
    {
        [XmlElement(IsNullable = false)]
        public string DayOfWeek { get; set; }
        /// <summary>
        /// Null is written as an xsi:nil element, not omitted.
        /// </summary>
        [XmlElement]
        public Boolean? Closed { get; set; }
        [XmlElement(IsNullable = false)]
        public string ClosedAt { get; set; }
        [XmlElement(IsNullable = false)]
        public string OpensAt { get; set; }
    }
}
