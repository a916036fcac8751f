/*
 * Turns a list of IMO terms into diagnosis records and saves them for one patient visit. The note
 * business-object server splits the terms into a primary list and a bilateral list. Only the
 * primary list is mapped to DxDto records and written. The bilateral list only decides the flag
 * passed to the repository.
 */
using AppService.Core.Models.FNC;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Repositories.FNC;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FNC
{
    public class DxService : IDxService
    {
        private readonly IDxRepository _dxRepository;
        private readonly INoteBusinessObjectServer _nbos;
        private readonly IAutoTypeMapper<List<ImoTermDto.ImoDiagnosisDto>, List<DxDto>> _dxMapper;

        public DxService(IDxRepository dxRepository, INoteBusinessObjectServer nbos, IAutoTypeMapper<List<ImoTermDto.ImoDiagnosisDto>, List<DxDto>> dxMapper)
        {
            _dxRepository = dxRepository;
            _nbos = nbos;
            _dxMapper = dxMapper;
        }

        public async Task<CommandResult<SaveDiagnosesResultDto>> SaveDiagnoses(
            System.Guid patientId,
            System.Guid visitId,
            IList<ImoTermDto> imoTermDtos)
        {
            // A null term list returns a failure at once, so neither the split nor the repository
            // is called.
            if (imoTermDtos == null)
            {
                return CommandResult.Failure<SaveDiagnosesResultDto>("");
            }

            // The result is a pair: Item1 holds the primary diagnoses and Item2 holds the
            // bilateral ones.
            var imoPrimaryBillateralResults = _nbos.CreatePrimaryBilateralList(imoTermDtos);
            var imoPrimaryDiagnosesList = imoPrimaryBillateralResults.Item1;
            var imoBillateralDiagnosisList = imoPrimaryBillateralResults.Item2;

            List<DxDto> newDxRecords = _dxMapper.Map(imoPrimaryDiagnosesList);

            // The last argument is true only when the bilateral list is empty. For example, one
            // bilateral entry sends false.
            return await _dxRepository.SaveDiagnoses(
                patientId,
                visitId,
                newDxRecords,
                !imoBillateralDiagnosisList.Any());
        }
    }
}
