/*
 * Defines what each CCM review rule exposes: CheckRule evaluates the rule against minutes, bill
 * month and the other rules, and the properties report the outcome.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.CCMReviewProcedureRules
{
    public interface ICCMReviewProcedureRule
    {
        bool CheckRule(bool isComplex, int approvedMinutes, int providerMinutes, List<ICCMReviewProcedureRule> rules, DateTime billMonth);
        string Code { get; }
        int Units { get; }
        bool IsComplex { get; }
        bool Applies { get; }
    }
}
