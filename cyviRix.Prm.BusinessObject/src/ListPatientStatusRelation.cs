#region Using Directives

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Data.Common;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{		
	/// <summary>
	/// Implements a getter/setter for related ListPatientStatus objects.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "It is generated code")]
	[ExcludeFromCodeCoverage]
	public class ListPatientStatusRelation : ObjectRelationBase<ListPatientStatus>
	{
		#region Constructor/Destructors
		
		
		/// <summary>
		/// Without explicit update and delete rules, the base class applies its default rules.
		/// </summary>
		public ListPatientStatusRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		
		}
		
		/// <summary>
		/// Constructor that specifies the rules to be used for updates and deletes.  If the
		/// rules are not specified then the default rules are used.
		/// </summary>
		/// <param name="eo">Parent (requesting) object</param>
		/// <param name="aRelation">String name of the relation being created</param>
		/// <param name="updateRule">The update rule to enforce changes</param>
		/// <param name="deleteRule">The delete rule to enforce changes</param>	
		public ListPatientStatusRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) 
		  : base( eo, aRelation, updateRule, deleteRule )
		{		
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Get a read only list of related objects.  The list will NOT be kept in sync with
		/// the relation.  If you want the list to be kept in sync since the Get() method
		/// was called then use the GetList() method.  This list will contain ListPatientStatus objects.
		/// </summary>
		/// <returns>Read Only list of ListPatientStatus objects</returns>
		public IEntityObjectList<ListPatientStatus> GetReadOnlyList()
		{
			// Each call builds a new list, so later changes to the relation do not show up in it.
			// The explicit cast throws when the factory returns another list type, where the "as"
			// casts elsewhere in this code would give null.
			IEntityObjectList<ListPatientStatus> list = (IEntityObjectList<ListPatientStatus>) ObjectContext.EntityMapFactory.CreateEntityList<ListPatientStatus>();
			// The copy is made read-only so callers cannot add or remove related objects through
			// this snapshot.
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Returns a sorted read only list of objects
		/// </summary>
		/// <param name="propName">Name of the property to sort on</param>
		/// <param name="dir">Direction to sort (i.e., ascending or descending order)</param>
		/// <returns>IEntityObjectList of ListPatientStatus objects in specified order</returns>
		public IEntityObjectList<ListPatientStatus> GetSortedList( string propName, SortDirection dir )
		{
			// Each call gets its own list, so sorting it leaves the relation's order unchanged.
			IEntityObjectList<ListPatientStatus> list = (IEntityObjectList<ListPatientStatus>) ObjectContext.EntityMapFactory.CreateEntityList<ListPatientStatus>();
			// The sort runs on one property in the given direction.
			CopyToListAndSort( list, propName, dir );
			return list;
		}
		
		/// <summary>
		/// Returns a sorted read only list of objects
		/// </summary>
		/// <param name="propertyNames">Array of property names to sort on, in order of highest precedence in sorting</param>
		/// <param name="dir">Direction to sort (i.e., ascending or descending order)</param>
		/// <returns>IEntityObjectList of ListPatientStatus objects in specified order</returns>
		public IEntityObjectList<ListPatientStatus> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			// A new list is built here as well, so callers never share sorted results.
			IEntityObjectList<ListPatientStatus> list = (IEntityObjectList<ListPatientStatus>) ObjectContext.EntityMapFactory.CreateEntityList<ListPatientStatus>();
			// The first name in the array has the highest sort precedence, and later names only
			// break ties.
			CopyToListAndSort(list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Returns a sorted read only list of objects
		/// </summary>
		/// <param name="comparer">IComparer instance to use to sort the list</param>
		/// <returns>IEntityObjectList of ListPatientStatus objects in specified order</returns>
		public IEntityObjectList<ListPatientStatus> GetSortedList( System.Collections.IComparer comparer )
		{
			// A new list is built here too, so the comparer is applied only to this copy.
			IEntityObjectList<ListPatientStatus> list = (IEntityObjectList<ListPatientStatus>) ObjectContext.EntityMapFactory.CreateEntityList<ListPatientStatus>();
			// The comparer alone sets the order; no property name or direction is used.
			CopyToListAndSort( list, comparer );
			return list;
		}
		
		/// <summary>
		/// Finds the child objects using the qualifier (language non-dependent),
		/// which essentially is an SQL where clause.
		/// </summary>
		/// <param name="qualifierFormat">Format string for qualifier, using {0}, {2}, etc. to specify where values in paramters should go</param>	
		///	<param name="parameters">Paramters that go into format string.  There should be one for every parameter specified in qualifierFormat</param>		
		/// <returns>IEntityObject collection of qualifier-matching objects of the same type as returned by get.</returns>	
		public IEntityObjectList<ListPatientStatus> Find( string qualifierFormat, params object[] parameters )
		{
			// The base search returns a general list, and the "as" cast yields null when it is not
			// a ListPatientStatus list.
			return	base.Find( qualifierFormat, parameters ) as IEntityObjectList<ListPatientStatus>;
		}
		#endregion				
	}
}
