using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for CppRos.
    /// </summary>
    public class CppRos : CppRosBase
    {
        /// <summary>
        /// Entity wrapper; all columns come from the base class.
        /// </summary>
        protected internal CppRos(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
