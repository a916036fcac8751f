/*
 * Gathers the arguments for sending and saving one secure message as a data contract: direct
 * addresses, subject, body, login, facility, patient, representative and chart note IDs, the
 * patient record and attachments. Two constructors cover a full call and a short one with only the
 * addresses, the text and the login.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ExternalGatewayService.Models
{
    [DataContract]
    public class SendAndSaveSecureMessageParms
    {
        /// <summary>
        /// The recipient address, subject, body, login, facility and patient ID are required; the
        /// representative, sender address, chart note, patient record and attachments default to
        /// null. The recipient comes first here but second in the short constructor, so positional
        /// callers must match the overload.
        /// </summary>
        public SendAndSaveSecureMessageParms(string toDirectAddress, string subject, string body, string loginID, string facilityID, string patientID, string patientRepID = null, string fromDirectAddress = null, string chartNoteID = null, SecureMessageUser patient = null, IEnumerable<SecureMessageAttachment> attachments = null)
        {
            this.FromDirectAddress = fromDirectAddress;
            this.ToDirectAddress = toDirectAddress;
            this.Patient = patient;
            this.Subject = subject;
            this.Body = body;
            this.LoginID = loginID;
            this.FacilityID = facilityID;
            this.PatientID = patientID;
            this.PatientRepID = patientRepID;
            this.ChartNoteID = chartNoteID;
            this.Attachments = attachments;
        }

        /// <summary>
        /// Takes the sender before the recipient and leaves the patient, facility, patient ID,
        /// representative, chart note and attachment fields null.
        /// </summary>
        public SendAndSaveSecureMessageParms(string fromDirectAddress, string toDirectAddress, string subject, string body, string loginID)
        {
            this.FromDirectAddress = fromDirectAddress;
            this.ToDirectAddress = toDirectAddress;
            this.Subject = subject;
            this.Body = body;
            this.LoginID = loginID;
        }

        [DataMember]
        public string FromDirectAddress { get; set; }
        [DataMember]
        public string ToDirectAddress { get; set; }
        [DataMember]
        public SecureMessageUser Patient { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public string Body { get; set; }
        [DataMember]
        public string LoginID { get; set; }
        [DataMember]
        public string FacilityID { get; set; }
        [DataMember]
        public string PatientID { get; set; }
        [DataMember]
        public string ChartNoteID { get; set; }
        [DataMember]
        public string PatientRepID { get; set; }
        /// <summary>
        /// Null unless attachments were passed to the full constructor or set later.
        /// </summary>
        [DataMember]
        public IEnumerable<SecureMessageAttachment> Attachments { get; set; }
    }
}
