/*
 * Typed wrapper over a relation whose members are ViewPatientEligibilityDates entities. Every list
 * method follows one pattern: ask the EntityMapFactory for a fresh, empty typed list, let the base
 * class copy the relation's members into it with the requested treatment, and return that list, so
 * each call hands back a new list object.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Data.SqlTypes;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewPatientEligibilityDatesRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientEligibilityDatesRelation : Neo.Framework.ObjectRelationBase<ViewPatientEligibilityDates>
	{
		public ViewPatientEligibilityDatesRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		
		/// <summary>
		/// The update and delete rules are handed to the base unchanged; the two-argument
		/// constructor leaves them to the base.
		/// </summary>
		public ViewPatientEligibilityDatesRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule,System.Data.Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule) { }

		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientEligibilityDates>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> GetSortedList (string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientEligibilityDates>();
			// Sorts the copy by one property in the given direction; the next overload does the
			// same with several property names, and the one after with a caller-supplied
			// IComparer.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> GetSortedList (string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientEligibilityDates>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> GetSortedList (IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientEligibilityDates>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public Neo.Core.IEntityObjectList<ViewPatientEligibilityDates> Find(string qualifierFormat, params object[] parameters)
		{
			// The base search returns an untyped list, cast here to the typed interface.
			Neo.Core.IEntityObjectList rawList = base.Find(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ViewPatientEligibilityDates>)rawList;
		}
	}
}
