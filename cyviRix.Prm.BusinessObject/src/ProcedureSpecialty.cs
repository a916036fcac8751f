using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{

#pragma warning disable 1591

    ///<summary>
    ///A ProcedureSpecialty Business Object Class which inherits from ProcedureSpecialtyBase
    ///<para>Add additional business logic and methods to this class</para></summary>
    public class ProcedureSpecialty : ProcedureSpecialtyBase
    {
        /// <summary>
        /// Built from a data row and its object context; all behavior lives in the base class.
        /// </summary>
        public ProcedureSpecialty(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
