using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{

#pragma warning disable 1591

    ///<summary>
    ///A PrintSetDetail Business Object Class which inherits from PrintSetDetailBase
    ///<para>Add additional business logic and methods to this class</para></summary>
    public class PrintSetDetail : PrintSetDetailBase
    {

        /// <summary>
        /// Built from a data row and its object context, which the base class handles.
        /// </summary>
        protected internal PrintSetDetail(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
