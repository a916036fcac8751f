/*
 * Holds an in-process status: case ID, an expected response date and a note.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAInProcessType
    {
        public string PACaseID { get; set; }
        public DateType ExpectedResponseDate { get; set; }
        public string PANote { get; set; }
    }
}
