/*
 * Gives typed access to a set of ScheduledPQRIUpdate objects reached through a named relation of
 * an owning entity. Each list method asks EntityMapFactory for an empty typed list and lets the
 * base class copy the related objects into it, either read-only or sorted. Find passes its
 * qualifier to the base and casts the result.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Relation object for ScheduledPQRIUpdate
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScheduledPQRIUpdateRelation : ObjectRelationBase<ScheduledPQRIUpdate>
	{
		#region Internal Constructors
		public ScheduledPQRIUpdateRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {}
		/// <summary>
		/// The update and delete rules are passed to the base class unchanged.
		/// </summary>
		public ScheduledPQRIUpdateRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {}
		#endregion

		#region Public methods
		public IEntityObjectList<ScheduledPQRIUpdate> GetReadOnlyList()
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<ScheduledPQRIUpdate>();
			// The caller gets a separate list; the base copies the related objects into it and
			// makes it read-only.
			CopyToListAndMakeReadOnly( aList );
			return aList;
		}

		public IEntityObjectList<ScheduledPQRIUpdate> GetSortedList( string propName, SortDirection dir )
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<ScheduledPQRIUpdate>();
			// The sort is applied to the copy, so the relation's own order is not changed.
			CopyToListAndSort( aList, propName, dir );
			return aList;
		}

		public IEntityObjectList<ScheduledPQRIUpdate> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<ScheduledPQRIUpdate>();
			CopyToListAndSort( aList, propertyNames, dir );
			return aList;
		}

		public IEntityObjectList<ScheduledPQRIUpdate> GetSortedList( IComparer comparer )
		{
			// The comparer receives the objects in the list, not property values.
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<ScheduledPQRIUpdate>();
			CopyToListAndSort( aList, comparer );
			return aList;
		}
		/// <summary>
		/// Gets a list with values returned from a Find 
		/// </summary>
		/// <returns>An IEntityObjectList containing all objects that adhere to the criteria</returns>
		public IEntityObjectList<ScheduledPQRIUpdate> Find(string qualifierFormat, params object[] parameters)
		{
			// The base builds the qualifier from the format and parameters, then searches among
			// the related objects.
			return (IEntityObjectList<ScheduledPQRIUpdate>) base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
}
