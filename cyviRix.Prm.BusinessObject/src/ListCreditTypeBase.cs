/*
 * Wraps one credit-type row in a typed entity object for the Neo framework. Each column is read
 * and written through a typed property, and the framework reaches those columns by name through
 * IsDBNullValue, GetProperty and SetProperty. When the object is newly created, the constructor
 * fills any empty columns with default values under the context's table-level write lock. It then
 * registers four relation collections, which the public relation properties expose. IsComplete
 * checks only the columns that must not be null.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCreditTypeBase : Neo.Framework.EntityObject<ListCreditType>
	{

		/// <summary>
		/// Relation objects are created once in the constructor and registered with the base under
		/// the same names. The public relation properties below only return these instances.
		/// </summary>
		private readonly COBLineAdjustmentsRelation _COBLineAdjustmentsCreditType;
		private readonly InsuranceCarrierRelation _InsuranceCarrierAutoWriteoffCreditType;
		private readonly InsurancePlanRelation _InsurancePlanAutoWriteoffCreditType;
		private readonly AR_ViewTransactionDetailRelation _AR_ViewTransactionDetailCreditType;
		/// <summary>
		/// Defaults are applied before the relations are built. Rows loaded from storage (IsCreated
		/// false) are left untouched, so their empty columns stay DBNull.
		/// </summary>
		public ListCreditTypeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// The write lock is keyed by table name, so this default-filling is serialized
				// with other locked row access on the same table in this context.
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{ 
					// Each column is filled only while it is still DBNull, so a value already put
					// in the row by the caller is kept.
					if (Row["CreditTypeUid"] == System.DBNull.Value)
					{
						Row["CreditTypeUid"] = System.Guid.NewGuid();
					}
					if (Row["Inactive"] == System.DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// The timestamp is stored in UTC, which is the same form the
						// LastModifiedDate setter writes and its getter expects.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
					if (Row["IsPayment"] == System.DBNull.Value)
					{
						Row["IsPayment"] = false;
					}
					if (Row["IsAdjustment"] == System.DBNull.Value)
					{
						Row["IsAdjustment"] = false;
					}
					if (Row["IsCollectableAdjustment"] == System.DBNull.Value)
					{
						Row["IsCollectableAdjustment"] = false;
					}
					if (Row["UserDefined"] == System.DBNull.Value)
					{
						// Name is the one IsComplete column with no default here, so a new object
						// stays incomplete until Name is set.
						Row["UserDefined"] = 1;
					}
					return;
				});
			}

			// Both the update rule and the delete rule are Rule.None. The relation name string
			// must match the key passed to EntityMap.GetRelationInfo on the next line.
			_COBLineAdjustmentsCreditType = new COBLineAdjustmentsRelation(this, "COBLineAdjustmentsCreditType", System.Data.Rule.None, System.Data.Rule.None);
			// The generic argument, the name, the metadata looked up by that name, and the
			// relation instance must all agree for the framework to resolve this relation.
			AddRelation<COBLineAdjustments>("COBLineAdjustmentsCreditType", EntityMap.GetRelationInfo("COBLineAdjustmentsCreditType"), _COBLineAdjustmentsCreditType);
			_InsuranceCarrierAutoWriteoffCreditType = new InsuranceCarrierRelation(this, "InsuranceCarrierAutoWriteoffCreditType", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<InsuranceCarrier>("InsuranceCarrierAutoWriteoffCreditType", EntityMap.GetRelationInfo("InsuranceCarrierAutoWriteoffCreditType"), _InsuranceCarrierAutoWriteoffCreditType);
			_InsurancePlanAutoWriteoffCreditType = new InsurancePlanRelation(this, "InsurancePlanAutoWriteoffCreditType", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<InsurancePlan>("InsurancePlanAutoWriteoffCreditType", EntityMap.GetRelationInfo("InsurancePlanAutoWriteoffCreditType"), _InsurancePlanAutoWriteoffCreditType);
			_AR_ViewTransactionDetailCreditType = new AR_ViewTransactionDetailRelation(this, "AR_ViewTransactionDetailCreditType", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation<AR_ViewTransactionDetail>("AR_ViewTransactionDetailCreditType", EntityMap.GetRelationInfo("AR_ViewTransactionDetailCreditType"), _AR_ViewTransactionDetailCreditType);
		}
		public virtual System.Guid CreditTypeUid
		{
			get 
			{ 
			
				return (GetRowValue<System.Guid>("CreditTypeUid", false));
				
			}
			set 
			{ 
			
				SetRowValue<System.Guid>("CreditTypeUid", value);
				 
			}
		}
		
		public virtual string ExternalID
		{
			get 
			{ 
			
				return (GetRowValue<string>("ExternalID", false));
				
			}
			set 
			{ 
			
				SetRowValue<string>("ExternalID", value, false);
				 
			}
		}
		
		public virtual string Name
		{
			get 
			{ 
			
				return (GetRowValue<string>("Name", true));
				
			}
			set 
			{ 
			
				SetRowValue<string>("Name", value);
				 
			}
		}
		
		public virtual bool Inactive
		{
			get 
			{ 
			
				return (GetRowValue<bool>("Inactive", true));
				
			}
			set 
			{ 
			
				SetRowValue<bool>("Inactive", value);
				 
			}
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
			
				
				// Stored values are UTC and are returned in local time. For example, 12:00 stored,
				// read with a local offset of +2, comes back as 14:00. DateTime.MinValue is
				// returned unchanged, so it survives a read-write round trip without being
				// shifted.
				var tempValue = (GetRowValue<System.DateTime>("LastModifiedDate", true));
				return (tempValue == System.DateTime.MinValue) ? tempValue : tempValue.ToLocalTime();
			}
			set 
			{ 
			
				// A DateTime input passes through ChangeType as is. It is then converted to UTC
				// unless it is MinValue, mirroring the getter: setting 14:00 local at +2 stores
				// 12:00.
				var tempValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (tempValue == System.DateTime.MinValue) ? tempValue : tempValue.ToUniversalTime());
				 
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get 
			{ 
			
				return (GetRowValue<System.Guid>("LastModifiedByUid", false));
				
			}
			set 
			{ 
			
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
				 
			}
		}
		
		public virtual bool IsPayment
		{
			get 
			{ 
			
				return (GetRowValue<bool>("IsPayment", true));
				
			}
			set 
			{ 
			
				SetRowValue<bool>("IsPayment", value);
				 
			}
		}
		
		public virtual bool IsAdjustment
		{
			get 
			{ 
			
				return (GetRowValue<bool>("IsAdjustment", true));
				
			}
			set 
			{ 
			
				SetRowValue<bool>("IsAdjustment", value);
				 
			}
		}
		
		public virtual string Notes
		{
			get 
			{ 
			
				return (GetRowValue<string>("Notes", false));
				
			}
			set 
			{ 
			
				SetRowValue<string>("Notes", value, false);
				 
			}
		}
		
		public virtual bool IsCollectableAdjustment
		{
			get 
			{ 
			
				return (GetRowValue<bool>("IsCollectableAdjustment", true));
				
			}
			set 
			{ 
			
				SetRowValue<bool>("IsCollectableAdjustment", value);
				 
			}
		}
		
		public virtual short UserDefined
		{
			get 
			{ 
			
				return (GetRowValue<short>("UserDefined", true));
				
			}
			set 
			{ 
			
				SetRowValue<short>("UserDefined", value);
				 
			}
		}
		
		public virtual System.Guid TransactionTypeUid
		{
			get 
			{ 
			
				return (GetRowValue<System.Guid>("TransactionTypeUid", false));
				
			}
			set 
			{ 
			
				SetRowValue<System.Guid>("TransactionTypeUid", value, false);
				 
			}
		}
		
		public COBLineAdjustmentsRelation COBLineAdjustmentsCreditType
		{
			get { return this._COBLineAdjustmentsCreditType; }
		}
		public InsuranceCarrierRelation InsuranceCarrierAutoWriteoffCreditType
		{
			get { return this._InsuranceCarrierAutoWriteoffCreditType; }
		}
		public InsurancePlanRelation InsurancePlanAutoWriteoffCreditType
		{
			get { return this._InsurancePlanAutoWriteoffCreditType; }
		}
		public AR_ViewTransactionDetailRelation AR_ViewTransactionDetailCreditType
		{
			get { return this._AR_ViewTransactionDetailCreditType; }
		}
		public override bool IsDBNullValue(string propName)
		{
			// Runs under the table read lock. It answers by comparing the named column to DBNull.
			// A name not listed here returns false rather than going to the base.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return (
					propName == "CreditTypeUid" ? Row["CreditTypeUid"] == (System.DBNull.Value) :
					propName == "ExternalID" ? Row["ExternalID"] == (System.DBNull.Value) :
					propName == "Name" ? Row["Name"] == (System.DBNull.Value) :
					propName == "Inactive" ? Row["Inactive"] == (System.DBNull.Value) :
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == (System.DBNull.Value) :
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == (System.DBNull.Value) :
					propName == "IsPayment" ? Row["IsPayment"] == (System.DBNull.Value) :
					propName == "IsAdjustment" ? Row["IsAdjustment"] == (System.DBNull.Value) :
					propName == "Notes" ? Row["Notes"] == (System.DBNull.Value) :
					propName == "IsCollectableAdjustment" ? Row["IsCollectableAdjustment"] == (System.DBNull.Value) :
					propName == "UserDefined" ? Row["UserDefined"] == (System.DBNull.Value) :
					propName == "TransactionTypeUid" ? Row["TransactionTypeUid"] == (System.DBNull.Value) : 
					false);
			});
		}
		public override bool IsComplete
		{
			get 
			{ 
				// ExternalID, LastModifiedDate, LastModifiedByUid, Notes and TransactionTypeUid
				// may be DBNull. Every other column must be present for the object to count as
				// complete.
				return (Row["CreditTypeUid"] != (System.DBNull.Value) && Row["Name"] != (System.DBNull.Value) && Row["Inactive"] != (System.DBNull.Value) && Row["IsPayment"] != (System.DBNull.Value) && Row["IsAdjustment"] != (System.DBNull.Value) && Row["IsCollectableAdjustment"] != (System.DBNull.Value) && Row["UserDefined"] != (System.DBNull.Value)); 
			}
		}
		public override object GetProperty(string propName)
		{
			// Nullable columns return null when the row holds DBNull and the boxed typed value
			// otherwise. Names not matched here go to the base implementation.
			switch (propName)
			{
			case "CreditTypeUid": 
				// The three Guid properties skip the DBNull check and always go through their
				// typed getter.
				return CreditTypeUid;
			case "ExternalID": 
				return Row["ExternalID"] == System.DBNull.Value ? null : (object) ExternalID;
			case "Name": 
				return Row["Name"] == System.DBNull.Value ? null : (object) Name;
			case "Inactive": 
				return Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive;
			case "LastModifiedDate": 
				return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) LastModifiedDate;
			case "LastModifiedByUid": 
				return LastModifiedByUid;
			case "IsPayment": 
				return Row["IsPayment"] == System.DBNull.Value ? null : (object) IsPayment;
			case "IsAdjustment": 
				return Row["IsAdjustment"] == System.DBNull.Value ? null : (object) IsAdjustment;
			case "Notes": 
				return Row["Notes"] == System.DBNull.Value ? null : (object) Notes;
			case "IsCollectableAdjustment": 
				return Row["IsCollectableAdjustment"] == System.DBNull.Value ? null : (object) IsCollectableAdjustment;
			case "UserDefined": 
				return Row["UserDefined"] == System.DBNull.Value ? null : (object) UserDefined;
			case "TransactionTypeUid": 
				return TransactionTypeUid;
			default:
				return base.GetProperty(propName);
			}
		}
		public override void SetProperty(string propName, object value)
		{
			// Values are converted with Convert.ChangeType and then assigned through the typed
			// property setter. A value that cannot be converted throws, and the row is not
			// changed.
			switch (propName)
			{
			case "CreditTypeUid": 
				// For Guid properties, null is turned into Guid.Empty and stored through the
				// setter; DBNull is never written.
				CreditTypeUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "ExternalID": 
			// For the other properties, null writes DBNull straight into the column under the
			// write lock and bypasses the property setter. Clearing Name this way makes IsComplete
			// false.
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					object emptyValue = Row["ExternalID"] = System.DBNull.Value;
					return emptyValue;
				});
			}
			else
			{
			ExternalID = (string) Convert.ChangeType(value, typeof(string));
			}
				break;
			case "Name": 
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					object emptyValue = Row["Name"] = System.DBNull.Value;
					return emptyValue;
				});
			}
			else
			{
			Name = (string) Convert.ChangeType(value, typeof(string));
			}
				break;
			case "Inactive": 
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					object emptyValue = Row["Inactive"] = System.DBNull.Value;
					return emptyValue;
				});
			}
			else
			{
			Inactive = (bool) Convert.ChangeType(value, typeof(bool));
			}
				break;
			case "LastModifiedDate": 
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					object emptyValue = Row["LastModifiedDate"] = System.DBNull.Value;
					return emptyValue;
				});
			}
			else
			{
			// A non-null value goes through the property setter, so it is converted to UTC before
			// it is stored.
			LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
			}
				break;
			case "LastModifiedByUid": 
				LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "IsPayment": 
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					object emptyValue = Row["IsPayment"] = System.DBNull.Value;
					return emptyValue;
				});
			}
			else
			{
			IsPayment = (bool) Convert.ChangeType(value, typeof(bool));
			}
				break;
			case "IsAdjustment": 
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					object emptyValue = Row["IsAdjustment"] = System.DBNull.Value;
					return emptyValue;
				});
			}
			else
			{
			IsAdjustment = (bool) Convert.ChangeType(value, typeof(bool));
			}
				break;
			case "Notes": 
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					object emptyValue = Row["Notes"] = System.DBNull.Value;
					return emptyValue;
				});
			}
			else
			{
			Notes = (string) Convert.ChangeType(value, typeof(string));
			}
				break;
			case "IsCollectableAdjustment": 
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					object emptyValue = Row["IsCollectableAdjustment"] = System.DBNull.Value;
					return emptyValue;
				});
			}
			else
			{
			IsCollectableAdjustment = (bool) Convert.ChangeType(value, typeof(bool));
			}
				break;
			case "UserDefined": 
			if (value == null)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{ 
					object emptyValue = Row["UserDefined"] = System.DBNull.Value;
					return emptyValue;
				});
			}
			else
			{
			// The value is narrowed to short. For example, the string "3" or the int 3 stores 3,
			// while an int of 70000 throws OverflowException.
			UserDefined = (short) Convert.ChangeType(value, typeof(short));
			}
				break;
			case "TransactionTypeUid": 
				TransactionTypeUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			default:
				// Names not handled by this class are passed to the base, which decides what to do
				// with them.
				base.SetProperty(propName, value);
				break;
			}
		}
	}
}
