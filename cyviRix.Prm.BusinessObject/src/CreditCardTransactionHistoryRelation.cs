/*
 * Wraps an ObjectRelationBase between an owning entity and its related
 * CreditCardTransactionHistory objects. The constructors pass the owner and relation name to the
 * base, and optionally the update and delete rules. Each list method first gets an empty typed
 * list from ObjectContext.EntityMapFactory, then has the base copy the related objects into it as
 * read-only or sorted, and returns it. Find hides the base Find and casts its result to the typed
 * list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
	[ExcludeFromCodeCoverage]
	public class CreditCardTransactionHistoryRelation : ObjectRelationBase<CreditCardTransactionHistory>
	{
		/// <summary>
		/// Passes no update or delete rule; the four-argument overload below supplies both.
		/// </summary>
		public CreditCardTransactionHistoryRelation( IEntityObject eo, string aRelation )
			: base( eo, aRelation )
		{
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
		[ExcludeFromCodeCoverage]
		public CreditCardTransactionHistoryRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
		{
		}

		public IEntityObjectList<CreditCardTransactionHistory> GetReadOnlyList()
		{
			// The list has to exist before the base can copy the related objects into it and make
			// it read-only.
			IEntityObjectList<CreditCardTransactionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardTransactionHistory>();
			this.CopyToListAndMakeReadOnly( list );
			return list;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<CreditCardTransactionHistory> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<CreditCardTransactionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardTransactionHistory>();
			// Sorts on a single property name in the given direction.
			this.CopyToListAndSort( list, propName, dir );
			return list;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<CreditCardTransactionHistory> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<CreditCardTransactionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardTransactionHistory>();
			// Takes several property names rather than one, in the given direction.
			this.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
		[ExcludeFromCodeCoverage]
		public IEntityObjectList<CreditCardTransactionHistory> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<CreditCardTransactionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardTransactionHistory>();
			// The comparer supplies the order instead of property names.
			this.CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Declared with new, so it hides the base Find only when called through this type. A call
		/// through the base type still returns the untyped result.
		/// </summary>
		public new IEntityObjectList<CreditCardTransactionHistory> Find( string qualifierFormat, params object[] parameters )
		{
			// The cast throws InvalidCastException if the base result does not implement the typed
			// list interface.
			return (IEntityObjectList<CreditCardTransactionHistory>)base.Find( qualifierFormat, parameters );
		}

	}
}
