// The database's stored procedure LoadVisitsByPatientNoStrikeout, written for the data-file store (SQL Server runs the database's T-SQL): answers the patient's latest visits (Visit rows) that are not struck out.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The follow-up panel's visits: newest first, at most @maxFollowupNotes of them, of the rendering provider
    /// @providerUid when it is given; a visit struck out (its visit type set to Strike Out) is left out.
    /// </summary>
    public class LoadVisitsByPatientNoStrikeout : StoredProcedure
    {
        public LoadVisitsByPatientNoStrikeout() : base("LoadVisitsByPatientNoStrikeout", "@guid", "@maxFollowupNotes", "@providerUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid providerUid = call.Get<Guid>("@providerUid");
            call.Return(new VisitFactory(call.Context).Find("PatientUid = {0}", call.Get<Guid>("@guid"))
                .Cast<Visit>()
                .Where(v => v.VisitTypeUid != SystemGuid.VisitType_StrikeOut && (providerUid == Guid.Empty || v.RenderingProviderUid == providerUid))
                .OrderByDescending(v => v.VisitDate)
                .Take(call.Get("@maxFollowupNotes", int.MaxValue)));
        }
    }
}
