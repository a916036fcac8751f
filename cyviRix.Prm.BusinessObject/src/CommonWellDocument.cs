using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;


using cyviRix.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Thin subclass over the base wrapper; all column access, relations and completeness rules
    /// live in CommonWellDocumentBase. The constructor is protected internal so instances come from
    /// the factory or context rather than from callers.
    /// </summary>
    public class CommonWellDocument : CommonWellDocumentBase
    {
        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <b>CommonWellDocument</b> class.
        /// </summary>
        protected internal CommonWellDocument(DataRow aRow, ObjectContext aContext)
            :
            base(aRow, aContext)
        {
        }

        #endregion
    }
}
