/*
 * Serializable enumeration type for the clinical information types requested.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public enum ClinicalInfoTypesRequested
    {
    }
}
