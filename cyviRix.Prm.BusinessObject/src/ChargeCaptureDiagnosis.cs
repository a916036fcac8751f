/*
 * Charge capture diagnosis entity that only passes its row and context to the base.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class ChargeCaptureDiagnosis : ChargeCaptureDiagnosisBase
    {        
        protected internal ChargeCaptureDiagnosis(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
