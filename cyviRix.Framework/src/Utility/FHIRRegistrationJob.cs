/*
 * Registers the FHIR resource with the identity service, and keeps its own attempt count in the
 * job schedule's MethodParams. Start runs the async work synchronously under a lock. If that work
 * fails, Start reports the inner exception and rethrows it with its original stack. Each run reads
 * the count from the job parameters, stores the incremented value, and tries to register only when
 * no FHIR URL is configured yet. The schedule is made inactive unless a registration attempt
 * fails, so success, an existing URL or a count at the limit all stop further runs.
 */
using System;
using System.Security.Cryptography;
using System.Threading.Tasks;

using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using Newtonsoft.Json;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.FrameworkBO.Repositories.ProductParameters;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Identity;

namespace cyviRix.Framework.Utility
{
  [JobFactory(typeof(FrameworkBO.Util.DependencyResolver.DependencyInjectionJobFactory))]
  public class FHIRRegistrationJob : IDependencyInjectionJob
  {
    
    #region Fields / Properties / Constructors

    protected IAppServerDbContext _dbContext;
    protected IIdentityService _identityService;
    /// <summary>
    /// Compared with the FetchSendLimit value read from the job parameters; a value of 5 or more
    /// skips the attempt.
    /// </summary>
    private readonly int maxRetryCount = 5; // Retry to connect to Identity MS five times

    public FHIRRegistrationJob(IAppServerDbContext dbContext, IIdentityService identityService)
    {
      this._dbContext = dbContext;
      this._identityService = identityService;
    }
    #endregion

    #region Public Methods

    public void Start(global::ApplicationServer.Interfaces.Jobs.IJobHost jobHost)
    {
      
      // Locking on the instance lets only one Start on this job object run at a time; Wait blocks
      // the caller until registration ends.
      lock (this)
      {
        try {
          Task task = Task.Run(async () => await RegisterFHIRResource(jobHost));
          task.Wait();
        } catch (AggregateException ae) {
          // Only the first inner exception is reported; rethrowing it through
          // ExceptionDispatchInfo keeps its original stack trace instead of surfacing the
          // AggregateException.
          cyviRix.FrameworkBO.Util.ErrorReport.ReportException(_dbContext.DBContext, ae.InnerException, null, "FHIRRegistrationJob.RegisterFHIRResource: Failed to register with Identity");
          System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ae.InnerException).Throw();
        }
        
      }
    }
    #endregion

    #region Private methods
    private async Task RegisterFHIRResource(global::ApplicationServer.Interfaces.Jobs.IJobHost jobHost)
    {

      using (var objectContext = (_dbContext.DBContext).GetObjectContext("FHIRRegistrationJob.RegisterFHIRResource", true))
      {
        int retryCount = 0;
        // Stays true unless registration is tried and fails, so an existing URL or a used-up count
        // both deactivate the schedule.
        bool inactivateJob = true;
        JobSchedule jobSchedule = await GetJobScheduleAsync(objectContext, SystemGuid.FHIRRegistrationJobScheduleUid);
        if (!string.IsNullOrEmpty(jobHost.JobParams))
        {
          // Missing parameters, JSON that reads as null, or no FetchSendLimit value all count as
          // zero attempts.
          retryCount = JsonConvert.DeserializeObject<MethodParametersData>(jobHost.JobParams)?.FetchSendLimit ?? 0;
        }
        
        if (retryCount < maxRetryCount)
        {
          // The count is stored before the attempt; for example, JobParams holding 4 becomes 5 in
          // MethodParams, and a run holding 5 makes no attempt and the schedule goes inactive.
          jobSchedule.MethodParams = JsonConvert.SerializeObject(new MethodParametersData { FetchSendLimit = ++retryCount });
          string fhirUrl = (await ProductParameterUtility.ReadAsync(objectContext, SystemGuid.ProductParameter_FHIRApiResourceUrl)).StringValue;
          // A non-empty URL means registration is not needed, and the job is inactivated without
          // calling the identity service.
          if (string.IsNullOrEmpty(fhirUrl))
          {
            CommandResult res = await _identityService.RegisterFhir(objectContext);

            if (!res.IsSuccess)
            {
              jobHost.JobHistory.Status = (short)cyviRix.Prm.BusinessObject.JobHistory.JobStatus.Failed;
              jobHost.JobHistory.JobInfo = res.GetErrorDescription();
              inactivateJob = false;
            }
          }
        }

        if (inactivateJob)
        {
          jobSchedule.Inactive = true;
        }
        
        // One save writes the new attempt count and the Inactive flag together.
        await objectContext.SaveChangesAsync(true);
      }
    }

    private async Task<JobSchedule> GetJobScheduleAsync(Neo.Core.IObjectContextAsync objectContext, Guid jobScheduleUid)
    {

      var fetchJobSchedule = new Neo.Core.FetchSpecification<JobSchedule>();
      fetchJobSchedule.Qualifier = Neo.Core.Qualifier.Format("JobScheduleUid = {0}", jobScheduleUid);

      JobSchedule jobSchedule = await objectContext.GetObjectAsync<JobSchedule>(fetchJobSchedule);
      return jobSchedule;
    }
    #endregion
  }
}
