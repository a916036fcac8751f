namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    #region RelCP_CarePlan_CP_Goal
    /// <summary>
    /// RelCP_CarePlan_CP_Goal is an entity defined by the abstract RelCP_CarePlan_CP_GoalBase, which is generated from a template
    /// and should not be modified.  Any changes to the definition of the entity objects should be made to MyEntitySchema.xml rather than
    /// the derived entity object classes.  Objects which are tagged as entity enhancements can be modified and will not be regenerated.</summary>
    public class RelCP_CarePlan_CP_Goal : RelCP_CarePlan_CP_GoalBase
    {
        #region Constructor

        /// <summary>
        /// Entity linking a care plan to a goal. Its fields come only from the generated base, so
        /// schema changes belong in the schema file.
        /// </summary>
        protected internal RelCP_CarePlan_CP_Goal(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }

        #endregion
    }
    #endregion
}
