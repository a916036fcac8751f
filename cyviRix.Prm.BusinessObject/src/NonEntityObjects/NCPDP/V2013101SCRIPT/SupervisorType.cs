/*
 * A one-of choice in which Item's runtime type picks the element: Supervisor writes
 * NonVeterinarian, and the V2018071SCRIPT veterinarian type writes Veterinarian.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class SupervisorType
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(Supervisor))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.VetSupervisorMirrorSupervisor))]
        public object Item { get; set; }
    }
}
