/*
 * Gives a typed wrapper over ObjectRelationBase for a relation whose related objects are
 * ERAServiceAmountError records. Each list method creates a new empty list from the
 * EntityMapFactory and lets a base helper copy the related objects into it, either read-only or
 * sorted. The returned list is therefore a new list object built on each call.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERAServiceAmountErrorRelation : ObjectRelationBase<ERAServiceAmountError>
	{
		public ERAServiceAmountErrorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ERAServiceAmountErrorRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }


		public IEntityObjectList<ERAServiceAmountError> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAmountError>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// This overload sorts by one property name; the next sorts by several names and the last
		/// by a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<ERAServiceAmountError> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAmountError>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ERAServiceAmountError> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAmountError>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ERAServiceAmountError> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAmountError>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find only to cast its result to the typed list.
		/// </summary>
		public new IEntityObjectList<ERAServiceAmountError> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ERAServiceAmountError>)base.Find(qualifierFormat, parameters);
		}
	}

}
