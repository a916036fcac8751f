using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.History;
using AppService.DomainLayer.History.Entities;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Core;
using Newtonsoft.Json;

namespace AppService.DataAccessLayer.FND.History;

/// <summary>
/// A patient's medical devices from their history rows (PatientMedicalDeviceHistory, grouped by device), mapped as
/// the domain layer maps one row: the device and UDI details read from the stored XML, the status named.
/// </summary>
public class FndMedicalDeviceHistoryService : IFndMedicalDeviceHistoryService
{
    private const string MedicalDeviceColumnName = "PatientUid";

    /// <summary>
    /// The current row of each of the patient's devices, deleted and inactive ones included; with a visit, the
    /// rows as they stood on the visit's date.
    /// </summary>
    public IEnumerable<MedicalDeviceDto> GetMedicalDevices(ObjectContext objectContext, MedicalDeviceSearchDto searchDto)
    {
        Guid visitUid = searchDto.VisitId ?? Guid.Empty;
        Visit visit = visitUid == Guid.Empty ? null : new VisitFactory(objectContext).FindObject(visitUid);
        NeoDate asOfDate = visit != null ? visit.VisitDate : null;
        var rows = new PatientMedicalDeviceHistoryFactory(objectContext).Find("PatientUid = {0}", searchDto.PatientId).Cast<PatientMedicalDeviceHistory>();
        var current = asOfDate.HasValue
            ? rows.Where(row => row.ActiveDate <= asOfDate).GroupBy(row => row.GroupingUid).Select(group => group.OrderBy(row => row.Sequence).Last())
            : rows.Where(row => row.IsCurrentHistoryRow);

        var utility = new MedicalDeviceHistoryUtility(searchDto.PatientId, MedicalDeviceColumnName, visitUid, asOfDate.HasValue ? asOfDate : NeoDate.Today, objectContext);
        var statuses = Statuses(objectContext);
        return current.OrderByDescending(row => row.Sequence).Select(row => ToDto(objectContext, row, utility, statuses)).ToList();
    }

    /// <summary>
    /// Every row of one device of the patient, oldest first, as JSON.
    /// </summary>
    public string GetMedicalDeviceHistoryByGroupingId(ObjectContext objectContext, Guid patientId, Guid groupingId)
    {
        new PatientMedicalDeviceHistoryFactory(objectContext).Find("PatientUid = {0} AND GroupingUid = {1}", patientId, groupingId);
        var utility = new MedicalDeviceHistoryUtility(patientId, MedicalDeviceColumnName, Guid.Empty, NeoDate.Today, objectContext);
        var statuses = Statuses(objectContext);
        var history = utility.GetGroupHistoryList(groupingId, null).Select(row => ToDto(objectContext, row, utility, statuses)).ToList();
        return JsonConvert.SerializeObject(history);
    }

    private static IList<MedicalDeviceStatusDto> Statuses(ObjectContext objectContext)
    {
        return new ListMedicalDeviceStatusFactory(objectContext).FindAllObjects().Select(status => status.Map<MedicalDeviceStatusDto>()).ToList();
    }

    private static MedicalDeviceDto ToDto(ObjectContext objectContext, PatientMedicalDeviceHistory row, MedicalDeviceHistoryUtility utility, IList<MedicalDeviceStatusDto> statuses)
    {
        // A row without a visit, or whose visit is gone, carries today's date, as the domain repository reads one.
        DateTime visitDate = (row.VisitUid != Guid.Empty ? new VisitFactory(objectContext).FindObject(row.VisitUid)?.VisitDate : null) ?? NeoDate.Today;
        var entity = row.Map<MedicalDeviceEntity>(utility.Param(), visitDate.Param());
        return entity.Map<MedicalDeviceDto>(statuses.Param());
    }
}
