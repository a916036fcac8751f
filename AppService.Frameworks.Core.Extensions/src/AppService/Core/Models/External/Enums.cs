/*
 * Lists what an attachment can target; None, value 0, is the default.
 */
namespace AppService.Core.Models.External
{
    public enum AttachmentTargetType
    {
        None,
        ObservationOrder,
        Patient,
        Referral,
        Visit
    }
}
