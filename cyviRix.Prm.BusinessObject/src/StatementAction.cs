using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents the business object: StatementAction
    /// </summary>
    public class StatementAction : StatementActionBase
    {
        /// <summary>
        /// Public constructor, so code outside the assembly can create this row-bound object from a
        /// DataRow.
        /// </summary>
        public StatementAction(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    }
}
