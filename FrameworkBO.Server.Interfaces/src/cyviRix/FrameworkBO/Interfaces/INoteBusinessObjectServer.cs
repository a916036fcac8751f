using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.FNC;
using AppService.Core.Models.IMO.ImoProblem.Results;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>
    /// Adds and removes visit diagnoses on the server, in the object context of the visit; nothing
    /// is saved until the caller saves that context.
    /// </summary>
    public interface INoteBusinessObjectServer
    {
        Task<VisitDiagnosis> AddDx(DxDto dx, CurrentUserDto user, object diagnosisAddIn, ObjectContext context, Visit visit,
            bool add2Bottom = false, bool checkExists = true);

        Task<IEnumerable<AddDxResultsDto>> AddDxs(IEnumerable<DxDto> dxs, CurrentUserDto user, object diagnosisAddIn, ObjectContext context, Visit visit,
            bool add2Bottom = false, bool checkExists = true);

        Task<VisitDiagnosis> RemoveDx(VisitDiagnosis visitDiagnosis, CurrentUserDto user, Visit visit);

        /// <summary>
        /// Splits the IMO terms into the primary diagnoses (Item1) and the bilateral ones (Item2).
        /// </summary>
        Tuple<List<ImoTermDto.ImoDiagnosisDto>, List<ImoTermDto.ImoDiagnosisDto>> CreatePrimaryBilateralList(IList<ImoTermDto> imoTermDtos);
    }
}
