using AppService.Core.Models.ValvivexAI;
using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Mappers
{
    /// <summary>An AI summary's chart action as the smart chart edits it: its chart, type, data and status (its id stays the row's).</summary>
    public class SmartChartAutoMapper : Profile
    {
        public SmartChartAutoMapper()
        {
            CreateMap<SmartChartActionUpdateDto, SmartChartAction>()
                .ForMember(a => a.VisitSmartChartUid, o => o.MapFrom(d => d.VisitSmartChartUid))
                .ForMember(a => a.SmartChartActionTypeUid, o => o.MapFrom(d => d.SmartChartActionTypeUid))
                .ForMember(a => a.Data, o => o.MapFrom(d => d.Data))
                .ForMember(a => a.Status, o => o.MapFrom(d => d.Status))
                .ForAllOtherMembers(o => o.Ignore());
        }
    }
}
