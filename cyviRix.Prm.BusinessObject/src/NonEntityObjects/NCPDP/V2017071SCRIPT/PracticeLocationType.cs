/*
 * Practice location naming a business and its directory location identifiers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class PracticeLocationType
    {
        public string BusinessName { get; set; }
        public DirectoryProviderLocationIDType Identification { get; set; }
    }
}
