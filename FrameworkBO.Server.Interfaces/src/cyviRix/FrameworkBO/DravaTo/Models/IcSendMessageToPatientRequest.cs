/*
 * Names the message to send to a patient by its Guid.
 */
using System;

namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class IcSendMessageToPatientRequest
    {
        public Guid MessageId { get; set; }
    }
}
