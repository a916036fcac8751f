using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provides a typed RelReimbursementRuleEnforced factory object.  This factory is available from one of the 
    /// following locations.  If this factory is not available, run the EntityMapGenerator
    /// code generator to produce the RelReimbursementRuleEnforcedFactory class.
    /// <list type="table">
    /// <listheader><term>Available from</term><description>Property Invoked</description></listheader>
    /// <item><term><see cref="RelReimbursementRuleEnforced.Factory">RelReimbursementRuleEnforced.Factory</see> (static factory)</term><description><c>RelReimbursementRuleEnforced.Factory</c></description></item>
    /// <item><term><see cref="RelReimbursementRuleEnforcedRelation">RelReimbursementRuleEnforcedRelation</see> (relational factory)</term><description><c>{ParentEntityObject}.RelReimbursementRuleEnforcedRelation.Factory</c></description></item>
    /// <item><term><see cref="ObjectContext.EntityMapFactory">ObjectContext.EntityMapFactory</see> (factory for all objects)</term><description><c>{ObjectContext}.EntityMapFactory.GetFactoryForType(typeof(RelReimbursementRuleEnforced))</c></description></item>
    /// </list>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelReimbursementRuleEnforcedFactory : ObjectFactoryTable<RelReimbursementRuleEnforced>
    {
        /// <summary>
        /// Typed factory bound to one ObjectContext; each Guid overload wraps the key in a
        /// one-element array because the primary key has a single column.
        /// </summary>
        public RelReimbursementRuleEnforcedFactory( ObjectContext context ) : base(context) {
        }

        /// <summary>
        /// Creates the object with the given primary key, which it uses instead of a generated one.
        /// </summary>
        public RelReimbursementRuleEnforced CreateObject( System.Guid pkvalue ) {
            return (RelReimbursementRuleEnforced)base.CreateObject( new object[] {pkvalue} );
        }

        /// <summary>
        /// Calls ReloadObject with the key and returns the object as it is reloaded.
        /// </summary>
        public RelReimbursementRuleEnforced ReplaceObject( System.Guid arg0 ) {
            return base.ReloadObject( new object[] { arg0 } );
        }

        public RelReimbursementRuleEnforced FindObject( System.Guid arg0 ) {
            return (RelReimbursementRuleEnforced)base.FindObject( new object[] { arg0 } );
        }

        public new IEntityObjectList<RelReimbursementRuleEnforced> Find( Qualifier q ) {
            // This implementation will not return new objects created in memory and not persisted in the base Find method but we won't replace those new objects.
            return base.Find(q);
        }

        public IEntityObjectList<RelReimbursementRuleEnforced> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        public IEntityObjectList<RelReimbursementRuleEnforced> FetchEntityList( string sSPName, params object[] args ) {
            // This implementation will not return new objects created in memory and not persisted in the base FindStoredProcedure method but we won't replace those new objects.
            return (IEntityObjectList<RelReimbursementRuleEnforced>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<RelReimbursementRuleEnforced> FindAllObjects() {
            // This implementation will not return new objects created in memory and not persisted in the base FindAllObjects method but we won't replace those new objects.
            return (IEntityObjectList<RelReimbursementRuleEnforced>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the context and replaces unsaved in-memory
        /// objects with the versions returned by the stored procedure.
        /// </summary>
        public IEntityObjectList<RelReimbursementRuleEnforced> ReplaceEntityList( string sSPName, params object[] args ) {
            // Replaces any new objects created in memory and not persisted in the base EntityObjectList with the database version since the stored procedure was executed.
            return (IEntityObjectList<RelReimbursementRuleEnforced>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Returns a list of hydrated objects that are limited to the specified count.  The entries
        /// in the list will be the contents of the entire table subject to the specified qualifier that
        /// are not already <see cref="EntityObject.MarkedForDelete">marked for delete</see>.
        /// </summary>
        /// <param name="limit">The maximum number of rows to return in the list.</param>
        /// <param name="qualifierFormat">The qualifier string used in finding the whole list.</param>
        /// <param name="parameters">Array of objects that will replace the parameter symbols '@@0', '@@1', '@@2', ect. in the where clause.</param>
        /// <returns>An EntityObjectList of the hydrated objects contained in the model.  If the table
        /// has no rows, EmptyList is returned.</returns>
        public IEntityObjectList<RelReimbursementRuleEnforced> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // This implementation will not return new objects created in memory and not persisted in the base FindWithLimit method but we won't replace those new objects.
            return (IEntityObjectList<RelReimbursementRuleEnforced>)base.FindWithLimit(limit, q);
        }
    }
}
