using System;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND.History
{
    public interface IFndMedicalDeviceHistoryService
    {
        string GetMedicalDeviceHistoryByGroupingId(ObjectContext objectContext, Guid patientId, Guid groupingId);
    }
}
