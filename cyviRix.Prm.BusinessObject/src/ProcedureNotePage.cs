using System;
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    ///<summary>
    ///A ProcedureNotePage Business Object Class which inherits from ProcedureNotePageBase
    ///<para>Add additional business logic and methods to this class</para></summary>
    public class ProcedureNotePage : ProcedureNotePageBase
    {
        /// <summary>
        /// Built from a data row and its object context; all behavior lives in the base class.
        /// </summary>
        public ProcedureNotePage(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
