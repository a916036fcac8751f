using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Appointments;
using AppService.Frameworks.Core.Mappers;
using AppointmentBase = cyviRix.Prm.BusinessObject.AppointmentBase;
using ViewAppointment = cyviRix.Prm.BusinessObject.ViewAppointmentBase;
using ViewAppointmentWithGroup = cyviRix.Prm.BusinessObject.ViewAppointmentWithGroupBase;

namespace AppService.DataAccessLayer.Common.Mappers
{
    /// <summary>
    /// Converts the appointment schedule type between the service enum and the three record enum types by
    /// looking them up in one shared table.
    /// </summary>
    public class ScheduleTypesMapper : ITypeMapper<AppointmentBase.ScheduleTypes, ScheduleTypes>,
        ITypeMapper<ViewAppointment.ScheduleTypes, ScheduleTypes>,
        ITypeMapper<ViewAppointmentWithGroup.ScheduleTypes, ScheduleTypes>,
        ITypeMapper<ScheduleTypes, AppointmentBase.ScheduleTypes>
    {
        public ScheduleTypes Map(AppointmentBase.ScheduleTypes scheduleType)
        {
            // First throws InvalidOperationException when the value has no row in the table, so
            // every schedule type that can occur must be listed.
            return ScheduleTypeMapping.Mappings.First(e => scheduleType == e.AppointmentBaseScheduleType).ScheduleType;
        }

        public ScheduleTypes Map(ViewAppointment.ScheduleTypes scheduleType)
        {
            return ScheduleTypeMapping.Mappings.First(e => scheduleType == e.ViewAppointmentBaseScheduleType).ScheduleType;
        }

        public ScheduleTypes Map(ViewAppointmentWithGroup.ScheduleTypes scheduleType)
        {
            return ScheduleTypeMapping.Mappings.First(e => scheduleType == e.ViewAppointmentWithGroupBaseScheduleType).ScheduleType;
        }

        public AppointmentBase.ScheduleTypes Map(ScheduleTypes scheduleType)
        {
            // Going back to the record type only yields the AppointmentBase variant; the two view
            // enums are read-only in this direction.
            return ScheduleTypeMapping.Mappings.First(e => scheduleType == e.ScheduleType)
                .AppointmentBaseScheduleType;
        }
        
        /// <summary>
        /// One row per schedule type, tying together the equivalent value of each of the four enum types.
        /// Adding a schedule type to any enum needs a new row here, or the lookups above throw.
        /// </summary>
        private class ScheduleTypeMapping
        {
            private ScheduleTypeMapping(ScheduleTypes scheduleType,
                AppointmentBase.ScheduleTypes appointmentBaseScheduleType,
                ViewAppointment.ScheduleTypes viewAppointmentBaseScheduleType,
                ViewAppointmentWithGroup.ScheduleTypes viewAppointmentWithGroupBaseScheduleType)
            {
                ScheduleType = scheduleType;
                AppointmentBaseScheduleType = appointmentBaseScheduleType;
                ViewAppointmentBaseScheduleType = viewAppointmentBaseScheduleType;
                ViewAppointmentWithGroupBaseScheduleType = viewAppointmentWithGroupBaseScheduleType;
            }

            public ScheduleTypes ScheduleType { get; set; }
            public AppointmentBase.ScheduleTypes AppointmentBaseScheduleType { get; set; }
            public ViewAppointment.ScheduleTypes ViewAppointmentBaseScheduleType { get; set; }
            public ViewAppointmentWithGroup.ScheduleTypes ViewAppointmentWithGroupBaseScheduleType { get; set; }

            /// <summary>
            /// A schedule type used by more than one row would resolve to the first matching row, so each
            /// value should appear once per column.
            /// </summary>
            public static readonly IEnumerable<ScheduleTypeMapping> Mappings = new List<ScheduleTypeMapping>
            {
                new ScheduleTypeMapping(ScheduleTypes.PatientVisit,
                    AppointmentBase.ScheduleTypes.PatientVisit,
                    ViewAppointment.ScheduleTypes.PatientVisit,
                    ViewAppointmentWithGroup.ScheduleTypes.PatientVisit
                ),
                new ScheduleTypeMapping(ScheduleTypes.Event,
                    AppointmentBase.ScheduleTypes.Event,
                    ViewAppointment.ScheduleTypes.Event,
                    ViewAppointmentWithGroup.ScheduleTypes.Event
                ),
                new ScheduleTypeMapping(ScheduleTypes.BlockingEvent,
                    AppointmentBase.ScheduleTypes.BlockingEvent,
                    ViewAppointment.ScheduleTypes.BlockingEvent,
                    ViewAppointmentWithGroup.ScheduleTypes.BlockingEvent
                ),
                new ScheduleTypeMapping(ScheduleTypes.GroupVisit,
                    AppointmentBase.ScheduleTypes.GroupVisit,
                    ViewAppointment.ScheduleTypes.GroupVisit,
                    ViewAppointmentWithGroup.ScheduleTypes.GroupVisit
                )
            };
        }
    }
}
