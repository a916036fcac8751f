using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.PatientCDS;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The decision support rules of the patient: the active health maintenance rules that apply to the patient
    /// (PatientHMRule, as ApplyHMRulesToPatients writes them), the due ones first, then by due date.
    /// </summary>
    public class FndPatientCDSService : IFndPatientCDSService
    {
        public IEnumerable<PatientCDSDto> GetPatientCDSRules(ObjectContext objectContext, Guid patientId)
        {
            return new PatientHMRuleFactory(objectContext).Find("PatientUid = {0}", patientId).Cast<PatientHMRule>()
                .Where(rule => !rule.Inactive && rule.HMRule != null && !rule.HMRule.Inactive)
                .OrderByDescending(rule => rule.IsDue).ThenBy(rule => rule.DueDate.HasValue ? (DateTime)rule.DueDate : DateTime.MaxValue).ThenBy(rule => rule.HMRule.Name)
                .Select(rule => new PatientCDSDto
                {
                    PatientHMRuleId = rule.PatientHMRuleUid,
                    HMRuleId = rule.HMRuleUid,
                    Name = rule.HMRule.Name,
                    IsDue = rule.IsDue,
                    DueDate = rule.DueDate,
                    PastDueDate = rule.PastDueDate,
                    LastPerformDate = rule.LastPerformDate,
                    Notes = rule.Notes
                }).ToList();
        }
    }
}
