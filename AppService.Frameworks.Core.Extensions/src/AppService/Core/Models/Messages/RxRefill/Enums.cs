/*
 * Lists where a version-two refill request can come from; Unknown is 0, the default of an unset
 * field.
 */
namespace AppService.Core.Models.Messages.RxRefill
{
    public enum RefillV2RequestSource
    {
        Unknown,
        Patient,
        Pharmacy,
        eRxRefillRequest
    }
}
