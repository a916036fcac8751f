/*
 * The Approved choice of a cancel response, carrying only a note.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class PAApprovedForCancel
    {
        public string PANote { get; set; }
    }
}
