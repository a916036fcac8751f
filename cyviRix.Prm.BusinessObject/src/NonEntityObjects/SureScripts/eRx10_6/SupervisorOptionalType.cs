/*
 * Wraps one optional supervisor, choosing the XML element by the value's type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public partial class SupervisorOptionalType
    {
        /// <summary>
        /// The runtime type of Item picks the element name: SupervisorOptional writes
        /// NonVeterinarian, and VetSupervisorMirrorSupervisorOptional writes Veterinarian.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NonVeterinarian", typeof(SupervisorOptional))]
        [System.Xml.Serialization.XmlElementAttribute("Veterinarian", typeof(VetSupervisorMirrorSupervisorOptional))]
        public NoteType Item { get; set; }
    }
}
