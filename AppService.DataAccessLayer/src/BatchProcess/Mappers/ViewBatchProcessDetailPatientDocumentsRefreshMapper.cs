/*
 * Maps the refresh form of a patient documents detail row, without patient or visit fields. It
 * derives Selected and IsSelectable the same way ViewBatchProcessDetailPatientDocumentsMapper
 * does.
 */
using AppService.Frameworks.Core.Mappers;
using iM=cyviRix.Prm.BusinessObject;
using AM = AppService.Core.Models.BatchProcess;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class ViewBatchProcessDetailPatientDocumentsRefreshMapper: ITypeMapper<iM.ViewBatchProcessDetailPatientDocumentsRefresh,
        AM.ViewBatchProcessDetailPatientDocumentsRefreshDto>
    {
        AM.ViewBatchProcessDetailPatientDocumentsRefreshDto ITypeMapper<iM.ViewBatchProcessDetailPatientDocumentsRefresh,
            AM.ViewBatchProcessDetailPatientDocumentsRefreshDto>.Map(iM.ViewBatchProcessDetailPatientDocumentsRefresh source)
        {
            if(source == null)
            {
                return null;
            }

            return new AM.ViewBatchProcessDetailPatientDocumentsRefreshDto
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                HasError = source.HasError != 0,
                Generated = source.Generated != 0,
                Selected = source.HasError == 1 ? true : false,
                IsSelectable = (source.HasError == 0 ) ? true : false,
                DocumentStatus = source.DocumentStatus

            };
        }
    }
}
