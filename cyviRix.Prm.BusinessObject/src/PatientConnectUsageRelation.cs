/*
 * Gives typed access to the PatientConnectUsage objects reached through a named relation of an
 * entity. Each accessor asks the ObjectContext's EntityMapFactory for a new, empty typed list and
 * passes it to a copy helper in ObjectRelationBase. The caller gets a fresh list each time rather
 * than the relation's own collection.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Neo.Framework;

using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis ;
using System.Data.Common;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class PatientConnectUsageRelation : ObjectRelationBase<PatientConnectUsage>
	{
		/// <summary>
		/// Both constructors pass straight to the base class; the second also supplies update and
		/// delete rules.
		/// </summary>
		public PatientConnectUsageRelation(IEntityObject eo, string aRelation) 
			: base(eo, aRelation)
		{
		}
		
		public PatientConnectUsageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
			
		/// <summary>
		/// Builds a new list on every call, so repeated calls return distinct read-only lists.
		/// </summary>
		public IEntityObjectList<PatientConnectUsage> GetReadOnlyList()
		{
			IEntityObjectList<PatientConnectUsage> ret = ObjectContext.EntityMapFactory.CreateEntityList<PatientConnectUsage>();
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}

		/// <summary>
		/// Sorts the copy by one property in the given direction; the relation itself is not
		/// reordered.
		/// </summary>
		public IEntityObjectList<PatientConnectUsage> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientConnectUsage> ret = ObjectContext.EntityMapFactory.CreateEntityList<PatientConnectUsage>();
			CopyToListAndSort(ret, propName, dir);
			return ret;
		}
	
		/// <summary>
		/// Sorts the copy by several properties, in the order they appear in the array.
		/// </summary>
		public IEntityObjectList<PatientConnectUsage> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientConnectUsage> ret = ObjectContext.EntityMapFactory.CreateEntityList<PatientConnectUsage>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}

		/// <summary>
		/// Takes a non-generic IComparer, so the comparer receives the items as object.
		/// </summary>
		public IEntityObjectList<PatientConnectUsage> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PatientConnectUsage> ret = ObjectContext.EntityMapFactory.CreateEntityList<PatientConnectUsage>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}

		/// <summary>
		/// Casts the base result to the typed list interface. If the base returns a list that does
		/// not implement it, the cast throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<PatientConnectUsage> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PatientConnectUsage>)base.Find(qualifierFormat, parameters);
		}
	}
}
