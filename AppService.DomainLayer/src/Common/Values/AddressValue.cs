/*
 * Holds a postal address as an immutable value and registers an AutoMapper profile that copies it
 * into AddressDto by matching property names.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
	public class AddressValue
	{
		public AddressValue(string address1, string address2, string city, string state, string zip, string country)
		{
			Address1 = address1;
			Address2 = address2;
			City = city;
			State = state;
			Zip = zip;
			Country = country;
		}

		public string Address1 { get; private set; }

		public string Address2 { get; private set; }

		public string City { get; private set; }

		public string State { get; private set; }

		public string Zip { get; private set; }

		public string Country { get; private set; }

		public bool HasValue
		{
			// True when any of the six parts is non-null and non-empty. Whitespace counts, so an
			// address whose only content is Zip = " " still reports true.
			get { return !string.IsNullOrEmpty(this.Address1) || !string.IsNullOrEmpty(this.Address2) || !string.IsNullOrEmpty(this.City) || !string.IsNullOrEmpty(this.State) || !string.IsNullOrEmpty(this.Zip) || !string.IsNullOrEmpty(this.Country); }
		}
	}

	public class AddressValueAutoMapper : Profile
    {
        public AddressValueAutoMapper()
        {
			this.CreateMap<AddressValue, AddressDto>();
        }
    }
}
