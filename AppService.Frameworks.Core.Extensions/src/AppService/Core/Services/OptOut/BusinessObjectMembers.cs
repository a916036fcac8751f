/*
 * Declares the parameterless Execute, which returns a cyviRix ActionResult.
 */
namespace AppService.Core.Services.OptOut
{
    public partial interface ICommandWithActionResult
    {
        global::cyviRix.Framework.Interfaces.ActionResult Execute();
    }
}
