/*
 * Entity for an ERA claim payment error; on creation it stamps Sequence with DateTime.Now.Ticks
 * and swallows any exception that assignment raises.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAClaimPaymentInfoError : ERAClaimPaymentInfoErrorBase
    {
        protected internal ERAClaimPaymentInfoError(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                try
                {
                    Sequence = DateTime.Now.Ticks;
                }
                catch
                {
                }
            }
        }


    }


}
