/*
 * Wraps a relation of ViewPatientCase entities in typed list methods. Each list method asks
 * ObjectContext.EntityMapFactory for a new empty ViewPatientCase list. It then has the base
 * relation copy its members into that list, either made read-only or sorted, so the caller
 * receives a newly created list object.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	//-----------------------------------------------
	///  Entity Object Relation
	//-----------------------------------------------
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientCaseRelation : ObjectRelationBase<ViewPatientCase> 
	{
		public ViewPatientCaseRelation( IEntityObject eo, string aRelation )
			: base( eo, aRelation )
		{
		}
		public ViewPatientCaseRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}

		public IEntityObjectList<ViewPatientCase> GetReadOnlyList()
		{
			IEntityObjectList<ViewPatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCase>();
			base.CopyToListAndMakeReadOnly( aList );
			return aList;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in how the order is given: one property
		/// name, several property names, or a comparer.
		/// </summary>
		public IEntityObjectList<ViewPatientCase> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ViewPatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCase>();
			base.CopyToListAndSort( aList, propName, dir );
			return aList;
		}

		public IEntityObjectList<ViewPatientCase> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ViewPatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCase>();
			base.CopyToListAndSort( aList, propertyNames, dir );
			return aList;
		}

		public IEntityObjectList<ViewPatientCase> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<ViewPatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCase>();
			base.CopyToListAndSort( aList, comparer );
			return aList;
		}

		///<summary>
		///Returns a list of matching ViewPatientCase entities.
		/// 
		///NOTE: please avoid using this function as it may return entities that need to be saved.
		///Consider using DataList instead.
		///</summary>
		public new IEntityObjectList<ViewPatientCase> Find( string qualifierFormat, params object[] parameters )
		{
			// Hides the base Find and casts its result to the typed list interface.
			return (IEntityObjectList<ViewPatientCase>)base.Find(qualifierFormat, parameters);
		}

	}
}
