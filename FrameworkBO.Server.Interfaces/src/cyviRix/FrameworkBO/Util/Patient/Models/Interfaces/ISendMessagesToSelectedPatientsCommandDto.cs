/*
 * Names a batch process and the detail Uids of the patients to send to.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Util.Patient.Models.Interfaces
{
    public interface ISendMessagesToSelectedPatientsCommandDto
    {
        Guid BatchProcessUid { get; set; }
        List<Guid> SendMessagePatients { get; set; }
    }
}
