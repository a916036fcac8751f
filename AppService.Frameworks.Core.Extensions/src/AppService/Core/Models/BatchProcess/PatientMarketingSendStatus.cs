/*
 * Models the send log kept in a patient marketing batch detail. Each send status holds its
 * channel, success flags, status text, the email addresses or phone numbers used, and a result
 * with a send time and summary text. Every collection and nested object starts initialized, so a
 * new entry can be filled without null checks.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.BatchProcess
{
    public partial class PatientMarketingBatchDetailXml
    {
        /// <summary>One entry per send attempt to the patient, as the batch detail XML records it.</summary>
        public List<PatientMarketingSendStatus> SendStatus { get; set; } = new List<PatientMarketingSendStatus>();
    }

    public class PatientMarketingSendStatus
    {
        /// <summary>"email" or "sms".</summary>
        public string SendType { get; set; }
        public bool IsInternalStatus { get; set; }
        public bool IsSuccess { get; set; }
        public string Status { get; set; }
        public List<PatientMarketingSendAddress> ToEmailAddresses { get; set; } = new List<PatientMarketingSendAddress>();
        public List<string> PhoneNumbers { get; set; } = new List<string>();
        public PatientMarketingSendResult Result { get; set; } = new PatientMarketingSendResult();
    }

    public class PatientMarketingSendAddress
    {
        public string Email { get; set; }
    }

    public class PatientMarketingSendResult
    {
        /// <summary>
        /// Non-nullable, so an entry never given a time reads DateTime.MinValue.
        /// </summary>
        public DateTime SendTime { get; set; }
        public PatientMarketingSendResultDetails ResultDetails { get; set; } = new PatientMarketingSendResultDetails();
    }

    public class PatientMarketingSendResultDetails
    {
        public string Summary { get; set; }
        public string Details { get; set; }
    }
}
