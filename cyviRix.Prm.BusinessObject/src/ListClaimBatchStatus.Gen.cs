/*
 * Wraps one claim batch status DataRow as an entity. Every column is read and written through
 * GetRowValue and SetRowValue, and direct Row access is guarded by the context's EntityObjectLock,
 * keyed by the map's table name. A newly created row receives defaults for its key, Inactive,
 * LastModifiedDate and UserDefined during construction. GetProperty and SetProperty offer access
 * by name, turning DBNull into null and back. The constructor also builds the
 * eClaimFileTransmissionStatus relation and registers it with the relation info found under that
 * same name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	// Entity Object
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListClaimBatchStatusBase : EntityObject<ListClaimBatchStatus>
	{
		public ListClaimBatchStatusBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            if (IsCreated)
            {
                // Only runs when IsCreated is true. Defaults are written under the write lock and
                // only into DBNull cells, so values already in the row, such as a supplied key,
                // are kept.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["BatchStatusUid"] == DBNull.Value) Row["BatchStatusUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    // Stored as UtcNow; the LastModifiedDate getter turns it back into local time
                    // on read.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                });
            }
			_eClaimFileTransmissionStatus = new eClaimFileRelation(this, "eClaimFileTransmissionStatus", Rule.None, Rule.None);
			// The relation object must exist before AddRelation can register it alongside the
			// relation info looked up by the same name.
			this.AddRelation("eClaimFileTransmissionStatus", EntityMap.GetRelationInfo("eClaimFileTransmissionStatus"), _eClaimFileTransmissionStatus);
		}
		public virtual Guid BatchStatusUid
		{
			get { return GetRowValue<Guid>("BatchStatusUid", false); }
			set 
			{ 	SetRowValue<Guid>("BatchStatusUid", value, true); }
		}
		public virtual String ExternalId
		{
			get { return GetRowValue<String>("ExternalId", false); }
			set 
			{ 	SetRowValue<String>("ExternalId", value, false); }
		}
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set 
			{ 	SetRowValue<Boolean>("Inactive", value, true); }
		}
		public virtual String Name
		{
			get { return GetRowValue<String>("Name", false); }
			set 
			{ 	SetRowValue<String>("Name", value, false); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set 
			{ 	SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue passes through unconverted in both directions, so an unset date is
			// not shifted by the local offset. Other values are kept as UTC in the row: in a UTC+2
			// zone, setting 10:00 stores 08:00, and reading returns 10:00 again.
			get { System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			set 
			{	System.DateTime dt = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
		}
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set 
			{ 	SetRowValue<Int16>("UserDefined", value, true); }
		}
		private readonly eClaimFileRelation _eClaimFileTransmissionStatus;
		public eClaimFileRelation eClaimFileTransmissionStatus 
		{ 
			get { return _eClaimFileTransmissionStatus;} 
		}

		public override bool IsDBNullValue(string propName)
		{
            // Evaluated under the read lock. Names not listed return false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch(propName)
                {
                    case "BatchStatusUid": return Row["BatchStatusUid"] == DBNull.Value;
                    case "ExternalId": return Row["ExternalId"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    default : return false;
                }
            });
		}

		public override bool IsComplete
		{
			get
			{
				// Only the key, Inactive and UserDefined are checked, so Name and LastModifiedDate
				// can still be DBNull on a row that counts as complete.
				return 
					Row["BatchStatusUid"] != DBNull.Value && 
					Row["Inactive"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value;
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The two Guid properties are returned through their getters without a DBNull
				// check, while the other properties map DBNull to null.
				case "BatchStatusUid": return BatchStatusUid;
				case "ExternalId": return Row["ExternalId"] == DBNull.Value ? null : (object) ExternalId;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
				case "Name": return Row["Name"] == DBNull.Value ? null : (object) Name;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
                default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "BatchStatusUid": 
					// For the Guid properties a null value becomes Guid.Empty. The other
					// properties clear their cell to DBNull instead.
					BatchStatusUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ExternalId": 
					// Clearing writes DBNull straight into Row under the write lock, bypassing the
					// typed setter. Non-null values go through Convert.ChangeType, so, for
					// example, the string "true" becomes true for Inactive, while a value that
					// cannot be converted throws.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalId"] = DBNull.Value); } 
					else { ExternalId = (String) Convert.ChangeType(value, typeof(String)); }
					break;
				case "Inactive": 
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); } 
					else { Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean)); }
					break;
				case "Name": 
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); } 
					else { Name = (String) Convert.ChangeType(value, typeof(String)); }
					break;
				case "LastModifiedByUid": 
					LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate": 
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } 
					else { LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); }
					break;
				case "UserDefined": 
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); } 
					else { UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); }
					break;
				default:
					// Names not handled above are left to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}


		
	}
}
