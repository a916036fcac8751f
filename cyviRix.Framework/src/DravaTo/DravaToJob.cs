/*
 * Sends pending records to the DravaTo API and reports on each run. When the product is licensed
 * and the integration is active, Start builds one DravaToWebClient and calls a fixed series of
 * passes. Each pass asks the acquisition service for one kind of payload, posts each payload
 * through the client, and records its transmit date. After the passes, Start purges old rows from
 * the message log, writes start and stop entries to the audit service, and may notify configured
 * users and groups. The Save methods use the client field that Start assigns, so they need a prior
 * Start on the same instance.
 */
using cyviRix.JobEngine.CustomAttributes;
using System.Linq;
using System;
using System.Collections.Generic;

using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;

using Neo.Core;
using cyviRix.FrameworkBO.Services.Auditing.Interfaces;
using cyviRix.FrameworkBO.Services.Auditing;
using cyviRix.FrameworkBO.Services.Auditing.Models;
using ApplicationServer.Interfaces.Jobs;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.DravaTo;
using FrameworkBO.Server.DravaTo.Interfaces;
using FrameworkBO.Server.DravaTo.Infrastructure;
using cyviRix.FrameworkBO.Repositories.ProductParameters;
using cyviRix.FrameworkBO.Models.DravaTo;
using cyviRix.FrameworkBO.Models.DravaTo.SaveAppointment;
using static cyviRix.FrameworkBO.Repositories.ProductParameters.ProductParameterUtility;
using Newtonsoft.Json;
using System.Net.Http;
using static cyviRix.FrameworkBO.Util.ErrorReport;
using static System.FormattableString;
using System.Data.SqlTypes;
using FrameworkBO.Server.Interfaces.Identity;
using System.Net.Http.Headers;

namespace cyviRix.Framework.DravaTo {  
  /// <summary>
  /// The job factory named in the attribute builds this job, and every collaborator comes in
  /// through the constructor; Start must run before any Save method or ProcessMessages, because it
  /// creates the client they share.
  /// </summary>
  [JobFactory(typeof(FrameworkBO.Util.DependencyResolver.DependencyInjectionJobFactory))]
  internal class DravaToJob : IDependencyInjectionJob
  {
    #region Constructors / Fields / Properties

    /// <summary>
    /// Name of this job
    /// </summary>
    public const string JobName = "DravaToJob";

    /// <summary>
    /// Retrieves messages from different sources. Encapsulates Collections, Payers, Persons, Practice, Providers details.
    /// </summary>
    protected IDravaToMessageAcquisitionService _messaageAcquisitionService;

    /// <summary>
    /// Retrieves configuration details.
    /// </summary>
    protected IDravaToConfigurationService _configurationService;

    /// <summary>
    /// Logs the messages transmitted to DravaTo
    /// </summary>
    protected IDravaToIcMessageLogger _icMessageLogger;

    /// <summary>
    /// Communicates with the DravaTo API endpoint
    /// </summary>
    protected IDravaToWebEndPoint _webEndPoint;

    /// <summary>
    /// Provider from FrameworkBO that represents a AppServerDbContext.
    /// </summary>
    protected IAppServerDbContext _dbContextProvider;
    /// <summary>
    /// Receives every job-log line that WriteToJobLog writes, as an audit entry whose AuditType is
    /// JobName.
    /// </summary>
    protected IServerAuditService _serverAuditService;

    /// <summary>
    /// Job host
    /// </summary>
    protected global::ApplicationServer.Interfaces.Jobs.IJobHost _jobHost;

    /// <summary>
    /// Reporting for the DravaTo job
    /// </summary>
    protected WorkflowLog _wfl;

    /// <summary>
    /// Web client for interfacing with the DravaTo API
    /// </summary>
    private DravaToWebClient client;

    /// <summary>
    /// Constructs a new instance of the <see cref="DravaToJob"/> class using an already initialized provider.
    /// </summary>
    public DravaToJob(IAppServerDbContext dbContextProvider,
      IServerAuditService serverAuditService,
      IDravaToConfigurationService configurationService,
      IDravaToWebEndPoint webEndPoint,
      IDravaToMessageAcquisitionService messaageAcquisitionService,
      IDravaToIcMessageLogger icMessageLogger
    ) {
      _messaageAcquisitionService = messaageAcquisitionService;
      _configurationService = configurationService;
      _serverAuditService = serverAuditService;
      _dbContextProvider = dbContextProvider;
      _icMessageLogger = icMessageLogger;
      _webEndPoint = webEndPoint;


      // Set Producer Services
      messaageAcquisitionService.SetAppServerDbContext(dbContextProvider);
      // These services, like the acquisition service just above, get the same database context the
      // job keeps, before the job calls any of them.
      configurationService.SetAppServerDbContext(dbContextProvider);
      icMessageLogger.SetAppServerDbContext(dbContextProvider);
    }


