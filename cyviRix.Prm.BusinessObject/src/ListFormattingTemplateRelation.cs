/*
 * Wraps a named relation from one entity object to its ListFormattingTemplate objects, adding
 * typed accessors over ObjectRelationBase. Each list getter asks ObjectContext.EntityMapFactory
 * for a new empty entity list. A base copy helper then fills it from the relation, either
 * read-only or sorted, and the getter returns that new list, not the relation itself.
 */
using Neo.Framework;
using Neo.Core;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListFormattingTemplateRelation : ObjectRelationBase<ListFormattingTemplate>
	{
		public ListFormattingTemplateRelation( IEntityObject eo, string aRelation ) : 
				base(eo, aRelation)
		{
		}
	
		/// <summary>
		/// The update and delete rules go to the base unchanged, along with the entity and the
		/// relation name.
		/// </summary>
		public ListFormattingTemplateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
	
	
		public IEntityObjectList<ListFormattingTemplate> GetReadOnlyList()
		{
			IEntityObjectList<ListFormattingTemplate> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormattingTemplate>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}	
	
		public IEntityObjectList<ListFormattingTemplate> GetSortedList(string propName, SortDirection dir)
		{			
			IEntityObjectList<ListFormattingTemplate> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormattingTemplate>();
			CopyToListAndSort(list, propName, dir);
			return list;	
		}
	
		/// <summary>
		/// Sorts by several property names, all in the one given direction.
		/// </summary>
		public IEntityObjectList<ListFormattingTemplate> GetSortedList(string[] propertyNames, SortDirection dir)
		{		
			IEntityObjectList<ListFormattingTemplate> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormattingTemplate>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
	
		public IEntityObjectList<ListFormattingTemplate> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListFormattingTemplate> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormattingTemplate>();
			CopyToListAndSort(list, comparer);
			return list;
		}
	
		/// <summary>
		/// Forwards the format and parameters to the base Find and casts its result to the typed
		/// list.
		/// </summary>
		public IEntityObjectList<ListFormattingTemplate> Find(string qualifierFormat, params object[] parameters)
			{
			return (IEntityObjectList<ListFormattingTemplate>)base.Find(qualifierFormat, parameters);
			}
	
	}
}
