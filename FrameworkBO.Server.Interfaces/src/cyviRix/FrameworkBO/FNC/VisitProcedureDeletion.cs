using System;
using AppService.Core.Models.VisitProcedures;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>
    /// Takes a procedure off its visit (struck out on a completed visit) unless the visit is restricted or the
    /// status checker finds an order that keeps it. Nothing here saves: the caller's context does.
    /// </summary>
    public class VisitProcedureDeletion
    {
        private readonly ObservationOrderStatusChecker _statusChecker;

        public VisitProcedureDeletion(ObservationOrderStatusChecker statusChecker)
        {
            _statusChecker = statusChecker;
        }

        public Tuple<bool, string> Delete(ObjectContext context, CurrentUserDto user, Visit visit, VisitProcedure visitProcedure, VisitProcedureDeleteRequestDto request)
        {
            if (request.RestrictedVisitIds != null && request.RestrictedVisitIds.Contains(visit.VisitUid))
                return Tuple.Create(false, "The visit is restricted.");
            string refusal = _statusChecker.GetDeleteRefusal(visitProcedure);
            if (refusal != null)
                return Tuple.Create(false, refusal);

            if (request.StrikeoutLabOrder)
            {
                foreach (ObservationOrder oo in visitProcedure.ObservationOrderVisitProcedure)
                    if (!oo.IsDelete) oo.Strikeout();
            }
            visit.VisitItemDelete(visitProcedure, user.Login, user.UserUid, request.IsCompleted);
            return Tuple.Create(true, (string)null);
        }
    }
}
