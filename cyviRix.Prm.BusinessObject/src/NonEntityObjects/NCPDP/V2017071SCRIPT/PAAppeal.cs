/*
 * Holds appeal details. IsEAppealSupported has no Specified flag, so it is always written, as
 * false when never set.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public class PAAppeal
    {
        public bool IsEAppealSupported { get; set; }
        public DateType ExpirationDate { get; set; }
        public string PANote { get; set; }
    }
}
