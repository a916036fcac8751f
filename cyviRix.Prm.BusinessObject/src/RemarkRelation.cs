/*
 * A relation collection typed to Remark, built by RemarkCategoryBase for its RemarkRemarkCategory
 * relation. Each list helper asks the context's EntityMapFactory for a new empty Remark list. It
 * has the base class copy the related objects into it, read-only or sorted, and returns it.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RemarkRelation : ObjectRelationBase<Remark>
	{
		public RemarkRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public RemarkRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<Remark> GetReadOnlyList()
		{
			IEntityObjectList<Remark> list = ObjectContext.EntityMapFactory.CreateEntityList<Remark>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<Remark> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<Remark> list = ObjectContext.EntityMapFactory.CreateEntityList<Remark>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<Remark> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<Remark> list = ObjectContext.EntityMapFactory.CreateEntityList<Remark>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<Remark> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<Remark> list = ObjectContext.EntityMapFactory.CreateEntityList<Remark>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find with new so the result arrives cast to the Remark list. A call
		/// through a base-typed reference still gets the untyped result.
		/// </summary>
		public new IEntityObjectList<Remark> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<Remark>)base.Find(qualifierFormat, parameters);
		}
	}
}
