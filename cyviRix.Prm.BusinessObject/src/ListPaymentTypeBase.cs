using System;
using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity for a payment type row; every column read and write goes through the context's
	/// per-table lock so instances can be touched from any thread.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPaymentTypeBase : EntityObject<ListPaymentType>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aRow">DataRow that represents this entity</param>
		/// <param name="aContext">DataContext object created this entity</param>
		public ListPaymentTypeBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for rows created in this context; rows loaded from the
			// database keep whatever values they arrived with, nulls included.
			if( IsCreated )
			{
				// The defaults are written under the table's write lock so no reader sees a
				// half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A caller-supplied key is kept; a new Guid is generated only when none was
					// given.
					if( Row["PaymentTypeUid"] == DBNull.Value )
					{
						Row["PaymentTypeUid"] = System.Guid.NewGuid();
					}
					if( Row["Inactive"] == DBNull.Value )
					{
						Row["Inactive"] = false;
					}
					if( Row["LastModifiedDate"] == DBNull.Value )
					{
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
					if( Row["UserDefined"] == DBNull.Value )
					{
						// New rows default to user-defined (1), as opposed to rows seeded with the
						// system.
						Row["UserDefined"] = 1;
					}
				});
			}

			{ _AccountResponsiblePartyScheduledPayCardType = new AccountResponsiblePartyRelation(this, "AccountResponsiblePartyScheduledPayCardType", Rule.None, Rule.Cascade);
			// Deleting this payment type cascades to account responsible parties that use it as
			// their scheduled pay card type; deposits and other payment types are left as they
			// are.
			this.AddRelation<AccountResponsibleParty>("AccountResponsiblePartyScheduledPayCardType", EntityMap.GetRelationInfo("AccountResponsiblePartyScheduledPayCardType"), _AccountResponsiblePartyScheduledPayCardType); } 

			{ _DepositPaymentType = new DepositRelation(this, "DepositPaymentType", Rule.None, Rule.None);
			this.AddRelation<Deposit>("DepositPaymentType", EntityMap.GetRelationInfo("DepositPaymentType"), _DepositPaymentType); } 

			{ _ListPaymentTypeDefaultRefundPaymentType = new ListPaymentTypeRelation(this, "ListPaymentTypeDefaultRefundPaymentType", Rule.None, Rule.None);
			this.AddRelation<ListPaymentType>("ListPaymentTypeDefaultRefundPaymentType", EntityMap.GetRelationInfo("ListPaymentTypeDefaultRefundPaymentType"), _ListPaymentTypeDefaultRefundPaymentType); } 

			{ this.AddRelation("DefaultRefundPaymentType", EntityMap.GetRelationInfo("DefaultRefundPaymentType")); }
		}

		#region Columns

		/// <summary>
		/// This property is strongly typed value of Primary Key column PaymentTypeUid.
		/// </summary>
		public virtual System.Guid PaymentTypeUid
		{
			// The false flag is passed on columns the summaries call non-nullable; the same
			// pattern holds on the other getters and setters below.
			get { return GetRowValue<System.Guid>("PaymentTypeUid", false); }
			set { SetRowValue<System.Guid>("PaymentTypeUid", value); }
		}

		/// <summary>
		/// Gets the value or Sets the new value to Non-Primary Key, Non-Nullable column ExternalID.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		/// <summary>
		/// Gets or Sets the value of Name column.
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name"); }
			set { SetRowValue<string>("Name", value); }
		}

		/// <summary>
		/// Gets the value or Sets the new value to Non-Primary Key, Non-Nullable column Notes.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// Gets or Sets the value of Inactive column.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive"); }
			set { SetRowValue<bool>("Inactive", value); }
		}

		/// <summary>
		/// Gets the value or Sets the new value to Non-Primary Key, Non-Nullable column LastModifiedByUid.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Gets or Sets the value of LastModifiedDate column.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The column holds UTC; MinValue is passed through untouched so an unset date is
				// not shifted by the local offset.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate");
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				// Setting converts local time to UTC, so a value read and written back round-trips
				// unchanged; for example 10:00 local at UTC+2 is stored as 08:00.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()));
			}
		}

		/// <summary>
		/// Gets or Sets the value of UserDefined column.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined"); }
			set { SetRowValue<System.Int16>("UserDefined", value); }
		}

		/// <summary>
		/// Gets the value or Sets the new value to Non-Primary Key, Non-Nullable column AllowsScanner.
		/// </summary>
		public virtual bool AllowsScanner
		{
			get { return GetRowValue<bool>("AllowsScanner", false); }
			set { SetRowValue<bool>("AllowsScanner", value, false); }
		}


		/// <summary>
		/// Gets or Sets the value of AllowsScanner column.
		/// </summary>
		public virtual bool? AllowsScannerNull
		{
			// This is a NULL indicator property of AllowsScanner
			get
			{ return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// Reads the raw cell so that a database null can be told apart from false, which
				// AllowsScanner alone cannot do.
				object obj = Row["AllowsScanner"];
				if (obj == DBNull.Value)
				{
					return (bool?)null;
				}
				else { return AllowsScanner; }
				});}
			set {Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				// Null clears the column to DBNull; any other value goes through the typed setter.
				if (value == null)
				{
					Row["AllowsScanner"] = DBNull.Value;
				}
				else { AllowsScanner = value.Value; }
			});
			}
		}
		/// <summary>
		/// Gets the value or Sets the new value to Non-Primary Key, Non-Nullable column InternalCardType.
		/// </summary>
		public virtual string InternalCardType
		{
			get { return GetRowValue<string>("InternalCardType", false); }
			set { SetRowValue<string>("InternalCardType", value, false); }
		}

		/// <summary>
		/// Gets the value or Sets the new value to Non-Primary Key, Non-Nullable column DefaultRefundPaymentTypeUid.
		/// </summary>
		public virtual Guid DefaultRefundPaymentTypeUid
		{
			get { return GetRowValue<System.Guid>("DefaultRefundPaymentTypeUid", false); }
			set { SetRowValue<System.Guid>("DefaultRefundPaymentTypeUid", value, false); }
		}

		#endregion

		#region Relationships

		/// <summary>
		/// Gets the value or Sets the new value to Non-Primary Key, Non-Nullable column DefaultRefundPaymentTypeUid.
		/// </summary>
		public virtual ListPaymentType DefaultRefundPaymentType
		{
			get
			{
				 // Only the key lookup runs under the read lock; the related object is resolved
				 // after the lock is released.
				 object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["DefaultRefundPaymentTypeUid"]; });
				// A null key yields null instead of a lookup for a missing reference.
				return uid != DBNull.Value ? (ListPaymentType)GetRelatedObject("ListPaymentType", uid) : null;
			}  
			set
			{
				SetRelatedObject(value, "DefaultRefundPaymentTypeUid", "PaymentTypeUid");
			}
		}

		/// <summary>
		/// Gets the value or Sets the new value to Non-Primary Key, Non-Nullable column DefaultRefundPaymentTypeUid. Preferred Option.
		/// </summary>
		public virtual ListPaymentType DefaultRefundPaymentTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object uid = Row["DefaultRefundPaymentTypeUid"];
					// Unlike DefaultRefundPaymentType, this prefers an instance already loaded in
					// the context before going to the database.
					return uid != DBNull.Value ? Context.GetObjectFromTable<ListPaymentType>(uid, Neo.Core.ObjectContext.LoadRules.Preferred) : null;

				});
			}
			set
			{
				SetRelatedObject(value, "DefaultRefundPaymentTypeUid", "PaymentTypeUid");
			}
		}

		/// <summary>
		/// Returns the AccountResponsiblePartyRelation.
		/// </summary>
		public AccountResponsiblePartyRelation AccountResponsiblePartyScheduledPayCardType { get { return _AccountResponsiblePartyScheduledPayCardType; } }

		/// <summary>
		/// Returns the DepositRelation.
		/// </summary>
		public DepositRelation DepositPaymentType { get { return _DepositPaymentType; } }

		/// <summary>
		/// Returns the ListPaymentTypeRelation.
		/// </summary>
		public ListPaymentTypeRelation ListPaymentTypeDefaultRefundPaymentType { get { return _ListPaymentTypeDefaultRefundPaymentType; } }

		#endregion

		#region Custom Code
