/*
 * Provides history handling for review rows that belong to a parent history type. The goal review
 * class only fixes the type arguments and passes Guid.Empty as the visit, a null restricted visit
 * list and testing false. Reviews are created through the base. The comment and achieved flag are
 * edited through PreUpdate and PostUpdate only when the new value differs from the stored one.
 * Each update method returns the row that now holds the value, so callers should use that result.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.History.CarePlan.Reviews
{
    public class GoalReviewHistoryUtility : ReviewHistoryUtilityBase<PatientCP_GoalReviewHistory, PatientCP_GoalHistory>
    {
        public GoalReviewHistoryUtility(Guid groupedHistoryUid, string groupedHistoryColumnName, NeoDate visitDate, ObjectContext objectContext, Guid? currentUserUid = null)
            : base(groupedHistoryUid, groupedHistoryColumnName, Guid.Empty, visitDate, objectContext, null, false, currentUserUid)
        {
        }
    }

    public class ReviewHistoryUtilityBase<T, TParent> : GroupedHistoryUtilityBase<T>
        where T : class, IGroupedReviewHistoryItem
        where TParent : class, IGroupedHistoryItem
    {
        public ReviewHistoryUtilityBase(Guid groupedHistoryUid, string groupedHistoryColumnName, Guid visitUid, NeoDate visitDate, ObjectContext objectContext,
                                        System.Collections.Generic.List<Guid> restrictedVisitUids, bool testing = false, Guid? currentUserUid = null)
            : base(groupedHistoryUid, groupedHistoryColumnName, visitUid, visitDate, objectContext, restrictedVisitUids, testing, currentUserUid)
        {
        }

        /// <summary>
        /// The new row goes through UpdateComment, so a comment equal to the new row's Comments
        /// value causes no PreUpdate. The created row is then returned as it is.
        /// </summary>
        public T AddReview(string comment)
        {
            T review = CreatePatientHistoryItem();
            review = UpdateComment(review, comment);

            return review;
        }
        
        public T UpdateComment(T existingRow, string comments)
        {
            if (existingRow.Comments == comments)
            {
                return existingRow;
            }

            // The row that PreUpdate returns may not be existingRow, so the change is made on that
            // row and that row is returned.
            T devito = PreUpdate(existingRow);
            devito.Comments = comments;
            PostUpdate(devito);

            return devito;
        }

        public T UpdateAchieved(T existingRow, bool achieved)
        {
            // An unchanged flag returns existingRow, and no PreUpdate or PostUpdate runs.
            if (existingRow.Achieved == achieved)
            {
                return existingRow;
            }

            T devito = PreUpdate(existingRow);
            devito.Achieved = achieved;
            PostUpdate(devito);

            return devito;
        }
    }
}
