/*
 * Contracts for the DravaTo integration: configuration lookups, the message log, the HTTP endpoint
 * and the source of outbound payloads. Every payload type the acquisition service hands out
 * derives from VendorID, so each one can be written to the log through the VendorID overload of
 * WriteTo_IcMessageLog. The logger, the configuration service and the acquisition service each
 * take their database context provider through SetAppServerDbContext.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using cyviRix.FrameworkBO.DravaTo;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.DravaTo;
using cyviRix.FrameworkBO.Models.DravaTo;
using cyviRix.FrameworkBO.Models.DravaTo.SaveAppointment;
using FrameworkBO.Server.DravaTo.Infrastructure;
using Neo.Core;

namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public interface IDravaToConfigurationService
    {
        void SetAppServerDbContext(IAppServerDbContext dbContextProvider);
        string GetAuthenticationAddress();
        string GetBaseURL();
        string GetClientID();
        string GetVendorID();
        /// <summary>
        /// Retention comes back as text; PurgeIcMessageLog also takes text, and it deletes nothing
        /// when the text does not parse as a whole number.
        /// </summary>
        string GetMessageLogRetentionDays();
        bool IsDravaToIntegrationActive();
        bool IsDravaToLicensed();
        DravaToJobNotification GetDravaToErrorMessageRecipients();
    }

    public interface IDravaToIcMessageLogger
    {
        /// <summary>
        /// Replaces the provider from which each later log call opens its own short-lived object
        /// context. IsLastAuthenticationSuccessful is the exception, since it uses the context it
        /// is given.
        /// </summary>
        void SetAppServerDbContext(IAppServerDbContext dbContextProvider);
        /// <summary>
        /// Logs the message under its class name and WebApiDirectory. A null SentDateTime is
        /// recorded as the current UTC time, and a zero status code is recorded as no reply.
        /// </summary>
        void WriteTo_IcMessageLog(VendorID package);
        void WriteTo_IcMessageLog(AuthBody authBody);
        /// <summary>
        /// A type counts as transmitted only when all its rows since the given UTC time were. For
        /// example, two successful SavePerson rows and one failed one make SavePerson failed, and a
        /// row with no transmission flag also counts as failed.
        /// </summary>
        List<IcMessageLogResultsDTO> SelectIcMessageLogResultsByMessageType(DateTime started);
        string CreateErrorMessage(List<IcMessageLogResultsDTO> icMessageLogResultsDTO);
        (string MessageText, bool HasError) CreateErrorMessage(Stopwatch stopwatch, List<IcMessageLogResultsDTO> icMessageLogResultsDTO);
        /// <summary>
        /// Removes rows sent before now minus that many days, in UTC. With "30", a row sent 31 days
        /// ago is deleted and one sent 29 days ago stays.
        /// </summary>
        void PurgeIcMessageLog(string retentionDays);
        /// <summary>
        /// Reads every row and filters in memory, after shifting sent times by the criteria's hour
        /// adjustment. A maximum date admits the whole of that day, and every keyword must appear,
        /// ignoring case. A limit of 0 returns nothing, while -1 returns all.
        /// </summary>
        List<IcMessageLogDto> SelectIcMessageLog(IcMessageLogSelectionCriteria criteria);
        /// <summary>
        /// Rows without a name are counted under the empty string.
        /// </summary>
        List<(string MessageName, int Count)> GetDistinctListOfMessages();
        int GetTotalCountOfMessages();
        /// <summary>
        /// False when no authentication row exists or when the latest one has no success flag set.
        /// </summary>
        bool IsLastAuthenticationSuccessful(ObjectContext objectContext);
    }

    public interface IDravaToWebEndPoint
    {
        HttpResponseMessage Post(string address, HttpContent content);
        void SetAuthorizationToken(string authorizationToken);
    }

    public interface IDravaToMessageAcquisitionService
    {
        void SetAppServerDbContext(IAppServerDbContext dbContextProvider);
        /// <summary>
        /// Unlike the other payloads, the missing user is a single message, and its transmit record
        /// takes no time.
        /// </summary>
        SaveUser GetDravaToMissingUser();
        bool HasDravaToMissingUserBeenSent();
        void RecordSaveMissingUserTransmitDate(SaveUser msg);
        /// <summary>
        /// Each payload type has a Get method that returns a list of that type and a Record method
        /// that takes one such message and a time.
        /// </summary>
        List<SavePractice> GetSavePracticePayloads();
        void RecordSavePracticeTransmitDate(SavePractice msg, DateTime transmitted);
        List<SaveLocation> GetSaveLocationPayloads();
        void RecordSaveLocationTransmitDate(SaveLocation msg, DateTime transmitted);
        List<SaveUser> GetSaveUserPayloads();
        void RecordSaveUserTransmitDate(SaveUser msg, DateTime transmitted);
        List<SaveProvider> GetSaveProviderPayloads();
        void RecordSaveProviderTransmitDate(SaveProvider msg, DateTime transmitted);
        List<SavePracticeProvider> GetSavePracticeProviderPayloads();
        void RecordSavePracticeProviderTransmitDate(SavePracticeProvider msg, DateTime transmitted);
        List<SaveProviderLocation> GetSaveProviderLocationPayloads();
        void RecordSaveProviderLocationTransmitDate(SaveProviderLocation msg, DateTime transmitted);
        List<SaveAppointmentReason> GetSaveAppointmentReasonPayloads();
        void RecordSaveAppointmentReasonTransmitDate(SaveAppointmentReason msg, DateTime transmitted);
        List<SaveAppointmentResource> GetSaveAppointmentResourcePayloads();
        void RecordSaveAppointmentResourceTransmitDate(SaveAppointmentResource msg, DateTime transmitted);
        List<SavePayer> GetSavePayerPayloads();
        void RecordSavePayerTransmitDate(SavePayer msg, DateTime transmitted);
        List<SavePerson> GetSavePersonPayloads();
        void RecordSavePersonTransmitDate(SavePerson msg, DateTime transmitted);
        List<SavePracticePerson> GetSavePracticePersonPayloads();
        void RecordSavePracticePersonTransmitDate(SavePracticePerson msg, DateTime transmitted);
        List<SaveLaboratory> GetSaveLaboratoryPayloads();
        void RecordSaveLaboratoryTransmitDate(SaveLaboratory msg, DateTime transmitted);
        List<SaveEncounter> GetSaveEncounterPayloads();
        void RecordSaveEncounterTransmitDate(SaveEncounter msg, DateTime transmitted);
        List<SaveEncounterReason> GetSaveEncounterReasonPayloads();
        void RecordSaveEncounterReasonTransmitDate(SaveEncounterReason msg, DateTime transmitted);
        /// <summary>
        /// The method names say Diagnoses, while the message type is SaveEncounterDiagnosis.
        /// </summary>
        List<SaveEncounterDiagnosis> GetSaveEncounterDiagnosesPayloads();
        void RecordSaveEncounterDiagnosesTransmitDate(SaveEncounterDiagnosis msg, DateTime transmitted);
        List<SaveEncounterProcedures> GetSaveEncounterProceduresPayloads();
        void RecordSaveEncounterProceduresTransmitDate(SaveEncounterProcedures msg, DateTime transmitted);
        List<SaveEncounterInstructionsClinical> GetSaveEncounterInstructionsClinicalPayloads();
        void RecordSaveEncounterInstructionsClinicalTransmitDate(SaveEncounterInstructionsClinical msg, DateTime transmitted);
        List<SaveEncounterCareTeamMember> GetSaveEncounterCareTeamMemberPayloads();
        void RecordSaveEncounterCareTeamMemberTransmitDate(SaveEncounterCareTeamMember msg, DateTime transmitted);
        List<SaveEncounterReferralReason> GetSaveEncounterReferralReasonPayloads();
        void RecordSaveEncounterReferralReasonTransmitDate(SaveEncounterReferralReason msg, DateTime transmitted);
        List<DeletePerson> GetDeletePersonPayloads();
        void RecordDeletePersonTransmitDate(DeletePerson msg, DateTime transmitted);
        List<SaveFunctionalStatus> GetSaveFunctionalStatusPayloads();
        void RecordSaveFunctionalStatusTransmitDate(SaveFunctionalStatus msg, DateTime transmitted);
        List<SaveCognitiveStatus> GetSaveCognitiveStatusPayloads();
        void RecordSaveCognitiveStatusTransmitDate(SaveCognitiveStatus msg, DateTime transmitted);
        List<SaveSocialHistory> GetSaveSocialHistoryPayloads();
        void RecordSaveSocialHistoryTransmitDate(SaveSocialHistory msg, DateTime transmitted);
        List<SavzenmeRiaHistory> GetSavzenmeRiaHistoryPayloads();
        void RecordSavzenmeRiaHistoryTransmitDate(SavzenmeRiaHistory msg, DateTime transmitted);
        List<SaveFamilyHistory> GetSaveFamilyHistoryPayloads();
        void RecordSaveFamilyHistoryTransmitDate(SaveFamilyHistory msg, DateTime transmitted);
        List<SaveAppointment> GetSaveAppointmentPayloads();
        void RecordSaveAppointmentTransmitDate(SaveAppointment msg, DateTime transmitted);
        List<SavlanleRiation> GetSavlanleRiationPayloads();
        void RecordSavlanleRiationTransmitDate(SavlanleRiation msg, DateTime transmitted);
    }
}
