using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    ///<summary>
    ///A PreviousData Business Object Class which inherits from PreviousDataBase
    ///<para>Add additional business logic and methods to this class</para></summary>
    public class PreviousData : PreviousDataBase
    {
        /// <summary>
        /// Passes the entity and property name straight to the base class; no extra logic here.
        /// </summary>
        public PreviousData(IEntityObject eo, string propName)
            : base(eo, propName)
        {

        }
    }
}
