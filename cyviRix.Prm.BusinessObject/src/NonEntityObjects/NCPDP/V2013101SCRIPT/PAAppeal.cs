/*
 * Appeal details shared by the approved and denied outcome types: an electronic-appeal support
 * flag, an expiration date and a note.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public class PAAppeal
    {
        public BooleanCode IsEAppealSupported { get; set; }
        public DateType ExpirationDate { get; set; }
        public string PANote { get; set; }
    }
}
