using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

	#region Relation object: SuperbillAggregateRelation
	
	
	///<summary>
	///This class is responsible for getting a list of cyviRix.Prm.BusinessObject.SuperbillAggregate objects using a relation.
	///</summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillAggregateRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.SuperbillAggregate>{
	
		#region Constructors	
	
		///<summary>
		///Create a new <see cref="SuperbillAggregateRelation" />.
		///</summary>
		///<param name="eo">The entity object which is the endpoint of this relation.</param>
		///<param name="aRelation">The name of the relation containing information such as the related entity, the endpoint property pairs, and <see cref="RelationType" />.</param>
		public SuperbillAggregateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		
		///<summary>
		///Create a new <see cref="SuperbillAggregateRelation" />.
		///</summary>
		///<param name="eo">The entity object which is the endpoint of this relation.</param>
		///<param name="aRelation">The name of the relation containing information such as the related entity, the endpoint property pairs, and <see cref="RelationType" />.</param>
		///<param name="updateRule"></param>
		///<param name="deleteRule"></param>
		public SuperbillAggregateRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		
		#endregion

		#region Factory methods
		
		
		///<summary>
		///Read-only version of <see cref="SuperbillAggregateRelation.List" />.
		///</summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate> GetReadOnlyList()
		{
			// The list comes from the context's map factory, so it is typed to SuperbillAggregate;
			// the copy is then made read-only, so callers cannot add or remove through it.
			IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate> aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.SuperbillAggregate>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		
		
		///<summary>
		///Version of <see cref="SuperbillAggregateRelation.List" /> sorted by given property.
		///</summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate> GetSortedList(string propName, SortDirection dir)
		{
			// Each call builds a fresh list and sorts the copy, which leaves the relation's own
			// List order unchanged.
			IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate> aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.SuperbillAggregate>();
			CopyToListAndSort(aList, propName, dir);
			return aList; 
		}
		
		
		///<summary>
		///Version of <see cref="SuperbillAggregateRelation.List" /> sorted by given property names.
		///</summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The property names are passed as one array with a single direction, so every key
			// sorts the same way.
			IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate> aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.SuperbillAggregate>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList; 
		}
	
		
		///<summary>
		///Version of <see cref="SuperbillAggregateRelation.List" /> sorted by given <see cref="IComparer" />.
		///</summary>
		public IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate> GetSortedList(IComparer comparer)
		{
			// The comparer gets the related objects as untyped items through the non-generic
			// IComparer and must handle SuperbillAggregate.
			IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate> aList = ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.SuperbillAggregate>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		
		/// <summary>
		/// Set the List property.
		/// </summary>
		/// <param name="qualifierFormat">A <see "System.Data.Qualifier" /> format string, using {0}, {1}, { 2}, etc. as parameter placeholders.</param>
		/// <param name="parameters">List of parameter values."/></param>
		/// <returns>The List property.</returns>
		public new IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<cyviRix.Prm.BusinessObject.SuperbillAggregate>)base.Find(qualifierFormat, parameters); }
	
	
		#endregion
	}
	
	#endregion

}
