using AppService.Core.Models.IMO.ImoProblem.Results;
using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Mappers
{
    /// <summary>
    /// The diagnosis map the note shares with the app server: a diagnosis of an IMO term (its codes as
    /// IMODiagnosisSearchUtility reads a term's primary one) becomes the note's diagnosis values.
    /// </summary>
    public class DiagnosisAutoMapper : Profile
    {
        public DiagnosisAutoMapper()
        {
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
