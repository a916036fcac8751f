/*
 * One ordered test with status, dates, linked documents and education items. It also repeats a few
 * document fields flat on the result itself: document ID, mail message ID, image path and read
 * state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class TestResult
    {
        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public string OrderName { get; set; }

        [DataMember]
        public string OrderSummary { get; set; }

        [DataMember]
        public string OrderStatus { get; set; }

        [DataMember]
        public string PatientEducationLink { get; set; }

        /// <summary>
        /// FutureOrderID and IsLinked are set independently; nothing here derives one from the
        /// other.
        /// </summary>
        [DataMember]
        public string FutureOrderID { get; set; }

        [DataMember]
        public bool IsLinked { get; set; }

        [DataMember]
        public DateTime? OrderDate { get; set; }

        [DataMember]
        public DateTime? OrderResultDate { get; set; }

        [DataMember]
        public List<Document> Documents { get; set; }

        [DataMember]
        public List<PatientEducation> PatientEducationDetails { get; set; }

        #region [Data From Document (For Kendo)]

        [DataMember]
        public string DocumentID { get; set; }

        [DataMember]
        public string MailMessageID { get; set; }

        [DataMember]
        public string imgFilePath { get; set; }

        /// <summary>
        /// A string here, while OrderNotification uses a bool for IsRead.
        /// </summary>
        [DataMember]
        public string IsRead { get; set; }

        #endregion [Data From Document (For Kendo)]
    }
}
