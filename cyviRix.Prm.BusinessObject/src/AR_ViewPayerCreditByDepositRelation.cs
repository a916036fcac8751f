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
	/// relationships between AR_ViewPayerCreditByDeposit and other objects in the 
	/// database.
	/// <para>
	/// Class instances should only be declared using the RelationFactory from a 
	/// EntityObject instance with the declared relation name.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewPayerCreditByDepositRelation : ObjectRelationBase<AR_ViewPayerCreditByDeposit>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="eo">EO instance previously instantiated from a factory.</param>
		/// <param name="aRelation">String name of the relation property.</param>
		public AR_ViewPayerCreditByDepositRelation( IEntityObject eo, string aRelation) : base(eo, aRelation) 
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="eo">EO instance previously instantiated from a factory.</param>
		/// <param name="aRelation">String name of the relation property.</param>
		/// <param name="updateRule">Update constraint overload.</param>
		/// <param name="deleteRule">Delete constraint overload.</param>
		public AR_ViewPayerCreditByDepositRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base( eo, aRelation, updateRule, deleteRule) 
		{
		}

		/// <summary>
		/// Property ReadOnlyList.
		/// </summary>
		/// <value>unique</value>
		public IEntityObjectList<AR_ViewPayerCreditByDeposit> GetReadOnlyList ()
		{
			// The list type comes from the entity map factory, and the copy is made read-only, so
			// it is detached from later changes to the relation.
			IEntityObjectList<AR_ViewPayerCreditByDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPayerCreditByDeposit>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}

		/// <summary>
		/// Property SortedList.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <param name="dir">sort direction</param>
		public IEntityObjectList<AR_ViewPayerCreditByDeposit> GetSortedList ( string propName, SortDirection dir)
		{
			// The members are copied and then sorted by the one property, leaving the relation's
			// own order as it was.
			IEntityObjectList<AR_ViewPayerCreditByDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPayerCreditByDeposit>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Property SortedList.
		/// </summary>
		/// <param name="propertyNames">property names</param>
		/// <param name="dir">sort direction</param>
		public IEntityObjectList<AR_ViewPayerCreditByDeposit> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The names are applied in order, with later properties breaking ties on earlier ones,
			// all in the same direction.
			IEntityObjectList<AR_ViewPayerCreditByDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPayerCreditByDeposit>();
			this.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Gets the list sorted by using the specified comparer.
		/// </summary>
		/// <param name="comparer">comparer</param>
		public IEntityObjectList<AR_ViewPayerCreditByDeposit> GetSortedList(IComparer comparer)
		{
			// The relation's members are copied first and then sorted with the caller's comparer,
			// which has to cope with null values.
			IEntityObjectList<AR_ViewPayerCreditByDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewPayerCreditByDeposit>();
			this.CopyToListAndSort( list, comparer );
			return list;
		}
        
        /// <summary>
		/// Method Find.
		/// </summary>
		public IEntityObjectList<AR_ViewPayerCreditByDeposit> Find(string qualifierFormat, params object[] parameters)
		{  
			// The base class filters the related objects with the formatted qualifier, and the
			// untyped result is cast here.
			return (IEntityObjectList<AR_ViewPayerCreditByDeposit>) base.Find( qualifierFormat, parameters );
		}
        
#pragma warning restore 0419
	}
}
