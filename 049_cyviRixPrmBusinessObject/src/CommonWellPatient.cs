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
