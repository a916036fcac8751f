/*
 * Holds a veterinarian's identifiers as text (DEA, state licence, state controlled-substance and
 * mutually defined numbers) plus one extension, under XML type VeterinarianID_V2023011.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("VeterinarianID_V2023011")]
    public partial class VeterinarianID
    {
        public string DEANumber { get; set; }
        public Extension Extension { get; set; }
        public string MutuallyDefined { get; set; }
        public string StateControlSubstanceNumber { get; set; }
        public string StateLicenseNumber { get; set; }
    }
}
