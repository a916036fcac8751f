/*
 * Offers typed loading, creating and querying of RelReimbursementRuleProcedure objects over
 * ObjectFactoryTable for one ObjectContext. Each method wraps its arguments and casts the base
 * result to the typed list or object. Qualifier-string overloads build a Qualifier with
 * Qualifier.Format before delegating.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelReimbursementRuleProcedureFactory : ObjectFactoryTable<RelReimbursementRuleProcedure>
	{
		public RelReimbursementRuleProcedureFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// The single Guid key is wrapped in a one-element array, as the base method takes
		/// composite keys.
		/// </summary>
		public RelReimbursementRuleProcedure CreateObject(System.Guid pkvalue) { return base.CreateObject(new object[] {pkvalue}); }
	 	/// <summary>
	 	/// Delegates to ReloadObject with the key wrapped the same way.
	 	/// </summary>
	 	public RelReimbursementRuleProcedure ReplaceObject(System.Guid arg0) { return base.ReloadObject(new object[] {arg0}); }
	 	public RelReimbursementRuleProcedure FindObject(System.Guid arg0) { return base.FindObject(arg0); }
		public IEntityObjectList<RelReimbursementRuleProcedure> Find(Qualifier q) { return base.Find(q); }
		public IEntityObjectList<RelReimbursementRuleProcedure> Find(string qualifierFormat, params object[] parameters) { var q = Qualifier.Format(qualifierFormat, parameters); return this.Find(q); }
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<RelReimbursementRuleProcedure> FetchEntityList(string sSPName, params Object[] args) { return (IEntityObjectList<RelReimbursementRuleProcedure>)base.FindStoredProcedure(sSPName, args); }
		public IEntityObjectList<RelReimbursementRuleProcedure> FindAllObjects() { return (IEntityObjectList<RelReimbursementRuleProcedure>)base.FindAllObjects(); }
		/// <summary>
		/// Unlike the other methods, this goes through the context rather than the factory's own
		/// base methods.
		/// </summary>
		public IEntityObjectList<RelReimbursementRuleProcedure> ReplaceEntityList(string sSPName, params Object[] args) { return (IEntityObjectList<RelReimbursementRuleProcedure>)base.Context.ReplaceEntityList(sSPName, args); }
		public IEntityObjectList<RelReimbursementRuleProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { var q = Qualifier.Format(qualifierFormat, parameters); return (IEntityObjectList<RelReimbursementRuleProcedure>)base.FindWithLimit(limit, q); }}
}
