/*
 * Typed wrapper over ObjectRelationBase for the RelProcedureLink objects that an owning entity
 * reaches through a named relation. Each list method asks the entity map factory for a new empty
 * typed list, lets the base copy the related objects into it, either read-only or sorted, and
 * returns it. The returned list is therefore separate from the relation itself, and changing it
 * does not change the relation.
 */
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelProcedureLinkRelation : ObjectRelationBase<RelProcedureLink> 
	{
		public RelProcedureLinkRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ){}
		/// <summary>
		/// Passes the update and delete rules on to the base; the two-argument form leaves them to
		/// the base.
		/// </summary>
		public RelProcedureLinkRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ){}

		public IEntityObjectList<RelProcedureLink> GetReadOnlyList()
		{
			IEntityObjectList<RelProcedureLink> newlist = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureLink>();
			CopyToListAndMakeReadOnly(newlist);
			return newlist;
		}

		public IEntityObjectList<RelProcedureLink> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelProcedureLink> newlist = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureLink>();
			CopyToListAndSort(newlist, propName, dir );
			return newlist;
		}
		public IEntityObjectList<RelProcedureLink> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelProcedureLink> newlist = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureLink>();
			CopyToListAndSort(newlist, propertyNames, dir );
			return newlist;
		}
		public IEntityObjectList<RelProcedureLink> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelProcedureLink> newlist = ObjectContext.EntityMapFactory.CreateEntityList<RelProcedureLink>();
			CopyToListAndSort(newlist,comparer);
			return newlist;
		}

		/// <summary>
		/// Casts the base result to the typed list.
		/// </summary>
		public IEntityObjectList<RelProcedureLink> Find(string qualifierFormat, params object[] parameters)	
		{ 
			return (IEntityObjectList<RelProcedureLink>)base.Find(qualifierFormat, parameters);
		}
	}
}
