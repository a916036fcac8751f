using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    #region RelDiagnosisProcedure
    /// <summary>
    /// RelDiagnosisProcedure is an entity defined by the abstract RelDiagnosisProcedureBase, which is generated from a template
    /// and should not be modified.  Any changes to the definition of the entity objects should be made to Schema.xml rather than
    /// the derived entity object classes.  Objects which are tagged as entity enhancements can be modified and will not be regenerated.</summary>
    public class RelDiagnosisProcedure : RelDiagnosisProcedureBase
    {
        /// <summary>
        /// Entity linking a diagnosis to a procedure. It adds nothing beyond the generated base.
        /// </summary>
        protected internal RelDiagnosisProcedure(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
    }
    #endregion
}
