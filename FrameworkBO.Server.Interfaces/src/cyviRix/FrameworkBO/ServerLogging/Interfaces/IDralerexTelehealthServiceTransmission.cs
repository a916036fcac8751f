/*
 * Declares one call that collects telehealth usage for the given categories and returns a
 * CommandResult of string.
 */
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.ServerLogging.Interfaces
{
    public interface IDralerexTelehealthServiceTransmission
    {
        CommandResult<string> CollectUsage(ObjectContext oc, string categories);
    }
}
