/*
 * Carries one use-case code as text, with no check on its value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class UseCaseType
    {
        public string UseCaseCode { get; set; }
    }
}
