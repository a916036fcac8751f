/*
 * Charge capture procedure entity that only passes its row and context to the base.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class ChargeCaptureProcedure : ChargeCaptureProcedureBase
    {        
        protected internal ChargeCaptureProcedure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
