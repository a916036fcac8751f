/*
 * Wraps one named relation of an entity object whose related items are NDD_DosingOrderInformation,
 * returning them as typed lists. Each list method creates a fresh empty list through
 * ObjectContext.EntityMapFactory and has the base class copy the related objects into it, made
 * read-only or sorted. Every call therefore returns a new list. Find forwards a qualifier format
 * and parameters to the base and casts the result.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class NDD_DosingOrderInformationRelation : ObjectRelationBase<NDD_DosingOrderInformation>
	{
		public NDD_DosingOrderInformationRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also passes System.Data.Rule values for updates and deletes to the base, along with the
		/// owning object and relation name.
		/// </summary>
		public NDD_DosingOrderInformationRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<NDD_DosingOrderInformation> GetReadOnlyList()
		{
			IEntityObjectList<NDD_DosingOrderInformation> _list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DosingOrderInformation>();
			CopyToListAndMakeReadOnly(_list);

			return _list;
		}


		/// <summary>
		/// Sorts by one property name in the given direction; the next overload takes an array of
		/// names instead.
		/// </summary>
		public IEntityObjectList<NDD_DosingOrderInformation> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<NDD_DosingOrderInformation> _list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DosingOrderInformation>();
			CopyToListAndSort(_list, propName, dir);
			return _list;
		}

		public IEntityObjectList<NDD_DosingOrderInformation> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<NDD_DosingOrderInformation> _list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DosingOrderInformation>();
			CopyToListAndSort(_list, propertyNames, dir);
			return _list;
		}

#region IComparer sort

		/// <summary>
		/// The supplied non-generic IComparer decides the order, not property names.
		/// </summary>
		public IEntityObjectList<NDD_DosingOrderInformation> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<NDD_DosingOrderInformation> _list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DosingOrderInformation>();
			CopyToListAndSort(_list, comparer);
			return _list;
		}
#endregion IComparer sort
#region Find with Qualifier

		public IEntityObjectList<NDD_DosingOrderInformation> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<NDD_DosingOrderInformation>)base.Find(qualifierFormat, parameters);
		}

#endregion Find with Qualifier
	}
}

#pragma warning restore 1591
