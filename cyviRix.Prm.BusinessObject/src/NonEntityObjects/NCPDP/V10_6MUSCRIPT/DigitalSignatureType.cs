/*
 * Holds the signature parts as strings; the lowercase version property is serialized under that
 * exact lowercase name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class DigitalSignatureType
    {
        public string DigestValue { get; set; }
        public string SignatureValue { get; set; }
        public string X509Data { get; set; }
        public string version { get; set; }
    }
}
