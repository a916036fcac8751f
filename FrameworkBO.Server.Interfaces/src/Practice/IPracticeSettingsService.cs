/*
 * Declares reads of the practice settings and of the custom portal footer, with overloads that
 * take a synchronous or an asynchronous object context.
 */
using AppService.Core.Models.Practice;
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.Practice
{
    public interface IPracticeSettingsService
    {
        PracticeSettingsDto GetPracticeSettings();
        PracticeSettingsDto GetPracticeSettings(ObjectContext objectContext);
        System.Threading.Tasks.Task<PracticeSettingsDto> GetPracticeSettingsAsync(IObjectContextAsync objectContext);
        string GetCustomPortalFooter();
        string GetCustomPortalFooter(ObjectContext objectContext);
    }
}
