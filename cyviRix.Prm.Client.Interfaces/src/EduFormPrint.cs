/*
 * Contracts for printing a list of visit edu forms in a given language, and for handling the
 * coupon kinds an edu form can carry. The three print calls share the object context, form Uid
 * list, completion handler and print utilities, and each returns an ActionResult. The
 * not-already-printed and reprint variants also take a visit date, as does the recurrence check
 * for a single edu form.
 */
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Interfaces.Dto;
using cyviRix.FrameworkBO.Util.RxCoupon;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IEduFormPrint
    {
        /// <summary>
        /// When includeIsDelete is omitted it is true.
        /// </summary>
        ActionResult Print(ObjectContext objectContext, List<System.Guid> visitEduFormUidsList, IPrintActionCompletionHandler printActionCompletionHandler, IPrintUtilities printUtilities, System.Guid languageUid, bool includeIsDelete = true);
        ActionResult PrintIfNotAlreadyPrinted(ObjectContext objectContext, List<System.Guid> visitEduFormUidsList, IPrintActionCompletionHandler printActionCompletionHandler, IPrintUtilities printUtilities, System.DateTime visitDate, System.Guid languageUid);
        ActionResult Reprint(ObjectContext objectContext, List<System.Guid> visitEduFormUidsList, IPrintActionCompletionHandler printActionCompletionHandler, IPrintUtilities printUtilities, System.DateTime visitDate, System.Guid languageUid);
        /// <summary>
        /// Checks one edu form Uid against a visit date within the given context.
        /// </summary>
        bool InRecurrenceInterval(ObjectContext objectContext, System.Guid eduFormUid, System.DateTime visitDate);
    }

    /// <summary>
    /// Each of three coupon kinds has a matching Is check taking a VisitEduForm and a matching
    /// ConfirmPrint call. GetRxCouponPrintParmeters yields the parameter type that the provider
    /// opt-out check takes.
    /// </summary>
    public interface IEduFormCouponPrinting
    {
        bool IsOptimizeRxCoupon(VisitEduForm vef);
        bool IsIsDalnelioRxCoupon(VisitEduForm vef);
        bool IsDocereeCoupon(VisitEduForm vef);
        void ConfirmPrintDALNELIORxDocument(VisitEduForm vef);
        void ConfirmPrintOptimizeRxCoupon(VisitEduForm vef);
        void ConfirmPrintDocereeCoupon(VisitEduForm vef);
        bool HasProviderOptedOutOfPrinitingCoupons(System.Guid providerUid, RxCouponPrintParameters couponPrintParameters);
        /// <summary>
        /// Returns the coupon as bytes plus a content type, using DocumentContentDto.
        /// </summary>
        DocumentContentDto GetDocumentContentForRxCoupon(VisitEduForm vef);
        RxCouponPrintParameters GetRxCouponPrintParmeters(VisitEduForm vef);
    }
}
