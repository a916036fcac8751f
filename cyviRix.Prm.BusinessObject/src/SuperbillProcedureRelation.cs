/*
 * Wraps a named relation from one entity object to its SuperbillProcedure objects and hands out
 * typed lists of them. Each list method creates a new empty list through the context's entity map
 * factory and has the base class fill it. The base then either makes the list read-only or sorts
 * it by one property, by several properties or by a comparer.
 */
namespace cyviRix.Prm.BusinessObject {
	using Neo.Core;
	using System.Data;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SuperbillProcedureRelation : Neo.Framework.ObjectRelationBase<SuperbillProcedure> {
		public SuperbillProcedureRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation){}	
		
		public SuperbillProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule){}	
		
		public IEntityObjectList<SuperbillProcedure> GetReadOnlyList() {
			IEntityObjectList<SuperbillProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedure>();
			base.CopyToListAndMakeReadOnly(list); 
			return list;
		}
		
		/// <summary>
		/// This overload sorts by a single property; the array overload below sorts by several
		/// property names, using one direction for all of them.
		/// </summary>
		public IEntityObjectList<SuperbillProcedure> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<SuperbillProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedure>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
	 
		public IEntityObjectList<SuperbillProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
		{			
			IEntityObjectList<SuperbillProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedure>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<SuperbillProcedure> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<SuperbillProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedure>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
	 
		/// <summary>
		/// Hides the base Find only to cast its result to the typed list; the qualifier format and
		/// its parameters pass through unchanged.
		/// </summary>
		public new IEntityObjectList<SuperbillProcedure> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<SuperbillProcedure>) base.Find(qualifierFormat, parameters);
		}
	}
}
