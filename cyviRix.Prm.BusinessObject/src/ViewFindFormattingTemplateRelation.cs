/*
 * Typed wrapper over ObjectRelationBase for a named relation whose targets are
 * ViewFindFormattingTemplate entities. Each list method asks the EntityMapFactory for a fresh
 * empty typed list, lets the base fill it read-only or sorted, and returns it.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Define relation for class ViewFindFormattingTemplate.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindFormattingTemplateRelation : ObjectRelationBase<ViewFindFormattingTemplate>
	{
		public ViewFindFormattingTemplateRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}
		
		public ViewFindFormattingTemplateRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Each call builds a new list, so callers never share one returned instance.
		/// </summary>
		public IEntityObjectList<ViewFindFormattingTemplate> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindFormattingTemplate> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingTemplate>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<ViewFindFormattingTemplate> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindFormattingTemplate> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingTemplate>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewFindFormattingTemplate> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindFormattingTemplate> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingTemplate>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewFindFormattingTemplate> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFindFormattingTemplate> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingTemplate>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The new modifier hides the base Find with a version returning the typed list; a
		/// different list type from the base would make the cast raise InvalidCastException.
		/// </summary>
		public new IEntityObjectList<ViewFindFormattingTemplate> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindFormattingTemplate>)base.Find(qualifierFormat, parameters);
		}
		
	}
	
}
