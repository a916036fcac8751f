/*
 * Wraps a single verify status in the SCRIPT namespace.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public partial class Verify
    {
        public VerifyStatusType VerifyStatus { get; set; }
    }
}
