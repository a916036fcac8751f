/*
 * Short-backed status codes for a batch document: delivery outcomes take 1 to 4, and intermediate
 * states start at 100.
 */
#region Namespaces


#endregion

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch
{
    public enum DocumentStatuss : short
    {
        None = 0,
        DirectMessage = 1,
        Faxed = 2,
        Printed = 3,
        SavedToFile = 4,

        Incomplete = 100,
        AttachmentCreated = 101,
    }

}
