/*
 * Maps a claims batch detail row to its DTO. Integer flags become booleans, and all other fields
 * are copied as they are.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using iBP=cyviRix.Prm.BusinessObject;
using AM = AppService.Core.Models.BatchProcess;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class ViewBatchProcessDetailClaimsMapper: ITypeMapper<iBP.ViewBatchProcessDetailClaims,AM.ViewBatchProcessDetailClaimsDto>
    {
        AM.ViewBatchProcessDetailClaimsDto ITypeMapper<iBP.ViewBatchProcessDetailClaims, AM.ViewBatchProcessDetailClaimsDto>.Map(iBP.ViewBatchProcessDetailClaims source)
        {
            if (source == null)
            {
                return null;
            }

            return new AM.ViewBatchProcessDetailClaimsDto
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                HasError = source.HasError != 0,
                IsGenerated = source.Generated != 0,
                Error = source.Error,
                SuperbillId = source.SuperbillId,
                ServiceDateStart = source.ServiceDateStart,
                PatientName = source.PatientName,
                InsuredName = source.InsuredName,
                RenderingProviderName = source.RenderingProviderName,
                ClaimingProviderName = source.ClaimingProviderName,
                ServiceSiteName = source.ServiceSiteName,
                Status = source.Status,
                IncludedInBatch = source.IncludedInBatch,
                TotalSuperbillCharges = source.TotalSuperbillCharges
            };
        }
    }
}
