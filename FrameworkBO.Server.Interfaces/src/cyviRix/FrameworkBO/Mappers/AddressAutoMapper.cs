using AppService.Core.Models.Common;
using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Mappers
{
    /// <summary>A person's (or a pharmacy's) address as the REST API's address: its parts by name.</summary>
    public class AddressAutoMapper : Profile
    {
        public AddressAutoMapper()
        {
            CreateMap<Address, AddressDto>();
        }
    }
}
