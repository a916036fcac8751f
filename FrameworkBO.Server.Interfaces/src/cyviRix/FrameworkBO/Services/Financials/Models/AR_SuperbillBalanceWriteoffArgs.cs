/*
 * Carries a superbill balance write-off. It holds the batch, current user and workstation, and the
 * target entities: EntityType plus their Guids listed in the EntityUidList string. It also holds
 * insurance and patient write-off credit types, the new superbill status, patient status Guids,
 * remark arguments, a history note, and flags for processing write-offs, follow-up and running as
 * a job.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    public class AR_SuperbillBalanceWriteoffArgs
    {
        public Guid BatchUid { get; set; }
        public Guid CurrentUserUid { get; set; }
        public AR_SuperbillBalanceWriteoffEntityTypeEnum EntityType { get; set; }
        public string EntityUidList { get; set; }
        public Guid InsuranceWriteoffCreditTypeUid { get; set; }
        public Guid NewSuperbillStatusUid { get; set; }
        public List<Guid> PatientStatusUids { get; set; }
        public cyviRix.FrameworkBO.Financials.Writeoff.RemarkArguments RemarkArguments { get; set; }
        public Guid PatientWriteoffCreditTypeUid { get; set; }
        public bool ProcessWriteoffs { get; set; }
        public bool RunAsJob { get; set; }
        public bool SuperBillFollowup { get; set; }
        public string SuperBillHistoryNote { get; set; }
        public string Workstation { get; set; }
    }
}
