// Stands in for the continuity of care document (CDA) generator and its send channels: the generator renders a CDA
// section through the formatting-template engine, which this server does not have, so a document is never made and
// nothing is sent either; each call answers with an error naming what it needed.
using System;
using AppService.Core.Services.Patients;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;

namespace AppService.DataAccessLayer.Patients
{
    public class PatientChartUtilities : IPatientChartUtilities
    {
        public CommandResult<string> GetCcdDocument(IDBContext dbContext, Guid patientId, string releasedTo, Guid cdaSectionUid, bool isHtml, DateTime? startDate, DateTime? endDate)
        {
            return CommandResult.Failure<string>("The continuity of care document generator is not available on this server (CDA section " + cdaSectionUid + ", patient " + patientId + ").");
        }

        public void SendContinuityOfCareDocumentEmail(string email, string toName, string documentType, string subjectStr, string bodyStr, string result)
        {
            throw new NotSupportedException("Sending a continuity of care document by e-mail is not available on this server.");
        }

        public void SendContinuityOfCareDocumentDirectMail(IDBContext dBContext, string directMailAddressTo, Guid patientId, string password, string address, Guid providerId, string subjectStr, string bodyStr, Guid transmissionConfigurationId, string result, bool isHtml)
        {
            throw new NotSupportedException("Sending a continuity of care document by Direct mail is not available on this server.");
        }
    }
}
