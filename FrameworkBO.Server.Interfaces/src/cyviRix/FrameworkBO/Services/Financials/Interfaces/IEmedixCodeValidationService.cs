/*
 * Declares one call that takes object inputs and returns a string, with HTML text returned through
 * an out parameter.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public interface IEmedixCodeValidationService
    {
        string StartSecureOne(out string htmlText, object[] inputs);
    }
}
