/*
 * Wraps the relation from an owning entity object to its NDD_DuplicateTherapy objects and hands
 * out typed copies: read-only, sorted three ways, or filtered. Each copy method first asks the
 * object context's entity map factory for an empty typed list, then lets a base-class routine fill
 * it.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Related-object list for duplicate-therapy rows; each method returns a new list and leaves
	/// the relation unchanged.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NDD_DuplicateTherapyRelation : ObjectRelationBase<NDD_DuplicateTherapy>
	{
		/// <summary>
		/// This overload passes no update or delete rule to the base class.
		/// </summary>
		public NDD_DuplicateTherapyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public NDD_DuplicateTherapyRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// The returned copy is read-only.
		/// </summary>
		public IEntityObjectList<NDD_DuplicateTherapy> GetReadOnlyList()
		{
			// The empty list must exist before the copy, since the base routine fills the list it
			// is given.
			IEntityObjectList<NDD_DuplicateTherapy> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DuplicateTherapy>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<NDD_DuplicateTherapy> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<NDD_DuplicateTherapy> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DuplicateTherapy>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Properties are applied in array order with one shared direction.
		/// </summary>
		public IEntityObjectList<NDD_DuplicateTherapy> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<NDD_DuplicateTherapy> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DuplicateTherapy>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// The comparer receives NDD_DuplicateTherapy objects, so it must accept that type.
		/// </summary>
		public IEntityObjectList<NDD_DuplicateTherapy> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<NDD_DuplicateTherapy> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DuplicateTherapy>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public IEntityObjectList<NDD_DuplicateTherapy> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns an untyped list; this cast throws InvalidCastException if that
			// list is not an IEntityObjectList of NDD_DuplicateTherapy.
			return (IEntityObjectList<NDD_DuplicateTherapy>) base.Find(qualifierFormat, parameters);
		}
	}
}
