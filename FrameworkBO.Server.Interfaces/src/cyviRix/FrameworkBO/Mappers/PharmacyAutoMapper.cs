using AppService.Core.Models.Common;
using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Mappers
{
    /// <summary>A pharmacy of the pharmacy search (the view's row) answers its address (001 PharmacyMapper).</summary>
    public class PharmacyAutoMapper : Profile
    {
        public PharmacyAutoMapper()
        {
            CreateMap<ViewPharmacy, AddressDto>();
        }
    }
}
