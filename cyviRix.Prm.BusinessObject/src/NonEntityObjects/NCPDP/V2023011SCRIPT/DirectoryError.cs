/*
 * Describes a directory error with a TransactionErrorCode, a description-code string and a
 * free-text description.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryError
    {
        public TransactionErrorCode Code { get; set; }
        public string DescriptionCode { get; set; }
        public string Description { get; set; }
    }
}
