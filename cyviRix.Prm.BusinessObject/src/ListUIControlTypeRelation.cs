/*
 * Typed wrapper over a relation from one entity object to its related ListUIControlType objects.
 * Each list method asks the context's EntityMapFactory for a new, empty ListUIControlType list,
 * has a base helper copy the related objects into it, and returns that list instead of the
 * relation itself.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListUIControlTypeRelation : ObjectRelationBase<ListUIControlType> 
	{
		public ListUIControlTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// This overload also passes update and delete rules to the base relation; the two-argument
		/// form leaves them to the base class.
		/// </summary>
		public ListUIControlTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

		/// <summary>
		/// The base helper copies the related objects into the new list and marks it read-only.
		/// </summary>
		public IEntityObjectList<ListUIControlType> GetReadOnlyList()
		{
			IEntityObjectList<ListUIControlType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIControlType>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Returns an EntityObjectList for the property of the related object.
		/// </summary>
		public IEntityObjectList<ListUIControlType> GetSortedList(string propName, SortDirection dir)
		{
			// The copy is sorted on one property in the given direction.
			IEntityObjectList<ListUIControlType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIControlType>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Returns an EntityObjectList for any property of the related object.
		/// </summary>
		public IEntityObjectList<ListUIControlType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The copy is sorted on several properties, all in the same direction.
			IEntityObjectList<ListUIControlType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIControlType>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Returns an EntityObjectList that was sorted with the specified comparer.
		/// </summary>
		public IEntityObjectList<ListUIControlType> GetSortedList(System.Collections.IComparer comparer)
		{
			// Ordering comes entirely from the supplied comparer.
			IEntityObjectList<ListUIControlType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIControlType>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Passes the format and parameters to the base Find and casts its result to the typed
		/// list.
		/// </summary>
		public IEntityObjectList<ListUIControlType> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListUIControlType>)base.Find(qualifierFormat, parameters);
		}
    }
}
