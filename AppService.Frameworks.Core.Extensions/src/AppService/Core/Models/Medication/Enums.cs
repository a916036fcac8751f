/*
 * Enumerations for medication class and sig writer type; members take implicit values from 0, so
 * their order matters.
 */
namespace AppService.Core.Models.Medication
{
    public enum MedicationClassEnum
    {
        Denied,
        PrescribeAsWritten
    }

    public enum SigWriterType
    {
        Undefined,
        Epic,
        FreeText,
        FullSigwriter,
        MedPlus,
        MedicationQueueEdit,
        RxWorkflow,
        SavedDTO,
        Standard,
        WriteRx
    }
}
