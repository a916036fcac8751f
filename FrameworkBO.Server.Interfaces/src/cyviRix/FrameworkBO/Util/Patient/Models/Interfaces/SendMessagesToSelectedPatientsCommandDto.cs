/*
 * Plain settable carrier for the batch process Uid and the selected detail Uids a message is sent
 * to.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Util.Patient.Models.Interfaces
{
    public class SendMessagesToSelectedPatientsCommandDto : ISendMessagesToSelectedPatientsCommandDto
    {
        public Guid BatchProcessUid { get; set; }
        public List<Guid> SendMessagePatients { get; set; }
    }
}
