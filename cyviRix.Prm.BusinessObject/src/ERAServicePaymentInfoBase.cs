/*
 * Wraps one DataRow as a typed entity for an ERA service payment line. Each column is exposed as a
 * property, the three referenced rows as navigation properties, and six child collections as
 * relation objects. The constructor first seeds a Guid key and a UTC timestamp for newly created
 * rows, then registers every relation with the base class, so relations exist before any property
 * is used. Nullable wrappers, navigation getters and the string-keyed null handling take the
 * context's EntityObjectLock read or write lock, named by the table. GetProperty, SetProperty and
 * IsDBNullValue mirror the typed properties by name and map DBNull to and from null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Reflection;
using Neo;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ExcludeFromCodeCoverage keeps every member of this class out of coverage reports.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ERAServicePaymentInfoBase : Neo.Framework.EntityObject<ERAServicePaymentInfo>
	{
		/// <summary>
		/// Relation objects for the six child collections. Each is created once in the constructor
		/// and handed to AddRelation. Because they are readonly, the relation properties always
		/// return the same instance the base class registered.
		/// </summary>
		private readonly ERAHealthCareRemarkCodeRelation _ERAHealthCareRemarkCodeERAServicePaymentInfo;
		private readonly ERAServiceAdjustmentRelation _ERAServiceAdjustmentERAServicePaymentInfo;
		private readonly ERAServiceAmountRelation _ERAServiceAmountERAServicePaymentInfo;
		private readonly ERAServiceIdentificationRelation _ERAServiceIdentificationERAServicePaymentInfo;
		private readonly ERAServicePaymentInfoErrorRelation _ERAServicePaymentInfoErrorERAServicePaymentInfo;
		private readonly ERAServiceRemarkRelation _ERAServiceRemarkERAServicePaymentInfo;

		/// <summary>
		/// aRow holds this entity's column values. aContext supplies the lock, the related-object
		/// lookups and the table access that every accessor below depends on.
		/// </summary>
		public ERAServicePaymentInfoBase( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base(aRow, aContext)
		{
			// Defaults are filled only for a newly created entity, and only where the column is
			// still DBNull, so a caller that already put a key or timestamp into the row keeps it.
			// Example: a new row whose LastModifiedDate is DBNull gets DateTime.UtcNow, and the
			// LastModifiedDate getter later returns that converted to local time.
			if ( IsCreated )
			{
				// Both checks and both assignments run inside one write lock on the table name, so
				// other holders of that lock see either neither default or both.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					//init primary key column with Guid value
					if ( base.Row["ERAServicePaymentInfoUid"] == DBNull.Value )
						base.Row["ERAServicePaymentInfoUid"] = Guid.NewGuid();

					//init LastModifiedDate column with DateTime value
					if ( base.Row["LastModifiedDate"] == DBNull.Value )
						base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			
			// Each child relation is built with the System.Data.Rule values None and Cascade, the
			// same pair for all six. One name string is used for the relation object, the
			// registration and the entity map lookup, so renaming a relation means changing all
			// three occurrences together.
			_ERAHealthCareRemarkCodeERAServicePaymentInfo = new ERAHealthCareRemarkCodeRelation(this, "ERAHealthCareRemarkCodeERAServicePaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAHealthCareRemarkCode>("ERAHealthCareRemarkCodeERAServicePaymentInfo", base.EntityMap.GetRelationInfo("ERAHealthCareRemarkCodeERAServicePaymentInfo"), _ERAHealthCareRemarkCodeERAServicePaymentInfo);

			_ERAServiceAdjustmentERAServicePaymentInfo = new ERAServiceAdjustmentRelation(this, "ERAServiceAdjustmentERAServicePaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAServiceAdjustment>("ERAServiceAdjustmentERAServicePaymentInfo", base.EntityMap.GetRelationInfo("ERAServiceAdjustmentERAServicePaymentInfo"), _ERAServiceAdjustmentERAServicePaymentInfo);

			_ERAServiceAmountERAServicePaymentInfo = new ERAServiceAmountRelation(this, "ERAServiceAmountERAServicePaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAServiceAmount>("ERAServiceAmountERAServicePaymentInfo", base.EntityMap.GetRelationInfo("ERAServiceAmountERAServicePaymentInfo"), _ERAServiceAmountERAServicePaymentInfo);

			_ERAServiceIdentificationERAServicePaymentInfo = new ERAServiceIdentificationRelation(this, "ERAServiceIdentificationERAServicePaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAServiceIdentification>("ERAServiceIdentificationERAServicePaymentInfo", base.EntityMap.GetRelationInfo("ERAServiceIdentificationERAServicePaymentInfo"), _ERAServiceIdentificationERAServicePaymentInfo);

			_ERAServicePaymentInfoErrorERAServicePaymentInfo = new ERAServicePaymentInfoErrorRelation(this, "ERAServicePaymentInfoErrorERAServicePaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAServicePaymentInfoError>("ERAServicePaymentInfoErrorERAServicePaymentInfo", base.EntityMap.GetRelationInfo("ERAServicePaymentInfoErrorERAServicePaymentInfo"), _ERAServicePaymentInfoErrorERAServicePaymentInfo);

			_ERAServiceRemarkERAServicePaymentInfo = new ERAServiceRemarkRelation(this, "ERAServiceRemarkERAServicePaymentInfo", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation<ERAServiceRemark>("ERAServiceRemarkERAServicePaymentInfo", base.EntityMap.GetRelationInfo("ERAServiceRemarkERAServicePaymentInfo"), _ERAServiceRemarkERAServicePaymentInfo);

			// These three relations are registered without a relation object. Their rows are
			// reached through the LedgerDetail, ERAClaimPaymentInfo and SuperbillProcedure
			// navigation properties, which look them up by the matching Uid columns.
			AddRelation("LedgerDetail", base.EntityMap.GetRelationInfo("LedgerDetail"));
			AddRelation("ERAClaimPaymentInfo", base.EntityMap.GetRelationInfo("ERAClaimPaymentInfo"));
			AddRelation("SuperbillProcedure", base.EntityMap.GetRelationInfo("SuperbillProcedure"));
		}

		#region ERAServicePaymentInfoUid  property

		//CodeCoverage: Generated code not tested

		public virtual System.Guid ERAServicePaymentInfoUid
		{
			get
			{
				// Primary key column. The constructor fills it with Guid.NewGuid() when a created
				// row arrives with it still DBNull.
				return GetRowValue<System.Guid>("ERAServicePaymentInfoUid");
			}
			set
			{
				// The third SetRowValue argument is true only in this setter, the
				// ERAClaimPaymentInfoUid setter and the LastModifiedDate setter. Every other
				// setter in the class passes false.
				SetRowValue<System.Guid>("ERAServicePaymentInfoUid", value, true);
			}
		}

		#endregion

		#region ERAClaimPaymentInfoUid  property

		//CodeCoverage: Generated code not tested

		public virtual System.Guid ERAClaimPaymentInfoUid
		{
			get
			{
				// Parent key. Together with the primary key, it is one of the two columns
				// IsComplete requires to be non-DBNull. The ERAClaimPaymentInfo navigation
				// properties look up the parent by this value.
				return GetRowValue<System.Guid>("ERAClaimPaymentInfoUid");
			}
			set
			{
				SetRowValue<System.Guid>("ERAClaimPaymentInfoUid", value, true);
			}
		}

		#endregion

		#region ProcedureCodeQualifier  property

		//CodeCoverage: Generated code not tested

		public virtual System.String ProcedureCodeQualifier
		{
			get
			{
				// String getters do no DBNull check of their own. GetProperty tests the raw column
				// first, so an empty column comes back from it as null before this getter is ever
				// called.
				return GetRowValue<System.String>("ProcedureCodeQualifier");
			}
			set
			{
				// SetProperty does not route null through this setter: for a null value it writes
				// DBNull straight into the row under the write lock.
				SetRowValue<System.String>("ProcedureCodeQualifier", value, false);
			}
		}

		#endregion

		#region ProcedureCode  property

		//CodeCoverage: Generated code not tested

		public virtual System.String ProcedureCode
		{
			get
			{
				return GetRowValue<System.String>("ProcedureCode");
			}
			set
			{
				SetRowValue<System.String>("ProcedureCode", value, false);
			}
		}

		#endregion

		#region ProcedureCodeModifier1  property

		//CodeCoverage: Generated code not tested

		public virtual System.String ProcedureCodeModifier1
		{
			get
			{
				return GetRowValue<System.String>("ProcedureCodeModifier1");
			}
			set
			{
				SetRowValue<System.String>("ProcedureCodeModifier1", value, false);
			}
		}

		#endregion

		#region ProcedureCodeModifier2  property

		//CodeCoverage: Generated code not tested

		public virtual System.String ProcedureCodeModifier2
		{
			get
			{
				return GetRowValue<System.String>("ProcedureCodeModifier2");
			}
			set
			{
				SetRowValue<System.String>("ProcedureCodeModifier2", value, false);
			}
		}

		#endregion

		#region ProcedureCodeModifier3  property

		//CodeCoverage: Generated code not tested

		public virtual System.String ProcedureCodeModifier3
		{
			get
			{
				return GetRowValue<System.String>("ProcedureCodeModifier3");
			}
			set
			{
				SetRowValue<System.String>("ProcedureCodeModifier3", value, false);
			}
		}

		#endregion

		#region ProcedureCodeModifier4  property

		//CodeCoverage: Generated code not tested

		public virtual System.String ProcedureCodeModifier4
		{
			get
			{
				return GetRowValue<System.String>("ProcedureCodeModifier4");
			}
			set
			{
				SetRowValue<System.String>("ProcedureCodeModifier4", value, false);
			}
		}

		#endregion

		#region ProcedureDescription  property

		//CodeCoverage: Generated code not tested

		public virtual System.String ProcedureDescription
		{
			get
			{
				return GetRowValue<System.String>("ProcedureDescription");
			}
			set
			{
				SetRowValue<System.String>("ProcedureDescription", value, false);
			}
		}

		#endregion

		#region BilledAmount  property

		//CodeCoverage: Generated code not tested

		public virtual System.Decimal BilledAmount
		{
			get
			{
				// Non-nullable view of the column. To tell an empty column apart from a stored
				// value, use BilledAmountNull or IsDBNullValue("BilledAmount"), which test for
				// DBNull first.
				return GetRowValue<System.Decimal>("BilledAmount");
			}
			set
			{
				SetRowValue<System.Decimal>("BilledAmount", value, false);
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual System.Decimal? BilledAmountNull
		{
			get
			{
				// Reads the raw column under a read lock and returns null for DBNull. Otherwise it
				// returns the BilledAmount getter's value, so a stored 12.50 reads back as 12.50
				// and an empty column reads as null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object nullableColumnValue = base.Row["BilledAmount"];

					if ( nullableColumnValue == DBNull.Value )
						return (System.Decimal?)null;

					// The typed getter is called while the read lock is still held, so the DBNull
					// test and the read see the same row state.
					return BilledAmount;
				});
			}
			set
			{
				// Clearing and setting share one write lock. Null writes DBNull directly, and any
				// other value goes through the BilledAmount setter and so through SetRowValue.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if ( value == null )
						base.Row["BilledAmount"] = DBNull.Value;
					else
						BilledAmount = value.Value;
				});
			}
		}

		#endregion

		#region ProviderPaidAmount  property

		//CodeCoverage: Generated code not tested

		public virtual System.Decimal ProviderPaidAmount
		{
			get
			{
				return GetRowValue<System.Decimal>("ProviderPaidAmount");
			}
			set
			{
				SetRowValue<System.Decimal>("ProviderPaidAmount", value, false);
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual System.Decimal? ProviderPaidAmountNull
		{
			get
			{
				// Same DBNull-to-null mapping as BilledAmountNull, applied to the
				// ProviderPaidAmount column.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object nullableColumnValue = base.Row["ProviderPaidAmount"];

					if ( nullableColumnValue == DBNull.Value )
						return (System.Decimal?)null;

					return ProviderPaidAmount;
				});
			}
			set
			{
				// Null empties the column. A value such as 80.00 is stored through the
				// ProviderPaidAmount setter, inside the same write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if ( value == null )
						base.Row["ProviderPaidAmount"] = DBNull.Value;
					else
						ProviderPaidAmount = value.Value;
				});
			}
		}

		#endregion

		#region Quantity  property

		//CodeCoverage: Generated code not tested

		public virtual System.Decimal Quantity
		{
			get
			{
				return GetRowValue<System.Decimal>("Quantity");
			}
			set
			{
				SetRowValue<System.Decimal>("Quantity", value, false);
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual System.Decimal? QuantityNull
		{
			get
			{
				// Same DBNull-to-null mapping as BilledAmountNull, applied to the Quantity column.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object nullableColumnValue = base.Row["Quantity"];

					if ( nullableColumnValue == DBNull.Value )
						return (System.Decimal?)null;

					return Quantity;
				});
			}
			set
			{
				// Null empties the Quantity column, and any other value is stored through the
				// typed setter inside the same write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if ( value == null )
						base.Row["Quantity"] = DBNull.Value;
					else
						Quantity = value.Value;
				});
			}
		}

		#endregion

		#region SubmittedProcedureCodeQualifier  property

		//CodeCoverage: Generated code not tested

		public virtual System.String SubmittedProcedureCodeQualifier
		{
			get
			{
				return GetRowValue<System.String>("SubmittedProcedureCodeQualifier");
			}
			set
			{
				SetRowValue<System.String>("SubmittedProcedureCodeQualifier", value, false);
			}
		}

		#endregion

		#region SubmitedProcedureCode  property

		//CodeCoverage: Generated code not tested

		public virtual System.String SubmitedProcedureCode
		{
			get
			{
				// The property and column are spelled SubmitedProcedureCode. IsDBNullValue,
				// GetProperty and SetProperty key on this exact spelling, so string-based callers
				// must use it too.
				return GetRowValue<System.String>("SubmitedProcedureCode");
			}
			set
			{
				SetRowValue<System.String>("SubmitedProcedureCode", value, false);
			}
		}

		#endregion

		#region SubmittedProcedureCodeModifier1  property

		//CodeCoverage: Generated code not tested

		public virtual System.String SubmittedProcedureCodeModifier1
		{
			get
			{
				return GetRowValue<System.String>("SubmittedProcedureCodeModifier1");
			}
			set
			{
				SetRowValue<System.String>("SubmittedProcedureCodeModifier1", value, false);
			}
		}

		#endregion

		#region SubmittedProcedureCodeModifier2  property

		//CodeCoverage: Generated code not tested

		public virtual System.String SubmittedProcedureCodeModifier2
		{
			get
			{
				return GetRowValue<System.String>("SubmittedProcedureCodeModifier2");
			}
			set
			{
				SetRowValue<System.String>("SubmittedProcedureCodeModifier2", value, false);
			}
		}

		#endregion

		#region SubmittedProcedureCodeModifier3  property

		//CodeCoverage: Generated code not tested

		public virtual System.String SubmittedProcedureCodeModifier3
		{
			get
			{
				return GetRowValue<System.String>("SubmittedProcedureCodeModifier3");
			}
			set
			{
				SetRowValue<System.String>("SubmittedProcedureCodeModifier3", value, false);
			}
		}

		#endregion

		#region SubmittedProcedureCodeModifier4  property

		//CodeCoverage: Generated code not tested

		public virtual System.String SubmittedProcedureCodeModifier4
		{
			get
			{
				return GetRowValue<System.String>("SubmittedProcedureCodeModifier4");
			}
			set
			{
				SetRowValue<System.String>("SubmittedProcedureCodeModifier4", value, false);
			}
		}

		#endregion

		#region SubmittedProcedureDescription  property

		//CodeCoverage: Generated code not tested

		public virtual System.String SubmittedProcedureDescription
		{
			get
			{
				return GetRowValue<System.String>("SubmittedProcedureDescription");
			}
			set
			{
				SetRowValue<System.String>("SubmittedProcedureDescription", value, false);
			}
		}

		#endregion

		#region SubmittedQuantity  property

		//CodeCoverage: Generated code not tested

		public virtual System.Decimal SubmittedQuantity
		{
			get
			{
				return GetRowValue<System.Decimal>("SubmittedQuantity");
			}
			set
			{
				SetRowValue<System.Decimal>("SubmittedQuantity", value, false);
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual System.Decimal? SubmittedQuantityNull
		{
			get
			{
				// Same DBNull-to-null mapping as BilledAmountNull, applied to the
				// SubmittedQuantity column.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object nullableColumnValue = base.Row["SubmittedQuantity"];

					if ( nullableColumnValue == DBNull.Value )
						return (System.Decimal?)null;

					return SubmittedQuantity;
				});
			}
			set
			{
				// Null empties the SubmittedQuantity column, and any other value is stored through
				// the typed setter inside the same write lock.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if ( value == null )
						base.Row["SubmittedQuantity"] = DBNull.Value;
					else
						SubmittedQuantity = value.Value;
				});
			}
		}

		#endregion

		#region ServiceStartDate  property

		//CodeCoverage: Generated code not tested

		public virtual Neo.Core.NeoDate ServiceStartDate
		{
			get
			{
				// The getter asks GetRowValue for a NeoDate.
				return GetRowValue<Neo.Core.NeoDate>("ServiceStartDate");
			}
			set
			{
				// The setter stores the NeoDate's DateTime member rather than the NeoDate itself.
				SetRowValue<Neo.Core.NeoDate>("ServiceStartDate", value.DateTime, false);
			}
		}

		#endregion

		#region ServiceEndDate  property

		//CodeCoverage: Generated code not tested

		public virtual Neo.Core.NeoDate ServiceEndDate
		{
			get
			{
				// Read as a NeoDate, the same way as ServiceStartDate.
				return GetRowValue<Neo.Core.NeoDate>("ServiceEndDate");
			}
			set
			{
				// As with ServiceStartDate, the row receives value.DateTime.
				SetRowValue<Neo.Core.NeoDate>("ServiceEndDate", value.DateTime, false);
			}
		}

		#endregion

		#region ARContextUid  property

		//CodeCoverage: Generated code not tested

		public virtual System.Guid ARContextUid
		{
			get
			{
				// Plain Guid column with no navigation property. GetProperty returns it without a
				// DBNull check, and SetProperty maps null to Guid.Empty instead of DBNull.
				return GetRowValue<System.Guid>("ARContextUid");
			}
			set
			{
				SetRowValue<System.Guid>("ARContextUid", value, false);
			}
		}

		#endregion

		#region CreditUid  property

		//CodeCoverage: Generated code not tested

		public virtual System.Guid CreditUid
		{
			get
			{
				// Plain Guid column. Its null handling in GetProperty and SetProperty is the same
				// as for ARContextUid.
				return GetRowValue<System.Guid>("CreditUid");
			}
			set
			{
				SetRowValue<System.Guid>("CreditUid", value, false);
			}
		}

		#endregion

		#region LastModifiedDate  property

		//CodeCoverage: Generated code not tested

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The column holds UTC: the constructor seeds DateTime.UtcNow and the setter
				// converts to universal time. The getter returns local time. Example: a value
				// stored as 14:00 UTC reads back as 16:00 in a UTC+2 zone.
				DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);

				// DateTime.MinValue is returned unconverted, so callers can keep comparing the
				// result with DateTime.MinValue.
				if ( result == DateTime.MinValue )
					return result;

				return result.ToLocalTime();
			}
			set
			{
				// The value is converted to UTC before it is stored, except MinValue, which is
				// stored as is. A value with Kind Unspecified or Local is treated as local time,
				// so 09:00 in a UTC-5 zone is stored as 14:00. A value whose Kind is already Utc
				// is not shifted.
				DateTime localTime = (DateTime)Convert.ChangeType(value, typeof( System.DateTime ) );
				SetRowValue<System.DateTime>("LastModifiedDate", localTime == DateTime.MinValue ? localTime : localTime.ToUniversalTime(), true);
			}
		}

		#endregion

		#region SuperbillProcedureUid  property

		//CodeCoverage: Generated code not tested

		public virtual System.Guid SuperbillProcedureUid
		{
			get
			{
				// Key column used by the SuperbillProcedure and SuperbillProcedurePreferred
				// navigation properties.
				return GetRowValue<System.Guid>("SuperbillProcedureUid");
			}
			set
			{
				SetRowValue<System.Guid>("SuperbillProcedureUid", value, false);
			}
		}

		#endregion

		#region LedgerDetailUid  property

		//CodeCoverage: Generated code not tested

		public virtual System.Guid LedgerDetailUid
		{
			get
			{
				// Key column used by the LedgerDetail and LedgerDetailPreferred navigation
				// properties.
				return GetRowValue<System.Guid>("LedgerDetailUid");
			}
			set
			{
				SetRowValue<System.Guid>("LedgerDetailUid", value, false);
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual AR_LedgerDetail LedgerDetail
		{
			get
			{
				// Only the key read runs under the read lock; GetRelatedObject is called after the
				// lock is released. A DBNull key returns null without attempting any lookup.
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return base.Row["LedgerDetailUid"];
				});

				if ( keyValue != DBNull.Value )
					return (AR_LedgerDetail)GetRelatedObject("AR_LedgerDetail", keyValue);

				return null;
			}
			set
			{
				// Both name arguments are LedgerDetailUid. LedgerDetailPreferred's setter makes
				// the identical call, so the two properties differ only in how they read.
				SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual AR_LedgerDetail LedgerDetailPreferred
		{
			get
			{
				// Unlike LedgerDetail, the whole lookup runs inside the read lock. It goes through
				// Context.GetObjectFromTable with LoadRules.Preferred rather than
				// GetRelatedObject. A DBNull key still yields null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object keyValue = base.Row["LedgerDetailUid"];

					if ( keyValue != DBNull.Value )
						return Context.GetObjectFromTable<AR_LedgerDetail>(keyValue, ObjectContext.LoadRules.Preferred);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual ERAClaimPaymentInfo ERAClaimPaymentInfo
		{
			get
			{
				// Reads the parent key under the read lock and looks the parent up afterwards. A
				// DBNull key returns null.
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return base.Row["ERAClaimPaymentInfoUid"];
				});

				if ( keyValue != DBNull.Value )
					return (ERAClaimPaymentInfo)GetRelatedObject("ERAClaimPaymentInfo", keyValue);

				return null;
			}
			set
			{
				SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual ERAClaimPaymentInfo ERAClaimPaymentInfoPreferred
		{
			get
			{
				// Looks the parent up inside the read lock with LoadRules.Preferred, in the same
				// way as LedgerDetailPreferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object keyValue = base.Row["ERAClaimPaymentInfoUid"];

					if ( keyValue != DBNull.Value )
						return Context.GetObjectFromTable<ERAClaimPaymentInfo>(keyValue, ObjectContext.LoadRules.Preferred);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual SuperbillProcedure SuperbillProcedure
		{
			get
			{
				// Same shape as LedgerDetail: the key is read under the lock, the lookup happens
				// after it, and a DBNull key returns null.
				object keyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return base.Row["SuperbillProcedureUid"];
				});

				if ( keyValue != DBNull.Value )
					return (SuperbillProcedure)GetRelatedObject("SuperbillProcedure", keyValue);

				return null;
			}
			set
			{
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		//CodeCoverage: Generated code not tested

		public virtual SuperbillProcedure SuperbillProcedurePreferred
		{
			get
			{
				// Preferred-rule lookup of the SuperbillProcedure row by SuperbillProcedureUid,
				// done inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					object keyValue = base.Row["SuperbillProcedureUid"];

					if ( keyValue != DBNull.Value )
						return Context.GetObjectFromTable<SuperbillProcedure>(keyValue, ObjectContext.LoadRules.Preferred);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		#endregion

		#region Relation properties

		//CodeCoverage: Generated code not tested

		public ERAHealthCareRemarkCodeRelation ERAHealthCareRemarkCodeERAServicePaymentInfo
		{
			// Returns the instance registered through AddRelation in the constructor. There is no
			// setter, so callers cannot replace the collection object.
			get { return _ERAHealthCareRemarkCodeERAServicePaymentInfo; }
		}

		//CodeCoverage: Generated code not tested

		public ERAServiceAdjustmentRelation ERAServiceAdjustmentERAServicePaymentInfo
		{
			get { return _ERAServiceAdjustmentERAServicePaymentInfo; }
		}

		//CodeCoverage: Generated code not tested

		public ERAServiceAmountRelation ERAServiceAmountERAServicePaymentInfo
		{
			get { return _ERAServiceAmountERAServicePaymentInfo; }
		}

		//CodeCoverage: Generated code not tested

		public ERAServiceIdentificationRelation ERAServiceIdentificationERAServicePaymentInfo
		{
			get { return _ERAServiceIdentificationERAServicePaymentInfo; }
		}

		//CodeCoverage: Generated code not tested

		public ERAServicePaymentInfoErrorRelation ERAServicePaymentInfoErrorERAServicePaymentInfo
		{
			get { return _ERAServicePaymentInfoErrorERAServicePaymentInfo; }
		}

		//CodeCoverage: Generated code not tested

		public ERAServiceRemarkRelation ERAServiceRemarkERAServicePaymentInfo
		{
			get { return _ERAServiceRemarkERAServicePaymentInfo; }
		}

		#endregion
		
		//CodeCoverage: Generated code not tested

		public override bool IsDBNullValue(string propName)
		{
			// Tests one named column for DBNull under a read lock. Names not listed return false
			// and never reach the base class, so navigation names such as "LedgerDetail" also
			// report false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch ( propName )
				{
					case "ERAServicePaymentInfoUid":
						return ( base.Row["ERAServicePaymentInfoUid"] == DBNull.Value );
					case "ERAClaimPaymentInfoUid":
						return ( base.Row["ERAClaimPaymentInfoUid"] == DBNull.Value );
					case "ProcedureCodeQualifier":
						return ( base.Row["ProcedureCodeQualifier"] == DBNull.Value );
					case "ProcedureCode":
						return ( base.Row["ProcedureCode"] == DBNull.Value );
					case "ProcedureCodeModifier1":
						return ( base.Row["ProcedureCodeModifier1"] == DBNull.Value );
					case "ProcedureCodeModifier2":
						return ( base.Row["ProcedureCodeModifier2"] == DBNull.Value );
					case "ProcedureCodeModifier3":
						return ( base.Row["ProcedureCodeModifier3"] == DBNull.Value );
					case "ProcedureCodeModifier4":
						return ( base.Row["ProcedureCodeModifier4"] == DBNull.Value );
					case "ProcedureDescription":
						return ( base.Row["ProcedureDescription"] == DBNull.Value );
					case "BilledAmount":
						return ( base.Row["BilledAmount"] == DBNull.Value );
					case "ProviderPaidAmount":
						return ( base.Row["ProviderPaidAmount"] == DBNull.Value );
					case "Quantity":
						return ( base.Row["Quantity"] == DBNull.Value );
					case "SubmittedProcedureCodeQualifier":
						return ( base.Row["SubmittedProcedureCodeQualifier"] == DBNull.Value );
					case "SubmitedProcedureCode":
						return ( base.Row["SubmitedProcedureCode"] == DBNull.Value );
					case "SubmittedProcedureCodeModifier1":
						return ( base.Row["SubmittedProcedureCodeModifier1"] == DBNull.Value );
					case "SubmittedProcedureCodeModifier2":
						return ( base.Row["SubmittedProcedureCodeModifier2"] == DBNull.Value );
					case "SubmittedProcedureCodeModifier3":
						return ( base.Row["SubmittedProcedureCodeModifier3"] == DBNull.Value );
					case "SubmittedProcedureCodeModifier4":
						return ( base.Row["SubmittedProcedureCodeModifier4"] == DBNull.Value );
					case "SubmittedProcedureDescription":
						return ( base.Row["SubmittedProcedureDescription"] == DBNull.Value );
					case "SubmittedQuantity":
						return ( base.Row["SubmittedQuantity"] == DBNull.Value );
					case "ServiceStartDate":
						return ( base.Row["ServiceStartDate"] == DBNull.Value );
					case "ServiceEndDate":
						return ( base.Row["ServiceEndDate"] == DBNull.Value );
					case "ARContextUid":
						return ( base.Row["ARContextUid"] == DBNull.Value );
					case "CreditUid":
						return ( base.Row["CreditUid"] == DBNull.Value );
					case "LastModifiedDate":
						return ( base.Row["LastModifiedDate"] == DBNull.Value );
					case "SuperbillProcedureUid":
						return ( base.Row["SuperbillProcedureUid"] == DBNull.Value );
					case "LedgerDetailUid":
						return ( base.Row["LedgerDetailUid"] == DBNull.Value );
					// An unknown or differently spelled name lands here and reports false. For
					// example, "SubmittedProcedureCode" spelled with a double t returns false even
					// when the SubmitedProcedureCode column is empty.
					default:
						return false;
				}
			});
		}

		//CodeCoverage: Generated code not tested

		public override bool IsComplete
		{
			get
			{
				// An entity counts as complete once both its own key and its parent
				// ERAClaimPaymentInfoUid are non-DBNull. A created row gets its own key in the
				// constructor, so for new rows completeness depends only on the parent key being
				// set.
				return base.Row["ERAServicePaymentInfoUid"] != DBNull.Value && base.Row["ERAClaimPaymentInfoUid"] != DBNull.Value ;
			}
		}

		//CodeCoverage: Generated code not tested

		public override object GetProperty(string propName)
		{
			// Returns the value boxed. DBNull maps to null for the string, decimal, date and
			// LastModifiedDate columns. The six Guid columns are returned through their typed
			// getters without a DBNull check. Names not handled here go to base.GetProperty.
			switch ( propName )
			{
				case "ERAServicePaymentInfoUid":
					return ERAServicePaymentInfoUid;
				case "ERAClaimPaymentInfoUid":
					return ERAClaimPaymentInfoUid;
				case "ProcedureCodeQualifier":
					return base.Row["ProcedureCodeQualifier"] == DBNull.Value ? null : ProcedureCodeQualifier;
				case "ProcedureCode":
					return base.Row["ProcedureCode"] == DBNull.Value ? null : ProcedureCode;
				case "ProcedureCodeModifier1":
					return base.Row["ProcedureCodeModifier1"] == DBNull.Value ? null : ProcedureCodeModifier1;
				case "ProcedureCodeModifier2":
					return base.Row["ProcedureCodeModifier2"] == DBNull.Value ? null : ProcedureCodeModifier2;
				case "ProcedureCodeModifier3":
					return base.Row["ProcedureCodeModifier3"] == DBNull.Value ? null : ProcedureCodeModifier3;
				case "ProcedureCodeModifier4":
					return base.Row["ProcedureCodeModifier4"] == DBNull.Value ? null : ProcedureCodeModifier4;
				case "ProcedureDescription":
					return base.Row["ProcedureDescription"] == DBNull.Value ? null : ProcedureDescription;
				case "BilledAmount":
					// The cast boxes the decimal so both branches of the conditional have the type
					// object. For an empty column, null is returned rather than any decimal value.
					return base.Row["BilledAmount"] == DBNull.Value ? null : (object)BilledAmount;
				case "ProviderPaidAmount":
					return base.Row["ProviderPaidAmount"] == DBNull.Value ? null : (object)ProviderPaidAmount;
				case "Quantity":
					return base.Row["Quantity"] == DBNull.Value ? null : (object)Quantity;
				case "SubmittedProcedureCodeQualifier":
					return base.Row["SubmittedProcedureCodeQualifier"] == DBNull.Value ? null : SubmittedProcedureCodeQualifier;
				case "SubmitedProcedureCode":
					return base.Row["SubmitedProcedureCode"] == DBNull.Value ? null : SubmitedProcedureCode;
				case "SubmittedProcedureCodeModifier1":
					return base.Row["SubmittedProcedureCodeModifier1"] == DBNull.Value ? null : SubmittedProcedureCodeModifier1;
				case "SubmittedProcedureCodeModifier2":
					return base.Row["SubmittedProcedureCodeModifier2"] == DBNull.Value ? null : SubmittedProcedureCodeModifier2;
				case "SubmittedProcedureCodeModifier3":
					return base.Row["SubmittedProcedureCodeModifier3"] == DBNull.Value ? null : SubmittedProcedureCodeModifier3;
				case "SubmittedProcedureCodeModifier4":
					return base.Row["SubmittedProcedureCodeModifier4"] == DBNull.Value ? null : SubmittedProcedureCodeModifier4;
				case "SubmittedProcedureDescription":
					return base.Row["SubmittedProcedureDescription"] == DBNull.Value ? null : SubmittedProcedureDescription;
				case "SubmittedQuantity":
					return base.Row["SubmittedQuantity"] == DBNull.Value ? null : (object)SubmittedQuantity;
				case "ServiceStartDate":
					return base.Row["ServiceStartDate"] == DBNull.Value ? null : (object)ServiceStartDate;
				case "ServiceEndDate":
					return base.Row["ServiceEndDate"] == DBNull.Value ? null : (object)ServiceEndDate;
				case "ARContextUid":
					return ARContextUid;
				case "CreditUid":
					return CreditUid;
				case "LastModifiedDate":
					// The result is in local time, because it comes from the LastModifiedDate
					// getter rather than from the stored UTC column value.
					return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "SuperbillProcedureUid":
					return SuperbillProcedureUid;
				case "LedgerDetailUid":
					return LedgerDetailUid;
				// Navigation names return the related object, or null when its key column is
				// DBNull.
				case "LedgerDetail":
					return LedgerDetail;
				case "ERAClaimPaymentInfo":
					return ERAClaimPaymentInfo;
				case "SuperbillProcedure":
					return SuperbillProcedure;
				default:
					// Any name not listed, including the relation collection names, is resolved by
					// the base class.
					return base.GetProperty(propName) ;
			}
		}
		
		//CodeCoverage: Generated code not tested

		public override void SetProperty(string propName, object value)
		{
			// Converts a loosely typed value with Convert.ChangeType and assigns it through the
			// typed setter. Example: SetProperty("Quantity", "3") stores 3m, and
			// SetProperty("Quantity", null) empties the column. Unknown names go to
			// base.SetProperty.
			switch ( propName )
			{
				case "ERAServicePaymentInfoUid":
					// Guid columns never become DBNull here: null is stored as Guid.Empty. A Guid
					// value passes through unchanged, while a string throws InvalidCastException,
					// because string-to-Guid is not a supported IConvertible conversion.
					ERAServicePaymentInfoUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof( System.Guid ) );
					break;
				case "ERAClaimPaymentInfoUid":
					ERAClaimPaymentInfoUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof( System.Guid ) );
					break;
				case "ProcedureCodeQualifier":
					// Null writes DBNull directly under a write lock instead of calling the
					// setter. The delegate returns the assignment's value, which SetProperty does
					// not use.
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ProcedureCodeQualifier"] = DBNull.Value; });
					else
						ProcedureCodeQualifier = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "ProcedureCode":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ProcedureCode"] = DBNull.Value; });
					else
						ProcedureCode = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "ProcedureCodeModifier1":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ProcedureCodeModifier1"] = DBNull.Value; });
					else
						ProcedureCodeModifier1 = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "ProcedureCodeModifier2":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ProcedureCodeModifier2"] = DBNull.Value; });
					else
						ProcedureCodeModifier2 = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "ProcedureCodeModifier3":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ProcedureCodeModifier3"] = DBNull.Value; });
					else
						ProcedureCodeModifier3 = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "ProcedureCodeModifier4":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ProcedureCodeModifier4"] = DBNull.Value; });
					else
						ProcedureCodeModifier4 = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "ProcedureDescription":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ProcedureDescription"] = DBNull.Value; });
					else
						ProcedureDescription = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "BilledAmount":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["BilledAmount"] = DBNull.Value; });
					else
						BilledAmount = (Decimal)Convert.ChangeType(value, typeof( System.Decimal ) );
					break;
				case "ProviderPaidAmount":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ProviderPaidAmount"] = DBNull.Value; });
					else
						ProviderPaidAmount = (Decimal)Convert.ChangeType(value, typeof( System.Decimal ) );
					break;
				case "Quantity":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["Quantity"] = DBNull.Value; });
					else
						Quantity = (Decimal)Convert.ChangeType(value, typeof( System.Decimal ) );
					break;
				case "SubmittedProcedureCodeQualifier":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SubmittedProcedureCodeQualifier"] = DBNull.Value; });
					else
						SubmittedProcedureCodeQualifier = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "SubmitedProcedureCode":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SubmitedProcedureCode"] = DBNull.Value; });
					else
						SubmitedProcedureCode = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "SubmittedProcedureCodeModifier1":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SubmittedProcedureCodeModifier1"] = DBNull.Value; });
					else
						SubmittedProcedureCodeModifier1 = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "SubmittedProcedureCodeModifier2":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SubmittedProcedureCodeModifier2"] = DBNull.Value; });
					else
						SubmittedProcedureCodeModifier2 = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "SubmittedProcedureCodeModifier3":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SubmittedProcedureCodeModifier3"] = DBNull.Value; });
					else
						SubmittedProcedureCodeModifier3 = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "SubmittedProcedureCodeModifier4":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SubmittedProcedureCodeModifier4"] = DBNull.Value; });
					else
						SubmittedProcedureCodeModifier4 = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "SubmittedProcedureDescription":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SubmittedProcedureDescription"] = DBNull.Value; });
					else
						SubmittedProcedureDescription = (string)Convert.ChangeType(value, typeof( System.String ) );
					break;
				case "SubmittedQuantity":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SubmittedQuantity"] = DBNull.Value; });
					else
						SubmittedQuantity = (Decimal)Convert.ChangeType(value, typeof( System.Decimal ) );
					break;
				// Non-null dates are wrapped with new NeoDate(value) instead of going through
				// Convert.ChangeType. The ServiceStartDate setter then stores that NeoDate's
				// DateTime.
				case "ServiceStartDate":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ServiceStartDate"] = DBNull.Value; });
					else
						ServiceStartDate = new Neo.Core.NeoDate(value);
					break;
				// Same handling as ServiceStartDate: null becomes DBNull, and any other value is
				// wrapped in a NeoDate.
				case "ServiceEndDate":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ServiceEndDate"] = DBNull.Value; });
					else
						ServiceEndDate = new Neo.Core.NeoDate(value);
					break;
				case "ARContextUid":
					// As with the key columns, null becomes Guid.Empty rather than DBNull.
					ARContextUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof( System.Guid ) );
					break;
				case "CreditUid":
					CreditUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof( System.Guid ) );
					break;
				// A non-null value goes through the LastModifiedDate setter, so it is converted to
				// UTC before storage unless it equals MinValue.
				case "LastModifiedDate":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["LastModifiedDate"] = DBNull.Value; });
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof( System.DateTime ) );
					break;
				case "SuperbillProcedureUid":
					SuperbillProcedureUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof( System.Guid ) );
					break;
				case "LedgerDetailUid":
					// Setting this key alone does not load anything. The LedgerDetail navigation
					// properties resolve the related row on their next read.
					LedgerDetailUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof( System.Guid ) );
					break;
			// Names not handled in this switch, including the relation names, are passed to the
			// base class.
			default:
					base.SetProperty(propName, value) ;
					break;
			}
		}
	}
}
