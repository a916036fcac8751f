/*
 * Declares a clearing-house service contract that has no members.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public interface IClaimClearingHouseService
    {
    }
}