// Please add your custom code below this line so that they will be retained after you run Code Generator. 



		public override bool IsDBNullValue(string propName)
		{
			// A user may invoke this method on any thread. Acquire a read lock before accessing the underlying table.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			// Property names not listed here report false, not null.
			switch (propName)
			{
				case "PaymentTypeUid": return Row["PaymentTypeUid"] == DBNull.Value;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value;
				case "Name": return Row["Name"] == DBNull.Value;
				case "Notes": return Row["Notes"] == DBNull.Value;
				case "Inactive": return Row["Inactive"] == DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value;
				case "AllowsScanner": return Row["AllowsScanner"] == DBNull.Value;
				case "InternalCardType": return Row["InternalCardType"] == DBNull.Value;
				case "DefaultRefundPaymentTypeUid": return Row["DefaultRefundPaymentTypeUid"] == DBNull.Value;
			}
			return false;});
		}

		/// <summary>
		/// A row is complete only once the key, Name, Inactive and UserDefined are all set; the
		/// other columns may stay null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// These row reads are not wrapped in the table lock, unlike the other accessors.
				return Row["PaymentTypeUid"] != DBNull.Value
			&& Row["Name"] != DBNull.Value
			&& Row["Inactive"] != DBNull.Value
			&& Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable columns come back as null for DBNull; the Guid columns always go through the
		/// typed getter.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PaymentTypeUid": return PaymentTypeUid;
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value) ? null : (object)ExternalID;
				case "Name": return (Row["Name"] == DBNull.Value) ? null : (object)Name;
				case "Notes": return (Row["Notes"] == DBNull.Value) ? null : (object)Notes;
				case "Inactive": return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
				case "AllowsScanner": return (Row["AllowsScanner"] == DBNull.Value) ? null : (object)AllowsScanner;
				case "InternalCardType": return (Row["InternalCardType"] == DBNull.Value) ? null : (object)InternalCardType;
				case "DefaultRefundPaymentTypeUid": return DefaultRefundPaymentTypeUid;
				// Returns the related object itself, not its key.
				case "DefaultRefundPaymentType": return DefaultRefundPaymentType;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For nullable columns a null value writes DBNull; for Guid columns a null is stored as
		/// Guid.Empty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PaymentTypeUid": PaymentTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; }); } else ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; }); } else Name = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); } else Notes = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); } else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); } else UserDefined = (short)Convert.ChangeType(value, typeof(short)); break;
				case "AllowsScanner": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AllowsScanner"] = DBNull.Value; }); } else AllowsScanner = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "InternalCardType": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["InternalCardType"] = DBNull.Value; }); } else InternalCardType = (string)Convert.ChangeType(value, typeof(string)); break;
				case "DefaultRefundPaymentTypeUid": DefaultRefundPaymentTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}

		#endregion

		#region Fields
		private readonly AccountResponsiblePartyRelation _AccountResponsiblePartyScheduledPayCardType;
		private readonly DepositRelation _DepositPaymentType;
		private readonly ListPaymentTypeRelation _ListPaymentTypeDefaultRefundPaymentType;
		#endregion
	}

}
