/*
 * Gives a typed view of a to-many relation holding StatementBatchDetail objects. Each list method
 * creates a fresh list from the entity map factory, lets a base-class helper fill it, and returns
 * that list. Find casts the base class's untyped result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// NOTE: This file was machine generated and should not be edited.
	/// If changes are required, subclass this class and override the
	/// appropriate mixins.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class StatementBatchDetailRelation : ObjectRelationBase<StatementBatchDetail>
	{
		public StatementBatchDetailRelation(IEntityObject eo, string aRelation) :base(eo, aRelation) { }
		public StatementBatchDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :base(eo, aRelation, updateRule, deleteRule) { }


		public IEntityObjectList<StatementBatchDetail> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatchDetail>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// The three sort overloads differ only in how the order is given: one property name,
		/// several property names, or a caller's IComparer.
		/// </summary>
		public IEntityObjectList<StatementBatchDetail> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatchDetail>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<StatementBatchDetail> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatchDetail>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<StatementBatchDetail> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatchDetail>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public new IEntityObjectList<StatementBatchDetail> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<StatementBatchDetail>)base.Find(qualifierFormat, parameters);
		}
	}
}
