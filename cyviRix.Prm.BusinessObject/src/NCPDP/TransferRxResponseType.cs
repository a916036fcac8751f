/*
 * Holds one response choice whose runtime type picks the element. A DateTime becomes Date and,
 * through DataType date, is written without its time portion.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class TransferRxResponseType
    {
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType = "date")]
        [System.Xml.Serialization.XmlElementAttribute("Identification", typeof(NonVeterinarianID))]
        [System.Xml.Serialization.XmlElementAttribute("Specialty", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Supervisor", typeof(SupervisorOptionalType))]
        public object Item { get; set; }
    }
}
