/*
 * Values skip: Summary is 0, Attachment 1 and MAIH 4, so 2 and 3 are unassigned.
 */
namespace cyviRix.Prm.Client.UI.Report
{
    public enum NoteDisplayType : int
    {
        Summary = 0,
        Attachment,
        MAIH = 4,
    }

}
