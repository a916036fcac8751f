using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for <see cref="ERAServiceAmount"/>.
	/// </summary>
	/// <remarks>
	/// <p>
	/// This class encapsulates common operations for a <see cref="ERAServiceAmount"/> object but allows custom
	/// logic to exist in an inherited class.
	/// </p>
	/// <p>
	/// Every class within the application must be defined as abstract and inherit from this class so that
	/// it provides a hook for custom code from within the described class.
	/// </p>
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERAServiceAmountBase : EntityObject<ERAServiceAmount>
	{
		private readonly ERAServiceAmountErrorRelation _ERAServiceAmountErrorERAServiceAmount;
	
		/// <summary>
		/// Constructs a new instance of a ERAServiceAmount around a particular <see cref="DataRow"/>.
		/// The row must be part of a valid <see cref="DataTable"/> that has been created through the <see cref="ObjectContext"/>
		/// object.
		/// </summary>
		/// <param name="aRow">The row to bind to.</param>
		/// <param name="aContext">The context that this object lives within.</param>
		public ERAServiceAmountBase(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
		{
	
			// Defaults are applied only to newly created rows, never to rows loaded from the
			// database.
			if (this.IsCreated)
			{
				// Row writes go through the per-table write lock so defaulting cannot interleave
				// with other writers on the same table.
				this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
				{
					// Default the object keys.
					if (base.Row["ERAServiceAmountUid"] == System.DBNull.Value)
						base.Row["ERAServiceAmountUid"] = System.Guid.NewGuid();

					// Default data values.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
						base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
	
				});
			}	
	
	
	
	
			//Construct relations
			_ERAServiceAmountErrorERAServiceAmount = new ERAServiceAmountErrorRelation( (IEntityObject)this, "ERAServiceAmountErrorERAServiceAmount", System.Data.Rule.None, System.Data.Rule.Cascade );
			// The relation name here must match an entry the map's GetRelationInfo knows about, or
			// no relation info is found.
			this.AddRelation<ERAServiceAmountError>("ERAServiceAmountErrorERAServiceAmount", this.EntityMap.GetRelationInfo("ERAServiceAmountErrorERAServiceAmount"),_ERAServiceAmountErrorERAServiceAmount);
			this.AddRelation("ERAServicePaymentInfo", this.EntityMap.GetRelationInfo("ERAServicePaymentInfo"));
			this.AddRelation("QualiferCodeERACode", this.EntityMap.GetRelationInfo("QualiferCodeERACode"));
		}
	
	
		[ExcludeFromCodeCoverage]
		public virtual System.Guid ERAServiceAmountUid
		{
			get
			{
				// The false argument is passed for Guid columns whose property type cannot
				// represent null.
				return (System.Guid)this.GetRowValue<System.Guid>("ERAServiceAmountUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ERAServiceAmountUid", value, true);
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual System.Guid ERAServicePaymentInfoUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("ERAServicePaymentInfoUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ERAServicePaymentInfoUid", value, true);
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual string QualifierCode
		{
			get
			{
				return (string)this.GetRowValue<string>("QualifierCode", true);
			}
			set
			{
				this.SetRowValue<string>("QualifierCode", value, true);
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual System.Guid QualiferCodeERACodeUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("QualiferCodeERACodeUid", false);
			}
			set
			{
				// Unlike the other keys, this setter passes false as the last argument.
				this.SetRowValue<System.Guid>("QualiferCodeERACodeUid", value, false);
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual System.Decimal Amount
		{
			get
			{
				return (System.Decimal)this.GetRowValue<System.Decimal>("Amount", true);
			}
			set
			{
				this.SetRowValue<System.Decimal>("Amount", value, true);
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime value = (System.DateTime)this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The stored UTC value is shown in local time; MinValue is passed through
				// unchanged so that an unset date stays recognizable.
				return (value != DateTime.MinValue) ? value.ToLocalTime() : value;
			}
			set
			{
				DateTime val = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				// Values are converted to UTC before storing; MinValue is kept as is so it is not
				// shifted by the local offset.
				this.SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual System.Guid CreditUid
		{
			get
			{
				return (System.Guid)this.GetRowValue<System.Guid>("CreditUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("CreditUid", value, false);
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual ERAServicePaymentInfo ERAServicePaymentInfo
		{
			get
			{
				// Only the key read is done under the read lock; the related object is loaded
				// after the lock is released.
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return base.Row["ERAServicePaymentInfoUid"];
				} );
				if ( val != System.DBNull.Value )
					return (ERAServicePaymentInfo)GetRelatedObject("ERAServicePaymentInfo",val);
				else
					return null;
			}
			set
			{
				SetRelatedObject( value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual ERAServicePaymentInfo ERAServicePaymentInfoPreferred
		{
			get
			{
				// Unlike the plain getter, the whole lookup runs inside the read lock and prefers
				// objects from the change cache.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = base.Row["ERAServicePaymentInfoUid"];
					if ( val != DBNull.Value )
						return this.Context.GetObjectFromTable<ERAServicePaymentInfo>(val, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject( value, "ERAServicePaymentInfoUid", "ERAServicePaymentInfoUid");
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual ListERACode QualiferCodeERACode
		{
			get
			{
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return base.Row["QualiferCodeERACodeUid"];
				} );
				if ( val != System.DBNull.Value )
					return (ListERACode)GetRelatedObject("ListERACode",val);
				else
					return null;
			}
			set
			{
				// This row's QualiferCodeERACodeUid is matched to the code's ERACodeUid column.
				SetRelatedObject( value, "QualiferCodeERACodeUid", "ERACodeUid");
			}
		}
		
		[ExcludeFromCodeCoverage]
		public virtual ListERACode QualiferCodeERACodePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = base.Row["QualiferCodeERACodeUid"];
					if ( val != DBNull.Value )
						return this.Context.GetObjectFromTable<ListERACode>(val, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject( value, "QualiferCodeERACodeUid", "ERACodeUid");
			}
		}
		
		/// <summary>
		/// Gets the ERAServiceAmountErrorERAServiceAmount relation wrapper.
		/// </summary>
		public ERAServiceAmountErrorRelation ERAServiceAmountErrorERAServiceAmount
		{
			get
			{
				return _ERAServiceAmountErrorERAServiceAmount;
			}
		}
	
		/// <summary>
		/// Returns if the value in the db for the field is dbnull.  Used to support nullable fields in db.
		/// </summary>
		/// <param name="propName">The property name.</param>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "ERAServiceAmountUid":
					return (Row["ERAServiceAmountUid"]==System.DBNull.Value);
	
					case "ERAServicePaymentInfoUid":
					return (Row["ERAServicePaymentInfoUid"]==System.DBNull.Value);
	
					case "QualifierCode":
					return (Row["QualifierCode"]==System.DBNull.Value);
	
					case "QualiferCodeERACodeUid":
					return (Row["QualiferCodeERACodeUid"]==System.DBNull.Value);
	
					case "Amount":
					return (Row["Amount"]==System.DBNull.Value);
	
					case "LastModifiedDate":
					return (Row["LastModifiedDate"]==System.DBNull.Value);
	
					case "CreditUid":
					return (Row["CreditUid"]==System.DBNull.Value);
	
					default:
					return false;
				}
			});
		}
		
		/// <summary>
		/// Whether the object is complete or not.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Complete means the four required columns hold values; QualiferCodeERACodeUid,
				// CreditUid and LastModifiedDate may still be DBNull.
				return
				(
					   (base.Row["ERAServiceAmountUid"] != System.DBNull.Value)
					&& (base.Row["ERAServicePaymentInfoUid"] != System.DBNull.Value)
					&& (base.Row["QualifierCode"] != System.DBNull.Value)
					&& (base.Row["Amount"] != System.DBNull.Value)
				);
			}
		}
		
		/// <summary>
		/// Generically returns a value given a ERAServiceAmount field name.
		/// </summary>
		/// <param name="propName">The property to return.</param>
		/// <returns>The value of the property.</returns>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ERAServiceAmountUid":
				return ERAServiceAmountUid;
				
				case "ERAServicePaymentInfoUid":
				return ERAServicePaymentInfoUid;
				
				case "QualifierCode":
				// Nullable columns return null for DBNull so callers can tell an unset value from
				// a default such as 0 or an empty string.
				if (Row["QualifierCode"] == DBNull.Value)
					return null;
				return QualifierCode;
				
				case "QualiferCodeERACodeUid":
				return QualiferCodeERACodeUid;
				
				case "Amount":
				if (Row["Amount"] == DBNull.Value)
					return null;
				return Amount;
				
				case "LastModifiedDate":
				if (Row["LastModifiedDate"] == DBNull.Value)
					return null;
				return LastModifiedDate;
				
				case "CreditUid":
				return CreditUid;
				
				case "ERAServicePaymentInfo":
				return ERAServicePaymentInfo;

				case "QualiferCodeERACode":
				return QualiferCodeERACode;

				default:
				return base.GetProperty (propName);
			}
		}
		
		/// <summary>
		/// Generically sets a value given the ERAServiceAmount field name.
		/// </summary>
		/// <remarks>
		/// This method does not validate data.
		/// </remarks>
		/// <param name="propName">The property to set.</param>
		/// <param name="value">The value of the property.</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ERAServiceAmountUid":
				// A null value becomes Guid.Empty rather than DBNull for every Guid property.
				ERAServiceAmountUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				
				case "ERAServicePaymentInfoUid":
				ERAServicePaymentInfoUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				
				case "QualifierCode":
				if (value == null)
				{
					// Null clears the column to DBNull under the write lock instead of going
					// through the typed setter.
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return (Row["QualifierCode"] = System.DBNull.Value);
					});
				}
				else
				QualifierCode = (string)System.Convert.ChangeType(value, typeof(string));
				break;
				
				case "QualiferCodeERACodeUid":
				QualiferCodeERACodeUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				
				case "Amount":
				if (value == null)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return (Row["Amount"] = System.DBNull.Value);
					});
				}
				else
				Amount = (decimal)System.Convert.ChangeType(value, typeof(decimal));
				break;
				
				case "LastModifiedDate":
				if (value == null)
				{
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						return (Row["LastModifiedDate"] = System.DBNull.Value);
					});
				}
				else
				LastModifiedDate = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				break;
				
				case "CreditUid":
				CreditUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
				break;
				
				default:
				base.SetProperty (propName, value);
				break;
			}
		}
	}
}
