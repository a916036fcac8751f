using System;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.DravaTo;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.DravaTo.Interfaces;
using Neo.Core;
using Newtonsoft.Json;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// Takes an event the premium patient portal (DravaTo) calls back with: the event names the poll that fetches its
    /// data (a request processor, the ListIcPollingProcessor row of that message name). The event is recorded as a
    /// background task of the portal jobs (an IcBackgroundTaskQueue row: the poll as its processor, the callback's body
    /// as its parameters), which the priority task runner runs, the priority job the priority tasks; a callback that
    /// asks for it starts the priority job's schedules at once. Refused while the customer licence does not hold
    /// DravaTo, or when the poll is not configured.
    /// </summary>
    public class IcCallbackEventRequestHandler : IIcCallbackEventRequestHandler<IcCallbackEventRequestDto>
    {
        private const string PriorityTaskJobClass = "cyviRix.Framework.PremiumPatientPortal.PremiumPatientPortalPriorityTaskJob";

        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IDravaToConfigurationClientService _configuration;

        public IcCallbackEventRequestHandler(IAppServerDbContext dbContextProvider, IDravaToConfigurationClientService configuration)
        {
            _dbContextProvider = dbContextProvider;
            _configuration = configuration;
        }

        public Task<CommandResult<IcCallbackEventResponseDto>> ReceivedAsync(IcEventDelgateResponseDto eventDelegateResponse, string pollName, bool isPriority)
        {
            return Task.FromResult(Receive(eventDelegateResponse, pollName, isPriority, false));
        }

        /// <summary>As the event notice, with the portal's event request itself; runImmediately starts the priority job now.</summary>
        public Task<CommandResult<IcCallbackEventResponseDto>> ReceivedAsync(IcCallbackEventRequestDto callbackEventRequestDto, string pollName, bool isPriority, bool runImmediately)
        {
            return Task.FromResult(Receive(callbackEventRequestDto, pollName, isPriority, runImmediately));
        }

        private CommandResult<IcCallbackEventResponseDto> Receive(object body, string pollName, bool isPriority, bool runImmediately)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(IcCallbackEventRequestHandler)))
            {
                if (!_configuration.IsDravaToLicensed(context))
                    return CommandResult.Failure<IcCallbackEventResponseDto>("DravaTo is not licensed.");
                if (DravaToRequestProcessorFactory.Find(context, pollName) == null)
                    return CommandResult.Failure<IcCallbackEventResponseDto>("The portal poll " + pollName + " is not configured.");

                IcBackgroundTaskQueue task = new IcBackgroundTaskQueueFactory(context).CreateObject(Guid.NewGuid());
                task.ProcessorName = pollName;
                task.ProcessorParameters = JsonConvert.SerializeObject(body);
                task.IsPriority = isPriority;
                if (runImmediately)
                {
                    foreach (ListJob job in new ListJobFactory(context).Find("Inactive = {0}", false)
                        .Where(j => (j.AssemblyQualifiedName ?? string.Empty).Split(',')[0].Trim() == PriorityTaskJobClass))
                        foreach (JobSchedule schedule in new JobScheduleFactory(context).Find("JobUid = {0} AND Inactive = {1}", job.JobUid, false))
                            schedule.RunImmediately = true;
                }
                context.SaveChanges();
                return CommandResult.Success(new IcCallbackEventResponseDto());
            }
        }
    }
}
