using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a relation between a GarvivexListPrimaryInsType object and its related objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListPrimaryInsTypeRelation : ObjectRelationBase<GarvivexListPrimaryInsType>
	{
		/// <summary>
		/// Creates a new instance of the GarvivexListPrimaryInsTypeRelation class.
		/// </summary>
		public GarvivexListPrimaryInsTypeRelation( IEntityObject eo, string aRelation )
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// Creates a new instance of the GarvivexListPrimaryInsTypeRelation class
		/// using the specified update and delete rules.
		/// </summary>
		[Obsolete( "The Rule arguments are ignored. Use the other constructor." )]
		public GarvivexListPrimaryInsTypeRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Queries the data store for the list of GarvivexListPrimaryInsType objects related
		/// to the given GarvivexListPrimaryInsType object.
		/// </summary>
		/// <returns>The list of all GarvivexListPrimaryInsType objects related to the given GarvivexListPrimaryInsType object.</returns>
		/// <remarks>
		/// This list is <b>snapshot</b>, meaning it is disconnected from the underlying 
		/// <see cref="Data.DataRelation"/>. If
		/// new objects are added to or removed from this relation through normal use,
		/// this list <b>will not</b> reflect those changes.
		/// </remarks>
		public IEntityObjectList<GarvivexListPrimaryInsType> GetReadOnlyList()
		{
			// The list is filled once and made read-only, so later changes to the relation are not
			// reflected in it.
			IEntityObjectList<GarvivexListPrimaryInsType> objectlist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPrimaryInsType>();
			CopyToListAndMakeReadOnly( objectlist );
			return objectlist;
		}
		/// <summary>
		/// Queries the data store for the list of GarvivexListPrimaryInsType objects related
		/// to the given GarvivexListPrimaryInsType object and sorts the list according to the given property name.
		/// </summary>
		/// <param name="propName">The <see cref="GarvivexListPrimaryInsType"/> property to use to sort the list.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>The list of all GarvivexListPrimaryInsType objects related to the given GarvivexListPrimaryInsType object.</returns>
		/// <remarks>
		/// This list is <b>snapshot</b>, meaning it is disconnected from the underlying 
		/// <see cref="Data.DataRelation"/>. If
		/// new objects are added to or removed from this relation through normal use,
		/// this list <b>will not</b> reflect those changes.
		/// </remarks>
		public IEntityObjectList<GarvivexListPrimaryInsType> GetSortedList( string propName, SortDirection dir )
		{
			// The sort runs on the copied list, not on the relation itself.
			IEntityObjectList<GarvivexListPrimaryInsType> objectlist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPrimaryInsType>();
			CopyToListAndSort( objectlist, propName, dir );
			return objectlist;
		}
		/// <summary>
		/// Queries the data store for the list of GarvivexListPrimaryInsType objects related
		/// to the given GarvivexListPrimaryInsType object and sorts the list according to the given sort order.
		/// </summary>
		/// <param name="propertyNames">The <see cref="GarvivexListPrimaryInsType"/> property names to use to sort the list.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>The list of all GarvivexListPrimaryInsType objects related to the given GarvivexListPrimaryInsType object.</returns>
		/// <remarks>
		/// This list is <b>snapshot</b>, meaning it is disconnected from the underlying 
		/// <see cref="Data.DataRelation"/>. If
		/// new objects are added to or removed from this relation through normal use,
		/// this list <b>will not</b> reflect those changes.
		/// </remarks>
		public IEntityObjectList<GarvivexListPrimaryInsType> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			// propertyNames gives the sort keys, all in the single direction dir.
			IEntityObjectList<GarvivexListPrimaryInsType> objectlist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPrimaryInsType>();
			CopyToListAndSort( objectlist, propertyNames, dir );
			return objectlist;
		}
		/// <summary>
		/// Queries the data store for the list of GarvivexListPrimaryInsType objects related
		/// to the given GarvivexListPrimaryInsType object and sorts the list using the given comparer.
		/// </summary>
		/// <param name="comparer">The <see cref="IComparer"/> to use to sort the list.</param>
		/// <returns>The list of all GarvivexListPrimaryInsType objects related to the given GarvivexListPrimaryInsType object.</returns>
		/// <remarks>
		/// This list is <b>snapshot</b>, meaning it is disconnected from the underlying 
		/// <see cref="Data.DataRelation"/>. If
		/// new objects are added to or removed from this relation through normal use,
		/// this list <b>will not</b> reflect those changes.
		/// </remarks>
		public IEntityObjectList<GarvivexListPrimaryInsType> GetSortedList( System.Collections.IComparer comparer )
		{
			// The comparer receives GarvivexListPrimaryInsType objects.
			IEntityObjectList<GarvivexListPrimaryInsType> objectlist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListPrimaryInsType>();
			CopyToListAndSort( objectlist, comparer );
			return objectlist;
		}
		/// <summary>
		/// Queries the data store for the list of GarvivexListPrimaryInsType objects related to the given GarvivexListPrimaryInsType object.
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier format to apply to the query using <see cref="Qualifier.Format"/></param>
		/// <param name="parameters">The qualifier parameter values</param>
		/// <returns>The filtered list of all GarvivexListPrimaryInsType objects related to the given GarvivexListPrimaryInsType object.</returns>
		/// <remarks>
		/// This list is <b>snapshot</b>, meaning it is disconnected from the underlying 
		/// <see cref="Data.DataRelation"/>. If
		/// new objects are added to or removed from this relation through normal use,
		/// this list <b>will not</b> reflect those changes.
		/// </remarks>
		public new IEntityObjectList<GarvivexListPrimaryInsType> Find( string qualifierFormat, params object[] parameters )
		{
			// The base result is cast to the typed list; this relies on the base returning an
			// IEntityObjectList of GarvivexListPrimaryInsType.
			return (IEntityObjectList<GarvivexListPrimaryInsType>)base.Find( qualifierFormat, parameters );
		}
	}
}
