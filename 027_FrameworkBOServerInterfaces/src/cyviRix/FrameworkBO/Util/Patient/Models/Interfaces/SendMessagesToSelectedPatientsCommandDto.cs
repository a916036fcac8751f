using System;

namespace cyviRix.FrameworkBO.Util.Patient.Models.Interfaces
{
    public class SendMessagesToSelectedPatientsCommandDto
    {
        public Guid BatchProcessUid { get; set; }
        public string SendMessagePatients { get; set; }
    }
}