    /// <summary>
    /// Sets the WebEndPoint
    /// </summary>
    /// <param name="webEndPoint"></param>
    public void SetWebEndPoint(IDravaToWebEndPoint webEndPoint)
    {
      // Affects only a client built by a later Start, since Start reads _webEndPoint at the moment
      // it creates the client.
      _webEndPoint = webEndPoint;
    }

    #endregion

    #region Class Methods

    /// <summary>
    /// Starts the individual job.
    /// </summary>
    /// <param name="jobHost">Interface appServerJobData for passing parameters.</param>
    public void Start(global::ApplicationServer.Interfaces.Jobs.IJobHost jobHost)
    {
      _jobHost = jobHost;

      // Check if licensed and Active.
      bool islicensed = _configurationService.IsDravaToLicensed();
      bool isactive = _configurationService.IsDravaToIntegrationActive();

      // Either check failing ends the run at 100% without creating a client, writing audit entries
      // or sending notifications; when both fail, the unlicensed message is the one shown.
      if (!islicensed || !isactive)
      {
        jobHost.StatusPercentComplete = 100;
        jobHost.StatusMessage = (!islicensed) ? "DravaTo is not licensed." : "DravaTo is not acitve.";
        return;
      }

      // A new client is built on every run, so a changed endpoint or configuration takes effect on
      // the next Start.
      client = new DravaToWebClient(_webEndPoint, _configurationService, _icMessageLogger);

      // This time is the lower bound Notifications uses when it reads this run's results back from
      // the message log.
      DateTime jobStarted = DateTime.UtcNow;
      StartLog();
      // An exception from any pass stops the passes after it and skips the purge; its text goes to
      // the audit log and the status message, and StopLog and Notifications still run because they
      // sit outside the try.
      try
      {
        
        ProcessMessages();
        PurgeIcMessageLog();
        // An empty status marks success, so on a clean run Notifications only sends for failed log
        // entries or when NotifyOnSuccess is set.
        jobHost.StatusMessage = string.Empty;
      }
      catch (Exception e)
      {
        WriteToJobLog(e.Message);
        jobHost.StatusMessage = e.Message;
      }
      StopLog();
      Notifications(jobStarted, jobHost.StatusMessage);
      // set job to 100%
      jobHost.StatusPercentComplete = 100;
    }

    /// <summary>
    /// Practices, locations, users and providers are sent before the persons, encounters, histories
    /// and appointments listed after them, and deletions go last; passes run one after another, and
    /// an exception in one means no later pass is tried in this run.
    /// </summary>
    public void ProcessMessages()
    {
      SavePractice();

      SaveLocation();

      SaveUser();

      SaveDravaToMissingUser();

      SaveProvider();

      SavePracticeProvider();

      SaveProviderLocation();

      SaveAppointmentReason();

      SaveAppointmentResource();

      SavePayer();

      SavePerson();

      SavePracticePerson();

      SaveLaboratory();

      SaveEncounter();

      SaveEncounterReason();

      SaveEncounterDiagnoses();

      SaveEncounterProcedures();

      SaveEncounterInstructionsClinical();

      SaveEncounterCareTeamMember();

      SaveEncounterReferralReason();

      SaveFunctionalStatus();

      SaveCognitiveStatus();

      SaveSocialHistory();
      SavzenmeRiaHistory();
      SaveFamilyHistory();
      SaveAppointment();

      SavlanleRiation();
      DeletePatient();
    }


    /// <summary>
    /// Each pass takes one UTC timestamp before it fetches, so every message it sends gets the same
    /// transmit date; an empty list sends nothing, and an exception from PostMessage leaves that
    /// message and the rest of the list unrecorded.
    /// </summary>
    public void SavePractice()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SavePractice> SavePracticeList = _messaageAcquisitionService.GetSavePracticePayloads();
      foreach (SavePractice msg in SavePracticeList)
      {

        // The transmit date is recorded only after PostMessage returns, so a message whose post
        // throws is not marked as sent.
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSavePracticeTransmitDate(msg, jobStarted);
      }
    }

