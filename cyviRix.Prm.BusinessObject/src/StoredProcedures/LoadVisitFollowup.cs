// The database's stored procedure LoadVisitFollowup, written for the data-file store (SQL Server runs the database's T-SQL): answers the items of the visit @p_VisitUid that the note's follow-up panel lists.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The visit's chief complaints, HPI, ROS, PE, diagnoses, procedures, medications, comments,
    /// plan and assessment forms, loaded into the caller's context before the panel reads them.
    /// </summary>
    public class LoadVisitFollowup : StoredProcedure
    {
        public LoadVisitFollowup() : base("LoadVisitFollowup", "@p_VisitUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid visitUid = call.Get<Guid>("@p_VisitUid");
            call.Return(new VisitCCFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitHpiFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitRosFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitPEFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitDiagnosisFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitProcedureFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new RelVisitMedicationFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitCommentFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitPlanFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitPlanDiagnosisFactory(call.Context).Find("VisitUid = {0}", visitUid));
            call.Return(new VisitAssessmentFormFactory(call.Context).Find("VisitUid = {0}", visitUid));
        }
    }
}
