/*
 * Contract that asynchronously fetches the documents for one visit medication, given a context and
 * user name.
 */
namespace cyviRix.FrameworkBO.Services.RxCoupon.Interfaces
{
    public interface IRxCouponService
    {
        global::System.Threading.Tasks.Task<global::AppService.Core.Models.RxCoupon.RxCouponDownloadResponseDto> GetRxDocumentsAsync(global::Neo.Core.ObjectContext objectContext, global::System.Guid relVisitMedicationUid, string userName);
    }
}
