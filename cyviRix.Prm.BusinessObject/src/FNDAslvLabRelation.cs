/*
 * Wraps a relation collection of FNDAslvLab objects that belongs to another entity object,
 * identified by a relation name and optionally by update and delete Rule values. Each list helper
 * asks ObjectContext.EntityMapFactory for an empty typed list. It then lets the base class copy
 * the related objects into it, either made read-only or sorted, and returns that list. Find casts
 * the base class's untyped result to the typed list.
 */
#pragma warning disable 1591 // disable warning about missing comments...
#pragma warning disable 162 // disable warning about unreachable code

namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class FNDAslvLabRelation : ObjectRelationBase<FNDAslvLab>
    {
        public FNDAslvLabRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        { }
        
        public FNDAslvLabRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        { }

		/// <summary>
		/// This returns a new list each time, so the related objects are copied rather than the
		/// relation itself being returned.
		/// </summary>
		public IEntityObjectList<FNDAslvLab> GetReadOnlyList()
		{
			IEntityObjectList<FNDAslvLab> list = ObjectContext.EntityMapFactory.CreateEntityList<FNDAslvLab>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorting uses the named property and direction. The three-argument overloads sort by
		/// several property names or by a caller's IComparer.
		/// </summary>
		public IEntityObjectList<FNDAslvLab> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<FNDAslvLab> list = ObjectContext.EntityMapFactory.CreateEntityList<FNDAslvLab>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<FNDAslvLab> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<FNDAslvLab> list = ObjectContext.EntityMapFactory.CreateEntityList<FNDAslvLab>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<FNDAslvLab> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<FNDAslvLab> list = ObjectContext.EntityMapFactory.CreateEntityList<FNDAslvLab>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The qualifier format and parameters are passed unchanged to the base Find.
		/// </summary>
		public IEntityObjectList<FNDAslvLab> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<FNDAslvLab>)base.Find(qualifierFormat, parameters);
		}
    }
}

#pragma warning restore 649
#pragma warning restore 162
#pragma warning restore 1591 //re-enable warning about missing comments...
