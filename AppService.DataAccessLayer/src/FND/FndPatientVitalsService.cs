using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.FndPatientVitals;
using AppService.Core.Models.FND.PatientVitals;
using AppService.Core.Models.Patients.Results;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.Patients;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The note's vitals tile: the patient's vitals laid out by the observation default setting (IPatientVitalsService),
    /// then narrowed to the visits the user may see, up to a visit's day, within a timespan and to the latest
    /// visits; and a vitals record written as the desktop's vitals entry writes it (an observation order of the
    /// patient, on the visit when there is one, with an observation value per item). Updates leave the save to the
    /// caller; a removal saves.
    /// </summary>
    public class FndPatientVitalsService : FrameworkBO.Server.Interfaces.FND.IFndPatientVitalsService
    {
        private readonly IPatientVitalsService _patientVitalsService;

        public FndPatientVitalsService(IPatientVitalsService patientVitalsService)
        {
            _patientVitalsService = patientVitalsService;
        }

        /// <summary>
        /// Leaves out the orders of copy-restricted visits, those after the visit's day (the visit's own stay) and
        /// those outside the timespan, then keeps the orders of the latest maxVisits visits (a record without a
        /// visit counts as one); maxVisits of 0 or less keeps all.
        /// </summary>
        public CommandResult<FndPatientVitalsDto> GetPatientVitals(ObjectContext oc, int maxVisits, List<Guid> restrictedVisitUids, Guid patientId, Guid? observationDefaultSettingsId, Guid? visitId, Guid? visitTimeSpanId)
        {
            RecentPatientVitalsDto vitals = _patientVitalsService.GetRecentPatientVitalsResults(oc, patientId, observationDefaultSettingsId);
            DateTime start = DateTime.MinValue, end = DateTime.MaxValue;
            ListTimespan timespan = visitTimeSpanId.HasValue && visitTimeSpanId.Value != Guid.Empty ? new ListTimespanFactory(oc).FindObject(visitTimeSpanId.Value) : null;
            if (timespan != null)
            {
                var calculator = new TimespanCalculator(timespan.DataXml);
                start = calculator.StartDate ?? start;
                end = calculator.EndDate ?? end;
            }
            Visit visit = visitId.HasValue && visitId.Value != Guid.Empty ? new VisitFactory(oc).FindObject(visitId.Value) : null;
            if (visit != null && visit.VisitDate.DateTime.Date.AddDays(1) < end)
                end = visit.VisitDate.DateTime.Date.AddDays(1);

            var factory = new ObservationOrderFactory(oc);
            var kept = new List<VitalColumn>();
            var keptVisits = new List<Guid>();
            foreach (VitalColumn column in vitals.Columns)
            {
                Guid orderVisitUid = factory.FindObject(column.ObservationOrderId)?.VisitUid ?? Guid.Empty;
                if (restrictedVisitUids != null && orderVisitUid != Guid.Empty && restrictedVisitUids.Contains(orderVisitUid))
                    continue;
                bool ofTheVisit = visit != null && orderVisitUid == visit.VisitUid;
                if (!ofTheVisit && (column.ObservationDateTime < start || column.ObservationDateTime >= end))
                    continue;
                Guid key = orderVisitUid != Guid.Empty ? orderVisitUid : column.ObservationOrderId;
                if (!keptVisits.Contains(key))
                {
                    if (maxVisits > 0 && keptVisits.Count >= maxVisits)
                        continue;
                    keptVisits.Add(key);
                }
                kept.Add(column);
            }
            vitals.Columns = kept;
            foreach (VitalRow row in vitals.Rows)
            {
                row.Observations = row.Observations.Where(o => kept.Contains(o.Column)).ToList();
                row.HasObservationValues = row.Observations.Any(o => !string.IsNullOrWhiteSpace(o.Value));
            }
            return new FndPatientVitalsDto { Vitals = vitals };
        }

        /// <summary>
        /// A record of the visit still open goes; any other is struck out (and recorded on its visit) as the desktop's
        /// vitals entry removes one. Saves.
        /// </summary>
        public CommandResult<bool> DeletePatientVitals(ObjectContext oc, DeleteVitalsDto dto)
        {
            ObservationOrder order = dto == null ? null : new ObservationOrderFactory(oc).FindObject(dto.ObservationOrderId);
            if (order == null || order.IsDelete || (dto.PatientId != Guid.Empty && order.PatientUid != dto.PatientId))
                return CommandResult.Failure<bool>("The vitals record was not found.");
            Visit visit = dto.VisitId.HasValue ? new VisitFactory(oc).FindObject(dto.VisitId.Value) : null;
            if (visit != null && !visit.IsCompleted && order.VisitUid == visit.VisitUid)
            {
                order.Delete();
            }
            else
            {
                order.IsDelete = true;
                visit?.VisitItemDelete(order, string.Empty, Guid.Empty, true);
            }
            oc.SaveChanges(true, 30, cyviRix.FrameworkBO.FndAuditHelper.CreateAuditString(oc, dto.VisitId));
            return CommandResult.Success(true);
        }

        /// <summary>
        /// Writes the values into the record named, or into a new record of the patient (on the visit when one is
        /// given) taken at PerformedDateTime, else now. Answers the request with the record's id.
        /// </summary>
        public CommandResult<UpdateVitalsDto> UpdatePatientVitals(ObjectContext oc, UpdateVitalsDto dto)
        {
            if (dto?.Values == null || dto.Values.Count == 0)
                return CommandResult.Failure<UpdateVitalsDto>("No vitals were given.");
            Visit visit = dto.VisitId.HasValue ? new VisitFactory(oc).FindObject(dto.VisitId.Value) : null;
            if (dto.VisitId.HasValue && visit == null)
                return CommandResult.Failure<UpdateVitalsDto>("visitId is invalid");
            Guid patientUid = visit?.PatientUid ?? dto.PatientId;
            if (patientUid == Guid.Empty || (dto.PatientId != Guid.Empty && dto.PatientId != patientUid))
                return CommandResult.Failure<UpdateVitalsDto>("patientId is invalid");
            var itemFactory = new ListObservationItemFactory(oc);
            if (dto.Values.Any(v => itemFactory.FindObject(v.ObservationItemId) == null))
                return CommandResult.Failure<UpdateVitalsDto>("An observation item was not found.");

            ObservationOrder order = dto.ObservationOrderId.HasValue ? new ObservationOrderFactory(oc).FindObject(dto.ObservationOrderId.Value) : null;
            if (dto.ObservationOrderId.HasValue && (order == null || order.PatientUid != patientUid))
                return CommandResult.Failure<UpdateVitalsDto>("The vitals record was not found.");
            if (order == null)
            {
                if (visit != null)
                {
                    order = visit.VisitItemCreate<ObservationOrder>(string.Empty, Guid.Empty);
                    order.CreatedDateTime = visit.VisitDate;
                    order.VisitUid = visit.VisitUid;
                }
                else
                {
                    order = new ObservationOrderFactory(oc).CreateObject();
                    order.CreatedDateTime = DateTime.Now;
                }
                order.PatientUid = patientUid;
                SetDates(order, dto.PerformedDateTime ?? DateTime.Now);
            }
            else if (dto.PerformedDateTime.HasValue)
            {
                SetDates(order, dto.PerformedDateTime.Value);
            }
            foreach (VitalValueDto value in dto.Values)
            {
                order.SetObservationValue(value.ObservationItemId, value.Value);
            }
            dto.ObservationOrderId = order.ObservationOrderUid;
            return dto;
        }

        /// <summary>The latest value of each item of the layout, taken on or before the visit date's day when one is given.</summary>
        public CommandResult<LatestVitalsDto> GetLatestVitals(ObjectContext oc, Guid patientId, Guid? observationDefaultSettingId, DateTime? visitDate)
        {
            RecentPatientVitalsDto vitals = _patientVitalsService.GetRecentPatientVitalsResults(oc, patientId, observationDefaultSettingId);
            DateTime end = visitDate.HasValue ? visitDate.Value.Date.AddDays(1) : DateTime.MaxValue;
            var latest = new List<LatestVitalDto>();
            foreach (VitalRow row in vitals.Rows)
            {
                VitalObservation observation = row.Observations.Where(o => o.Column.ObservationDateTime < end && !string.IsNullOrWhiteSpace(o.Value))
                    .OrderByDescending(o => o.Column.ObservationDateTime).FirstOrDefault();
                if (observation == null)
                    continue;
                latest.Add(new LatestVitalDto
                {
                    ObservationItemId = row.ObservationItemId,
                    Name = row.Name,
                    Value = observation.Value,
                    ObservationDateTime = observation.Column.ObservationDateTime,
                    ObservationValueId = observation.ObservationValueId,
                    IsInRange = observation.IsInRange
                });
            }
            return new LatestVitalsDto { Vitals = latest };
        }

        private static void SetDates(ObservationOrder order, DateTime performed)
        {
            order.PerformDateTime = performed;
            order.ExtractDateTime = performed;
            order.ResultDate = performed;
            order.ResultDateTime = performed;
        }
    }
}
