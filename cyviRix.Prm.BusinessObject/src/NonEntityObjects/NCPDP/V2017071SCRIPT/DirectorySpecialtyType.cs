/*
 * Names a directory specialty with a single DirectorySpecialtyName string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class DirectorySpecialtyType
    {
        public string DirectorySpecialtyName { get; set; }
    }
}
