/*
 * Builds an AppointmentStatusDto from either a ViewAppointment row or an AppointmentStatusValue.
 * Both are explicit ITypeMapper implementations and both return null for a null source. They
 * differ in how the color is converted and in which fields are filled.
 */
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Utilities;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Appointments.Mappers
{
    public class AppointmentStatusMapper : ITypeMapper<ViewAppointment, AppointmentStatusDto>, ITypeMapper<AppointmentStatusValue, AppointmentStatusDto>
    {
        AppointmentStatusDto ITypeMapper<ViewAppointment, AppointmentStatusDto>.Map(ViewAppointment source)
        {
            if (source == null)
                return null;
            // The stored status color is an integer and is converted to an RGBA string. ExternalId
            // is not set on this path. IsCanceledStatus is false when the row has no loaded
            // AppointmentStatus, because null never equals true.
            return new AppointmentStatusDto
            {
                Id = source.AppointmentStatusUid,
                Description = source.AppointmentStatusName,
                Color = CustomColorConverter.ConvertFromIntegerToRGBAString(source.ApptStatusColor),
                IsCanceledStatus = source.AppointmentStatus?.IsCanceledStatus == true
            };
        }

        AppointmentStatusDto ITypeMapper<AppointmentStatusValue, AppointmentStatusDto>.Map(AppointmentStatusValue source)
        {
            if (source == null)
                return null;

            // Only this path copies ExternalId, and it takes the color from the value's own Color
            // object.
            return new AppointmentStatusDto
            {
                Id = source.Id,
                Description = source.Description,
                ExternalId = source.ExternalId,
                Color = source.Color.ToRGBAString(),
                IsCanceledStatus = source.IsCanceledStatus
            };
        }
    }
}
