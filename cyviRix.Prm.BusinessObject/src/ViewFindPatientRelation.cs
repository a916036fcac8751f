/*
 * Typed wrapper over ObjectRelationBase for the ViewFindPatient objects reached through one named
 * relation of an entity object. Each list method asks ObjectContext.EntityMapFactory for a new
 * empty typed list and has the base class copy the relation's objects into it, marking it
 * read-only or sorting it by property names or a comparer.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  is a ObjectRelationBase class providing specialized functions to it's base class ObjectRelationBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientRelation : ObjectRelationBase<ViewFindPatient>
	{
		public ViewFindPatientRelation( IEntityObject eo,  string aRelation)
			: base (eo, aRelation)
		{
			return;
		}

		/// <summary>
		/// Passes the update and delete rules on to the base; the two-argument constructor leaves
		/// them to the base.
		/// </summary>
		public ViewFindPatientRelation( IEntityObject eo,  string aRelation,  Rule updateRule,  Rule deleteRule)
			: base (eo, aRelation, updateRule, deleteRule )
		{
			return;
		}

		public IEntityObjectList<ViewFindPatient> GetReadOnlyList()
		{
			// Uses an as cast, so a list of another type gives null here, while the GetSortedList
			// overloads cast directly and throw InvalidCastException instead.
			IEntityObjectList<ViewFindPatient> ROlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatient>() as IEntityObjectList<ViewFindPatient>;
			CopyToListAndMakeReadOnly( ROlist );
			return ROlist;
		}

		public IEntityObjectList<ViewFindPatient> GetSortedList( string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindPatient> SortList = (IEntityObjectList<ViewFindPatient>)ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatient>();
			CopyToListAndSort( SortList, propName, dir );
			return SortList ;
		}

		public IEntityObjectList<ViewFindPatient> GetSortedList( string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindPatient> SortList = (IEntityObjectList<ViewFindPatient>)ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatient>();
			CopyToListAndSort( SortList, propertyNames, dir );
			return SortList ;
		}

		public IEntityObjectList<ViewFindPatient> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ViewFindPatient> SortList = (IEntityObjectList<ViewFindPatient>)ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatient>();
			CopyToListAndSort( SortList, comparer );
			return SortList ;
		}

		public IEntityObjectList<ViewFindPatient> Find( string qualifierFormat , params object[] parameters)
		{
			// The direct cast throws InvalidCastException if the base result is not a typed
			// ViewFindPatient list.
			return (IEntityObjectList<ViewFindPatient>)(base.Find(qualifierFormat, parameters));
		}


	}
}
