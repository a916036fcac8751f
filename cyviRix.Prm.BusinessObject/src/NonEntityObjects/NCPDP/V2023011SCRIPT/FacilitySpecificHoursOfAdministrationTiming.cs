/*
 * Gives facility hours of administration as text, an untyped value and one extension.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class FacilitySpecificHoursOfAdministrationTiming
    {
        /// <summary>
        /// This holds a single Extension rather than an array.
        /// </summary>
        public Extension Extension { get; set; }
        public string HoursOfAdministration { get; set; }
        public object HoursOfAdministrationValue { get; set; }
    }
}
