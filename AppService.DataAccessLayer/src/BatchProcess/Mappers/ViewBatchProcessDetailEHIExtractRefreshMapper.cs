/*
 * Maps the refresh form of an EHI extract detail row, without patient fields. It derives the same
 * Selected and IsSelectable flags as ViewBatchProcessDetailEHIExtractMapper.
 */
using AppService.Frameworks.Core.Mappers;
using iM=cyviRix.Prm.BusinessObject;
using AM = AppService.Core.Models.BatchProcess;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class ViewBatchProcessDetailEHIExtractRefreshMapper: ITypeMapper<iM.ViewBatchProcessDetailEHIExtractRefresh,
        AM.ViewBatchProcessDetailEHIExtractRefreshDto>
    {
        AppService.Core.Models.BatchProcess.ViewBatchProcessDetailEHIExtractRefreshDto ITypeMapper<iM.ViewBatchProcessDetailEHIExtractRefresh,
            AM.ViewBatchProcessDetailEHIExtractRefreshDto>.Map(iM.ViewBatchProcessDetailEHIExtractRefresh source)
        {
            if(source == null)
            {
                return null;
            }

            return new AM.ViewBatchProcessDetailEHIExtractRefreshDto
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                HasError = source.HasError != 0,
                Generated = source.Generated != 0,
                Selected = source.HasError == 1 ? true : false,
                IsSelectable = (source.HasError == 0 && source.Generated != 0) ? true : false,
                DocumentStatus = source.DocumentStatus

            };
        }
    }
}
