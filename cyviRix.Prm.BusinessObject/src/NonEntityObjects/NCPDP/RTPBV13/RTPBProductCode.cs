/*
 * One product code string, with its qualifier object and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBProductCode
    {
        public string Code { get; set; }
        public Extension[] Extension { get; set; }
        public RTPBPrimaryDiagnosisCodeQualifierCode Qualifier { get; set; }
    }
}
