using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;


using cyviRix.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Thin subclass over HL7BackfillQueueBase that adds no members. Instances are built from a
    /// DataRow bound to an ObjectContext, and the constructor is not public.
    /// </summary>
    public class HL7BackfillQueue : HL7BackfillQueueBase
    {
        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <b>HL7BackfillQueue</b> class.
        /// </summary>
        protected internal HL7BackfillQueue(DataRow aRow, ObjectContext aContext)
            :
            base(aRow, aContext)
        {
        }

        #endregion
    }
}
