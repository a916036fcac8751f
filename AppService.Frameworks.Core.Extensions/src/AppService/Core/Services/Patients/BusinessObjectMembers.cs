/*
 * Extends the partial patient service and chart utilities with members that use cyviRix types: lab
 * results filtered by result statuses, and sending a continuity of care document by Direct mail
 * through an IDBContext.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Models.Users;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Patients
{
    public partial interface IPatientService
    {
        /// <summary>
        /// getNewlabs is a nullable bool that defaults to false, so callers may also pass null.
        /// </summary>
        global::System.Collections.Generic.IEnumerable<global::AppService.Core.Models.Patients.Results.PatientLabResultsDto> GetPatientLabResults(global::System.Guid patientUid, global::cyviRix.Prm.BusinessObject.ObservationOrder.ResultStatusEnum[] resultStatuses, bool? getNewlabs = false);
    }

    public partial interface IPatientChartUtilities
    {
        void SendContinuityOfCareDocumentDirectMail(global::cyviRix.Framework.Interfaces.IDBContext dBContext, string directMailAddressTo, Guid patientId, string password, string address, Guid providerId, string subjectStr, string bodyStr, Guid transmissionConfigurationId, string result, bool isHtml);
    }
}
