/*
 * Medical device history for a patient: one call returns a string for a grouping id, and the other
 * returns a sequence of MedicalDeviceDto matching a search DTO.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.History;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND.History
{
    public interface IFndMedicalDeviceHistoryService
    {
        string GetMedicalDeviceHistoryByGroupingId(ObjectContext objectContext, Guid patientId, Guid groupingId);
        IEnumerable<MedicalDeviceDto> GetMedicalDevices(ObjectContext objectContext, MedicalDeviceSearchDto searchDto);
    }
}
