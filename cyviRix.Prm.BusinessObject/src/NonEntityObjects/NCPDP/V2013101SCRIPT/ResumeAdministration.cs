/*
 * Pairs a non-nullable ResumeDateTime, which defaults to DateTime.MinValue, with a TimeZone.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class ResumeAdministration
    {
        public System.DateTime ResumeDateTime { get; set; }
        public TimeZone TimeZone { get; set; }
    }
}
