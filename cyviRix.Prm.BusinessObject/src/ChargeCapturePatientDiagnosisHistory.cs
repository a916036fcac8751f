/*
 * Entity for a patient's charge capture diagnosis history row, with behaviour wholly inherited
 * from its base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class ChargeCapturePatientDiagnosisHistory : ChargeCapturePatientDiagnosisHistoryBase
    {        
        protected internal ChargeCapturePatientDiagnosisHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }        
    }
}
