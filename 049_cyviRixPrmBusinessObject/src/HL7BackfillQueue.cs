using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.ApplicationFramework.Interfaces;

using Sunrise.Cpf.BusinessObject;
using Sunrise.Cpf.Interface;
using Sunrise.Cpf.DalObject;
using Sunrise.Common.SecurityInterface;

using cyviRix.Prm.DalObject;
using cyviRix.Prm.Common;
using cyviRix.Framework;
using Neo.Core.Validation;
using Neo.Core.Identity;
using Neo.Core.Logging;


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
