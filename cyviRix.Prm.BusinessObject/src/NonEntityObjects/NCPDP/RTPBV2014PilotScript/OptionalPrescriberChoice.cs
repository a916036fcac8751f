/*
 * Carries one prescriber, non-veterinarian or veterinarian, in Item.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.SerializableAttribute()]
    public class OptionalPrescriberChoice
    {
        /// <summary>
        /// Item's runtime type picks the element name on write: an OptionalPrescriber is written as
        /// &lt;NonVeterinarian&gt; and a VetPrescriberMirrorOptionalPrescriber as
        /// &lt;Veterinarian&gt;. On read, the element name picks the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(OptionalPrescriber))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.VetPrescriberMirrorOptionalPrescriber))]
        public object Item { get; set; }
    }
}
