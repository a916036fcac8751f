/*
 * Records one fill outcome for a prescription as a single note-typed value.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class FillStatus
    {
        /// <summary>
        /// On read the element name decides which note subtype is created; on write the runtime
        /// type decides the name, so a plain NoteType instance is written as Transferred.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Dispensed", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteTypeWithReasonCode18))]
        [System.Xml.Serialization.XmlElementAttribute("NotDispensed", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteTypeWithReasonCode))]
        [System.Xml.Serialization.XmlElementAttribute("PartiallyDispensed", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteTypeWithReasonCode21))]
        [System.Xml.Serialization.XmlElementAttribute("Transferred", typeof(NoteType))]
        public NoteType Item { get; set; }
    }
}
