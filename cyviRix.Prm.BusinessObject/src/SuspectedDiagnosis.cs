/*
 * Declares only a constructor that hands a DataRow and ObjectContext to its base.
 */
using System.Data;

using Neo.Core;
using Neo.Framework;



namespace cyviRix.Prm.BusinessObject
{
    public class SuspectedDiagnosis : SuspectedDiagnosisBase
    {
        protected internal SuspectedDiagnosis(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
