/*
 * One order notification with ID, name, summary, order and result dates, and read and
 * visit-summary flags. Both dates are plain DateTime, so an unset one reads as DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class OrderNotification
    {
        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public string OrderName { get; set; }

        [DataMember]
        public string OrderSummary { get; set; }

        [DataMember]
        public DateTime OrderDate { get; set; }

        [DataMember]
        public DateTime OrderResultDate { get; set; }

        [DataMember]
        public bool IsRead { get; set; }

        [DataMember]
        public bool IsFromVisitSummary { get; set; }
    }
}
