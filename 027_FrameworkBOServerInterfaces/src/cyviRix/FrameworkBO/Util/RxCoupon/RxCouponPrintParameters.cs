namespace cyviRix.FrameworkBO.Util.RxCoupon
{
    public class RxCouponPrintParameters
    {
    }
}
