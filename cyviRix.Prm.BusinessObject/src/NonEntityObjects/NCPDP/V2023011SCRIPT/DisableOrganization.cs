/*
 * Carries the organization to disable as an untyped object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class DisableOrganization
    {
        public object Organization { get; set; }
    }
}
