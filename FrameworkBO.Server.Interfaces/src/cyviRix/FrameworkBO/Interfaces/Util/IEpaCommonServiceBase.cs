/*
 * Declares a check, returned as a CommandResult, of whether the user may see the ePA accelerator.
 */
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Interfaces.Util
{
    public interface IEpaCommonServiceBase
    {
        CommandResult IsUserAllowedToShowEPAAccelerator();
    }
}
