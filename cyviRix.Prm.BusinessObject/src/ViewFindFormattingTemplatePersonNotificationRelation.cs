/*
 * Typed wrapper over ObjectRelationBase for a named relation whose targets are
 * ViewFindFormattingTemplatePersonNotification entities, tied to an owning IEntityObject. Each
 * list method asks the EntityMapFactory for a fresh empty typed list, lets the base fill it either
 * read-only or sorted, and returns it.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Define relation for class ViewFindFormattingTemplatePersonNotification.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindFormattingTemplatePersonNotificationRelation : ObjectRelationBase<ViewFindFormattingTemplatePersonNotification>
	{
		public ViewFindFormattingTemplatePersonNotificationRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}
		
		/// <summary>
		/// Also hands the update and delete rules for the relation to the base.
		/// </summary>
		public ViewFindFormattingTemplatePersonNotificationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Each call builds a new list, so callers never share one returned instance.
		/// </summary>
		public IEntityObjectList<ViewFindFormattingTemplatePersonNotification> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindFormattingTemplatePersonNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingTemplatePersonNotification>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Sorts by one property name in the given direction; the three GetSortedList overloads
		/// differ only in how the ordering is specified.
		/// </summary>
		public IEntityObjectList<ViewFindFormattingTemplatePersonNotification> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindFormattingTemplatePersonNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingTemplatePersonNotification>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewFindFormattingTemplatePersonNotification> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindFormattingTemplatePersonNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingTemplatePersonNotification>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewFindFormattingTemplatePersonNotification> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFindFormattingTemplatePersonNotification> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindFormattingTemplatePersonNotification>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The new modifier hides the base Find with a version returning the typed list; if the
		/// base returned another list type, the cast would raise InvalidCastException.
		/// </summary>
		public new IEntityObjectList<ViewFindFormattingTemplatePersonNotification> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindFormattingTemplatePersonNotification>)base.Find(qualifierFormat, parameters);
		}
		
	}
	
}
