/*
 * Exposes the RelPatientProgramUserGroup objects reached through a named relation of another
 * entity, returning typed lists. Each method makes a new list from the context's EntityMapFactory,
 * then has the base class fill it.
 */
using System.Collections;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelPatientProgramUserGroupRelation : ObjectRelationBase<RelPatientProgramUserGroup>
	{
		public RelPatientProgramUserGroupRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		public RelPatientProgramUserGroupRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The caller gets a fresh list holding the relation's members, marked read-only by the
		/// base copy step.
		/// </summary>
		public IEntityObjectList<RelPatientProgramUserGroup> GetReadOnlyList()
		{
			IEntityObjectList<RelPatientProgramUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgramUserGroup>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Copies the members into a new list and sorts it by the named property in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<RelPatientProgramUserGroup> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<RelPatientProgramUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgramUserGroup>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}
		
		/// <summary>
		/// Sorts by several properties; the one direction applies to all of them.
		/// </summary>
		public IEntityObjectList<RelPatientProgramUserGroup> GetSortedList( string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelPatientProgramUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgramUserGroup>();
			CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		public IEntityObjectList<RelPatientProgramUserGroup> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<RelPatientProgramUserGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgramUserGroup>();
			CopyToListAndSort( list, comparer );
			return list;
		}

 		/// <summary>
 		/// Casts the base query result to the typed list interface.
 		/// </summary>
 		public IEntityObjectList<RelPatientProgramUserGroup> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<RelPatientProgramUserGroup>) base.Find( qualifierFormat, parameters );
		}
	}
}
