/*
 * Chooses which visit education forms to print and hands them to an asynchronous PDF print run
 * that shows progress. Each public entry point loads the requested VisitEduForm records through
 * GetVisitEduForms and filters them. The filters cover the deleted flag, the recurrence window and
 * the printed date. The remaining ids go to PerformPrinting. When nothing survives filtering, the
 * entry point returns a result marked both successful and canceled, and no print run starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.EduForm
{
    public class EduFormPrint : Interfaces.IEduFormPrint
    {
        #region IPrintEduForm interface

        /// <summary>
        /// Duplicate ids are removed before the fetch. With includeIsDelete true (the default),
        /// deleted forms are printed too; otherwise they are dropped. No recurrence or printed-date
        /// check applies here.
        /// </summary>
        public Framework.Interfaces.ActionResult Print(ObjectContext objectContext, List<Guid> visitEduFormUidsList, Interfaces.IPrintActionCompletionHandler printActionCompletionHandler, Interfaces.IPrintUtilities printUtilities, Guid languageUid, bool includeIsDelete = true)
        {
            var visitEduFormList = GetVisitEduForms(objectContext, visitEduFormUidsList.Distinct().ToList());
            
            var visitEduFormsToPrintUids = visitEduFormList.Where(vef => includeIsDelete || !vef.IsDelete)
                                                            .Select(vef => vef.VisitEduFormUid).ToList();
            
            if (visitEduFormsToPrintUids.Any())
            {
                return PerformPrinting(visitEduFormsToPrintUids, printActionCompletionHandler, printUtilities, languageUid);
            }

            return new Framework.Interfaces.ActionResult { IsSuccess = true, IsCanceled = true };
        }

        /// <summary>
        /// Keeps a form only if it is not deleted, is outside its recurrence window for visitDate,
        /// and has no printed date yet. The recurrence check runs a separate association lookup for
        /// each fetched form. Here the ids are not passed through Distinct.
        /// </summary>
        public Framework.Interfaces.ActionResult PrintIfNotAlreadyPrinted(ObjectContext objectContext, List<Guid> visitEduFormUidsList, Interfaces.IPrintActionCompletionHandler printActionCompletionHandler, Interfaces.IPrintUtilities printUtilities, DateTime visitDate, Guid languageUid)
        {
            var visitEduFormsToPrintUids = GetVisitEduForms(objectContext, visitEduFormUidsList)
                                                            .Where(vef => !vef.IsDelete && !InRecurrenceInterval(objectContext, vef.EduFormUid, visitDate) && !vef.PrintedDateNull.HasValue)
                                                            .Select(vef => vef.VisitEduFormUid).ToList();
            if (visitEduFormsToPrintUids.Any())
            {
                return PerformPrinting(visitEduFormsToPrintUids, printActionCompletionHandler, printUtilities, languageUid);
            }

            return new Framework.Interfaces.ActionResult { IsSuccess = true, IsCanceled = true };
        }

        /// <summary>
        /// Uses the same filter as PrintIfNotAlreadyPrinted without the printed-date check. Forms
        /// already printed are printed again unless their recurrence window for visitDate is still
        /// open.
        /// </summary>
        public Framework.Interfaces.ActionResult Reprint(ObjectContext objectContext, List<Guid> visitEduFormUidsList, Interfaces.IPrintActionCompletionHandler printActionCompletionHandler, Interfaces.IPrintUtilities printUtilities, DateTime visitDate, Guid languageUid)
        {
            var visitEduFormsToPrintUids = GetVisitEduForms(objectContext, visitEduFormUidsList)
                                                            .Where(vef => !vef.IsDelete && !InRecurrenceInterval(objectContext, vef.EduFormUid, visitDate))
                                                            .Select(vef => vef.VisitEduFormUid).ToList();
            if (visitEduFormsToPrintUids.Any())
            {
                return PerformPrinting(visitEduFormsToPrintUids, printActionCompletionHandler, printUtilities, languageUid);
            }

            return new Framework.Interfaces.ActionResult { IsSuccess = true, IsCanceled = true };
        }

        /// <summary>
        /// Returns true only when all of these hold: the first association found for the form has a
        /// last printed date, a positive interval and a time type, and the computed next date falls
        /// after visitDate. Example: last printed Mar 1 with a 2-week interval gives Mar 15. A
        /// visit on Mar 10 returns true, so the form is skipped. A visit on Mar 15 returns false. A
        /// missing association also returns false.
        /// </summary>
        public bool InRecurrenceInterval(ObjectContext objectContext, Guid eduFormUid, DateTime visitDate)
        {
            if(visitDate == DateTime.MinValue)
            {
                // The visit date may be missing if we are printing a HM Survey Response Packet. Return early to avoid errors.
                return false;
            }

            var viewFNCEduFormAssociation = new ViewFNCEduFormAssociationFactory(objectContext).FindFirst("EduFormUid = {0}", eduFormUid);

            if(null != viewFNCEduFormAssociation){

                if (viewFNCEduFormAssociation.LastDatePrintedNull.HasValue)
                {

                    if (viewFNCEduFormAssociation.RecurrenceIntervalNull.HasValue && viewFNCEduFormAssociation.RecurrenceInterval > 0 && viewFNCEduFormAssociation.RecurTimeTypeUid != Guid.Empty)
                    {

                        // A MinValue result means the time type was not matched, and the check
                        // below then treats the form as outside the interval.
                        DateTime nextPrintDate = DateForNextPrinting(viewFNCEduFormAssociation, viewFNCEduFormAssociation.LastDatePrinted, visitDate);
                        //If next date is tommorow this was printed today
                        if (nextPrintDate != DateTime.MinValue && nextPrintDate > visitDate)
                        {
                            return true;
                        }
                    }
                }

            }

            return false;
        }

        /// <summary>
        /// Adds the interval to lastPrinted in the association's time unit. Weeks become interval ×
        /// 7 days. AddMonths clamps to the month end, so Jan 31 plus one month gives the last day
        /// of February. An unmatched type leaves MinValue.
        /// </summary>
        private DateTime DateForNextPrinting(ViewFNCEduFormAssociation refa, DateTime lastPrinted, DateTime visitDate)
        {
            DateTime nextPrintingDate = DateTime.MinValue;
            switch (refa.RecurTimeType.TimeTypeValue)
            {
                case ListTimeType.TimeType.Days:
                    nextPrintingDate = lastPrinted.AddDays(refa.RecurrenceInterval);
                    break;
                case ListTimeType.TimeType.Weeks:
                    nextPrintingDate = lastPrinted.AddDays(refa.RecurrenceInterval * 7);
                    break;
                case ListTimeType.TimeType.Months:
                    nextPrintingDate = lastPrinted.AddMonths(refa.RecurrenceInterval);
                    break;
                case ListTimeType.TimeType.Years:
                    nextPrintingDate = lastPrinted.AddYears(refa.RecurrenceInterval);
                    break;
                default:
                    break;
            }

            // This runs after the switch, so it overrides any sum computed from MinValue. January
            // 1 of the visit year is never after visitDate, so the caller returns false.
            if(lastPrinted == DateTime.MinValue)
            {
                nextPrintingDate = new DateTime(visitDate.Year, 1, 1);
            }
            return nextPrintingDate;

        }


        #endregion

        #region Private Methods

        /// <summary>
        /// Each call builds fresh coupon-printing and performer-action objects. languageUid becomes
        /// the performer's alternate language, and true is passed as the factory's
        /// waitForActionsToComplete flag. The ActionResult from Perform is returned unchanged.
        /// </summary>
        private Framework.Interfaces.ActionResult PerformPrinting(List<Guid> visitEduFormToPrintUids, Interfaces.IPrintActionCompletionHandler printActionCompletionHandler,
            Interfaces.IPrintUtilities printUtilities, Guid languageUid)
        {
            Interfaces.IEduFormCouponPrinting couponPrinting = new EduFormCouponPriniting();
            EduFormPrintPerformerActions eduFormPrintPerformerActions = new EduFormPrintPerformerActions(languageUid, printActionCompletionHandler, couponPrinting);

            AsyncActionWithProgress asyncActionWithProgress = EduFormPrintAsyncActionWithProgressFactory.Create(eduFormPrintPerformerActions, printUtilities, visitEduFormToPrintUids, true);

            var actionResult = asyncActionWithProgress.Perform();

            return actionResult;
        }

        private IEntityObjectList<VisitEduForm> GetVisitEduForms(ObjectContext objectContext, List<Guid> visitEduFormUidsList)
        {
            var dq = new DynamicQualifier();
            // Builds one OR condition across all requested ids, so every form comes back from a
            // single fetch.
            dq.AppendMultipleOrCondition("VisitEduFormUid", visitEduFormUidsList.ToArray());
            var fs = new FetchSpecification<VisitEduForm>(objectContext) { Qualifier = dq.Qualifer };

            return fs.GetObjects(false);
        }

        #endregion
    }
}
