/*
 * Records a suspension window. Both DateTime values are non-nullable, so they are always written,
 * as DateTime.MinValue if never set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class FixedLengthSuspension
    {
        public System.DateTime SuspendDateTime { get; set; }
        public System.DateTime ResumeDateTime { get; set; }
        public TimeZone TimeZone { get; set; }
    }
}
