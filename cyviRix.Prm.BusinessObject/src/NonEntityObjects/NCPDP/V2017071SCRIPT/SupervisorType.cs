/*
 * Holds one supervisor as a choice: a NonVeterinarian element maps to Supervisor and a
 * Veterinarian element to its mirror type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class SupervisorType
    {
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(Supervisor))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetSupervisorMirrorSupervisor))]
        public object Item { get; set; }
    }
}
