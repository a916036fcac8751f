/*
 * Charge capture entity; all data access is inherited from ChargeCaptureBase.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class ChargeCapture : ChargeCaptureBase
    {        
        protected internal ChargeCapture(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
