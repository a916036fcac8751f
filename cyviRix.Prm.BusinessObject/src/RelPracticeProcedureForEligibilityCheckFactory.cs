/*
 * Gives typed access to RelPracticeProcedureForEligibilityCheck objects through the generic table
 * factory of one ObjectContext. Each key-based method wraps its single Guid in a one-element key
 * array. Each query method either passes a Qualifier through or first builds one from a format
 * string and parameters. Results from the base come back cast to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;
	/// <exclude/>
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[ExcludeFromCodeCoverage]
	public class RelPracticeProcedureForEligibilityCheckFactory : Neo.Framework.ObjectFactoryTable<RelPracticeProcedureForEligibilityCheck> { 
        public RelPracticeProcedureForEligibilityCheckFactory(Neo.Core.ObjectContext context) : base(context) {}
		/// <summary>
		/// The one-element array matches the single Guid primary-key column.
		/// </summary>
		public RelPracticeProcedureForEligibilityCheck CreateObject(System.Guid pkvalue) 
		{
		    return base.CreateObject(new object[] { pkvalue });
		}
		/// <summary>
		/// Delegates to the base ReloadObject under the name ReplaceObject.
		/// </summary>
		public new RelPracticeProcedureForEligibilityCheck ReplaceObject(System.Guid arg0) 
		{
		    return base.ReloadObject(new object[] { arg0 });
		}        
		public new RelPracticeProcedureForEligibilityCheck FindObject(System.Guid arg0) 
		{
		    return base.FindObject(new object[] { arg0 });
		}
		public new IEntityObjectList<RelPracticeProcedureForEligibilityCheck> Find(Neo.Core.Qualifier q) {
		    return base.Find(q);
		}
		/// <summary>
		/// Builds the Qualifier from the format string and parameters, then runs the same search as
		/// Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<RelPracticeProcedureForEligibilityCheck> Find(string qualifierFormat, params object[] parameters) {
		    var qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		    return base.Find(qualifier);
		}
		/// <summary>
		/// Runs the named stored procedure with args. The cast throws InvalidCastException if the
		/// base returns a list of another type.
		/// </summary>
		public IEntityObjectList<RelPracticeProcedureForEligibilityCheck> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelPracticeProcedureForEligibilityCheck>)base.FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<RelPracticeProcedureForEligibilityCheck> FindAllObjects() {
		    return (IEntityObjectList<RelPracticeProcedureForEligibilityCheck>)base.FindAllObjects();
		}
		public IEntityObjectList<RelPracticeProcedureForEligibilityCheck> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelPracticeProcedureForEligibilityCheck>)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Builds the qualifier the same way as Find, then caps the result count at limit.
		/// </summary>
		public new IEntityObjectList<RelPracticeProcedureForEligibilityCheck> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelPracticeProcedureForEligibilityCheck>)base.FindWithLimit(limit, qualifier);
		}
	}
}
