/*
 * Forwards the row and context to PatientRecordReleaseBase; its constructor is public, so any code
 * can construct one.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientRecordRelease : PatientRecordReleaseBase
    {
        public PatientRecordRelease(DataRow aRow,
                                   ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
