/*
 * Wraps one Code string, written as a Code child element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class CDCCode
    {
        public string Code { get; set; }
    }
}
