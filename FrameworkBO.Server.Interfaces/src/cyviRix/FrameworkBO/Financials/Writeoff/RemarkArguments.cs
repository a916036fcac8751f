/*
 * Holds a detached copy of a Remark's eleven fields. FromRemark reads them from a Remark, ToRemark
 * writes them onto one, and the Remark constructor simply calls FromRemark. This lets remark data
 * be carried without holding the business object itself.
 */
using System;

using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Financials.Writeoff
{
    public class RemarkArguments
    {
        public Guid CreatedByUid { get; set; }
        public Guid OwnerUid { get; set; }
        public string OwnerType { get; set; }
        public Guid RemarkTypeUid { get; set; }
        public string Message { get; set; }
        public bool SchedulingType { get; set; }
        public bool BillingType { get; set; }
        public bool ClinicalType { get; set; }
        public bool DemographicType { get; set; }
        public NeoDate EffectiveDate { get; set; }
        public NeoDate ExpirationDate { get; set; }

        /// <summary>
        /// Leaves every field at its default: empty Guids, null strings and false flags. A later
        /// ToRemark would then write those defaults over a Remark's values.
        /// </summary>
        public RemarkArguments()
        {
        }

        public RemarkArguments(Remark remark)
        {
            FromRemark(remark);
        }

        /// <summary>
        /// Copies each property straight across with no checks. A null remark throws on the first
        /// read, before any field here is set.
        /// </summary>
        public void FromRemark(Remark remark)
        {
            CreatedByUid = remark.CreatedByUid;
            OwnerUid = remark.OwnerUid;
            OwnerType = remark.OwnerType;
            RemarkTypeUid = remark.RemarkTypeUid;
            Message = remark.Message;
            SchedulingType = remark.SchedulingType;
            BillingType = remark.BillingType;
            ClinicalType = remark.ClinicalType;
            DemographicType = remark.DemographicType;
            EffectiveDate = remark.EffectiveDate;
            ExpirationDate = remark.ExpirationDate;
        }
        /// <summary>
        /// Assigns all eleven properties on the given Remark, CreatedByUid and OwnerUid included,
        /// so nothing is merged. Every value the remark held is replaced by this object's value.
        /// </summary>
        public void ToRemark(Remark remark)
        {
            remark.CreatedByUid = CreatedByUid;
            remark.OwnerUid = OwnerUid;
            remark.OwnerType = OwnerType;
            remark.RemarkTypeUid = RemarkTypeUid;
            remark.Message = Message;
            remark.SchedulingType = SchedulingType;
            remark.BillingType = BillingType;
            remark.ClinicalType = ClinicalType;
            remark.DemographicType = DemographicType;
            remark.EffectiveDate = EffectiveDate;
            remark.ExpirationDate = ExpirationDate;
        }
    }
}
