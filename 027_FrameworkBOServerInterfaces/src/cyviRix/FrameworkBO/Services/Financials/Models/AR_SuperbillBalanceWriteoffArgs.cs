using System;
using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    public class AR_SuperbillBalanceWriteoffArgs
    {
        public object[] BatchUid { get; set; }
        public object[] CurrentUserUid { get; set; }
        public AR_SuperbillBalanceWriteoffEntityTypeEnum EntityType { get; set; }
        public object[] EntityUidList { get; set; }
        public object[] InsuranceWriteoffCreditTypeUid { get; set; }
        public Guid NewSuperbillStatusUid { get; set; }
        public List<Guid> PatientStatusUids { get; set; }
        public cyviRix.FrameworkBO.Financials.Writeoff.RemarkArguments RemarkArguments { get; set; }
        public object[] PatientWriteoffCreditTypeUid { get; set; }
        public object[] ProcessWriteoffs { get; set; }
        public bool RunAsJob { get; set; }
        public object[] SuperBillFollowup { get; set; }
        public object[] SuperBillHistoryNote { get; set; }
        public object[] Workstation { get; set; }
    }
}
