/*
 * Exposes the SuperbillDental entities reached through one named relation of an owning entity
 * object as typed lists. Each getter asks the object context's EntityMapFactory for a new empty
 * list, has a base-class helper fill it (read-only or sorted), and returns it, while Find passes
 * its query to the base and casts the result.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class SuperbillDentalRelation : ObjectRelationBase<SuperbillDental>
	{
		public SuperbillDentalRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public SuperbillDentalRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		/// <summary>
		/// A new list object is created on every call, so callers never share one returned list.
		/// </summary>
		public IEntityObjectList<SuperbillDental> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillDental>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<SuperbillDental> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillDental>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<SuperbillDental> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillDental>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<SuperbillDental> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillDental>();
			CopyToListAndSort(list, comparer);
			return list;
		}
 public IEntityObjectList<SuperbillDental> Find(string qualifierFormat, params object[] parameters)
    {
        // Casting through object lets this compile whatever static type the base Find returns, and
        // it throws InvalidCastException at run time if the returned list is not an
        // IEntityObjectList of SuperbillDental.
        return (IEntityObjectList<SuperbillDental>)(object)base.Find(qualifierFormat, parameters);
    }
	}
}
#pragma warning restore 1591
