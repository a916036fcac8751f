/*
 * Kinds of record a linked document can be attached to; None is the default value 0.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking
{
    public enum DocumentLinkingAttachToType
    {
        None,
        Patient_Photo,
        Patient,
        Visit,
        SP_SO,
        Deposit,
        Referral,
        PatientProviderRelationship,
        PatientResult,
    }
}
