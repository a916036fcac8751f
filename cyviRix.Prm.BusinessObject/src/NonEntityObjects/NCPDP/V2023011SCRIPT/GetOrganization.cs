/*
 * Wraps one object-typed Organization value, which callers must cast.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class GetOrganization
    {
        public object Organization { get; set; }
    }
}
