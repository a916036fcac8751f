/*
 * Maps a VisitProcedure to a VisitProcedureDto, renaming Uid fields to Id fields and taking the
 * procedure name from the linked Procedure; a null source gives null.
 */
using AppService.Core.Models.Visits;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.VisitProcedures.Mappers
{
    public class VisitProcedureMappers : ITypeMapper<VisitProcedure, VisitProcedureDto>
    {
        public VisitProcedureDto Map(VisitProcedure source)
        {
            if (source == null)
            {
                return null;
            }

            // Code is taken from the visit procedure itself, not from Procedure as the list mapper
            // does, and Procedure must be non-null for ProcedureName.
            return new VisitProcedureDto
            {
                VisitProcedureId = source.VisitProcedureUid,
                VisitId = source.VisitUid,
                ProcedureId = source.ProcedureUid,
                DisplayOrder = source.DisplayOrder,
                LaboratoryName = source.OrderInfo_LaboratoryName,
                IsPerformed = source.IsPerformed,
                Unit = source.Unit,
                ProcedureName = source.Procedure.Name,
                Code = source.Code
            };
        }
    }
}
