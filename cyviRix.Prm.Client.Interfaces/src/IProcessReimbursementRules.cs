/*
 * Applies reimbursement rules to a visit procedure, returning a string and, through out
 * parameters, a trigger uid, a diagnosis-rule flag and ordered diagnoses.
 */
using System;
using System.Collections.Generic;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IProcessReimbursementRules
    {
        string Process(VisitProcedure visitProcedure, out Guid reimbursementRuleTriggerUid, out bool diagnosisRule, out List<OrderedItem<IDiagnosis>> diagnosisList);
        void SaveReimbursementRuleStatus();
    }
}
