/*
 * Converts address objects into AddressDto in two ways: the public and static Map methods hand off
 * to the generic Map extension, while the explicit interface implementation copies the fields by
 * hand and drops blank addresses.
 */
using AppService.Core.Models.Common;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using Neo;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class AddressMapper : ITypeMapper<Address, AddressDto>
    {
        public AddressDto Map(Address address)
        {
            return address.Map<AddressDto>();
        }

        /// <summary>
        /// This method is reached only through an ITypeMapper&lt;Address, AddressDto&gt; reference.
        /// Callers holding an AddressMapper get the public Map above instead.
        /// </summary>
        AddressDto ITypeMapper<Address, AddressDto>.Map(Address source)
        {
            // When both address strings are null, the concatenation is an empty string and counts
            // as blank, so the result is null.
            if (source == null || string.IsNullOrWhiteSpace(source.AddressString + source.CityStateZipString))
            {
                return null;
            }

            return new AddressDto
            {
                Address1 = source.Address1,
                Address2 = source.Address2,
                City = source.City,
                Country = source.Country,
                State = source.State,
                Zip = source.Zip
            };
        }

        public static AddressDto Map(AddressValue address)
        {
            return address.Map<AddressDto>();
        }
    }
}
