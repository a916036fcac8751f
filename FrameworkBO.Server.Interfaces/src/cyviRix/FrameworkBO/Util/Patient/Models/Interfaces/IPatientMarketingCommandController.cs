/*
 * Contract for sending a marketing batch's message to the patients a command selects.
 */
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO.Util.Patient.Models.Interfaces
{
    public interface IPatientMarketingCommandController
    {
        void SendMessageToSelectedPatients(IDBContext dBContext, ISendMessagesToSelectedPatientsCommandDto dto);
    }
}
