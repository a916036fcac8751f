/*
 * Entity for an ERA service adjustment error; on creation it stamps Sequence with
 * DateTime.Now.Ticks and swallows any exception that assignment raises.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAServiceAdjustmentError : ERAServiceAdjustmentErrorBase
    {
        protected internal ERAServiceAdjustmentError(DataRow aRow, ObjectContext aContext)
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
