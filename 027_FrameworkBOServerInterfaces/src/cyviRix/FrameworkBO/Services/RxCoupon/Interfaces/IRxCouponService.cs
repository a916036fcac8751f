namespace cyviRix.FrameworkBO.Services.RxCoupon.Interfaces
{
    public interface IRxCouponService
    {
    }
}
