/*
 * Typed relation collection for ViewInsurancePromise entities reached from another entity object
 * through a named relation. Each list method asks the context's EntityMapFactory for a new, empty
 * typed list, fills it with a base helper, and returns it. The constructors and Find pass straight
 * through to ObjectRelationBase.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewInsurancePromiseRelation : ObjectRelationBase<ViewInsurancePromise>
	{
		public ViewInsurancePromiseRelation( IEntityObject eo, string aRelation ) :			base( eo, aRelation )
		{

		}

		/// <summary>
		/// The update and delete rules are handed to the base unchanged.
		/// </summary>
		public ViewInsurancePromiseRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) :			base( eo, aRelation, updateRule, deleteRule )
		{

		}

		new public IEntityObjectList<ViewInsurancePromise> GetReadOnlyList()
		{
			IEntityObjectList<ViewInsurancePromise> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePromise>();
			// The list is created empty first; the base helper then fills it and makes it
			// read-only.
			CopyToListAndMakeReadOnly( aList );
			return aList;
		}

		/// <summary>
		/// Sorts on one property name in the given direction.
		/// </summary>
		new public IEntityObjectList<ViewInsurancePromise> GetSortedList(
			string propName, SortDirection dir)
		{
			IEntityObjectList<ViewInsurancePromise> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePromise>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Sorts on several property names, all in the same direction.
		/// </summary>
		new public IEntityObjectList<ViewInsurancePromise> GetSortedList(
			string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewInsurancePromise> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePromise>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Order is decided entirely by the supplied comparer.
		/// </summary>
		new public IEntityObjectList<ViewInsurancePromise> GetSortedList(
			IComparer comparer)
		{
			IEntityObjectList<ViewInsurancePromise> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePromise>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Casts the base Find result; the cast throws InvalidCastException if a different list
		/// type comes back.
		/// </summary>
		new public IEntityObjectList<ViewInsurancePromise> Find(string qualifierFormat,
			params object [] parameters)
		{
			return (IEntityObjectList<ViewInsurancePromise>) base.Find(qualifierFormat, parameters);
		}
	}
}
