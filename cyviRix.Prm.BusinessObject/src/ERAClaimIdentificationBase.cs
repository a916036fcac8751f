/*
 * Wraps one DataRow of the ERAClaimIdentification table as a typed entity, reading and writing
 * each column through GetRowValue and SetRowValue. A newly created row gets a fresh Guid key and
 * the current UTC time as LastModifiedDate under the context's write lock. The
 * ERAClaimPaymentInfoUid column is a foreign key that the two navigation properties turn into an
 * ERAClaimPaymentInfo object. GetProperty and SetProperty give access by column name, mapping
 * DBNull to null and back. LastModifiedDate is stored in UTC and exposed in local time.
 */
using System;
using System.Data;

using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public  class ERAClaimIdentificationBase : Neo.Framework.EntityObject<ERAClaimIdentification>
	{
		/// <summary>
		/// Defaults are filled only for a newly created row, and only where the column is still
		/// DBNull, so values already in the row are kept. The relation is registered for every row,
		/// new or loaded.
		/// </summary>
		public ERAClaimIdentificationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)  // set the default values
			{
						// Both default writes run inside one write lock taken on the context's
						// entity lock for this table name.
						EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
						{
			if (this.Row["ERAClaimIdentificationUid"] == DBNull.Value)
				this.Row["ERAClaimIdentificationUid"] = System.Guid.NewGuid();
			if (this.Row["LastModifiedDate"] == DBNull.Value)
				this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
						});
			}

			// Registers the relation under the name "ERAClaimPaymentInfo", which GetRelatedObject
			// uses in the ERAClaimPaymentInfo getter.
			AddRelation("ERAClaimPaymentInfo", EntityMap.GetRelationInfo("ERAClaimPaymentInfo"));
		}
		public virtual System.Guid ERAClaimIdentificationUid
		{
			get { return GetRowValue<System.Guid>("ERAClaimIdentificationUid", false); }
			set { SetRowValue<System.Guid>("ERAClaimIdentificationUid", value, true); }
		}
		public virtual System.Guid ERAClaimPaymentInfoUid
		{
			get { return GetRowValue<System.Guid>("ERAClaimPaymentInfoUid", false); }
			set { SetRowValue<System.Guid>("ERAClaimPaymentInfoUid", value, true); }
		}
		public virtual string ReferenceIDQualifier
		{
			get { return GetRowValue<System.String>("ReferenceIDQualifier", true); }
			set { SetRowValue<System.String>("ReferenceIDQualifier", value, true); }
		}
		public virtual string ReferenceID
		{
			get { return GetRowValue<System.String>("ReferenceID", true); }
			set { SetRowValue<System.String>("ReferenceID", value, true); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			// The stored value is UTC, so it is converted to local time on read; DateTime.MinValue
			// is returned unchanged. Example: a stored value of 12:00 UTC read on a machine at
			// UTC+2 returns 14:00.
			get { DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			// The reverse of the getter: a local value is converted to UTC before it is stored,
			// and DateTime.MinValue is stored unchanged.
			set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}
		public virtual cyviRix.Prm.BusinessObject.ERAClaimPaymentInfo ERAClaimPaymentInfo
		{
			get 
			{ 
			    // Only reading the key column is done under the read lock; the related-object
			    // lookup runs after the lock is released. A DBNull key yields null without any
			    // lookup.
			    object pkValue = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ERAClaimPaymentInfoUid"]);
				if (pkValue != DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ERAClaimPaymentInfo) GetRelatedObject("ERAClaimPaymentInfo", pkValue); 
				return null; 
			}
			set { SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"); }
		}
		public virtual cyviRix.Prm.BusinessObject.ERAClaimPaymentInfo ERAClaimPaymentInfoPreferred
		{
			get 
			{
			    // Unlike ERAClaimPaymentInfo, the whole lookup runs inside the read lock and
			    // always loads through the context with LoadRules.Preferred.
			    return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
    				object pkValue = Row["ERAClaimPaymentInfoUid"];
					if( pkValue != DBNull.Value)
						return Context.GetObjectFromTable<ERAClaimPaymentInfo>(pkValue, ObjectContext.LoadRules.Preferred);
				return null;
				}); 
			}
			set { SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"); }
		}
		public override bool IsDBNullValue(string propName)
		{
			// Checks the named column for DBNull under the read lock. An unknown name returns
			// false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => propName switch
            {
				"ERAClaimIdentificationUid" => (Row["ERAClaimIdentificationUid"] == DBNull.Value),
				"ERAClaimPaymentInfoUid" => (Row["ERAClaimPaymentInfoUid"] == DBNull.Value),
				"ReferenceIDQualifier" => (Row["ReferenceIDQualifier"] == DBNull.Value),
				"ReferenceID" => (Row["ReferenceID"] == DBNull.Value),
				"LastModifiedDate" => (Row["LastModifiedDate"] == DBNull.Value),
				_ => false
			});
		}
		public override bool IsComplete
		{
				// Requires the key, the foreign key and both reference strings to be non-null.
				// LastModifiedDate is not part of this check.
				get { return !((Row["ERAClaimIdentificationUid"] == DBNull.Value) || (Row["ERAClaimPaymentInfoUid"] == DBNull.Value) || (Row["ReferenceIDQualifier"] == DBNull.Value) || (Row["ReferenceID"] == DBNull.Value)); }
		}
		public override object GetProperty(string propName)
		{
			// The Guid properties are returned as read, without a DBNull check. The string and
			// date columns return null for DBNull. Any other name falls through to the base class.
			return propName switch
			{
				"ERAClaimIdentificationUid" => ERAClaimIdentificationUid,
				"ERAClaimPaymentInfoUid" => ERAClaimPaymentInfoUid,
				"ReferenceIDQualifier" => Row["ReferenceIDQualifier"] == DBNull.Value ? null : (object)ReferenceIDQualifier,
				"ReferenceID" => Row["ReferenceID"] == DBNull.Value ? null : (object)ReferenceID,
				"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate,
				"ERAClaimPaymentInfo" => ERAClaimPaymentInfo,
				_ => base.GetProperty(propName),
			};
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ERAClaimIdentificationUid":
					// A null value becomes Guid.Empty for the Guid columns instead of DBNull.
					ERAClaimIdentificationUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "ERAClaimPaymentInfoUid":
					ERAClaimPaymentInfoUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "ReferenceIDQualifier":
					// For a null value, DBNull is written straight to the row under the write lock
					// and the method returns, bypassing the property setter. Other values go
					// through Convert.ChangeType, which throws on types it cannot convert.
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ReferenceIDQualifier"] = DBNull.Value ); return;}
					ReferenceIDQualifier = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "ReferenceID":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ReferenceID"] = DBNull.Value ); return;}
					ReferenceID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "LastModifiedDate":
					if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value ); return;}
					// The converted date goes through the LastModifiedDate setter, so it is stored
					// in UTC.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				default: base.SetProperty (propName, value); break;
			}
		}
	}
}
