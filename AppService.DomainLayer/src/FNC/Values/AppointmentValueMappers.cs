/*
 * Converts an Appointment business object into an AppointmentValue, and that value into the
 * visit-info AppointmentDto. Both directions return null for null input.
 */
using AppService.Core.Models.FNC;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

using AppointmentDtoV = AppService.Core.Models.FNC.VisitInfoDto.AppointmentDto;

namespace AppService.DomainLayer.FNC.Values;

public class AppointmentValueMappers : ITypeMapper<Appointment, AppointmentValue>,
  ITypeMapper<AppointmentValue, AppointmentDtoV>
{
  public AppointmentValue Map(Appointment source)
  {
    if (source == null)
      return null;

    // PatientUid goes through AsNullable, and StartDateTimeNull is copied unchanged.
    return new AppointmentValue(source.AppointmentUid,
      source.PatientUid.AsNullable(),
      source.StartDateTimeNull);
  }

  /// <summary>
  /// Only Id and StartDate reach the DTO, so PatientId is dropped in this direction.
  /// </summary>
  public AppointmentDtoV Map(AppointmentValue source)
  {
    if (source == null)
      return null;

    return new AppointmentDtoV
             {
               Id = source.Id,
               StartDate = source.StartDate,
             };
  }
}
