/*
 * Maps an EHI extract batch detail row to its DTO. It derives two UI flags from the HasError and
 * Generated integers.
 */
using AppService.Frameworks.Core.Mappers;
using iM=cyviRix.Prm.BusinessObject;
using AM = AppService.Core.Models.BatchProcess;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class ViewBatchProcessDetailEHIExtractMapper: ITypeMapper<iM.ViewBatchProcessDetailEHIExtract,
        AM.ViewBatchProcessDetailEHIExtractDto>
    {
        AM.ViewBatchProcessDetailEHIExtractDto ITypeMapper<iM.ViewBatchProcessDetailEHIExtract,
            AM.ViewBatchProcessDetailEHIExtractDto>.Map(iM.ViewBatchProcessDetailEHIExtract source)
        {
            if (source == null)
            {
                return null;
            }

            return new AM.ViewBatchProcessDetailEHIExtractDto
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                HasError = source.HasError != 0,
                Generated = source.Generated != 0,
                PatientName = source.PatientName,
                PatientUid = source.PatientUid,
                Selected = source.HasError == 1 ? true : false,
                IsSelectable = (source.HasError == 0 && source.Generated != 0) ? true : false,
                DocumentStatus = source.DocumentStatus
            };

        }
    }
}
