/*
 * Converts an appointment value into its DTO, copying only Id and StartDate.
 */
using static AppService.Core.Models.FND.FndVisitInfoDto;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Maps appointment from value object to a data transfer object.
    /// </summary>
    public class AppointmentMapper : ITypeMapper<AppointmentValue, AppointmentDto>
    {        
        public AppointmentDto Map(AppointmentValue source)
        {
            // A null source gives a null DTO instead of an exception, so callers must check the
            // mapped result.
            if (source == null)
                return null;
            return new AppointmentDto
            {
                Id = source.Id,
                StartDate = source.StartDate
            };
        }
    }
}
