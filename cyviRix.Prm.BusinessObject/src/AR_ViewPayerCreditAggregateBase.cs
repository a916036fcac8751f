using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace  cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Base class for AR_ViewPayerCreditAggregate.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewPayerCreditAggregateBase : EntityObject<AR_ViewPayerCreditAggregate>
	{

#pragma warning disable 0419

		///<summary>
		// Constructor not for general use.
		/// </summary>
		public AR_ViewPayerCreditAggregateBase(DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) 
		{
			// IsCreated is read and nothing is done with it; this constructor adds no relations
			// because the view has none.
			if ( this.IsCreated ) { } ; // Just a stub.  Not used
		}

		/// <summary>
		/// Property Accessor for PayerCreditUid
		/// </summary>
		/// <value>
		/// Property is the UID of the objects.  This Mandatory property is the primary key and may not be null
		/// </value>
		public virtual Guid PayerCreditUid 
		{
			// False here means the key is read as non-nullable, while Receipt and ReceiptBalance
			// pass true and may come back from a null column.
			get { return GetRowValue<Guid>("PayerCreditUid",false); } 
		}

		/// <summary>
		/// Property Accessor for Receipt
		/// </summary>
		/// <value>
		/// type:*MONEY nullable:true default:(NULL)
		/// SqlDbType - Decimal
		/// </value>
		public virtual Decimal Receipt 
		{
			get { return GetRowValue<Decimal>("Receipt",true); } 
		}

		/// <summary>
		/// Property Accessor for ReceiptBalance
		/// </summary>
		/// <value>
		/// type:*MONEY nullable:true default:(NULL)
		/// SqlDbType - Decimal
		/// </value>
		public virtual Decimal ReceiptBalance 
		{
			get { return GetRowValue<Decimal>("ReceiptBalance",true); } 
		}

		/// <summary>
		/// Method IsDBNullValue.
		/// </summary>
		public override bool IsDBNullValue (string propName)
		{
			// The row is read under the context's read lock for this table, so a concurrent writer
			// cannot change it between the switch and the comparison.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>( Context.EntityObjectLock, emap.TableName, () => { 
			switch (propName) {
				case "PayerCreditUid" :
					return ( Row["PayerCreditUid"] == System.DBNull.Value );
				case "Receipt" :
					return ( Row["Receipt"] == System.DBNull.Value );
				case "ReceiptBalance" :
					return ( Row["ReceiptBalance"] == System.DBNull.Value );
			}  return false; } );   // -> EntityObject
		}

		/// <summary>
		/// Property IsComplete.
		/// </summary>
		public override bool IsComplete 
		{ 
			get 
			{ 
				// This test reads Row without the read lock that IsDBNullValue takes.
				return Row["PayerCreditUid"] != System.DBNull.Value &&
					Row["Receipt"] != System.DBNull.Value &&
					Row["ReceiptBalance"] != System.DBNull.Value;

			} 
		}

		/// <summary>
		/// Method GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch ( propName )
			{
				case "PayerCreditUid" :
					return PayerCreditUid;
				case "Receipt" :
					// A DBNull column is returned as null, not as the decimal default, so callers
					// can tell a missing amount from zero.
					if ( Row["Receipt"] == System.DBNull.Value )
						return null;
					else
						return Receipt;
				case "ReceiptBalance" :
					if ( Row["ReceiptBalance"] == System.DBNull.Value )
						return null;
					else
						return ReceiptBalance;
			}
			// Names not listed here fall through to the base class, which handles shared
			// properties and unknown names.
			return base.GetProperty( propName );
		}

#pragma warning restore 0419
	}
}
