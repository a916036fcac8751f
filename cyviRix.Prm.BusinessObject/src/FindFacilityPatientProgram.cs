/*
 * Adds only a constructor that hands a DataRow and an ObjectContext to its base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class FindFacilityPatientProgram : FindFacilityPatientProgramBase
    {
        protected internal FindFacilityPatientProgram(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
