using AppService.Core.Models.FND.PatientVitals;
using AutoMapper;

namespace cyviRix.FrameworkBO.Mappers
{
    /// <summary>The note's vitals update answers the vitals it was given (the record's id filled in), with the note processor's flags.</summary>
    public class VitalsAutoMapper : Profile
    {
        public VitalsAutoMapper()
        {
            CreateMap<UpdateVitalsDto, UpdatedVitalsDto>()
                .ForMember(d => d.DiagnosisChanged, o => o.Ignore())
                .ForMember(d => d.ProcedureChanged, o => o.Ignore());
        }
    }
}
