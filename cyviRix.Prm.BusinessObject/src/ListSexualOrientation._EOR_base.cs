/*
 * Typed wrapper over the related-object collection of one entity relation, returning lists of
 * ListSexualOrientation. Each list method creates a fresh, empty list from the context's
 * EntityMapFactory. The base class then fills it with the related objects, either made read-only
 * or sorted by one property, several properties or a comparer. Callers get a separate list object
 * rather than the relation itself.
 */
using System.Data;
using System.Collections;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
#region ListSexualOrientationRelation
	[ExcludeFromCodeCoverage]
	public class ListSexualOrientationRelation : ObjectRelationBase<ListSexualOrientation>
	{
		public ListSexualOrientationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		/// <summary>
		/// This overload passes explicit update and delete rules to the base; the one above leaves
		/// them to the base constructor.
		/// </summary>
		public ListSexualOrientationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		public IEntityObjectList<ListSexualOrientation> GetReadOnlyList()
		{
			IEntityObjectList<ListSexualOrientation> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListSexualOrientation>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		public IEntityObjectList<ListSexualOrientation> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListSexualOrientation> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListSexualOrientation>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		public IEntityObjectList<ListSexualOrientation> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListSexualOrientation> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListSexualOrientation>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		public IEntityObjectList<ListSexualOrientation> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListSexualOrientation> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListSexualOrientation>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		/// <summary>
		/// Delegates to the base Find and only casts the result to the typed list.
		/// </summary>
		public new IEntityObjectList<ListSexualOrientation> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListSexualOrientation>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
