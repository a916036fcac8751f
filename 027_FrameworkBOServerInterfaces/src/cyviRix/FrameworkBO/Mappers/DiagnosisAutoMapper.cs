using AppService.Core.Models.IMO.ImoProblem.Results;
using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Mappers
{
    /// <summary>
    /// The diagnosis maps the note shares with the app server: a diagnosis of an IMO term (its codes as
    /// IMODiagnosisSearchUtility reads a term's primary one) becomes the note's diagnosis values, and so does a charge
    /// ticket's diagnosis, which the app server's note diagnosis route (001 DxRepository) maps; the client maps that one
    /// in its own configuration too (050 AutoMapperConfigure).
    /// </summary>
    public class DiagnosisAutoMapper : Profile
    {
        public DiagnosisAutoMapper()
        {
            CreateMap<ChargeTicketItemDiagnosis, DxDto>();
            CreateMap<ImoTermDto.ImoDiagnosisDto, DxDto>()
                .ConvertUsing(d => ToDx(d));
        }

        private static DxDto ToDx(ImoTermDto.ImoDiagnosisDto diagnosis)
        {
            var dx = Util.IMODiagnosisSearch.IMODiagnosisSearchUtility.ProcessResultToDxDto(new ImoTermDto { PrimaryDiagnosis = diagnosis });
            if (decimal.TryParse(diagnosis.Icd10Rafs?.Count > 0 ? diagnosis.Icd10Rafs[0] : null, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var raf))
            {
                dx.HccCommunityFactorsNull = raf;
            }
            return dx;
        }
    }
}
