using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is the generated ObjectRelation object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_PayerCreditCandidate_DepositRelation : ObjectRelationBase<AR_PayerCreditCandidate_Deposit> 
	{
		/// <summary>
		/// The initializes the new instance of the AR_PayerCreditCandidate_DepositRelation class.
		/// </summary>
		/// <param name="eo">The parent EntityObject.</param>
		/// <param name="aRelation">The relation name.</param>
		public AR_PayerCreditCandidate_DepositRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// The initializes the new instance of the AR_PayerCreditCandidate_DepositRelation class.  You can acquire this instance directly from an EntityObject's derived object 
		/// when you need to access dependent data.
		/// </summary>
		/// <param name="eo">The parent EntityObject.</param>
		/// <param name="aRelation">The relation name.</param>
		/// <param name="updateRule">Rule to define how the dependent object should be treated in update.</param>
		/// <param name="deleteRule">Rule to define how the dependent object should be treated in deletion.</param>
		public AR_PayerCreditCandidate_DepositRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Returns the dependent AR_PayerCreditCandidate_Deposit objects associated with the parent object as a read only list.
		/// </summary>
		/// <returns>The read only objects associated with the parent object.</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> GetReadOnlyList()
		{
			// The list comes from the entity map factory so its concrete type matches the one the
			// map declares.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_Deposit>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Returns the dependent AR_PayerCreditCandidate_Deposit objects associated with the parent object sorted according to PropertyName and Direction.
		/// </summary>
		/// <param name="propName">The property to sort the AR_PayerCreditCandidate_Deposits on.</param>
		/// <param name="dir">The Direction to sort: Forward, Reverse.</param>
		/// <returns>Collection of type AR_PayerCreditCandidate_Deposit.</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> GetSortedList(System.String propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_Deposit>();
			// Sorting happens on the copied list; the relation's own contents are left in their
			// order.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Returns the dependent AR_PayerCreditCandidate_Deposit objects associated with the parent object sorted according to Properties and Direction.
		/// </summary>
		/// <param name="propertyNames">The properties to sort the AR_PayerCreditCandidate_Deposits on.</param>
		/// <param name="dir">The Direction to sort: Forward, Reverse.</param>
		/// <returns>Collection of type AR_PayerCreditCandidate_Deposit.</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> GetSortedList(System.String[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_Deposit>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Returns the dependent AR_PayerCreditCandidate_Deposit objects associated with the parent object sorted according to the comparer.
		/// </summary>
		/// <param name="comparer">Comparer to use for the sorting.  If this uses a database search created using the Framework no additional database hits will occur.</param>
		/// <returns>Collection of type AR_PayerCreditCandidate_Deposit.</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> GetSortedList(System.Collections.IComparer comparer)
		{
			// A comparer built from a framework database search avoids further database hits, per
			// the parameter description.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate_Deposit>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Performs a standard sequential search of this collection using a qualifier with the string format: OperandOne Operator OperandTwo.
		/// See EntityObjectQualifierMatch class for additional information or examples.
		/// </summary>
		/// <param name="qualifierFormat">Conforms to the string format: OperandOne Operator OperandTwo</param>
		/// <param name="parameters">The parameters to use to reformat the qualifierFormat.</param>
		/// <returns>The associated AR_PayerCreditCandidate_Deposit objects that match the qualifier.</returns>
		public IEntityObjectList<AR_PayerCreditCandidate_Deposit> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base returns a list of this entity type.
			return (IEntityObjectList<AR_PayerCreditCandidate_Deposit>)base.Find(qualifierFormat, parameters);
		}
	}
}
