using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a typed relationship to ERAProviderAdjustment for easy access and filtering.
	/// <br></br>
	/// Use the relation to filter, fetch, sort, and find associated ERAProviderAdjustment objects.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ERAProviderAdjustmentRelation : ObjectRelationBase<ERAProviderAdjustment>
	{
		/// <summary>
		/// This is the generated constructor used to ensure relation instances use the right subclass for all relationships.
		/// </summary>
		public ERAProviderAdjustmentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules passed here govern how changes to the parent spread to these
		/// child objects.
		/// </summary>
		public ERAProviderAdjustmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Useful internal method for more complex relations.  Can be used to populate a full list of items, make them read-only, then copy them to an assignable list.
		/// <br></br>
		/// Using the relation itself, pass the result of this method into the GetMutableList method.
		/// </summary>
		public IEntityObjectList<ERAProviderAdjustment> GetReadOnlyList()
		{
			// return read-only items, but wrap them in a mutable list
			IEntityObjectList<ERAProviderAdjustment> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAProviderAdjustment>();
			// The items copied into l become read-only while l itself stays a list that can be
			// added to or removed from.
			base.CopyToListAndMakeReadOnly(l);
			// Pass this list to GetMutableList on the relation when an assignable copy is needed.
			return l;
		}

		/// <see cref="ObjectRelationBase.GetSortedList"/>
		public IEntityObjectList<ERAProviderAdjustment> GetSortedList(string propName, SortDirection dir)
		{
			// Sorts a new copy, so the order of the relation itself stays unchanged.
			IEntityObjectList<ERAProviderAdjustment> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAProviderAdjustment>();
			base.CopyToListAndSort(l, propName, dir);
			return l;
		}

		/// <see cref="ObjectRelationBase.GetSortedList"/>
		public IEntityObjectList<ERAProviderAdjustment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Properties are compared in array order, the first name deciding and later names
			// breaking ties.
			IEntityObjectList<ERAProviderAdjustment> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAProviderAdjustment>();
			base.CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		/// <see cref="ObjectRelationBase.GetSortedList"/>
		public IEntityObjectList<ERAProviderAdjustment> GetSortedList(IComparer comparer)
		{
			// The comparer sees only the copied items in l, not the relation's own list.
			IEntityObjectList<ERAProviderAdjustment> l = ObjectContext.EntityMapFactory.CreateEntityList<ERAProviderAdjustment>();
			base.CopyToListAndSort(l, comparer);
			return l;
		}

		/// <see cref="ObjectRelationBase.Find"/>
		public IEntityObjectList<ERAProviderAdjustment> Find(string qualifierFormat, params object[] parameters)
		{
			// The filter applies only to adjustments under this relation's parent, not to the
			// whole table.
			return (IEntityObjectList<ERAProviderAdjustment>)base.Find(qualifierFormat, parameters);
		}
	}
}
