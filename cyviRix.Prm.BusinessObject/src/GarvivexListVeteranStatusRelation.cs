/*
 * Wraps a named relation of the given entity object as typed GarvivexListVeteranStatus lists. Each
 * getter creates a fresh empty list from the context's map factory, has the base copy the related
 * objects into it, either read-only or sorted, and returns that new list.
 */
using System.Collections;
namespace cyviRix.Prm.BusinessObject {
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
/// <summary>
/// Relation wrapper over a set of GarvivexListVeteranStatus objects, returning typed copies of the
/// related list.
/// </summary>
[ExcludeFromCodeCoverage]
public class GarvivexListVeteranStatusRelation : ObjectRelationBase<GarvivexListVeteranStatus> {
	public GarvivexListVeteranStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
	/// <summary>
	/// Passes the update and delete rules through to the base along with the relation name.
	/// </summary>
	public GarvivexListVeteranStatusRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

	public IEntityObjectList<GarvivexListVeteranStatus> GetReadOnlyList() {
		IEntityObjectList<GarvivexListVeteranStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListVeteranStatus>();
		CopyToListAndMakeReadOnly(list);
		return list;
	}

	/// <summary>
	/// The base sorts on the named property in the given direction, and a new list is built on
	/// every call.
	/// </summary>
	public IEntityObjectList<GarvivexListVeteranStatus> GetSortedList(string propName, SortDirection dir) {
		IEntityObjectList<GarvivexListVeteranStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListVeteranStatus>();
		CopyToListAndSort(list, propName, dir);
		return list;
	}

	public IEntityObjectList<GarvivexListVeteranStatus> GetSortedList(string[] propertyNames, SortDirection dir) {
		IEntityObjectList<GarvivexListVeteranStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListVeteranStatus>();
		CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	/// <summary>
	/// Leaves the ordering entirely to the supplied comparer.
	/// </summary>
	public IEntityObjectList<GarvivexListVeteranStatus> GetSortedList(IComparer comparer) {
		IEntityObjectList<GarvivexListVeteranStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListVeteranStatus>();
		CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// The base builds and applies the qualifier; only the cast to the typed list happens here.
	/// </summary>
	public IEntityObjectList<GarvivexListVeteranStatus> Find(string qualifierFormat, params object[] parameters) {
		return (IEntityObjectList<GarvivexListVeteranStatus>) base.Find(qualifierFormat, parameters);
	}
}
}
