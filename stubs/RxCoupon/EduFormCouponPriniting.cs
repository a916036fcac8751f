// Stand-in for the outside Rx coupon services (the coupon programs' print and confirm calls):
// no handout is a coupon, so none is fetched, confirmed or opted out of, and every handout
// prints from its own content.
using System;
using cyviRix.FrameworkBO.Util.RxCoupon;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;

namespace cyviRix.Prm.Client.UI.EduForm
{
    public class EduFormCouponPriniting : IEduFormCouponPrinting
    {
        public bool IsOptimizeRxCoupon(VisitEduForm vef) { return false; }

        public bool IsIsDalnelioRxCoupon(VisitEduForm vef) { return false; }

        public bool IsDocereeCoupon(VisitEduForm vef) { return false; }

        public void ConfirmPrintDALNELIORxDocument(VisitEduForm vef) { }

        public void ConfirmPrintOptimizeRxCoupon(VisitEduForm vef) { }

        public void ConfirmPrintDocereeCoupon(VisitEduForm vef) { }

        public bool HasProviderOptedOutOfPrinitingCoupons(Guid providerUid, RxCouponPrintParameters couponPrintParameters) { return false; }

        public DocumentContentDto GetDocumentContentForRxCoupon(VisitEduForm vef) { return new DocumentContentDto(); }

        public RxCouponPrintParameters GetRxCouponPrintParmeters(VisitEduForm vef) { return null; }
    }
}
