/*
 * Gives typed access to the RelPETemplateDescription objects reached from one entity object
 * through a named relation. Each list method creates a new, empty list through the context's
 * entity map factory and has the base class copy the relation's members into it. The copy is
 * either made read-only or sorted by property names or by a comparer. Find passes a formatted
 * qualifier to the base and casts the result to the typed list.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelPETemplateDescriptionRelation : ObjectRelationBase<RelPETemplateDescription>
	{
		public RelPETemplateDescriptionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also hands the caller's update and delete rules to the base class.
		/// </summary>
		public RelPETemplateDescriptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		public IEntityObjectList<RelPETemplateDescription> GetReadOnlyList()
		{
			// A new list on each call, so each caller gets its own list to read.
			IEntityObjectList<RelPETemplateDescription> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateDescription>();
			CopyToListAndMakeReadOnly(tmpList);
			return tmpList;
		}
		public IEntityObjectList<RelPETemplateDescription> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelPETemplateDescription> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateDescription>();
			CopyToListAndSort(tmpList, propName, dir);
			return tmpList;
		}

		public IEntityObjectList<RelPETemplateDescription> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelPETemplateDescription> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateDescription>();
			CopyToListAndSort(tmpList, propertyNames, dir);
			return tmpList;
		}

		/// <summary>
		/// The caller's comparer alone decides the order.
		/// </summary>
		public IEntityObjectList<RelPETemplateDescription> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelPETemplateDescription> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateDescription>();
			CopyToListAndSort(tmpList, comparer);
			return tmpList;
		}

		public IEntityObjectList<RelPETemplateDescription> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws at run time if the base result is not a typed list of this entity.
			return (IEntityObjectList<RelPETemplateDescription>)base.Find(qualifierFormat, parameters);
		}
	}
}
