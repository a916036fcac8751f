/*
 * Converts a batch process detail record into an error DTO. It always copies the two identifiers,
 * and it parses the record's Error text as XML into Details and Summary only when that text is
 * non-empty.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using AM=cyviRix.Prm.BusinessObject;
using BPD = AppService.Core.Models.BatchProcess;
using iBPDE= cyviRix.FrameworkBO.BatchProcessHandlers;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class BatchProcessDetailMapper: ITypeMapper<AM.BatchProcessDetail,BatchProcessDetailErrorDto>
    {
        BatchProcessDetailErrorDto ITypeMapper<AM.BatchProcessDetail, BatchProcessDetailErrorDto>.Map(AM.BatchProcessDetail source)
        {
            if (source == null)
            {
               return null;
            }

            BatchProcessDetailErrorDto result = new BatchProcessDetailErrorDto
                {
                    BatchProcessUid = source.BatchProcessUid,
                    BatchProcessDetailUid = source.BatchProcessDetailUid,
                    HasError = !string.IsNullOrEmpty(source.Error)
                };

            // Records without error text stop here with HasError false and Details and Summary
            // unset, so FromXml never receives an empty or null string.
            if (!result.HasError)
            {
                return result;
            }

            // The Error column holds XML, and FromXml turns it into the structured error that
            // supplies both remaining fields.
            iBPDE.BatchProcessDetailError detailError = iBPDE.BatchProcessDetailError.FromXml(source.Error);
            result.Details = detailError.Details;
            result.Summary = detailError.Summary;

            return result;
        }
    }
}
