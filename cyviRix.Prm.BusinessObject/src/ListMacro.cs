using System.Data;
using System.Data.SqlClient;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This constructor is protected internal, so instances are built by the framework from a data
    /// row and its context rather than created directly.
    /// </summary>
    public class ListMacro : ListMacroBase
    {
        /// <summary>
        /// This is a class constructor that takes a <see cref="Neo.Core.ObjectContext">Context</see>. 
        /// </summary>
        /// <param name="aContext">The aContext parameter is a Context object that represents the context of the current thread.</param>
        /// <param name="aRow">The aRow parameter is the data table row of the object in the store</param>
        protected internal ListMacro(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
