/*
 * Copies the address and phone details of a service site value into the service site DTO, and
 * returns null for a null value. The conversion is an explicit interface implementation, so it can
 * only be called through ITypeMapper<ServiceSiteValue, ServiceSiteDto>.
 */
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class ServiceSiteMapper : ITypeMapper<ServiceSiteValue, ServiceSiteDto>
    {
        ServiceSiteDto ITypeMapper<ServiceSiteValue, ServiceSiteDto>.Map(ServiceSiteValue source)
        {
            if (source == null)
            {
                return null;
            }

            // Only the first address line is carried over. PhoneType takes the phone type's name
            // rather than an id.
            return new ServiceSiteDto
            {
                Id = source.Id,
                Name = source.Name,
                Address1 = source.Address1,
                City = source.City,
                State = source.State,
                Zip = source.Zip,
                PhoneNumber = source.PhoneNumber,
                PhoneType = source.PhoneTypeName
            };
        }
    }
}
