/*
 * Builds an AppointmentTypeDto from either a ViewAppointment row or an AppointmentTypeValue,
 * through explicit ITypeMapper implementations. The row path gives only the id, name and color.
 * The value path also carries ExternalId, Duration and the GroupVisit flag.
 */
using System;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Utilities;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Appointments.Mappers
{
    public class AppointmentTypeMapper : ITypeMapper<ViewAppointment, AppointmentTypeDto>, ITypeMapper<AppointmentTypeValue, AppointmentTypeDto>
    {
        AppointmentTypeDto ITypeMapper<ViewAppointment, AppointmentTypeDto>.Map(ViewAppointment source)
        {
            // A row whose AppointmentTypeUid is Guid.Empty is treated as having no type, so it
            // maps to null instead of an empty DTO.
            if (source == null || source.AppointmentTypeUid == Guid.Empty)
                return null;
            
            // Description and Name both take AppointmentTypeName. The row stores the type color as
            // hex text, which is converted to an RGBA string.
            return new AppointmentTypeDto
            {
                Id = source.AppointmentTypeUid,
                Description = source.AppointmentTypeName,
                Name = source.AppointmentTypeName,
                Color = CustomColorConverter.HexToRGBAString(source.ApptTypeColor)
            };
        }

        AppointmentTypeDto ITypeMapper<AppointmentTypeValue, AppointmentTypeDto>.Map(AppointmentTypeValue source)
        {
            if (source == null)
                return null;

            // Duration, GroupVisit and ExternalId are filled only here, since the row path has no
            // source for them.
            return new AppointmentTypeDto
            {
                Id = source.Id,
                Description = source.Description,
                ExternalId = source.ExternalId,
                Color = source.Color.ToRGBAString(),
                Duration = source.Duration,
                GroupVisit = source.GroupVisit,
                Name = source.Name
            };
        }
    }
}
