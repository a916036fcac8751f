namespace cyviRix.FrameworkBO.Util.RxCoupon
{
    /// <summary>
    /// Where and for which coupon a print confirmation goes: the partner's address and environment (test or
    /// production, as the partner's TestMode picks) and the coupon's transaction and program ids.
    /// </summary>
    public class RxCouponPrintParameters
    {
        public string BaseUrl { get; set; }
        public string Environment { get; set; }
        public int TransId { get; set; }
        public int ProgramId { get; set; }
    }
}
