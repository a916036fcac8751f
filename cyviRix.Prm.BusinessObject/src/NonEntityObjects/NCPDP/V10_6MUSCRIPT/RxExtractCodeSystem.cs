/*
 * Both properties hold another RxExtractCodeSystem, so one instance can nest others to any depth.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class RxExtractCodeSystem
    {
        public RxExtractCodeSystem FMTVersion { get; set; }
        public RxExtractCodeSystem SNOMEDVersion { get; set; }
    }
}
