using System;
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    ///<summary>
    ///A ProcedureNoteQuestion Business Object Class which inherits from ProcedureNoteQuestionBase
    ///<para>Add additional business logic and methods to this class</para></summary>
    public class ProcedureNoteQuestion : ProcedureNoteQuestionBase
    {
        /// <summary>
        /// Built from a data row and its object context; all behavior lives in the base class.
        /// </summary>
        public ProcedureNoteQuestion(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
