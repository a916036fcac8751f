using System;
using System.Linq;
using AppService.Core.Models.BatchProcess;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.Util.Patient;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientMarketing;
using Detail = cyviRix.Prm.BusinessObject.NonEntityObjects.PatientMarketing.PatientMarketingBatchDetailXml;

namespace cyviRix.FrameworkBO.Repositories
{
    /// <summary>
    /// Reads a patient marketing batch detail's XML (the business objects' PatientMarketingBatchDetailXml: the patient
    /// and the history of sends to them) as the REST API's detail: each send with its kind (email, sms, portal), its
    /// address or phone, its status (a send the e-mail service took is Sent, a failed one holds its error) and time.
    /// </summary>
    public class BatchProcessDetailPatientMarketingRepository : IBatchProcessDetailPatientMarketingRepository
    {
        public AppService.Core.Models.BatchProcess.PatientMarketingBatchDetailXml ConvertXmlToDetailXml(string detailXml)
        {
            Detail detail = new PatientMarketingBatchProcessRepository().XmlToPatientMarketingBatchDetailDocument(detailXml);
            return new AppService.Core.Models.BatchProcess.PatientMarketingBatchDetailXml
            {
                PatientName = detail.PatientName,
                PatientUid = detail.PatientUid,
                SendStatus = detail.SendHistory.Select(send => new PatientMarketingSendStatus
                {
                    SendType = send.SentAsEmail ? "email" : send.SentAsText ? "sms" : send.SentAsPortalMessage ? "portal" : send.DestinationType,
                    IsSuccess = send.Status == PatientMarketingCommandController.SentStatus,
                    Status = send.Status,
                    ToEmailAddresses = string.IsNullOrEmpty(send.EmailAddress) ? new System.Collections.Generic.List<PatientMarketingSendAddress>()
                        : send.EmailAddress.Split(',').Select(address => new PatientMarketingSendAddress { Email = address.Trim() }).ToList(),
                    PhoneNumbers = string.IsNullOrEmpty(send.PhoneNumber) ? new System.Collections.Generic.List<string>() : send.PhoneNumber.Split(',').Select(p => p.Trim()).ToList(),
                    Result = new PatientMarketingSendResult
                    {
                        SendTime = send.SendTime ?? DateTime.MinValue,
                        ResultDetails = new PatientMarketingSendResultDetails { Summary = send.Subject, Details = send.Status }
                    }
                }).ToList()
            };
        }
    }
}
