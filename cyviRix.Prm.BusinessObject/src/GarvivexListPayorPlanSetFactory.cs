/*
 * Gives typed access to GarvivexListPayorPlanSet entities keyed by a single Guid, passing each
 * call to the ObjectFactoryTable base or the shared ObjectContext and casting the untyped result
 * back to the entity or its list type.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
	public class GarvivexListPayorPlanSetFactory : ObjectFactoryTable<GarvivexListPayorPlanSet> {

		public GarvivexListPayorPlanSetFactory(ObjectContext context)  : base(context) { }

		public GarvivexListPayorPlanSet CreateObject(System.Guid pkvalue) {
			// The Guid is wrapped in a one-element array because the base works with key values as
			// object arrays.
			return CreateObject(new object[] {pkvalue});
		}	

		public GarvivexListPayorPlanSet ReplaceObject(System.Guid arg0) {
			// Despite its name, this calls the base ReloadObject with the one-part key.
			return (GarvivexListPayorPlanSet) base.ReloadObject(new object[] {arg0});
		}

		public GarvivexListPayorPlanSet FindObject(System.Guid arg0) {
			return (GarvivexListPayorPlanSet)  FindObject(new object[] {arg0});
		}

		public IEntityObjectList<GarvivexListPayorPlanSet> Find(Qualifier q) {
			return (IEntityObjectList<GarvivexListPayorPlanSet>) base.Find(q);
		}		

		public IEntityObjectList<GarvivexListPayorPlanSet> Find(string qualifierFormat, params object[] parameters) {
			// Builds the Qualifier from the format and parameters, then searches as
			// Find(Qualifier) does.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListPayorPlanSet>) base.Find(q);
		}
		
		public IEntityObjectList<GarvivexListPayorPlanSet> FetchEntityList(string sSPName, params Object[] args) {
			return (IEntityObjectList<GarvivexListPayorPlanSet>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<GarvivexListPayorPlanSet> FindAllObjects() {
			return (IEntityObjectList<GarvivexListPayorPlanSet>)base.FindAllObjects();
		}
				
		public IEntityObjectList<GarvivexListPayorPlanSet> ReplaceEntityList(string sSPName, params Object[] args) {
			// Goes through the context rather than the base factory, unlike FetchEntityList.
			return (IEntityObjectList<GarvivexListPayorPlanSet>) Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<GarvivexListPayorPlanSet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The limit is passed to the base unchanged.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<GarvivexListPayorPlanSet>) base.FindWithLimit(limit, q);
		}
	}
}
