/*
 * Contract for patient Rx notifications over SMS: checking phone numbers, choosing a default SMS
 * number, testing whether notification is active for visit medications, building one request XML
 * document, and processing new, change and renewal responses identified by a transmission data
 * uid.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.DrFirst
{
    public interface IPatientRxNotificationService
    {
        string CheckSMSCapabilities(PRMServerContext prmServerContext, string rxNotificationPhoneNumbers);
        CorepointDirectClientUtil CorepointClientUtil { get; set; }
        string GetDefaultSMSPhoneNumber(PRMServerContext prmServerContext, List<RelVisitMedication> rvmList);
        bool PatientRxNotificationIsActive(List<RelVisitMedication> rvmList);
        XDocument GeneratePatientRxNotificationRequest(RelVisitMedication rvm);
        void ProcessChangeRxResponse(IDBContext dbContext, Guid transmissionDataUid);
        void ProcessNewRxResponse(IDBContext dbContext, Guid transmissionDataUid);
        void ProcessRxRenewalResponse(IDBContext dbContext, Guid transmissionDataUid);
    }
}
