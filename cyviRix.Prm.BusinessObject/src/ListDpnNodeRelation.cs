using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using log4net;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class to encapsulate the relation of DpnNode to its associated objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDpnNodeRelation : ObjectRelationBase<ListDpnNode>
	{
		/// <summary>
		/// Constuctor to make sure the relation is inforced to make an instance of this class.
		/// </summary>
		/// <param name="eo">Entity Object that the relationship is linked to.</param>
		/// <param name="aRelation">Name of the relationship to link to.</param>
		public ListDpnNodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){ }

		/// <summary>
		/// Constuctor to make sure the relation is inforced to make an instance of this class.
		/// </summary>
		/// <param name="eo">Entity Object that the relationship is linked to.</param>
		/// <param name="aRelation">Name of the relationship to link to.</param>
		/// <param name="updateRule">System.Data.Rule for updating.</param>
		/// <param name="deleteRule">System.Data.Rule for deleting.</param>
		public ListDpnNodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Returns a read only collection of the related objects.
		/// </summary>
		/// <returns>ReadOnlyEntityList of DpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> GetReadOnlyList()
        {
            // Each call builds a fresh list, so the returned read-only list is a snapshot and
            // later relation changes do not show in it.
            IEntityObjectList<ListDpnNode> reldObj = ObjectContext.EntityMapFactory.CreateEntityList<ListDpnNode>();

            CopyToListAndMakeReadOnly(reldObj);

            return reldObj;
        }

		/// <summary>
		/// Returns a read only collection of the related objects.  The collection
		/// is sorted by the property provided in the argument and the sort direction supplied.
		/// </summary>
		/// <param name="propName">Name of property to sort on.</param>
		/// <param name="dir">Direction of sort.</param>
		/// <returns>ReadOnlyEntityList of ListDpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListDpnNode> reldObj = ObjectContext.EntityMapFactory.CreateEntityList<ListDpnNode>();

			// Sorting happens on the new copy; the relation's own order is left as it is.
			CopyToListAndSort(reldObj, propName, dir);

			return reldObj;
		}

		/// <summary>
		/// Returns a read only collection of the related objects.  The collection
		/// is sorted by the properties provided in the argument and the sort directions supplied.
		/// </summary>
		/// <param name="propertyNames">List of property names in order of sort.</param>
		/// <param name="dir">Direction of sort.</param>
		/// <returns>ReadOnlyEntityList of ListDpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListDpnNode> reldObj = ObjectContext.EntityMapFactory.CreateEntityList<ListDpnNode>();

			// Property names are applied in array order as primary, secondary and further keys,
			// all in the one direction given.
			CopyToListAndSort(reldObj, propertyNames, dir);

			return reldObj;
		}

		/// <summary>
		/// Returns a read only collection of the related objects.  The collection
		/// is sorted by the comparer results.
		/// </summary>
		/// <param name="comparer">Comparer object used to order the list.</param>
		/// <returns>ReadOnlyEntityList of ListDpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListDpnNode> reldObj = ObjectContext.EntityMapFactory.CreateEntityList<ListDpnNode>();

			CopyToListAndSort(reldObj, comparer);

			return reldObj;
		}

		/// <summary>
		/// Finds a subset of the DpnNode based on parameters and Qualifier Format string.
		/// </summary>
		/// <param name="qualifierFormat">Format string of the filter (i.e. where clause ) for the finder command.</param>
		/// <param name="parameters">Parameters matching the name indicators in the format string.</param>
		/// <returns>EntityObjectList of DpnNode objects.</returns>
		public IEntityObjectList<ListDpnNode> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list; this works only while the base Find
            // returns an IEntityObjectList of ListDpnNode.
            return (IEntityObjectList<ListDpnNode>) base.Find(qualifierFormat, parameters);
        }
	}
}
