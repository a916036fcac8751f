/*
 * Declares helpers that build a default outage status and, on an existing
 * SystemStatusOutageDetails, fill in missing data, test whether it is empty, set its indication
 * and replace nulls.
 */
using AppService.Core.Models.SystemStatus;

namespace FrameworkBO.Server.Interfaces.SystemStatus
{
    public interface ISystemStatusOutageCreator
    {
        SystemStatusOutageDetails CreateDefaultOutageStatus();

        void SetMissingData(SystemStatusOutageDetails outageDetails);
        bool IsEmpty(SystemStatusOutageDetails outageDetails);
        void SetIndication(SystemStatusOutageDetails outageDetails);

        void FixNulls(SystemStatusOutageDetails outageDetails);

    }
}
