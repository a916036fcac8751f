/*
 * Holds one of two PA models: element SolicitedModel maps to PASolicitedType and element
 * UnSolicitedModel maps to PAUnsolicitedType, on read and on write.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PAModelType
    {
        [System.Xml.Serialization.XmlElementAttribute("SolicitedModel", typeof(PASolicitedType))]
        [System.Xml.Serialization.XmlElementAttribute("UnSolicitedModel", typeof(PAUnsolicitedType))]
        public object Item { get; set; }
    }
}
