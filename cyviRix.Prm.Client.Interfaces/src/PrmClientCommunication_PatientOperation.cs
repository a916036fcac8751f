/*
 * Lists five patient operations, from demographics to superbills, numbered 0 to 4.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public enum PrmClientCommunication_PatientOperation
    {
        PatientDemographics,
        OnePageSummary,
        ReviewPastNotes,
        PatientResults,
        Superbills
    }
}
