/*
 * Holds one supervisor as a choice: `SupervisorOptional` maps to `NonVeterinarian`, and
 * `VetSupervisorMirrorSupervisorOptional` maps to `Veterinarian`.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class SupervisorOptionalType
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(SupervisorOptional))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetSupervisorMirrorSupervisorOptional))]
        public object Item { get; set; }
    }
}
