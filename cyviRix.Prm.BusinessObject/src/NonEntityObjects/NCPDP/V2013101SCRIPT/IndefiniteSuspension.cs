/*
 * Records when a suspension began, with its time zone. SuspendDateTime has no presence flag, so it
 * is always written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class IndefiniteSuspension
    {
        public System.DateTime SuspendDateTime { get; set; }
        public TimeZone TimeZone { get; set; }
    }
}
