/*
 * A reply's patient: birth date, name, identification and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBResponsePatient
    {
        /// <summary>
        /// DateOfBirth has no Specified flag, so it is always written, as DateTime.MinValue if
        /// unset.
        /// </summary>
        public System.DateTime DateOfBirth { get; set; }
        public Extension[] Extension { get; set; }
        public RTPBPatientID Identification { get; set; }
        public RTPBName Name { get; set; }
    }
}
