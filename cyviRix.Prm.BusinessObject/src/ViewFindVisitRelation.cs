/*
 * Typed view of the ViewFindVisit objects that an owning entity holds under a named relation. Each
 * list method creates a fresh typed list through EntityMapFactory and fills it with a copy helper
 * from the base class. The returned list is therefore a separate object from the relation itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	#region Relation

	[ExcludeFromCodeCoverage]
	public class ViewFindVisitRelation : ObjectRelationBase<ViewFindVisit>
	{
		public ViewFindVisitRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		
		/// <summary>
		/// Passes the update and delete rules to the base relation along with the owner and
		/// relation name.
		/// </summary>
		public ViewFindVisitRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{
		}
		
		
      	/// <summary>
      	/// Gives a read-only copy of the relation's current members.
      	/// </summary>
      	public IEntityObjectList<ViewFindVisit> GetReadOnlyList()
      	{
			IEntityObjectList<ViewFindVisit> model = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVisit>();
	     	CopyToListAndMakeReadOnly(model);
	     	return model;
		}
		
		

      	/// <summary>
      	/// Sorts the copy by one property name in the given direction; the relation itself keeps
      	/// its order.
      	/// </summary>
      	public IEntityObjectList<ViewFindVisit> GetSortedList(String propName, SortDirection dir)
      	{
			IEntityObjectList<ViewFindVisit> model = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVisit>();
	     	CopyToListAndSort(model, propName, dir);
	     	return model;			
		}
		
		

      	public IEntityObjectList<ViewFindVisit> GetSortedList(String[] propertyNames, SortDirection dir)
      	{
       		IEntityObjectList<ViewFindVisit> model = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVisit>();
	     	CopyToListAndSort(model, propertyNames, dir);
	     	return model;
		}
		
		

      	public IEntityObjectList<ViewFindVisit> GetSortedList(IComparer comparer)
      	{
       		IEntityObjectList<ViewFindVisit> model = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindVisit>();
	     	CopyToListAndSort(model, comparer);
	     	return model;
		}
		
		/// <summary>
		/// Casts the base result to the typed list interface.
		/// </summary>
		public IEntityObjectList<ViewFindVisit> Find(String qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<ViewFindVisit>)base.Find(qualifierFormat, parameters);
		}
		
		
		
		
		
		
		
	}
	#endregion
}
