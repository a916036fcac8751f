/*
 * Opening hours for one day, given as tagged items.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace = SC.NamespaceCore)]
    public partial class HoursType
    {
        /// <summary>
        /// Items holds Closed as a bool and ClosedAt or OpensAt as text, each tagged by the
        /// ItemsChoiceType3 value at the same index.
        /// </summary>
        [XmlElement("Closed", typeof(bool))]
        [XmlElement("ClosedAt", typeof(string))]
        [XmlElement("OpensAt", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType3[] ItemsElementName { get; set; }
        public DayOfWeekType DayOfWeek { get; set; }
    }
}
