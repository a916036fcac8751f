/*
 * Serializable wrapper around a single string Code property.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class NCICode
    {
        public string Code { get; set; }
    }
}
