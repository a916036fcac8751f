/*
 * Gives typed access to CreditCardTransactionHistory entities through an ObjectFactoryTable bound
 * to the ObjectContext passed to the constructor. Each method converts its arguments into the form
 * the base class takes and hands them on. A Guid key is packed into a one-element object array,
 * and a format string plus parameters is turned into a Qualifier. Base results are cast back to
 * the typed entity list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
	[ExcludeFromCodeCoverage]
	public class CreditCardTransactionHistoryFactory : ObjectFactoryTable<CreditCardTransactionHistory>
	{
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
		[ExcludeFromCodeCoverage]
		public CreditCardTransactionHistoryFactory( ObjectContext context )
			: base( context )
		{
		}

		public CreditCardTransactionHistory CreateObject( Guid pkvalue )
		{
			// The one-element array matches the single primary key column, TransactionHistoryUid,
			// that the map declares.
			return base.CreateObject( new object[] {pkvalue} );
		}

		public CreditCardTransactionHistory ReplaceObject( Guid arg0 )
		{
			// Despite its name, this calls ReloadObject on the base, with the key packed the same
			// way as in CreateObject.
			return base.ReloadObject( new object[] {arg0});
		}

		public CreditCardTransactionHistory FindObject( Guid arg0 )
		{
			return base.FindObject( new object[] {arg0} );
		}

		public IEntityObjectList<CreditCardTransactionHistory> Find( Qualifier q )
		{
			return base.Find( q );
		}

		public IEntityObjectList<CreditCardTransactionHistory> Find( string qualifierFormat, params object[] parameters )
		{
			// The format and its parameters are combined into a Qualifier before the query runs,
			// so this overload ends on the same base call as Find(Qualifier).
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}

		public IEntityObjectList<CreditCardTransactionHistory> FetchEntityList( string sSPName, params object[] args )
		{
			// The cast throws InvalidCastException if the base returns a list that does not
			// implement the typed interface.
			return (IEntityObjectList<CreditCardTransactionHistory>)base.FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList<CreditCardTransactionHistory> FindAllObjects()
		{
			return (IEntityObjectList<CreditCardTransactionHistory>)base.FindAllObjects();
		}

		public IEntityObjectList<CreditCardTransactionHistory> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Unlike the other list methods, this goes through the shared Context rather than the
			// factory base.
			return (IEntityObjectList<CreditCardTransactionHistory>)base.Context.ReplaceEntityList( sSPName, args );
		}

		public IEntityObjectList<CreditCardTransactionHistory> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<CreditCardTransactionHistory>)base.FindWithLimit( limit, q );
		}

	}
}
