/*
 * Holds DigestValue, SignatureValue and X509Data as untyped objects, plus a version string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class DigitalSignatureType
    {
        public object DigestValue { get; set; }
        public object SignatureValue { get; set; }
        public object X509Data { get; set; }
        public string version { get; set; }
    }
}
