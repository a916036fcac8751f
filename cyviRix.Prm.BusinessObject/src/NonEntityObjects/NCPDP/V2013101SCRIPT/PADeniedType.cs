/*
 * A denial outcome with a case ID, appeal details and a note.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class PADeniedType
    {
        public string PACaseID { get; set; }
        public PAAppeal Appeal { get; set; }
        public string PANote { get; set; }
        /// <summary>
        /// This property's type comes from the V2018071SCRIPT namespace rather than this one.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.PAProcessor PAProcessor { get; set; }
    }
}
