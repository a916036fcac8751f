using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class PhoneNumberMapper : 
        ITypeMapper<Phone, PhoneNumberDto>
    {
        /// <summary>
        /// A phone without both a number and a type name is dropped as null, so callers never get a
        /// partial phone entry.
        /// </summary>
        PhoneNumberDto ITypeMapper<Phone, PhoneNumberDto>.Map(Phone source)
        {
            if (source == null || string.IsNullOrWhiteSpace(source.PhoneNumber) || string.IsNullOrWhiteSpace(source.PhoneType))
            {
                return null;
            }

            return new PhoneNumberDto
            {
                PhoneNumber = source.PhoneNumber,
                PhoneTypeName = source.PhoneType,
                PhoneTypeId = source.PhoneTypeUid.AsNullable()
            };
        }
    }
}
