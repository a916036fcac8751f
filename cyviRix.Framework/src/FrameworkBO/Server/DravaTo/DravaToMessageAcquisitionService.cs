/*
 * Reads the queue of outbound portal changes from IcTransacted rows and records their
 * transmission, opening a fresh ObjectContext from the current provider on each call and disposing
 * it before returning. Every Get…Payloads method passes its model's type name to Payloads, which
 * counts that name's rows not yet transmitted, logs a warning with the count and returns an empty
 * list. Every Record…TransmitDate method goes through Record, which finds a message's row through
 * _queued and saves that row as transmitted. The missing user is looked up under its own fixed
 * name instead of a type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Models.DravaTo;
using cyviRix.FrameworkBO.Models.DravaTo.SaveAppointment;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.DravaTo.Interfaces;
using Neo.Core;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// The DravaTo job's outbound messages: each change to send to the portal is an IcTransacted row named after its
    /// message (DravaToApiName), with the objects it is about (IcRelTransacted); the payloads of a kind would be one
    /// message for each of its rows not yet transmitted, and recording a transmit date marks the row transmitted at that
    /// time. The user the portal is missing is the one message named DravaToMissingUser, sent once. The source gives the
    /// portal's message models (DravaToModels) no member but the vendor id the web client sets, so no change's data can
    /// go into a message: no message is made, and the changes stay queued, logged as not sent.
    /// </summary>
    public class DravaToMessageAcquisitionService : IDravaToMessageAcquisitionService
    {
        /// <summary>
        /// The DravaToApiName under which the missing-user change is queued, used both to read its
        /// payload and to check whether it was sent.
        /// </summary>
        private const string MissingUser = "DravaToMissingUser";
        /// <summary>
        /// Maps a message object to the uid of the IcTransacted row it was made from; Record reads
        /// an entry and removes it once the row is saved.
        /// </summary>
        private readonly Dictionary<object, Guid> _queued = new Dictionary<object, Guid>();
        /// <summary>
        /// Replaceable through SetAppServerDbContext; each call reads it when opening its context,
        /// so a replacement applies to the next call.
        /// </summary>
        private IAppServerDbContext _dbContextProvider;

        public DravaToMessageAcquisitionService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Only the provider changes; _queued keeps its entries across the switch.
        /// </summary>
        public void SetAppServerDbContext(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Payloads returns an empty list here, so FirstOrDefault gives the default of SaveUser.
        /// </summary>
        public SaveUser GetDravaToMissingUser() => Payloads<SaveUser>(MissingUser).FirstOrDefault();

        /// <summary>
        /// True as soon as any row named DravaToMissingUser is marked transmitted, however many
        /// untransmitted ones exist beside it.
        /// </summary>
        public bool HasDravaToMissingUserBeenSent()
        {
            // The context is named after the class, as in Payloads and Record.
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToMessageAcquisitionService)))
                return new IcTransactedFactory(context).Find("DravaToApiName = {0} AND Transmitted = {1}", MissingUser, true).Count > 0;
        }

        /// <summary>
        /// Unlike the other Record methods, the transmit time is taken here, in UTC, instead of
        /// from the caller.
        /// </summary>
        public void RecordSaveMissingUserTransmitDate(SaveUser msg) => Record(msg, DateTime.UtcNow);

        /// <summary>
        /// Each Get/Record pair below uses the model's class name as the queue name:
        /// GetSavePracticePayloads reads rows whose DravaToApiName is "SavePractice".
        /// </summary>
        public List<SavePractice> GetSavePracticePayloads() => Payloads<SavePractice>();
        public void RecordSavePracticeTransmitDate(SavePractice msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveLocation> GetSaveLocationPayloads() => Payloads<SaveLocation>();
        public void RecordSaveLocationTransmitDate(SaveLocation msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveUser> GetSaveUserPayloads() => Payloads<SaveUser>();
        public void RecordSaveUserTransmitDate(SaveUser msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveProvider> GetSaveProviderPayloads() => Payloads<SaveProvider>();
        public void RecordSaveProviderTransmitDate(SaveProvider msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SavePracticeProvider> GetSavePracticeProviderPayloads() => Payloads<SavePracticeProvider>();
        public void RecordSavePracticeProviderTransmitDate(SavePracticeProvider msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveProviderLocation> GetSaveProviderLocationPayloads() => Payloads<SaveProviderLocation>();
        public void RecordSaveProviderLocationTransmitDate(SaveProviderLocation msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveAppointmentReason> GetSaveAppointmentReasonPayloads() => Payloads<SaveAppointmentReason>();
        public void RecordSaveAppointmentReasonTransmitDate(SaveAppointmentReason msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveAppointmentResource> GetSaveAppointmentResourcePayloads() => Payloads<SaveAppointmentResource>();
        public void RecordSaveAppointmentResourceTransmitDate(SaveAppointmentResource msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SavePayer> GetSavePayerPayloads() => Payloads<SavePayer>();
        public void RecordSavePayerTransmitDate(SavePayer msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SavePerson> GetSavePersonPayloads() => Payloads<SavePerson>();
        public void RecordSavePersonTransmitDate(SavePerson msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SavePracticePerson> GetSavePracticePersonPayloads() => Payloads<SavePracticePerson>();
        public void RecordSavePracticePersonTransmitDate(SavePracticePerson msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveLaboratory> GetSaveLaboratoryPayloads() => Payloads<SaveLaboratory>();
        public void RecordSaveLaboratoryTransmitDate(SaveLaboratory msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveEncounter> GetSaveEncounterPayloads() => Payloads<SaveEncounter>();
        public void RecordSaveEncounterTransmitDate(SaveEncounter msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveEncounterReason> GetSaveEncounterReasonPayloads() => Payloads<SaveEncounterReason>();
        public void RecordSaveEncounterReasonTransmitDate(SaveEncounterReason msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveEncounterDiagnosis> GetSaveEncounterDiagnosesPayloads() => Payloads<SaveEncounterDiagnosis>();
        public void RecordSaveEncounterDiagnosesTransmitDate(SaveEncounterDiagnosis msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveEncounterProcedures> GetSaveEncounterProceduresPayloads() => Payloads<SaveEncounterProcedures>();
        public void RecordSaveEncounterProceduresTransmitDate(SaveEncounterProcedures msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveEncounterInstructionsClinical> GetSaveEncounterInstructionsClinicalPayloads() => Payloads<SaveEncounterInstructionsClinical>();
        public void RecordSaveEncounterInstructionsClinicalTransmitDate(SaveEncounterInstructionsClinical msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveEncounterCareTeamMember> GetSaveEncounterCareTeamMemberPayloads() => Payloads<SaveEncounterCareTeamMember>();
        public void RecordSaveEncounterCareTeamMemberTransmitDate(SaveEncounterCareTeamMember msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveEncounterReferralReason> GetSaveEncounterReferralReasonPayloads() => Payloads<SaveEncounterReferralReason>();
        public void RecordSaveEncounterReferralReasonTransmitDate(SaveEncounterReferralReason msg, DateTime transmitted) => Record(msg, transmitted);
        public List<DeletePerson> GetDeletePersonPayloads() => Payloads<DeletePerson>();
        public void RecordDeletePersonTransmitDate(DeletePerson msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveFunctionalStatus> GetSaveFunctionalStatusPayloads() => Payloads<SaveFunctionalStatus>();
        public void RecordSaveFunctionalStatusTransmitDate(SaveFunctionalStatus msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveCognitiveStatus> GetSaveCognitiveStatusPayloads() => Payloads<SaveCognitiveStatus>();
        public void RecordSaveCognitiveStatusTransmitDate(SaveCognitiveStatus msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveSocialHistory> GetSaveSocialHistoryPayloads() => Payloads<SaveSocialHistory>();
        public void RecordSaveSocialHistoryTransmitDate(SaveSocialHistory msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SavzenmeRiaHistory> GetSavzenmeRiaHistoryPayloads() => Payloads<SavzenmeRiaHistory>();
        public void RecordSavzenmeRiaHistoryTransmitDate(SavzenmeRiaHistory msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveFamilyHistory> GetSaveFamilyHistoryPayloads() => Payloads<SaveFamilyHistory>();
        public void RecordSaveFamilyHistoryTransmitDate(SaveFamilyHistory msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SaveAppointment> GetSaveAppointmentPayloads() => Payloads<SaveAppointment>();
        public void RecordSaveAppointmentTransmitDate(SaveAppointment msg, DateTime transmitted) => Record(msg, transmitted);
        public List<SavlanleRiation> GetSavlanleRiationPayloads() => Payloads<SavlanleRiation>();
        public void RecordSavlanleRiationTransmitDate(SavlanleRiation msg, DateTime transmitted) => Record(msg, transmitted);

        /// <summary>
        /// T must have a parameterless constructor; apiName, when given, replaces the type name as
        /// the queue name.
        /// </summary>
        private List<T> Payloads<T>(string apiName = null) where T : new()
        {
            var payloads = new List<T>();
            // Example: Payloads<SaveUser>() reads "SaveUser", while
            // Payloads<SaveUser>("DravaToMissingUser") reads the missing-user row instead.
            string name = apiName ?? typeof(T).Name;
            // The context lives only for the count; nothing is written here.
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToMessageAcquisitionService)))
            {
                // The message model has no member to fill from the change: no message is made for it.
                int waiting = new IcTransactedFactory(context).Find("DravaToApiName = {0}", name).Count(t => !t.Transmitted);
                // Example: five SaveLocation rows, two transmitted, give waiting 3 and one warning
                // naming 3 changes; with no waiting rows nothing is logged.
                if (waiting > 0)
                    new DravaToLogger().Instance().Warn(waiting + " queued " + name + " change(s) not sent: the portal's " + typeof(T).Name + " message carries no data of a change.");
            }
            // The list is returned to the caller empty.
            return payloads;
        }

        /// <summary>
        /// A message unknown to _queued, or null, is ignored without touching the database.
        /// </summary>
        private void Record(object msg, DateTime transmitted)
        {
            if (msg == null || !_queued.TryGetValue(msg, out Guid uid))
                return;
            // The context is opened only after the map lookup, so an unknown message costs no
            // connection.
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToMessageAcquisitionService)))
            {
                IcTransacted change = new IcTransactedFactory(context).FindObject(uid);
                // A row deleted since it was queued leaves the map entry in place, as the method
                // returns before the Remove.
                if (change == null)
                    return;
                change.Transmitted = true;
                // The transmit date is stored in the row's Reviewed column.
                change.Reviewed = transmitted;
                // The row is saved before the entry leaves the map, so a failed save keeps the
                // entry for another attempt.
                context.SaveChanges();
            }
            _queued.Remove(msg);
        }
    }
}
