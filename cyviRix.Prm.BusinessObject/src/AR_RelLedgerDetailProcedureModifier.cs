using System;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_RelLedgerDetailProcedureModifier : AR_RelLedgerDetailProcedureModifierBase
    {
        protected internal AR_RelLedgerDetailProcedureModifier(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }

        #region Additional Methods
        /// <summary>
        /// The large over-ride created by the Mod generator for PR Variance is being removed 
        /// in 3.3 due to misunderstanding of what causes the exception. One SOA doesn't have 
        /// the physical limitation that PR Variance has with PR populating an RLDP.
        /// </summary>
        public override AR_LedgerDetail LedgerDetail
        {
            get
            {
                // Reads the key column directly, so a missing link gives null instead of a lookup.
                object val = base.Row["LedgerDetailUid"];
                if (val == System.DBNull.Value)
                {
                    return null;
                }
                else
                {
                    // Any failure resolving the related detail is swallowed and reported as null,
                    // so callers must handle null even when the key is set.
                    try
                    {
                        return (AR_LedgerDetail)this.GetRelatedObject("AR_LedgerDetail", val);
                    }
                    catch { return null;  }
                }
            }
            set
            {
                // Writes go through the base setter unchanged; only reads are overridden.
                base.LedgerDetail = value;
            }
        }
        #endregion
    }
}
