using System.Data;

using Neo;
using Neo.Core;
using Neo.Framework;


using cyviRix.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Thin subclass over CommonWellPatientBase that adds no behaviour. The constructor is
    /// protected internal, so rows are wrapped through the object context rather than built
    /// directly by callers.
    /// </summary>
    public class CommonWellPatient : CommonWellPatientBase
    {
        #region Constructor(s)

        /// <summary>
        /// Initializes a new instance of the <b>CommonWellPatient</b> class.
        /// </summary>
        protected internal CommonWellPatient(DataRow aRow, ObjectContext aContext)
            :
            base(aRow, aContext)
        {
        }

        #endregion
    }
}
