/*
 * Holds one NoteType in Item, like the other patient wrapper types.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class PatientTypeWithSubstanceUse
    {
        public NoteType Item { get; set; }
    }
}
