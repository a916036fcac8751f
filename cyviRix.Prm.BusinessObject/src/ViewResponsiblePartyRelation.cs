/*
 * Typed relation collection of responsible-party view entities. It hands out copies of its members
 * as new lists, either read-only or sorted, and forwards qualified searches to the base relation.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewResponsiblePartyRelation : ObjectRelationBase<ViewResponsibleParty>
	{
		public ViewResponsiblePartyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Overload that also passes update and delete rules to the base relation.
		/// </summary>
		public ViewResponsiblePartyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call creates a fresh list from the entity map factory and fills it, so callers get
		/// an independent list rather than the relation itself. The sorted variants below follow
		/// the same steps.
		/// </summary>
		public IEntityObjectList<ViewResponsibleParty> GetReadOnlyList()
		{
			IEntityObjectList<ViewResponsibleParty> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResponsibleParty>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewResponsibleParty> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewResponsibleParty> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResponsibleParty>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<ViewResponsibleParty> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewResponsibleParty> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResponsibleParty>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewResponsibleParty> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewResponsibleParty> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewResponsibleParty>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Forwards the format and parameters to the base Find and casts its result to the typed
		/// list.
		/// </summary>
		public IEntityObjectList<ViewResponsibleParty> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewResponsibleParty>)base.Find(qualifierFormat, parameters);
		}
	}
}
