/*
 * Maps a patient documents batch detail row to its DTO, including visit date and visit id. It
 * derives Selected and IsSelectable from the HasError integer alone.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using iM=cyviRix.Prm.BusinessObject;
using AM = AppService.Core.Models.BatchProcess;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class ViewBatchProcessDetailPatientDocumentsMapper: ITypeMapper<iM.ViewBatchProcessDetailPatientDocuments,AM.ViewBatchProcessDetailPatientDocumentsDto>
    {
        AM.ViewBatchProcessDetailPatientDocumentsDto ITypeMapper<iM.ViewBatchProcessDetailPatientDocuments, AM.ViewBatchProcessDetailPatientDocumentsDto>.Map(iM.ViewBatchProcessDetailPatientDocuments source)
        {
            if (source == null)
            {
                return null;
            }

            return new AM.ViewBatchProcessDetailPatientDocumentsDto
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                HasError = source.HasError != 0,
                Generated = source.Generated != 0,
                PatientName = source.PatientName,
                PatientUid = source.PatientUid,
                Selected = source.HasError == 1 ? true : false,
                IsSelectable = (source.HasError == 0) ? true : false,
                DocumentStatus = source.DocumentStatus,
                VisitDate = (System.DateTime?)source.VisitDate,
                VisitUid = source.VisitUid
            };
        }
    }
}
