/*
 * A single flag that defaults to false until set.
 */
namespace AppService.Core.Models.RxCoupon
{
    public partial class RxCouponDownloadResponseDto
    {
        public bool IsAvailable { get; set; }
    }
}
