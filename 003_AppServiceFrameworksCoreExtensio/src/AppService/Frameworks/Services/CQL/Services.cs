using System;
using System.Collections.Generic;
using System.Net.Http;

namespace AppService.Frameworks.Services.CQL
{
    public interface IDravaToConfigurationService
    {
        string GetAuthenticationAddress();
        string GetBaseURL();
        string GetClientID();
        string GetMessageLogRetentionDays();
        string GetVendorID();
        bool IsDravaToIntegrationActive();
        bool IsDravaToLicensed();
    }

    public interface IDravaToIcMessageLogger
    {
        string CreateErrorMessage(string icMessageLogResultsDTO);
        List<ValueTuple<string, int>> GetDistinctListOfMessages();
        int GetTotalCountOfMessages();
        void PurgeIcMessageLog(string arg1);
        string SelectIcMessageLogResultsByMessageType(DateTime started);
    }

    public interface IDravaToMessageAcquisitionService
    {
        string GetDravaToMissingUser();
        bool HasDravaToMissingUserBeenSent();
        void RecordSaveMissingUserTransmitDate(string msg);
    }

    public interface IDravaToWebEndPoint
    {
        HttpResponseMessage Post(string authenticationAddress, HttpContent content);
        void SetAuthorizationToken(string authorizationToken);
    }
}
