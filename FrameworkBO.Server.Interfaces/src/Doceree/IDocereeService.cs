/*
 * Supplies Doceree login content in a CommandResult, together with a content code and flags for
 * disabled display and test licenses.
 */
namespace FrameworkBO.Server.Interfaces.Doceree
{
    using AppService.Core.Models.Doceree;
    using AppService.Frameworks.Validation;

    public interface IDocereeService
    {
        string GetLoginContentCode();

        bool GetLoginContentDisplayDisable();

        bool GetRegistrationCustomerLicenseIsTest();

        CommandResult<DocereeResponseDto> GetDocereeLoginContent();
    }
}
