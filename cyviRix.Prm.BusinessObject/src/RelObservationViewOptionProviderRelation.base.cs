using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for RelObservationViewOptionProviderRelation (1:Many).
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelObservationViewOptionProviderRelation : Neo.Framework.ObjectRelationBase<RelObservationViewOptionProvider>
	{
		/// <summary>
		/// Constructor that includes the related object, its relationname and the cascading properties specified.
		/// </summary>
		public RelObservationViewOptionProviderRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor that includes the related object, its relationname, the update cascading property and the delete cascading property specified.
		/// </summary>
		public RelObservationViewOptionProviderRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}




		/// <summary>
		/// Gets a read only copy of the entity list for the given property.
		/// </summary>
		/// <returns>An IList of RelObservationViewOptionProvider objects.</returns>
		public Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> GetReadOnlyList()
		{
			// The copy is read-only, so changes to it do not reach the relation.
			Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionProvider>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets a sorted list of RelObservationViewOptionProvider objects based on a specified property and a sort direction.
		/// </summary>
		/// <param name="propName">The name of the property to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>Returns an sorted list of RelObservationViewOptionProvider objects.</returns>
		public Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionProvider>();
			// The relation itself stays unsorted; only the returned copy is ordered.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted list of RelObservationViewOptionProvider objects based on a list of specified property and a specified sort direction.
		/// </summary>
		/// <param name="propertyNames">The array of property names to sort by in advancing order of precedence.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>Returns an sorted list of RelObservationViewOptionProvider objects.</returns>
		public Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionProvider>();
			// Properties are compared in array order, with later names used only to break ties.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		///  Gets a sorted list of RelObservationViewOptionProvider objects based on a specified comparer object.
		/// </summary>
		/// <param name="comparer">IComparer object to compare RelObservationViewOptionProvider objects.</param>
		/// <returns>Returns an sorted list of RelObservationViewOptionProvider objects.</returns>
		public Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionProvider>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Retrieves a list of items in this relation specified by the format qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The objects to fill in the format qualifier with.</param>
		/// <returns>A list of RelObservationViewOptionProvider objects.</returns>
		public new Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; it fails at runtime if the base returns
			// another list type.
			return (Neo.Core.IEntityObjectList<RelObservationViewOptionProvider>)base.Find(qualifierFormat, parameters);
		}
	}
}
