/*
 * Message classes for DravaTo: one empty subclass of VendorID per message type, plus the per-type
 * result row used in run reports. A message's class name serves both as its log name and, by
 * default, as its API path.
 */
using System;
using System.Net;
using Newtonsoft.Json;

namespace cyviRix.FrameworkBO.Models.DravaTo
{
    /// <summary>
    /// Base of every message posted to DravaTo: the vendor id it carries and the send/reply record kept for the message log.
    /// </summary>
    public abstract class VendorID
    {
        /// <summary>
        /// Serialized into the posted JSON body. The JsonIgnore properties below stay out of the
        /// body and are read back when the message is logged.
        /// </summary>
        public EncryptedId VendorId { get; set; } = new EncryptedId();

        [JsonIgnore] public string RawSend { get; set; }
        [JsonIgnore] public string RawReturn { get; set; }
        /// <summary>
        /// Zero stands for no reply: the log then stores no status code and writes "No reply" as
        /// the diagnostic.
        /// </summary>
        [JsonIgnore] public HttpStatusCode StatusCode { get; set; }
        [JsonIgnore] public bool SuccesfullyTransmitted { get; set; }
        [JsonIgnore] public DateTime? SentDateTime { get; set; }
        [JsonIgnore] public DateTime? RepliedDateTime { get; set; }
        [JsonIgnore] public int? CallsLeftPerMinute { get; set; }

        /// <summary>
        /// Path of the web API, relative to the base URL, that takes this message.
        /// </summary>
        public virtual string WebApiDirectory() => GetType().Name;
    }

    public class IcMessageLogResultsDTO
    {
        /// <summary>
        /// Holds a message name from the log, or the empty string for rows without one.
        /// </summary>
        public string MessageType { get; set; }
        /// <summary>
        /// True only when every logged message of that name was transmitted.
        /// </summary>
        public bool SuccesfullyTransmitted { get; set; }
    }

    public class SavePractice : VendorID { }
    public class SaveLocation : VendorID { }
    public class SaveUser : VendorID { }
    public class SaveProvider : VendorID { }
    public class SavePracticeProvider : VendorID { }
    public class SaveProviderLocation : VendorID { }
    public class SavePayer : VendorID { }
    public class SavePerson : VendorID { }
    public class SavePracticePerson : VendorID { }
    public class SaveLaboratory : VendorID { }
    public class SaveEncounter : VendorID { }
    public class SaveEncounterReason : VendorID { }
    public class SaveEncounterDiagnosis : VendorID { }
    public class SaveEncounterProcedures : VendorID { }
    public class SaveEncounterInstructionsClinical : VendorID { }
    public class SaveEncounterCareTeamMember : VendorID { }
    public class SaveEncounterReferralReason : VendorID { }
    public class DeletePerson : VendorID { }
    public class SaveFunctionalStatus : VendorID { }
    public class SaveCognitiveStatus : VendorID { }
    public class SaveSocialHistory : VendorID { }
    public class SavzenmeRiaHistory : VendorID { }
    public class SaveFamilyHistory : VendorID { }
    public class SavlanleRiation : VendorID { }
}

namespace cyviRix.FrameworkBO.Models.DravaTo.SaveAppointment
{
    /// <summary>
    /// Type names exclude the namespace, so this class logs and posts under SaveAppointment like
    /// the others.
    /// </summary>
    public class SaveAppointment : VendorID { }
    public class SaveAppointmentReason : VendorID { }
    public class SaveAppointmentResource : VendorID { }
}
