using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    #region RelDiseaseGroupDisease
    /// <summary>
    /// RelDiseaseGroupDisease is an entity defined by the abstract RelDiseaseGroupDiseaseBase, which is generated from a template
    /// and should not be modified.</summary>
    public class RelDiseaseGroupDisease : RelDiseaseGroupDiseaseBase
    {
        #region Constructor

        /// <summary>
        /// Entity linking a disease group to a disease, built from a DataRow within a Neo context.
        /// </summary>
        protected internal RelDiseaseGroupDisease(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }

        #endregion
    }
    #endregion
}
