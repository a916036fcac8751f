/*
 * Gives typed access to the ListPharmacyClearinghouse objects that an entity reaches through a
 * named relation, built on ObjectRelationBase. Each list method asks the context's
 * EntityMapFactory for a new empty entity list. The base then copies the related objects into that
 * list, either making it read-only or sorting it, and the method returns the list. Callers
 * therefore get a separate list on every call. Find only casts the base qualifier-format search to
 * the typed list.
 */
#region Using Directives

using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;

#endregion

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListPharmacyClearinghouseRelation : ObjectRelationBase<ListPharmacyClearinghouse>
	{
		
		public ListPharmacyClearinghouseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// This overload also hands the base the System.Data.Rule values to apply on update and on
		/// delete.
		/// </summary>
		public ListPharmacyClearinghouseRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		public IEntityObjectList<ListPharmacyClearinghouse> GetReadOnlyList()
		{
			IEntityObjectList<ListPharmacyClearinghouse> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPharmacyClearinghouse>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ListPharmacyClearinghouse> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPharmacyClearinghouse> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPharmacyClearinghouse>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Sorts the copy by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ListPharmacyClearinghouse> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPharmacyClearinghouse> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPharmacyClearinghouse>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Ordering is left entirely to the caller's comparer.
		/// </summary>
		public IEntityObjectList<ListPharmacyClearinghouse> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListPharmacyClearinghouse> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPharmacyClearinghouse>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// The `new` modifier hides the base Find so the result comes back typed.
		/// </summary>
		public new IEntityObjectList<ListPharmacyClearinghouse> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListPharmacyClearinghouse>) base.Find(qualifierFormat, parameters);
		}
	}
}
