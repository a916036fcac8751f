/*
 * Exposes one named relation of an entity as a typed collection of VisitCoSign objects. Each Get
 * method builds a new, empty list from the entity map factory and has the base class copy the
 * related objects into it. The copy is either marked read-only or sorted by property names or by a
 * comparer, so the returned list is separate from the relation itself.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitCoSignRelation : ObjectRelationBase<VisitCoSign>
	{
		public VisitCoSignRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Forwards the System.Data.Rule values for updates and deletes to the base class along
		/// with the entity and relation name.
		/// </summary>
		public VisitCoSignRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<VisitCoSign> GetReadOnlyList() 
		{ 
			IEntityObjectList<VisitCoSign> newlist = ObjectContext.EntityMapFactory.CreateEntityList<VisitCoSign>();
			CopyToListAndMakeReadOnly(newlist);
			return newlist;
		}
		
		public IEntityObjectList<VisitCoSign> GetSortedList(string propName, SortDirection dir) 
		{ 
			IEntityObjectList<VisitCoSign> newlist = ObjectContext.EntityMapFactory.CreateEntityList<VisitCoSign>();
			CopyToListAndSort(newlist, propName, dir);
			return newlist;
		}
		
		public IEntityObjectList<VisitCoSign> GetSortedList(string[] propertyNames, SortDirection dir) 
		{ 
			IEntityObjectList<VisitCoSign> newlist = ObjectContext.EntityMapFactory.CreateEntityList<VisitCoSign>();
			CopyToListAndSort(newlist, propertyNames, dir);
			return newlist;
		}
		
		// Same as GetSortedList, Use the IComparer Interface to Encapsulate the Comparison
		public IEntityObjectList<VisitCoSign> GetSortedList(System.Collections.IComparer comparer) 
		{ 
			IEntityObjectList<VisitCoSign> newlist = ObjectContext.EntityMapFactory.CreateEntityList<VisitCoSign>();
			CopyToListAndSort(newlist, comparer);
			return newlist;
		}
		
		/// <summary>
		/// Only casts the base class's qualifier search result to the typed list.
		/// </summary>
		public IEntityObjectList<VisitCoSign> Find(string qualifierFormat, params object[] parameters) 
		{ 
			return (IEntityObjectList<VisitCoSign>)base.Find(qualifierFormat, parameters);
		}
	}
}
