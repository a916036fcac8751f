/*
 * Has the same members as Supervisor, each typed object except Extension. SupervisorOptionalType
 * writes an instance as its NonVeterinarian element, and members left null are omitted.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class SupervisorOptional
    {
        public object Address { get; set; }
        public object CommunicationNumbers { get; set; }
        public Extension Extension { get; set; }
        public object FormerName { get; set; }
        public object Identification { get; set; }
        public object Name { get; set; }
        public object Names { get; set; }
        public object PracticeLocation { get; set; }
        public object Specialty { get; set; }
    }
}
