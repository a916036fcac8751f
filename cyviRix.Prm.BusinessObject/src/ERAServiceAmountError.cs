/*
 * Entity for an ERA service amount error; on creation it stamps Sequence with DateTime.Now.Ticks
 * and ignores any exception from that assignment.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAServiceAmountError : ERAServiceAmountErrorBase
    {
        protected internal ERAServiceAmountError(DataRow aRow, ObjectContext aContext)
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
