using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Client side declared relation object that helps to manages many-to-many 
	/// relationships between AR_ViewPayerCreditAggregate and other objects in the 
	/// database.
	/// <para>
	/// Class instances should only be declared using the RelationFactory from a 
	/// EntityObject instance with the declared relation name.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewPayerCreditAggregateRelation : ObjectRelationBase<AR_ViewPayerCreditAggregate>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="eo">EO instance previously instantiated from a factory.</param>
		/// <param name="aRelation">String name of the relation property.</param>
		public AR_ViewPayerCreditAggregateRelation( IEntityObject eo, string aRelation) : base(eo, aRelation) 
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="eo">EO instance previously instantiated from a factory.</param>
		/// <param name="aRelation">String name of the relation property.</param>
		/// <param name="updateRule">Update constraint overload.</param>
		/// <param name="deleteRule">Delete constraint overload.</param>
		public AR_ViewPayerCreditAggregateRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule) 
		{
		}

		/// <summary>
		/// Property ReadOnlyList.
		/// </summary>
		/// <value>unique</value>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> GetReadOnlyList ()
		{
			// The list is created through the entity map factory so its concrete type matches the
			// one the map registers for this view.
			IEntityObjectList<AR_ViewPayerCreditAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPayerCreditAggregate>();
			// The copy is a snapshot; later changes to the relation do not show up in the returned
			// read-only list.
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Property SortedList.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <param name="dir">sort direction</param>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> GetSortedList ( string propName, SortDirection dir)
		{
			// Sorting is done on a copy, so the relation's own order is left unchanged.
			IEntityObjectList<AR_ViewPayerCreditAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPayerCreditAggregate>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Property SortedList.
		/// </summary>
		/// <param name="propertyNames">property names</param>
		/// <param name="dir">sort direction</param>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The property names are applied in order, the first as the main key and later ones
			// breaking ties, all in the one direction.
			IEntityObjectList<AR_ViewPayerCreditAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPayerCreditAggregate>();
			this.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Gets the list sorted by using the specified comparer.
		/// </summary>
		/// <param name="comparer">comparer</param>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> GetSortedList(IComparer comparer)
		{
			// The comparer receives entity objects from this relation and has to handle null
			// property values itself.
			IEntityObjectList<AR_ViewPayerCreditAggregate> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPayerCreditAggregate>();
			this.CopyToListAndSort( list, comparer );
			return list;
		}
        
        /// <summary>
		/// Method Find.
		/// </summary>
		public IEntityObjectList<AR_ViewPayerCreditAggregate> Find(string qualifierFormat, params object[] parameters)
		{  
			// The filter runs in the base class against this relation's members, and the result is
			// cast to the typed list.
			return (IEntityObjectList<AR_ViewPayerCreditAggregate>) base.Find( qualifierFormat, parameters );
		}
        
#pragma warning restore 0419
	}
}
