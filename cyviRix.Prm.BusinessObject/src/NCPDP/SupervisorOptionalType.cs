/*
 * Holds one supervisor whose runtime type picks the element: SupervisorOptional as
 * NonVeterinarian, VetSupervisorMirrorSupervisorOptional as Veterinarian.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class SupervisorOptionalType
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(SupervisorOptional))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetSupervisorMirrorSupervisorOptional))]
        public object Item { get; set; }
    }
}
