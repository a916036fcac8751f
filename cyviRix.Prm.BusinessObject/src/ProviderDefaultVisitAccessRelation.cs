/*
 * Wraps one named relation of a source entity as a collection of ProviderDefaultVisitAccess
 * objects. Each read method makes a new typed list from the EntityMapFactory, fills it from the
 * relation through a base copy method, and returns it. The relation's own contents are left as
 * they are. The optional update and delete rules are passed straight to the base constructor.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using System.Data;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ProviderDefaultVisitAccessRelation: ObjectRelationBase<ProviderDefaultVisitAccess>
	{
		public ProviderDefaultVisitAccessRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
		{
		}

		public ProviderDefaultVisitAccessRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> GetReadOnlyList()
		{
			// Each call returns a fresh read-only list. Later changes to the relation are not seen
			// through a list that has already been returned.
			IEntityObjectList<ProviderDefaultVisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultVisitAccess>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ProviderDefaultVisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultVisitAccess>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ProviderDefaultVisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultVisitAccess>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ProviderDefaultVisitAccess> list = ObjectContext.EntityMapFactory.CreateEntityList<ProviderDefaultVisitAccess>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> Find(string qualifierFormat, params object[] parameters)
		{
		    // Forwards the format and parameters to the base search and casts the untyped result
		    // to the typed list, which throws InvalidCastException if the result is of another
		    // type.
		    IEntityObjectList<ProviderDefaultVisitAccess> list = (IEntityObjectList<ProviderDefaultVisitAccess>)base.Find(qualifierFormat, parameters);
			return list;
		}
	}
}
