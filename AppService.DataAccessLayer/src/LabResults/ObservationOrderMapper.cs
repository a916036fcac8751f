/*
 * Turns a loaded ObservationOrder entity into transfer objects. MapObservationOrder builds the
 * order DTO, falling back to empty strings when the observation, laboratory or ordering provider
 * is missing, and hands procedure, result and abnormal-flag text to ServiceOrderMessageAutoMapper.
 * Its value list comes from GetObservationValueDtos, which maps only non-vital values.
 * GetVitalSignsDto is a separate path that reads the same value collection and builds VitalSign
 * entries keyed by item uid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using AppService.Core.Models.LabResults;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages;
using AppService.Frameworks.Core.Extensions;
using FrameworkBO.Util.Observation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.LabResults;

public static class ObservationOrderMapper
{
    public static ObservationOrderDto MapObservationOrder(ObservationOrder observationOrder)
    {
        // IsApproved needs both an approve provider entity and a non-null approve date, so an
        // order with only one of them set maps as not approved. OrderingProvider reads
        // OrderProvider.Person.InternalName, which assumes Person is present whenever the provider
        // is.
        var dto = new ObservationOrderDto
        {
            ObservationOrderUid = observationOrder.ObservationOrderUid,
            IsApproved = observationOrder.ApproveProvider != null && observationOrder.ApproveDate != (NeoDate)(DateTime?)null,
            Procedure = ServiceOrderMessageAutoMapper.GetProcedureDescription(observationOrder),
            Name = observationOrder.Observation == null ? string.Empty : observationOrder.Observation.Name,
            Laboratory = observationOrder.Laboratory == null ? string.Empty : observationOrder.Laboratory.Name,
            ResultDate = observationOrder.ResultDate,
            Result = ServiceOrderMessageAutoMapper.GetResultDescription(observationOrder.ResultStatusID),
            AbnormalFlagCode = ServiceOrderMessageAutoMapper.GetAbnormalFlagString(observationOrder.AbnormalFlagCode),
            OrderingProvider = observationOrder.OrderProvider == null
                ? string.Empty
                : observationOrder.OrderProvider.Person.InternalName,
            ObservationValueDtos = GetObservationValueDtos(observationOrder),
            Notes = observationOrder.Notes
        };
        return dto;
    }

    /// <summary>
    /// Returns an empty list when the order has no values or only vital values; values stay in the
    /// order the collection enumerates them.
    /// </summary>
    public static IEnumerable<ObservationValueDto> GetObservationValueDtos(ObservationOrder observationOrder)
    {
        IList<ObservationValueDto> observationValueDtoList = new List<ObservationValueDto>();
        // Vital sign values are excluded here; GetVitalSignsDto maps them instead.
        foreach (ObservationValue observationValue in observationOrder.ObservationValueObservationOrder)
        {
            if (!observationValue.IsVitals)
            {
                // Each value goes through the generic Map extension, so the fields of the value
                // DTO are set by whatever mapping that extension resolves for ObservationValue.
                var observationValueDto = observationValue.Map<ObservationValueDto>();
                observationValueDtoList.Add(observationValueDto);
            }
        }

        return observationValueDtoList;
    }

    /// <summary>
    /// Returns null for a null order. Date filtering applies only when both start and end are
    /// given; the bounds are inclusive.
    /// </summary>
    public static VitalSignsDto GetVitalSignsDto(ObservationOrder observationOrder, DateTime? start, DateTime? end)
    {
        // Checked before the collection is read, so a null order never reaches the loop.
        if (observationOrder == null)
            return null;
        // Returned even when no value matches a vital uid, so callers get a DTO rather than null
        // for any non-null order.
        var dto = new VitalSignsDto();
        foreach (ObservationValue observationValue in observationOrder.ObservationValueObservationOrder)
        {
            // The test reads the order's PerformDate, not the value's, so it gives the same answer
            // on every pass: either all values are skipped or none are.
            if (start.HasValue && end.HasValue)
            {
                // Full DateTime values are compared, so time of day matters: if end is midnight at
                // the start of a day, an order performed later that same day is skipped. The
                // comparison is made against the nullable bounds, but both have values on this
                // path.
                if (observationOrder.PerformDate.DateTime < start || observationOrder.PerformDate.DateTime > end)
                    continue;
            }
            
            // Values whose item uid matches no listed vital are dropped. Numbers are written with
            // the invariant culture, so 37.5 stays "37.5" rather than "37,5".
            if ( observationValue.ObservationItemUid == SystemGuid.Vital_BMI)
                dto.Vitals.Add( new VitalSign(VitalSign.VitalName.BMI,  observationValue.ObservationItem?.LOINC?.Name, ((double) observationValue.MetricValue1).ToString(CultureInfo.InvariantCulture)));                                
            else if ( observationValue.ObservationItemUid == SystemGuid.Vital_RR)
                dto.Vitals.Add( new VitalSign(VitalSign.VitalName.RR, observationValue.ObservationItem?.LOINC?.Name, ((double) observationValue.MetricValue1).ToString(CultureInfo.InvariantCulture)));                                
            else if ( observationValue.ObservationItemUid == SystemGuid.Vital_SpO2)
                dto.Vitals.Add( new VitalSign(VitalSign.VitalName.O2, observationValue.ObservationItem?.LOINC?.Name, ((double) observationValue.MetricValue1).ToString(CultureInfo.InvariantCulture)));
            else if ( observationValue.ObservationItemUid == SystemGuid.Vital_Heart_Rate_1)
                dto.Vitals.Add( new VitalSign(VitalSign.VitalName.Heart_Rate, observationValue.ObservationItem?.LOINC?.Name, ((double) observationValue.MetricValue1).ToString(CultureInfo.InvariantCulture)));
            else if ( observationValue.ObservationItemUid == SystemGuid.Vital_MetricWeight)
                dto.Vitals.Add( new VitalSign(VitalSign.VitalName.Weight, observationValue.ObservationItem?.LOINC?.Name, ((double) observationValue.MetricValue1).ToString(CultureInfo.InvariantCulture)));
            else if ( observationValue.ObservationItemUid == SystemGuid.Vital_MetricHeight)
                dto.Vitals.Add( new VitalSign(VitalSign.VitalName.Height, observationValue.ObservationItem?.LOINC?.Name, ((double) observationValue.MetricValue1).ToString(CultureInfo.InvariantCulture)));
            else if ( observationValue.ObservationItemUid == SystemGuid.Vital_Temperature)
                dto.Vitals.Add( new VitalSign(VitalSign.VitalName.Temperature, observationValue.ObservationItem?.LOINC?.Name, ((double) observationValue.MetricValue1).ToString(CultureInfo.InvariantCulture)));
            else if ( observationValue.ObservationItemUid == SystemGuid.Vital_MetricBloodPressure1)
            {
                // The systolic entry is built from MetricValue1 and the diastolic entry from
                // MetricValue2.
                dto.Vitals.Add( new VitalSign(VitalSign.VitalName.Systolic, observationValue.ObservationItem?.LOINC?.Name, ((double) observationValue.MetricValue1).ToString(CultureInfo.InvariantCulture)));
                // One blood pressure value adds two entries, so Vitals can end up longer than the
                // number of values that matched.
                dto.Vitals.Add( new VitalSign(VitalSign.VitalName.Diastolic, observationValue.ObservationItem?.LOINC?.Name, ((double)observationValue.MetricValue2).ToString(CultureInfo.InvariantCulture)));
            }
        }

        // A value whose item matches several vital uids gets only the first branch in the chain,
        // because the checks are else-if.
        return dto;
    }
}
