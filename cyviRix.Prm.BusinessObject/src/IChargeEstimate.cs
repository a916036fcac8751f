/*
 * Declares a contract with a GetXml string method and a read-only decimal EstimatedPatientBalance.
 */
namespace cyviRix.Prm.BusinessObject
{
    public interface IChargeEstimate
    {
        string GetXml();
        decimal EstimatedPatientBalance { get; }
    }
}
