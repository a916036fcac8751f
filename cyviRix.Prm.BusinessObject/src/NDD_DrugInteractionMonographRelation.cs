/*
 * Wraps one relation from a source entity to its related monographs and returns typed lists. Each
 * list method asks the entity map factory for an empty monograph list and fills it through one of
 * the base copy helpers: either as a read-only copy, or sorted by one property, by several
 * properties or by a comparer. Find forwards to the base search and casts the result.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class NDD_DrugInteractionMonographRelation: ObjectRelationBase<NDD_DrugInteractionMonograph> 
	{		
		/// <summary>
		/// The relation name picks which relation of the entity eo this object represents. Both
		/// arguments go to the base.
		/// </summary>
		public NDD_DrugInteractionMonographRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
	
		/// <summary>
		/// Same as above, plus update and delete rules that the base applies to the relation.
		/// </summary>
		public NDD_DrugInteractionMonographRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Returns a new list on each call, so changes to the relation later do not show up in a
		/// list that was already returned.
		/// </summary>
		public IEntityObjectList<NDD_DrugInteractionMonograph> GetReadOnlyList()
		{
			IEntityObjectList<NDD_DrugInteractionMonograph> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugInteractionMonograph>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts a copy, so the relation's own order stays the same.
		/// </summary>
		public IEntityObjectList<NDD_DrugInteractionMonograph> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<NDD_DrugInteractionMonograph> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugInteractionMonograph>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<NDD_DrugInteractionMonograph> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<NDD_DrugInteractionMonograph> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugInteractionMonograph>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<NDD_DrugInteractionMonograph> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<NDD_DrugInteractionMonograph> list = ObjectContext.EntityMapFactory.CreateEntityList<NDD_DrugInteractionMonograph>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to return the typed list interface. The format and parameters
		/// are passed on unchanged.
		/// </summary>
		public new IEntityObjectList<NDD_DrugInteractionMonograph> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<NDD_DrugInteractionMonograph>)base.Find(qualifierFormat, parameters);
		}
	}
}
