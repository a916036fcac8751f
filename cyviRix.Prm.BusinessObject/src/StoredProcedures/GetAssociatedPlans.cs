// The database's stored procedure GetAssociatedPlans, written for the data-file store (SQL Server runs the database's
// T-SQL): answers the plan templates (dynamic procedure note groups) associated with a diagnosis (@diagnosisCode10,
// else @diagnosisCode9) by a diagnosis range: first the ranges of the provider @providerUid (for the clinic center
// @clinicCenterUid or any), then those of the clinic center (or of every clinic center), each in its display order;
// inactive associations aside.
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetAssociatedPlans : StoredProcedure
    {
        public GetAssociatedPlans() : base("GetAssociatedPlans", "@diagnosisCode9", "@diagnosisCode10", "@providerUid", "@clinicCenterUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string code9 = call.Get<string>("diagnosisCode9"), code10 = call.Get<string>("diagnosisCode10");
            Guid providerUid = call.Get<Guid>("providerUid"), clinicCenterUid = call.Get<Guid>("clinicCenterUid");
            var groups = new List<Guid>();
            foreach (RelProviderDiagnosisRangePlan range in new RelProviderDiagnosisRangePlanFactory(call.Context).Find("ProviderUid = {0} AND Inactive = {1}", providerUid, false)
                .Cast<RelProviderDiagnosisRangePlan>().Where(r => r.ClinicCenterUid == Guid.Empty || r.ClinicCenterUid == clinicCenterUid).OrderBy(r => r.DisplayOrder))
                if (InRange(range.DiagnosisSearchDefinition, code9, code10))
                    groups.Add(range.DpnGroupUid);
            foreach (RelDiagnosisRangePlan range in new RelDiagnosisRangePlanFactory(call.Context).Find("Inactive = {0}", false)
                .Cast<RelDiagnosisRangePlan>().Where(r => r.ClinicCenterUid == Guid.Empty || r.ClinicCenterUid == clinicCenterUid).OrderBy(r => r.DisplayOrder))
                if (InRange(range.DiagnosisSearchDefinition, code9, code10))
                    groups.Add(range.DpnGroupUid);
            call.Return(groups.Distinct().Select(uid => new ListDpnGroupFactory(call.Context).FindObject(uid)).Where(group => group != null).ToList());
        }

        private static bool InRange(ListDiagnosisSearchDefinition definition, string code9, string code10)
        {
            if (definition == null || string.IsNullOrEmpty(definition.Definition))
                return false;
            string range = new DiagnosisSearchDefinition(definition.Definition).IcdRange;
            return IDiagnosisExtensions.isDiagnosisCodeInRange(range, code10) || IDiagnosisExtensions.isDiagnosisCodeInRange(range, code9);
        }
    }
}
