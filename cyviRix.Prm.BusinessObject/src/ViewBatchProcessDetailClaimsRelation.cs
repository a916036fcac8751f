/*
 * Gives a typed view of a relation from an owning entity to claims batch detail objects. Each list
 * method asks the context's EntityMapFactory for a new empty typed list, fills it with a
 * base-class copy helper, and returns it. As a result, callers get a separate list each time
 * instead of the relation's own collection.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailClaimsRelation : ObjectRelationBase<ViewBatchProcessDetailClaims>
	{
		#region Constructors
		public ViewBatchProcessDetailClaimsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed to the base class with the owner and relation
		/// name.
		/// </summary>
		public ViewBatchProcessDetailClaimsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// The returned list is a copy made read-only, so adding to it does not change the
		/// relation.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailClaims> GetReadOnlyList()
		{
			IEntityObjectList<ViewBatchProcessDetailClaims> result = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailClaims>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Sorts the copy by one property in the given direction. The overloads below take several
		/// property names or an IComparer instead.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailClaims> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewBatchProcessDetailClaims> result = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailClaims>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		public IEntityObjectList<ViewBatchProcessDetailClaims> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewBatchProcessDetailClaims> result = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailClaims>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		public IEntityObjectList<ViewBatchProcessDetailClaims> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewBatchProcessDetailClaims> result = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailClaims>();
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewBatchProcessDetailClaims> Find(string qualifierFormat, params object[] parameters) 
		{
		    return (IEntityObjectList<ViewBatchProcessDetailClaims>) base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
}
