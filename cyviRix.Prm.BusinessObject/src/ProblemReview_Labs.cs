using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{

#pragma warning disable 1591

    ///<summary>
    ///A ProblemReview_Labs Business Object Class which inherits from ProblemReview_LabsBase
    ///<para>Add additional business logic and methods to this class</para></summary>
    public class ProblemReview_Labs : ProblemReview_LabsBase
    {

        /// <summary>
        /// Built from a data row and its object context; all behavior lives in the base class.
        /// </summary>
        protected internal ProblemReview_Labs(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
