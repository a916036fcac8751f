using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using StructureMap;

namespace FrameworkBO.Server
{
    /// <summary>
    /// Connects the server-only FrameworkBO interfaces (FrameworkBO.Server.*) to their
    /// implementations by the default convention.
    /// </summary>
    public class FrameworkBOServerRegistry : Registry
    {
        public FrameworkBOServerRegistry()
        {
            Scan(scan =>
            {
                scan.AssemblyContainingType<FrameworkBOServerRegistry>();
                scan.Include(t => t.Namespace != null && t.Namespace.StartsWith("FrameworkBO.Server"));
                scan.WithDefaultConventions();
            });
            // The estimator service opens its contexts through IObjectContextCreator, as the client's container
            // gives it; here that is the database of the request or job.
            Forward<IAppServerDbContext, IObjectContextCreator>();
            // The REST API's invite-to-call repository and the appointment editor take the telehealth participants from it.
            For<cyviRix.FrameworkBO.Interfaces.InviteToCall.IInviteToCallService>().Use<cyviRix.FrameworkBO.Appointments.InviteToCallService>();
            // The care plan service is named as CarePlanMapper calls it, not after its interface; the note's care plan service alike.
            For<CarePlan.Interfaces.IServerCarePlanService>().Use<CarePlan.CarePlanService>();
            For<CarePlan.Interfaces.IServerFndCarePlanService>().Use<CarePlan.FndCarePlanService>();
            // The DravaTo callback routes' event handler, of the portal's callback event requests.
            For<DravaTo.Interfaces.IIcCallbackEventRequestHandler<AppService.Core.Models.DravaTo.IcCallbackEventRequestDto>>().Use<DravaTo.IcCallbackEventRequestHandler>();
        }
    }
}
