using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class represents a context for an ARObject.
    /// </summary>
    public class ARContext : ARContextBase
    {
        /// <summary>
        /// Constructs a new ARContext.
        /// </summary>
        /// <param name="aRow">DataRow of the ARObject.</param>
        /// <param name="aContext">The Context.</param>
        protected internal ARContext(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
