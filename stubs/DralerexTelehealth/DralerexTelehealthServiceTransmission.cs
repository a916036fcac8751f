// Stands in for the transport of the vendor's telehealth service that the usage job collects the practice's usage over
// (the service's usage records for the categories asked): the service is not reachable here, so the collection answers
// that, and the usage rows stay as they are.
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Telehealth
{
    public class DralerexTelehealthServiceTransmission : IDralerexTelehealthServiceTransmission
    {
        public CommandResult<string> CollectUsage(ObjectContext oc, string categories)
        {
            return DralerexTelehealthPartner.Send<string>("usage collection", categories);
        }
    }
}
