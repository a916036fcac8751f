using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    #region RelDispensableRxCodes
    /// <summary>
    /// RelDispensableRxCodes is an entity defined by the abstract RelDispensableRxCodesBase, which is generated from a template
    /// and should not be modified.  Any changes to the definition of the entity objects should be made to MyEntitySchema.xml rather than
    /// the derived entity object classes.  Objects which are tagged as entity enhancements can be modified and will not be regenerated.</summary>
    public class RelDispensableRxCodes : RelDispensableRxCodesBase
    {
        #region Constructor

        /// <summary>
        /// Entity over the generated base for dispensable drug code relations. Schema changes
        /// belong in the schema file, not in this class.
        /// </summary>
        protected internal RelDispensableRxCodes(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }

        #endregion
    }
    #endregion
}
