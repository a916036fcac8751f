/*
 * Gives a duration as numeric text, an untyped text value and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Duration_V2023011")]
    public partial class Duration
    {
        public string DurationNumericValue { get; set; }
        /// <summary>
        /// This is typed as object, so callers cast it to whatever was stored.
        /// </summary>
        public object DurationText { get; set; }
        public Extension[] Extension { get; set; }
    }
}
