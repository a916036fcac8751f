#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	using System.Data;
	using System.Collections;
	using Neo.Framework;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject;
	
	/// <summary>
	/// Typed access to the link rows on one side of a relationship from another entity.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERATransactionSetDepositRelation : ObjectRelationBase<ERATransactionSetDeposit> {
		public ERATransactionSetDepositRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){
		}
		
		public ERATransactionSetDepositRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){
		}
		
		/// <summary>
		/// Gets a list that returns the entire contents of the relationship.
		/// </summary>
		public IEntityObjectList<ERATransactionSetDeposit> GetReadOnlyList() {
			// A fresh list each call, filled with a copy of the relationship and made read-only;
			// changing the relationship later does not alter it.
			IEntityObjectList<ERATransactionSetDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetDeposit>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Retrieves items sorted by different properties.
		/// </summary>
		/// <param name="propName">The property name to sort on.</param>
		/// <param name="dir">The direction of the sort.</param>
		public IEntityObjectList<ERATransactionSetDeposit> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ERATransactionSetDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetDeposit>();
			// Sorts a copy; the order of the relationship itself is left unchanged.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Retrieves items sorted by different properties.
		/// </summary>
		/// <param name="propertyNames">An array of the property names to sort on.</param>
		/// <param name="dir">The direction of the sort.</param>
		public IEntityObjectList<ERATransactionSetDeposit> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ERATransactionSetDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetDeposit>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Retrieves items sorted by different properties.
		/// </summary>
		public IEntityObjectList<ERATransactionSetDeposit> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ERATransactionSetDeposit> list = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetDeposit>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Retrieves items from the relationship using a filtering qualifier.
		/// </summary>
		public new IEntityObjectList<ERATransactionSetDeposit> Find(string qualifierFormat, params object[] parameters) {
			// Hides the base Find only to return the typed list. The cast assumes the base returns
			// this list type.
			return (IEntityObjectList<ERATransactionSetDeposit>) base.Find(qualifierFormat, parameters);
		}
	}
}
#pragma warning restore 1591
