/*
 * Provides typed access to a set of AR_RelLedgerTag objects reached from an owning entity through
 * a named relation, with optional update and delete rules passed to ObjectRelationBase. Each list
 * accessor asks EntityMapFactory for a new empty typed list and lets the base class copy the
 * relation's members into it, making it read-only or sorting it. Find casts the base result to the
 * typed list.
 */
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    // Relations for AR_RelLedgerTag
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AR_RelLedgerTagRelation : ObjectRelationBase<AR_RelLedgerTag>
	{
		public AR_RelLedgerTagRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
			// Intentionally left blank
		}

		public AR_RelLedgerTagRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
			// Intentionally left blank
		}

		public IEntityObjectList<AR_RelLedgerTag> GetReadOnlyList()
		{
			// The returned list is a read-only copy, so changes to the relation afterwards do not
			// show in it.
			IEntityObjectList<AR_RelLedgerTag> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerTag>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<AR_RelLedgerTag> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_RelLedgerTag> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerTag>();
			// The sort uses the named property and direction; the other overloads take several
			// property names or a custom comparer.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<AR_RelLedgerTag> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_RelLedgerTag> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerTag>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<AR_RelLedgerTag> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<AR_RelLedgerTag> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerTag>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<AR_RelLedgerTag> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base result is not a typed
			// AR_RelLedgerTag list.
			return (IEntityObjectList<AR_RelLedgerTag>) base.Find(qualifierFormat, parameters);
		}

		//BEGIN CUSTOM CODE
		//Custom codes and modification here will stay on the next code generation
		//END CUSTOM CODE
	}
}
