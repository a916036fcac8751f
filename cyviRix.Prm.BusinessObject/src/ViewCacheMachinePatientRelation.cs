using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core.Qualifiers;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over the relation between a ViewCacheMachine and its patient rows. Each Get
	/// method builds a new list, so changing a returned list does not alter the relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewCacheMachinePatientRelation
		: ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewCacheMachinePatient>
	{ 
		public ViewCacheMachinePatientRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}

		public ViewCacheMachinePatientRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{
		}

		public IEntityObjectList<cyviRix.Prm.BusinessObject.ViewCacheMachinePatient> GetReadOnlyList()
		{
			var ret = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewCacheMachinePatient>();
			// The returned list is made read-only; adding to it is not supported.
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}

		public IEntityObjectList<ViewCacheMachinePatient > GetSortedList(String propName, SortDirection dir)
		{
			var ret = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewCacheMachinePatient>();
			// The sort order depends on the named property and the direction; several names sort
			// by each in turn.
			CopyToListAndSort(ret, propName,dir);
			return ret;
		}

		public IEntityObjectList<ViewCacheMachinePatient > GetSortedList(String[] propertyNames, SortDirection dir)
		{
			var ret = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewCacheMachinePatient>();
			CopyToListAndSort(ret, propertyNames,dir);
			return ret;
		}

		public IEntityObjectList<ViewCacheMachinePatient > GetSortedList(System.Collections.IComparer comparer)
		{
			var ret = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.ViewCacheMachinePatient>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}

		/// <summary>
		/// The Find method finds records in the database only if they are related to the passed-in
		/// cyviRix.Prm.BusinessObject.ViewCacheMachine.  If the passed-in cyviRix.Prm.BusinessObject.ViewCacheMachine has not yet been
		/// saved then no results are found.  Records that are related to the parent but not yet
		/// committed or are NEW or DELETED are not included.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<ViewCacheMachinePatient> Find(String qualifierFormat, params Object[] parameters)
		{
			// The double cast through object converts the base result to the typed list; it fails
			// at runtime if the base returns another list type.
			return (IEntityObjectList<ViewCacheMachinePatient>)(object)base.Find(qualifierFormat, parameters);
		}
	}
}
