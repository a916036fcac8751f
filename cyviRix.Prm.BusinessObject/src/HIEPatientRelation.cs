/*
 * Typed view over a relation that lists HIEPatient objects belonging to an owning entity. Each
 * list method asks the entity map factory for a new empty HIEPatient list and has the base fill
 * it. The list comes back read-only, or sorted by one property, several properties or a comparer,
 * and every call returns a new list.
 */
namespace cyviRix.Prm.BusinessObject
{ 
	using System.Collections; 
	using System.Data; 
	using Neo.Core; 
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HIEPatientRelation: ObjectRelationBase<HIEPatient>
	{
		public HIEPatientRelation(IEntityObject eo, string aRelation): base(eo, aRelation){}
		/// <summary>
		/// The update and delete rules are passed on to the base; the two-argument form leaves them
		/// to the base.
		/// </summary>
		public HIEPatientRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<HIEPatient> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<HIEPatient>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<HIEPatient> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<HIEPatient>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<HIEPatient> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<HIEPatient>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<HIEPatient> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<HIEPatient>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		public IEntityObjectList<HIEPatient> Find(string qualifierFormat, params object[] parameters)
		{
			// Casting through object lets the compiler accept the conversion whatever the base
			// return type is; a result of another type throws InvalidCastException at run time.
			return (IEntityObjectList<HIEPatient>)(object)base.Find(qualifierFormat, parameters); 
		}
	}
}
