/*
 * Carries a single service level name as text for serialization.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class ServiceLevelType
    {
        public string ServiceLevelName { get; set; }
    }
}
