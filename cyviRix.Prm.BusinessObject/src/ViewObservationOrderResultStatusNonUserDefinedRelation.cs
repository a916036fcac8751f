/*
 * Wraps a relation, named by aRelation on an owning entity, whose members are
 * ViewObservationOrderResultStatusNonUserDefined view entities. Each list method asks the
 * context's EntityMapFactory for a new empty typed list, lets the base class fill it with the
 * relation's members, and returns that list, so callers get a separate list rather than the
 * relation itself. Find instead forwards a qualifier format to the base search and casts the
 * result to the typed list.
 */
#pragma warning disable

#region Using Directives
using System.Data;
using System.Collections;

using Neo.Framework;
using Neo.Core;
#endregion

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationOrderResultStatusNonUserDefinedRelation : ObjectRelationBase<ViewObservationOrderResultStatusNonUserDefined>
	{
		/// <summary>
		/// Leaves the update and delete rules to the base class; the four-argument constructor
		/// passes them in explicitly.
		/// </summary>
		public ViewObservationOrderResultStatusNonUserDefinedRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		// Note that the compiler will not generate a default constructor for a class that defines other constructors.
		public ViewObservationOrderResultStatusNonUserDefinedRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The base class copies the members into the new list and then makes that list read-only.
		/// </summary>
		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> GetReadOnlyList()
		{
			IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderResultStatusNonUserDefined>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property name in the given direction; the overloads below take several
		/// names or a custom IComparer.
		/// </summary>
		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderResultStatusNonUserDefined>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderResultStatusNonUserDefined>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationOrderResultStatusNonUserDefined>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewObservationOrderResultStatusNonUserDefined>)base.Find(qualifierFormat, parameters);
		}
	}
}
