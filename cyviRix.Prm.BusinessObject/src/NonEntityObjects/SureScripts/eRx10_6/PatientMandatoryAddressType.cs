/*
 * Used for PAInitiationResponse.Patient, it holds one NoteType in Item.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class PatientMandatoryAddressType
    {
        public NoteType Item { get; set; }
    }
}
