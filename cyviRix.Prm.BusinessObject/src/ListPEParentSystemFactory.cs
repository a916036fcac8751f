/*
 * Typed front end to ObjectFactoryTable for ListPEParentSystem entities: each method forwards to
 * the matching base or context call and casts the untyped result to a ListPEParentSystem or a list
 * of them. The string-based Find and FindWithLimit first build a Qualifier from a format string
 * and its parameters.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListPEParentSystemFactory : ObjectFactoryTable<ListPEParentSystem> {
		public ListPEParentSystemFactory(ObjectContext context) : base(context) { }
		public ListPEParentSystem CreateObject(Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Forwards to the base ReloadObject for the given key.
		/// </summary>
		public ListPEParentSystem ReplaceObject(Guid arg0) {
			return base.ReloadObject(arg0);
		}
		public ListPEParentSystem FindObject(Guid arg0) {
			return (ListPEParentSystem) base.FindObject(arg0);
		}
		public IEntityObjectList<ListPEParentSystem> Find( Qualifier q ) {
			return (IEntityObjectList<ListPEParentSystem>) base.Find(q);
		}
		public IEntityObjectList<ListPEParentSystem> Find( string qualifierFormat , params object[] parameters ) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPEParentSystem>) base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base
		/// FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ListPEParentSystem> FetchEntityList( string sSPName , params object[] args ) {
			return (IEntityObjectList<ListPEParentSystem>) base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListPEParentSystem> FindAllObjects() {
			return (IEntityObjectList<ListPEParentSystem>) base.FindAllObjects();
		}
		public IEntityObjectList<ListPEParentSystem> ReplaceEntityList( string sSPName , params object[] args ) {
			// Goes through the context rather than the base class; casting through object first
			// lets the cast compile whatever type the context returns.
			return (Neo.Core.IEntityObjectList<ListPEParentSystem>) (object) Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListPEParentSystem> FindWithLimit( int limit , string qualifierFormat , params object[] parameters ) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPEParentSystem>) base.FindWithLimit(limit, q);
		}
	}
}
