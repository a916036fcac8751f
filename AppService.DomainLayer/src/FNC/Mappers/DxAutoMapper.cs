using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.FNC.Mappers
{
    /// <summary>
    /// The app server's map of a charge ticket's diagnosis to the note's diagnosis values, which its note diagnosis
    /// route (001 DxRepository) maps; the client has the same map in its own configuration (050 AutoMapperConfigure).
    /// </summary>
    public class DxAutoMapper : Profile
    {
        public DxAutoMapper()
        {
            CreateMap<ChargeTicketItemDiagnosis, DxDto>();
        }
    }
}
