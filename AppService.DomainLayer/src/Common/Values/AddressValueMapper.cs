/*
 * Converts three address source shapes into AddressValue, one ITypeMapper implementation per
 * source type. All three use the same rule: null in gives null out, and otherwise the six address
 * fields are copied. The AddressDto mapping is an explicit interface implementation, so it can
 * only be reached through an ITypeMapper<AddressDto, AddressValue> reference. The Address and
 * AddressXmlValue overloads can also be called directly on the class.
 */
using static AppService.DomainLayer.Messages.DemographicsMessage.Values.DemographicsMessageSurveyValue;
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class AddressValueMapper : ITypeMapper<Address, AddressValue>,
                                      ITypeMapper<AddressDto, AddressValue>,
                                      ITypeMapper<AddressXmlValue, AddressValue>
    {
        public AddressValue Map(Address address)
        {
            if (address == null)
                return null;

            return new AddressValue(address.Address1,
                                    address.Address2,
                                    address.City,
                                    address.State,
                                    address.Zip,
                                    address.Country);
        }

        /// <summary>
        /// Because this overload is explicit, it does not clash with the public Map methods when a
        /// caller holds the concrete class. Fields are passed in the constructor's order: Address1,
        /// Address2, City, State, Zip, Country.
        /// </summary>
        AddressValue ITypeMapper<AddressDto, AddressValue>.Map(AddressDto source)
        {
            if (source == null)
                return null;

            return new AddressValue(source.Address1,
                                    source.Address2,
                                    source.City,
                                    source.State,
                                    source.Zip,
                                    source.Country);
        }

        public AddressValue Map(AddressXmlValue source)
        {
            if (source == null)
            {
                return null;
            }
            return new AddressValue(source.Address1,
                                    source.Address2,
                                    source.City,
                                    source.State,
                                    source.Zip,
                                    source.Country);
        }
    }
}
