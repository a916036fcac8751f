/*
 * Wraps a named relation from an entity to its ViewAccountResponsiblePartyInfo objects and hands
 * out typed lists of them. Each Get method creates a new list through the EntityMapFactory, then
 * passes it to a base helper that fills it: made read-only, or sorted by one property, several
 * properties, or a comparer.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{		
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewAccountResponsiblePartyInfoRelation : ObjectRelationBase<ViewAccountResponsiblePartyInfo>
	{
		public ViewAccountResponsiblePartyInfoRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Takes the relation's update and delete rules explicitly; the shorter constructor leaves
		/// them to the base class.
		/// </summary>
		public ViewAccountResponsiblePartyInfoRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		public IEntityObjectList<ViewAccountResponsiblePartyInfo> GetReadOnlyList()
		{
			IEntityObjectList<ViewAccountResponsiblePartyInfo> retlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartyInfo>();
			CopyToListAndMakeReadOnly(retlist);
			return retlist;
		}	

		public IEntityObjectList<ViewAccountResponsiblePartyInfo> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewAccountResponsiblePartyInfo> retlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartyInfo>();
			CopyToListAndSort(retlist, propName, dir);
			return retlist;
		}
		
		

		/// <summary>
		/// All the named properties are sorted in the same direction.
		/// </summary>
		public IEntityObjectList<ViewAccountResponsiblePartyInfo> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewAccountResponsiblePartyInfo> retlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartyInfo>();
			CopyToListAndSort(retlist, propertyNames, dir);
			return retlist;
		}

		public IEntityObjectList<ViewAccountResponsiblePartyInfo> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewAccountResponsiblePartyInfo> retlist = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartyInfo>();
			CopyToListAndSort(retlist, comparer);
			return retlist;
		}

		public IEntityObjectList<ViewAccountResponsiblePartyInfo> Find(string qualifierFormat, params object[] parameters)
		{
			// Passes the format and parameters to the base Find, and casts its untyped result to
			// the typed list.
			return (IEntityObjectList<ViewAccountResponsiblePartyInfo>)base.Find(qualifierFormat, parameters);
		}
	}
}
