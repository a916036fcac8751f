using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace  cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Base class for AR_ViewPayerCreditByDeposit.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewPayerCreditByDepositBase : EntityObject<AR_ViewPayerCreditByDeposit>
	{

#pragma warning disable 0419

		///<summary>
		// Constructor not for general use.
		/// </summary>
		public AR_ViewPayerCreditByDepositBase(DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) 
		{
			// IsCreated is checked but nothing follows from it; the ARBatch relation registered
			// below is needed before the ARBatch property can resolve related objects.
			if ( this.IsCreated ) { } ; // Just a stub.  Not used
			// Instantiate relations.
			AddRelation( "ARBatch", EntityMap.GetRelationInfo("ARBatch"));
		}

		/// <summary>
		/// Property Accessor for AR_ViewTransactionUid
		/// </summary>
		/// <value>
		/// Property is the UID of the objects.  This Mandatory property is the primary key and may not be null
		/// </value>
		public virtual Guid AR_ViewTransactionUid 
		{
			// The getters marked false read a column the view declares as not null, and those
			// marked true allow DBNull.
			get { return GetRowValue<Guid>("AR_ViewTransactionUid",false); } 
		}

		/// <summary>
		/// Property Accessor for PayerCreditUid
		/// </summary>
		/// <value>
		/// Property is the UID of the objects.  This Mandatory property is the primary key and may not be null
		/// </value>
		public virtual Guid PayerCreditUid 
		{
			get { return GetRowValue<Guid>("PayerCreditUid",false); } 
		}

		/// <summary>
		/// Property Accessor for Name
		/// </summary>
		/// <value>
		/// type:VARCHAR Length:100 nullable:true default:(NULL)
		/// alias: PayerCreditName - DisplayPropertyDescriptor
		/// </value>
		public virtual String Name 
		{
			get { return GetRowValue<String>("Name",true); } 
		}

		/// <summary>
		/// Property Accessor for ReferenceNumber
		/// </summary>
		/// <value>
		/// type:VARCHAR Length:100 nullable:false
		/// alias: CheckNumberOrReferenceNumber - DisplayPropertyDescriptor
		/// </value>
		public virtual String ReferenceNumber 
		{
			// ReferenceNumber is read as non-nullable, yet GetProperty still checks for DBNull
			// before calling it.
			get { return GetRowValue<String>("ReferenceNumber",false); } 
		}

		/// <summary>
		/// Property Accessor for Distribution
		/// </summary>
		/// <value>
		/// type: MONEY; nullable: false; default: ((0)); 
		/// alias: Distribution - DisplayPropertyDescriptor 
		/// sqlType: System.Data.SqlTypes.SqlMoney; CLRType: System.Decimal;
		/// </value>
		public virtual Decimal Distribution 
		{
			get { return GetRowValue<Decimal>("Distribution",false); } 
		}

		/// <summary>
		/// Property Accessor for DistributionNull
		/// </summary>
		/// <value>
		/// type: MONEY; nullable: True; default: ((0)); 
		/// alias: Distribution - DisplayPropertyDescriptor 
		/// sqlType: System.Data.SqlTypes.SqlMoney; CLRType: System.Decimal;
		/// </value>
		public virtual Decimal? DistributionNull 
		{
			// Distribution returns a plain decimal, so callers that need to tell NULL from a value
			// should use this property.
			get 
			{ 
				// The DBNull check and the read of Distribution run under a single read lock, so
				// the row cannot change between them.
				return EntityObjectLockExtension.PerformUsingReadLock<Decimal?>( Context.EntityObjectLock, emap.TableName, () => { 
				Object val = Row["Distribution"];
				if ( val == System.DBNull.Value )
					return null;
				// This only runs when the column is not DBNull, so the non-nullable getter is
				// called safely here.
				return Distribution; 
				} );
			}
		}

		/// <summary>
		/// Property Accessor for ReceiptBalance
		/// </summary>
		/// <value>
		/// type:*MONEY nullable:true default:(NULL)
		/// alias: ReceiptFC
		/// </value>
		public virtual Decimal ReceiptBalance 
		{
			get { return GetRowValue<Decimal>("ReceiptBalance",true); } 
		}

		/// <summary>
		/// Property Accessor for Receipt
		/// </summary>
		/// <value>
		/// type: MONEY; nullable: True; default: ((0)); 
		/// alias: Receipt - DisplayPropertyDescriptor 
		/// sqlType: System.Data.SqlTypes.SqlMoney; CLRType: System.Decimal;
		/// </value>
		public virtual Decimal Receipt 
		{
			// Receipt is read with nullable false even though its documentation says nullable; a
			// null row should be read through ReceiptNull.
			get { return GetRowValue<Decimal>("Receipt",false); } 
		}

		/// <summary>
		/// Property Accessor for ReceiptNull
		/// </summary>
		/// <value>
		/// type: MONEY; nullable: True; default: ((0)); 
		/// alias: Receipt - DisplayPropertyDescriptor 
		/// sqlType: System.Data.SqlTypes.SqlMoney; CLRType: System.Decimal;
		/// </value>
		public virtual Decimal? ReceiptNull 
		{
			get 
			{ 
				// The null check and the value read share one read lock, as DistributionNull does.
				return EntityObjectLockExtension.PerformUsingReadLock<Decimal?>( Context.EntityObjectLock, emap.TableName, () => { 
				Object val = Row["Receipt"];
				if ( val == System.DBNull.Value )
					return null;
				return Receipt; 
				} );
			}
		}

		/// <summary>
		/// Property Accessor for BatchName
		/// </summary>
		/// <value>
		/// type:VARCHAR Length:20 nullable:true default:(NULL)
		/// </value>
		public virtual String BatchName 
		{
			get { return GetRowValue<String>("BatchName",true); } 
		}

		/// <summary>
		/// Property Accessor for ARBatchUid
		/// </summary>
		/// <value>
		/// Property is a foreign key UID to the related EntityObject.  This Mandatory property cannot be null
		/// </value>
		public virtual Guid ARBatchUid 
		{
			get { return GetRowValue<Guid>("ARBatchUid",false); } 
		}

		/// <summary>
		/// Property Accessor for DepositUid
		/// </summary>
		/// <value>
		/// Property is a foreign key UID to the related EntityObject.  This Mandatory property cannot be null
		/// </value>
		public virtual Guid DepositUid 
		{
			get { return GetRowValue<Guid>("DepositUid",false); } 
		}

		/// <summary>
		/// Property Accessor for CreatedDateTime
		/// </summary>
		/// <value>
		/// type: DATETIME; nullable: True; default: (NULL); 
		/// alias: CreatedDateTime - DisplayPropertyDescriptor 
		/// sqlType: System.Data.SqlTypes.SqlDateTime; CLRType: System.DateTime;
		/// </value>
		public virtual DateTime CreatedDateTime 
		{
			get
			{
				// A NULL column reads as DateTime.MinValue, which is returned unchanged so the
				// sentinel is not shifted by the time zone conversion.
				DateTime dt = GetRowValue<DateTime>("CreatedDateTime",true );
				// All other values are converted with ToLocalTime, so the stored value is treated
				// as UTC; for example, 12:00 stored gives 07:00 on a UTC-5 machine.
				if ( dt == DateTime.MinValue )
					return dt;
				else
					return dt.ToLocalTime();
			}
		}

		/// <summary>
		/// Property Accessor for Type
		/// </summary>
		/// <value>
		/// type: VARCHAR; nullable: True; 
		/// alias: ModuleSource - DisplayPropertyDescriptor 
		/// sqlType: System.Data.SqlTypes.SqlString; CLRType: System.String;
		/// </value>
		public virtual String Type 
		{
			get { return GetRowValue<String>("Type",true); } 
		}

		/// <summary>
		/// Property Accessor for ARBatch
		/// </summary>
		/// <value>EntityObject unique</value>
		public virtual ARBatch ARBatch 
		{
			get
			{
				// Only the key read is locked; the related object lookup below runs outside the
				// lock.
				Object val = EntityObjectLockExtension.PerformUsingReadLock<Object>( Context.EntityObjectLock, emap.TableName, () => { 
					return Row["ARBatchUid"]; } );
				// A DBNull foreign key gives null instead of a lookup.
				if ( val != System.DBNull.Value )
					return (ARBatch) base.GetRelatedObject( "ARBatch", val );
				return null;
			}
			set
			{
				// This writes the related batch's ARBatchUid into this row's ARBatchUid column.
				SetRelatedObject( value, "ARBatchUid", "ARBatchUid" );
			}
		}

		/// <summary>
		/// Property Accessor for ARBatchPreferred
		/// </summary>
		/// <value>EntityObject unique</value>
		public virtual ARBatch ARBatchPreferred 
		{
			set
			{
				SetRelatedObject( value, "ARBatchUid", "ARBatchUid" );
			}
			
			get
			{
				// Unlike ARBatch, this goes straight to the context with LoadRules.Preferred and does
				// the whole lookup inside the read lock.
				return EntityObjectLockExtension.PerformUsingReadLock<ARBatch>( Context.EntityObjectLock, emap.TableName, () => { 
				Object val = Row["ARBatchUid"];
				if ( val != System.DBNull.Value )
					return Context.GetObjectFromTable<ARBatch>( val, ObjectContext.LoadRules.Preferred );
				return null; } );
			}
		}

		/// <summary>
		/// Method IsDBNullValue.
		/// </summary>
		public override bool IsDBNullValue (string propName)
		{
			// Every listed column is checked under the table read lock, and unknown names return
			// false.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>( Context.EntityObjectLock, emap.TableName, () => { 
			switch (propName) {
				case "AR_ViewTransactionUid" :
					return ( Row["AR_ViewTransactionUid"] == System.DBNull.Value );
				case "PayerCreditUid" :
					return ( Row["PayerCreditUid"] == System.DBNull.Value );
				case "Name" :
					return ( Row["Name"] == System.DBNull.Value );
				case "ReferenceNumber" :
					return ( Row["ReferenceNumber"] == System.DBNull.Value );
				case "Distribution" :
					return ( Row["Distribution"] == System.DBNull.Value );
				case "ReceiptBalance" :
					return ( Row["ReceiptBalance"] == System.DBNull.Value );
				case "Receipt" :
					return ( Row["Receipt"] == System.DBNull.Value );
				case "BatchName" :
					return ( Row["BatchName"] == System.DBNull.Value );
				case "ARBatchUid" :
					return ( Row["ARBatchUid"] == System.DBNull.Value );
				case "DepositUid" :
					return ( Row["DepositUid"] == System.DBNull.Value );
				case "CreatedDateTime" :
					return ( Row["CreatedDateTime"] == System.DBNull.Value );
				case "Type" :
					return ( Row["Type"] == System.DBNull.Value );
			}  return false; } );   // -> EntityObject
		}

		/// <summary>
		/// Property IsComplete.
		/// </summary>
		public override bool IsComplete 
		{ 
			get 
			{ 
				// ReferenceNumber, Distribution, Receipt, AR_ViewTransactionUid and DepositUid are
				// not part of this completeness test.
				return Row["PayerCreditUid"] != System.DBNull.Value &&
					Row["Name"] != System.DBNull.Value &&
					Row["ReceiptBalance"] != System.DBNull.Value &&
					Row["BatchName"] != System.DBNull.Value &&
					Row["ARBatchUid"] != System.DBNull.Value &&
					Row["CreatedDateTime"] != System.DBNull.Value &&
					Row["Type"] != System.DBNull.Value;

			} 
		}

		/// <summary>
		/// Method GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			// The nullable columns give null for DBNull before their typed getters are used, so
			// value-type defaults never stand in for a missing value.
			switch ( propName )
			{
				case "AR_ViewTransactionUid" :
					return AR_ViewTransactionUid;
				case "PayerCreditUid" :
					return PayerCreditUid;
				case "Name" :
					if ( Row["Name"] == System.DBNull.Value )
						return null;
					else
						return Name;
				case "ReferenceNumber" :
					if ( Row["ReferenceNumber"] == System.DBNull.Value )
						return null;
					else
						return ReferenceNumber;
				case "Distribution" :
					if ( Row["Distribution"] == System.DBNull.Value )
						return null;
					else
						return Distribution;
				case "ReceiptBalance" :
					if ( Row["ReceiptBalance"] == System.DBNull.Value )
						return null;
					else
						return ReceiptBalance;
				case "Receipt" :
					if ( Row["Receipt"] == System.DBNull.Value )
						return null;
					else
						return Receipt;
				case "BatchName" :
					if ( Row["BatchName"] == System.DBNull.Value )
						return null;
					else
						return BatchName;
				case "ARBatchUid" :
					return ARBatchUid;
				case "DepositUid" :
					return DepositUid;
				// Checking DBNull first makes a null date come back as null, not as
				// DateTime.MinValue.
				case "CreatedDateTime" :
					if ( Row["CreatedDateTime"] == System.DBNull.Value )
						return null;
					else
						return CreatedDateTime;
				case "Type" :
					if ( Row["Type"] == System.DBNull.Value )
						return null;
					else
						return Type;

				// The relation name resolves through the ARBatch property, which returns null when
				// ARBatchUid is DBNull.
				case "ARBatch" :
					return this.ARBatch;
			}
			return base.GetProperty( propName );
		}

#pragma warning restore 0419
	}
}
