/*
 * Holds a denial: case ID, appeal details, a note and a PAProcessor.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PADeniedType
    {
        public string PACaseID { get; set; }
        public PAAppeal Appeal { get; set; }
        public string PANote { get; set; }
        public PAProcessor PAProcessor { get; set; }
    }
}
