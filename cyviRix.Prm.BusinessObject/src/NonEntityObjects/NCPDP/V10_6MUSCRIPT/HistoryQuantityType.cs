/*
 * A quantity with qualifier and unit codes as strings; serialized on its own, it becomes a
 * Quantity root element in the SCRIPT namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    [System.Xml.Serialization.XmlRootAttribute("Quantity", Namespace = "http://www.ncpdp.org/schema/SCRIPT", IsNullable = false)]
    public partial class HistoryQuantityType
    {
        /// <summary>
        /// Kept as text, so the serializer neither parses nor checks it as a number.
        /// </summary>
        public string Value { get; set; }
        public string CodeListQualifier { get; set; }
        public string UnitSourceCode { get; set; }
        public string PotencyUnitCode { get; set; }
    }
}