    /// <summary>
    /// Same fetch, post and record pattern as SavePractice, for location payloads.
    /// </summary>
    public void SaveLocation()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveLocation> saveLocationList = _messaageAcquisitionService.GetSaveLocationPayloads();
      foreach (SaveLocation msg in saveLocationList)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveLocationTransmitDate(msg, jobStarted);
      }
    }

    /// <summary>
    /// Users go out after practices and locations and before the providers, which are sent next.
    /// </summary>
    public void SaveUser()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveUser> payloads = _messaageAcquisitionService.GetSaveUserPayloads();
      foreach (SaveUser msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveUserTransmitDate(msg, jobStarted);
      }
    }

    /// <summary>
    /// Sends a single message instead of a list, and only while the service reports it has not yet
    /// been sent; recording it takes no timestamp, unlike the list passes.
    /// </summary>
    public void SaveDravaToMissingUser()
    {
      if (_messaageAcquisitionService.HasDravaToMissingUserBeenSent())
        return;

      var msg = _messaageAcquisitionService.GetDravaToMissingUser();
      client.PostMessage(msg);
      _messaageAcquisitionService.RecordSaveMissingUserTransmitDate(msg);
    }

    /// <summary>
    /// Providers follow the users pass, and the practice-provider and provider-location links are
    /// sent after them.
    /// </summary>
    public void SaveProvider()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveProvider> SaveProviderlist = _messaageAcquisitionService.GetSaveProviderPayloads();
      foreach (SaveProvider msg in SaveProviderlist)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveProviderTransmitDate(msg, jobStarted);
      }
    }

    public void SavePracticeProvider()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SavePracticeProvider> savePracticeProviderList = _messaageAcquisitionService.GetSavePracticeProviderPayloads();
      foreach (SavePracticeProvider msg in savePracticeProviderList)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSavePracticeProviderTransmitDate(msg, jobStarted);
      }
    }

    public void SaveProviderLocation()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveProviderLocation> payloads = _messaageAcquisitionService.GetSaveProviderLocationPayloads();
      foreach (SaveProviderLocation msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveProviderLocationTransmitDate(msg, jobStarted);
      }
    }

    public void SaveAppointmentReason()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveAppointmentReason> payloads = _messaageAcquisitionService.GetSaveAppointmentReasonPayloads();
      foreach (SaveAppointmentReason msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveAppointmentReasonTransmitDate(msg, jobStarted);
      }
    }

    public void SaveAppointmentResource()
    {

      DateTime jobStarted = DateTime.UtcNow;
      List<SaveAppointmentResource> payloads = _messaageAcquisitionService.GetSaveAppointmentResourcePayloads();
      foreach (SaveAppointmentResource msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveAppointmentResourceTransmitDate(msg, jobStarted);
      }
    }

    /// <summary>
    /// Payers go out before the persons and practice-person links that follow.
    /// </summary>
    public void SavePayer()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SavePayer> payloads = _messaageAcquisitionService.GetSavePayerPayloads();
      foreach (SavePayer msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSavePayerTransmitDate(msg, jobStarted);
      }
    }

    public void SavePerson()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SavePerson> payloads = _messaageAcquisitionService.GetSavePersonPayloads();
      foreach (SavePerson msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSavePersonTransmitDate(msg, jobStarted);
      }

    }

    public void SavePracticePerson()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SavePracticePerson> payloads = _messaageAcquisitionService.GetSavePracticePersonPayloads();
      foreach (SavePracticePerson msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSavePracticePersonTransmitDate(msg, jobStarted);
      }

    }

    public void SaveLaboratory()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveLaboratory> payloads = _messaageAcquisitionService.GetSaveLaboratoryPayloads();
      foreach (SaveLaboratory msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveLaboratoryTransmitDate(msg, jobStarted);
      }
    }


    /// <summary>
    /// Encounters are sent before their reasons, diagnoses, procedures, instructions, care team
    /// members and referral reasons, which follow in that order.
    /// </summary>
    public void SaveEncounter()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveEncounter> payloads = _messaageAcquisitionService.GetSaveEncounterPayloads();
      foreach (SaveEncounter msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveEncounterTransmitDate(msg, jobStarted);
      }
    }

    public void SaveEncounterReason()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveEncounterReason> payloads = _messaageAcquisitionService.GetSaveEncounterReasonPayloads();
      foreach (SaveEncounterReason msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveEncounterReasonTransmitDate(msg, jobStarted);
      }
    }

    public void SaveEncounterDiagnoses()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveEncounterDiagnosis> payloads = _messaageAcquisitionService.GetSaveEncounterDiagnosesPayloads();
      foreach (SaveEncounterDiagnosis msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveEncounterDiagnosesTransmitDate(msg, jobStarted);
      }
    }

    public void SaveEncounterProcedures()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveEncounterProcedures> payloads = _messaageAcquisitionService.GetSaveEncounterProceduresPayloads();
      foreach (SaveEncounterProcedures msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveEncounterProceduresTransmitDate(msg, jobStarted);
      }
    }

    public void SaveEncounterInstructionsClinical()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveEncounterInstructionsClinical> payloads = _messaageAcquisitionService.GetSaveEncounterInstructionsClinicalPayloads();
      foreach (SaveEncounterInstructionsClinical msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveEncounterInstructionsClinicalTransmitDate(msg, jobStarted);
      }
    }

    public void SaveEncounterCareTeamMember()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveEncounterCareTeamMember> payloads = _messaageAcquisitionService.GetSaveEncounterCareTeamMemberPayloads();
      foreach (SaveEncounterCareTeamMember msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveEncounterCareTeamMemberTransmitDate(msg, jobStarted);
      }
    }

    public void SaveEncounterReferralReason()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveEncounterReferralReason> payloads = _messaageAcquisitionService.GetSaveEncounterReferralReasonPayloads();
      foreach (SaveEncounterReferralReason msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveEncounterReferralReasonTransmitDate(msg, jobStarted);
      }
    }
    /// <summary>
    /// Called last in ProcessMessages, after every save pass has finished.
    /// </summary>
    public void DeletePatient()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<DeletePerson> payloads = _messaageAcquisitionService.GetDeletePersonPayloads();
      foreach (DeletePerson msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordDeletePersonTransmitDate(msg, jobStarted);
      }

    }

    public void SaveFunctionalStatus()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveFunctionalStatus> payloads = _messaageAcquisitionService.GetSaveFunctionalStatusPayloads();
      foreach (SaveFunctionalStatus msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveFunctionalStatusTransmitDate(msg, jobStarted);
      }
    }

    public void SaveCognitiveStatus()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveCognitiveStatus> payloads = _messaageAcquisitionService.GetSaveCognitiveStatusPayloads();
      foreach (SaveCognitiveStatus msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveCognitiveStatusTransmitDate(msg, jobStarted);
      }
    }

    public void SaveSocialHistory()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveSocialHistory> payloads = _messaageAcquisitionService.GetSaveSocialHistoryPayloads();
      foreach (SaveSocialHistory msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveSocialHistoryTransmitDate(msg, jobStarted);
      }
    }

    /// <summary>
    /// Follows SaveSocialHistory and comes before SaveFamilyHistory in ProcessMessages, with the
    /// same per-item pattern.
    /// </summary>
    public void SavzenmeRiaHistory()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SavzenmeRiaHistory> payloads = _messaageAcquisitionService.GetSavzenmeRiaHistoryPayloads();
      foreach (SavzenmeRiaHistory msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSavzenmeRiaHistoryTransmitDate(msg, jobStarted);
      }
    }

    public void SaveFamilyHistory()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveFamilyHistory> payloads = _messaageAcquisitionService.GetSaveFamilyHistoryPayloads();
      foreach (SaveFamilyHistory msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveFamilyHistoryTransmitDate(msg, jobStarted);
      }
    }

    /// <summary>
    /// Appointments are sent after the encounter and history passes, once the reason and resource
    /// records have gone out earlier in the run.
    /// </summary>
    public void SaveAppointment()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SaveAppointment> payloads = _messaageAcquisitionService.GetSaveAppointmentPayloads();
      foreach (SaveAppointment msg in payloads) {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSaveAppointmentTransmitDate(msg, jobStarted);
      }
    }

    public void SavlanleRiation()
    {
      DateTime jobStarted = DateTime.UtcNow;
      List<SavlanleRiation> payloads = _messaageAcquisitionService.GetSavlanleRiationPayloads();
      foreach (SavlanleRiation msg in payloads)
      {
        client.PostMessage(msg);
        _messaageAcquisitionService.RecordSavlanleRiationTransmitDate(msg, jobStarted);
      }
    }

    /// <summary>
    /// Sends nothing when notifications are disabled. Otherwise it reads the log results since
    /// started and sends when any of them failed, when statusMessage is non-empty, or when
    /// NotifyOnSuccess is set. For example, three successful results, an empty status and
    /// NotifyOnSuccess false send nothing; the same run with NotifyOnSuccess true sends a report
    /// built from those three results.
    /// </summary>
    public void Notifications(DateTime started, string statusMessage)
    {
      DravaToJobNotification errorRecipients = _configurationService.GetDravaToErrorMessageRecipients();
      if(!errorRecipients.IsEnabled)
        return;

      var icMessageLogResultsDTO = _icMessageLogger.SelectIcMessageLogResultsByMessageType(started);
      bool hasErrors = false;
      // The loop stops at the first failed result, because one failure is enough to require a
      // notification.
      foreach (IcMessageLogResultsDTO res in icMessageLogResultsDTO)
      {
        if(!res.SuccesfullyTransmitted) {
          hasErrors = true;
          break;
        }
      }
      bool sendNotification = (hasErrors || !string.IsNullOrEmpty(statusMessage) || errorRecipients.NotifyOnSuccess);

      if (!sendNotification)
        return;

      // The message body comes from the whole result set, not only the failed entries.
      string ErrorMessage = _icMessageLogger.CreateErrorMessage(icMessageLogResultsDTO);
      cyviRix.Framework.DravaTo.DravaToJob.CreateMessageTask(_dbContextProvider, errorRecipients, ErrorMessage);
    }

    /// <summary>
    /// Static, so it can be called without a job instance; it sends nothing when the recipient
    /// settings are disabled, and null Users or Groups are passed on as null arrays.
    /// </summary>
    public static void CreateMessageTask(IAppServerDbContext dbContextProvider, DravaToJobNotification errorRecipients, string ErrorMessage)
    {
      if(!errorRecipients.IsEnabled)
        return;

      // Every report uses the same subtype, low urgency and fixed subject, whether or not anything
      // failed.
      Guid MessageSubType = SystemGuid.PatientPortalErrorSubMessageType;
      Guid urgency = SystemGuid.MessageUrgency_LowPriority;
      string MessageBody = ErrorMessage;
      string MessageSubject = "DravaTo Transmission Error Report";
      // The task message is created and saved in its own context, which the using block disposes
      // once SaveChanges returns.
      using (var objectContext = dbContextProvider.GetDefaultObjectContext("DravaToJob::LogCounters"))
      {
        MessageTask.NewTaskMessage(objectContext, errorRecipients.Users?.ToArray(), errorRecipients.Groups?.ToArray(), MessageSubject, MessageBody, MessageSubType, urgency);
        objectContext.SaveChanges(true);
      }
    }

    public void PurgeIcMessageLog()
    {
      // Retention days come from configuration on each run; this runs only when ProcessMessages
      // finished without throwing.
      _icMessageLogger.PurgeIcMessageLog(_configurationService.GetMessageLogRetentionDays());
      _logger.Info("Purged old items from the IcMessageLog");
    }

    #endregion

    #region Logging


    protected void StartLog()
    {
      string outputText = $"DravaToJob starting...";
      WriteToJobLog(outputText);
    }

    protected void StopLog()
    {
      string outputText = "DravaToJob.ProcessPatients Stop";
      WriteToJobLog(outputText);
    }

    /// <summary>
    /// Each call writes a separate audit entry tagged with the job name, so the start, error and
    /// stop lines of one run appear as distinct entries.
    /// </summary>
    private void WriteToJobLog(string message)
    {
      AuditEntryDto audit = new AuditEntryDto();
      audit.AuditType = DravaToJob.JobName;
      audit.Message = message;
      _serverAuditService.WriteAudit(audit);
    }

    #endregion

    #region Private Class Variables R#
    /// <summary>
    /// One static logger is shared by all instances; PurgeIcMessageLog writes to it.
    /// </summary>
    protected static log4net.ILog _logger = cyviRix.Framework.Util.Logging.MyLogger;
    #endregion
  }

  public static class DravaToQueueProcessor
  {
    public static bool SavePractice()
    {
      return true;
    }
  }
}
