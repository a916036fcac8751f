/*
 * GetVisitCheckListData returns the visit's stored checklist row. When there is none, it creates a
 * new row in the context, tied to the configuration that ChecklistOf picks. When no configuration
 * applies, it returns a DTO carrying only the visit id and creates nothing.
 * UpdateVisitChecklistData calls the getter first, so the visit is validated and a row exists
 * where one can be made. It then finds that row again and replaces its Data.
 */
using System;
using System.Linq;
using AppService.Core.Models.FND.VisitChecklist;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.FND
{
    /// <summary>
    /// The checklist of a visit (VisitCheckListData): made, when the visit has none, with the checklist configuration
    /// (ListUIConfiguration) its appointment type names for the visit's provider (RelAppointmentTypeProviderChecklist,
    /// the provider's own row before the one for any provider); its answers are kept as Data. Nothing here saves.
    /// </summary>
    public class VisitChecklistService : IVisitChecklistService
    {
        public CommandResult<VisitChecklistDataDto> GetVisitCheckListData(ObjectContext objectContext, Guid visitId)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<VisitChecklistDataDto>("visitId is invalid");
            // When a visit has more than one row, only the one FindFirst returns is used.
            VisitCheckListData data = new VisitCheckListDataFactory(objectContext).FindFirst("VisitUid = {0}", visitId);
            if (data == null)
            {
                Guid configurationUid = ChecklistOf(objectContext, visit);
                // This covers a visit without an appointment type and an appointment type without
                // a matching row. The returned DTO has no Id, configuration or Data.
                if (configurationUid == Guid.Empty)
                    return new VisitChecklistDataDto { VisitId = visitId };
                // The new row lives only in the context until the caller saves it.
                data = new VisitCheckListDataFactory(objectContext).CreateObject();
                data.VisitUid = visitId;
                data.UIConfigurationUid = configurationUid;
                data.LastModifiedDate = DateTime.Now;
            }
            return Map(data);
        }

        public CommandResult<VisitChecklistDataDto> UpdateVisitChecklistData(ObjectContext objectContext, VisitChecklistDataDto updateDto)
        {
            // A null DTO fails here. Otherwise the getter both checks the visit and creates the
            // row if a configuration applies.
            CommandResult<VisitChecklistDataDto> current = updateDto == null ? CommandResult.Failure<VisitChecklistDataDto>("No checklist was given.")
                : GetVisitCheckListData(objectContext, updateDto.VisitId);
            if (current.IsFailure)
                return current;
            // This finds the row the getter may have just created in the same context. A visit
            // with no applicable configuration ends here with a failure.
            VisitCheckListData data = new VisitCheckListDataFactory(objectContext).FindFirst("VisitUid = {0}", updateDto.VisitId);
            if (data == null)
                return CommandResult.Failure<VisitChecklistDataDto>("The visit has no checklist.");
            // Data is replaced whole with the client's value; nothing is merged.
            data.Data = updateDto.Data;
            data.LastModifiedDate = DateTime.Now;
            return Map(data);
        }

        private static Guid ChecklistOf(ObjectContext objectContext, Visit visit)
        {
            // A visit without an appointment, or an appointment without a type, gets no checklist.
            Guid appointmentTypeUid = visit.Appointment?.AppointmentTypeUid ?? Guid.Empty;
            if (appointmentTypeUid == Guid.Empty)
                return Guid.Empty;
            var rows = new RelAppointmentTypeProviderChecklistFactory(objectContext).Find("AppointmentTypeUid = {0}", appointmentTypeUid).Cast<RelAppointmentTypeProviderChecklist>().ToList();
            // The rendering provider is preferred when set; otherwise the visit's billing provider
            // is used.
            Guid providerUid = visit.RenderingProviderUid != Guid.Empty ? visit.RenderingProviderUid : visit.ProviderUid;
            // Example: rows exist for provider P and for Guid.Empty. A visit for P gets P's
            // configuration, and a visit for Q gets the Guid.Empty row's. With neither row, the
            // result is Guid.Empty.
            RelAppointmentTypeProviderChecklist row = rows.FirstOrDefault(r => r.PersonUid == providerUid) ?? rows.FirstOrDefault(r => r.PersonUid == Guid.Empty);
            return row?.UIConfigurationUid ?? Guid.Empty;
        }

        private static VisitChecklistDataDto Map(VisitCheckListData data)
        {
            // Configuration is null when the row's UIConfiguration is not found.
            return new VisitChecklistDataDto
            {
                VisitId = data.VisitUid,
                Id = data.VisitCheckListDataUid,
                UIConfigurationId = data.UIConfigurationUid,
                Configuration = data.UIConfiguration?.Data,
                Data = data.Data
            };
        }
    }
}
