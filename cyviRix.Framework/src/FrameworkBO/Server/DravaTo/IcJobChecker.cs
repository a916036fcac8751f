using System;
using System.Linq;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.DravaTo.Interfaces;
using Neo.Core;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// Lets a premium patient portal job run only while DravaTo is licensed and its jobs are not paused; a job that
    /// may not run ends at once with the reason as its status. Resetting clears the run-immediately flag of the portal
    /// jobs' schedules (the setup job's first step).
    /// </summary>
    public class IcJobChecker : IIcJobChecker
    {
        private const string JobNamespace = "cyviRix.Framework.PremiumPatientPortal.";
        private readonly IDravaToConfigurationService _configurationService;
        private readonly IAppServerDbContext _dbContextProvider;

        public IcJobChecker(IDravaToConfigurationService configurationService, IAppServerDbContext dbContextProvider)
        {
            _configurationService = configurationService;
            _dbContextProvider = dbContextProvider;
            _configurationService.SetAppServerDbContext(dbContextProvider);
        }

        public bool CanRunJob(IJobHost jobHost, string jobName)
        {
            string reason = !_configurationService.IsDravaToLicensed() ? jobName + ": the premium patient portal (DravaTo) is not licensed."
                : !_configurationService.IsDravaToIntegrationActive() ? jobName + ": the premium patient portal (DravaTo) jobs are paused."
                : null;
            if (reason == null)
                return true;
            jobHost.StatusMessage = reason;
            jobHost.StatusPercentComplete = 100;
            return false;
        }

        public void ResetJobScheduleRunImmediately()
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(IcJobChecker)))
            {
                var portalJobs = new ListJobFactory(context).FindAllObjects()
                    .Where(j => (j.AssemblyQualifiedName ?? string.Empty).StartsWith(JobNamespace))
                    .Select(j => j.JobUid).ToList();
                foreach (JobSchedule schedule in new JobScheduleFactory(context).Find("RunImmediately = {0}", true).Where(s => portalJobs.Contains(s.JobUid)))
                    schedule.RunImmediately = false;
                if (context.HasChanges)
                    context.SaveChanges();
            }
        }
    }
}
