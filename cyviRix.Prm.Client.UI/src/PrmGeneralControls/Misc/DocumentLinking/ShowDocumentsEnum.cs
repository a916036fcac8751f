/*
 * Document filter showing all, only processed, or only unprocessed documents.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    public enum ShowDocumentsEnum
    {
        All,
        Processed,
        Unprocessed,
    }
}
