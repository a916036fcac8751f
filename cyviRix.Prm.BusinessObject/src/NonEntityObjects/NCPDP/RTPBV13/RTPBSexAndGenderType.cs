/*
 * Administrative gender as a string, plus an optional, untyped sex assigned at birth value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBSexAndGenderType
    {
        public string AdministrativeGender { get; set; }
        public Extension[] Extension { get; set; }
        public object SexAssignedAtBirth { get; set; }
        /// <summary>
        /// While this is false, SexAssignedAtBirth is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool SexAssignedAtBirthSpecified { get; set; }
    }
}
