/*
 * Serializable enum with no named members, so its default value zero has no name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public enum ClinicalInfoTypesRequested
    {
    }
}
