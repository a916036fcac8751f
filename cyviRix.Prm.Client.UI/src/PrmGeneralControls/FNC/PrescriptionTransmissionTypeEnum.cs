/*
 * Eight prescription transmission types with implicit values, from ePrescribe at 0 to
 * rxWorkflowStatus at 7.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public enum PrescriptionTransmissionTypeEnum
    {
        ePrescribe,
        ePrescribeFax,
        ePrescribeHoldEPCS,
        ePrescribeSignatureEPCS,
        print,
        printFax,
        printNone,
        rxWorkflowStatus,
    }
}
