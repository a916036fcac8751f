/*
 * Wraps one supervisor as an XML choice, where the element name decides which class the serializer
 * builds.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class SupervisorMandatoryAddressType
    {
        /// <summary>
        /// Reading NonVeterinarian creates a SupervisorMandatoryAddress and Veterinarian creates
        /// the veterinarian mirror; writing any other type in Item fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(SupervisorMandatoryAddress))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetSupervisorMirrorSupervisorMandatoryAddress))]
        public object Item { get; set; }
    }
}
