/*
 * Wraps one RelClaimFormatValueTypeMisc DataRow as an entity with typed properties, default values
 * for newly created rows, and links to a claim format value type, a misc entry and a provider
 * view. Reads and writes of the row go through the context's EntityObjectLock keyed by the table
 * name, using the read lock for lookups and the write lock when setting defaults or nulls.
 * GetProperty and SetProperty give name-based access that routes through the typed properties, so
 * their conversions, such as the UTC handling of LastModifiedDate, apply there too. Unknown names
 * fall through to the EntityObject base.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelClaimFormatValueTypeMiscBase: EntityObject<RelClaimFormatValueTypeMisc>
    {
        /// <summary>
        /// Defaults are applied only when IsCreated is true and only to columns still DBNull, so
        /// loaded rows and values already set are left alone: a new Guid key, AllowDefault true,
        /// DisplayOrder 0, UserDefined 1 and LastModifiedDate set to the current UTC time.
        /// </summary>
        public RelClaimFormatValueTypeMiscBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        { if (this.IsCreated) { EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { if (Row["RelClaimFormatValueTypeMiscUid"] == DBNull.Value) Row["RelClaimFormatValueTypeMiscUid"] = Guid.NewGuid(); { if (Row["AllowDefault"] == DBNull.Value) Row["AllowDefault"] = true; } { if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0; } { if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1; } { if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow; } }); }
		// Registers the three relations by looking up each RelationInfo under the same name in the
		// entity map.
		AddRelation("ClaimFormatValueType", EntityMap.GetRelationInfo("ClaimFormatValueType"));AddRelation("Misc", EntityMap.GetRelationInfo("Misc"));AddRelation("ViewProviderClaimFormatValueType", EntityMap.GetRelationInfo("ViewProviderClaimFormatValueType"));}
		public virtual Guid RelClaimFormatValueTypeMiscUid { get { return GetRowValue<Guid>("RelClaimFormatValueTypeMiscUid", false); } set { SetRowValue<Guid>("RelClaimFormatValueTypeMiscUid", value, true); } }
		public virtual Guid ClaimFormatValueTypeUid { get { return GetRowValue<Guid>("ClaimFormatValueTypeUid", false); } set { SetRowValue<Guid>("ClaimFormatValueTypeUid", value, true); } }
		public virtual Guid MiscUid { get { return GetRowValue<Guid>("MiscUid", false); } set { SetRowValue<Guid>("MiscUid", value, true); } }
		public virtual bool AllowDefault { get { return GetRowValue<bool>("AllowDefault", true); } set { SetRowValue<bool>("AllowDefault", value, true); } }
		public virtual int DisplayOrder { get { return GetRowValue<int>("DisplayOrder", true); } set { SetRowValue<int>("DisplayOrder", value, true); } }
		public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true); } set { SetRowValue<short>("UserDefined", value, true); } }
		public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } set { SetRowValue<Guid>("LastModifiedByUid", value, false); } }
		/// <summary>
		/// Stored in UTC and returned as local time, with DateTime.MinValue passed through
		/// unconverted in both directions as the unset value. At UTC+2, for example, setting 10:00
		/// local stores 08:00 and reading gives 10:00 again.
		/// </summary>
		public virtual DateTime LastModifiedDate { get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); if (dt != DateTime.MinValue) return dt.ToLocalTime(); return dt; } set { DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt: dt.ToUniversalTime()), true); } }

		/// <summary>
		/// Only the key read is under the read lock; the related object is fetched after the lock
		/// is released. A DBNull key returns null.
		/// </summary>
		public virtual ListClaimFormatValueType ClaimFormatValueType { get { object key = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ClaimFormatValueTypeUid"]); if (key != DBNull.Value) return GetRelatedObject("ListClaimFormatValueType", key) as ListClaimFormatValueType; return null; } set { SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"); } }
		/// <summary>
		/// Unlike the plain getter, the key read and the lookup both run inside the read lock, and
		/// the object is loaded through GetObjectFromTable with LoadRules.Preferred.
		/// </summary>
		public virtual ListClaimFormatValueType ClaimFormatValueTypePreferred { get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => { object key = Row["ClaimFormatValueTypeUid"]; if (key != DBNull.Value) return this.Context.GetObjectFromTable<ListClaimFormatValueType>(key, ObjectContext.LoadRules.Preferred); return null; }); } set { SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"); } }
		public virtual ListMisc Misc { get { object key = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["MiscUid"]); if (key != DBNull.Value) return GetRelatedObject("ListMisc", key) as ListMisc; return null; } set { SetRelatedObject(value, "MiscUid", "MiscUid"); } }
		public virtual ListMisc MiscPreferred { get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => { object key = Row["MiscUid"]; if (key != DBNull.Value) return this.Context.GetObjectFromTable<ListMisc>(key, ObjectContext.LoadRules.Preferred); return null; }); } set { SetRelatedObject(value, "MiscUid", "MiscUid"); } }
		/// <summary>
		/// Uses the same ClaimFormatValueTypeUid column as ClaimFormatValueType, so setting either
		/// property rewrites the key both of them read.
		/// </summary>
		public virtual ViewProviderClaimFormatValueType ViewProviderClaimFormatValueType { get { object key = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => Row["ClaimFormatValueTypeUid"]); if (key != DBNull.Value) return GetRelatedObject("ViewProviderClaimFormatValueType", key) as ViewProviderClaimFormatValueType; return null; } set { SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"); } }
		public virtual ViewProviderClaimFormatValueType ViewProviderClaimFormatValueTypePreferred { get { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => { object key = Row["ClaimFormatValueTypeUid"]; if (key != DBNull.Value) return this.Context.GetObjectFromTable<ViewProviderClaimFormatValueType>(key, ObjectContext.LoadRules.Preferred); return null; }); } set { SetRelatedObject(value, "ClaimFormatValueTypeUid", "ClaimFormatValueTypeUid"); } }

		/// <summary>
		/// Unknown property names return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) { return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => { switch(propName) { case "RelClaimFormatValueTypeMiscUid": return Row["RelClaimFormatValueTypeMiscUid"] == DBNull.Value; case "ClaimFormatValueTypeUid": return Row["ClaimFormatValueTypeUid"] == DBNull.Value; case "MiscUid": return Row["MiscUid"] == DBNull.Value; case "AllowDefault": return Row["AllowDefault"] == DBNull.Value; case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value; case "UserDefined": return Row["UserDefined"] == DBNull.Value; case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value; case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value; } return false;}); }
		/// <summary>
		/// Six columns must be non-null; LastModifiedByUid and LastModifiedDate may be missing on a
		/// complete row.
		/// </summary>
		public override bool IsComplete { get { return Row["RelClaimFormatValueTypeMiscUid"] != DBNull.Value && Row["ClaimFormatValueTypeUid"] != DBNull.Value && Row["MiscUid"] != DBNull.Value && Row["AllowDefault"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; } }
        /// <summary>
        /// AllowDefault, DisplayOrder, UserDefined and LastModifiedDate return null when DBNull
        /// instead of their getter's value, while the Guid columns always go through their getters.
        /// Relation names return the related object, and any other name falls through to the base.
        /// </summary>
        public override object GetProperty(string propName) { switch (propName) { case "RelClaimFormatValueTypeMiscUid": return RelClaimFormatValueTypeMiscUid; case "ClaimFormatValueTypeUid": return ClaimFormatValueTypeUid; case "MiscUid": return MiscUid; case "AllowDefault": if (Row["AllowDefault"] == DBNull.Value) return null; return AllowDefault; case "DisplayOrder": if (Row["DisplayOrder"] == DBNull.Value) return null; return DisplayOrder; case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; return UserDefined; case "LastModifiedByUid": return LastModifiedByUid; case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate; case "ClaimFormatValueType": return ClaimFormatValueType; case "Misc": return Misc; case "ViewProviderClaimFormatValueType": return ViewProviderClaimFormatValueType; } return base.GetProperty(propName); }
        /// <summary>
        /// A null Guid becomes Guid.Empty, not DBNull. For the other columns null writes DBNull under
        /// the write lock. The property setter converts the value to UTC and handles DateTime.MinValue
        /// (the unset marker) itself, so it is not converted here.
        /// </summary>
        public override void SetProperty(string propName, object value) { switch (propName) { case "RelClaimFormatValueTypeMiscUid": RelClaimFormatValueTypeMiscUid = (Guid) Convert.ChangeType(value == null?Guid.Empty: value, typeof(Guid)); break; case "ClaimFormatValueTypeUid": ClaimFormatValueTypeUid = (Guid) Convert.ChangeType(value == null?Guid.Empty: value, typeof(Guid)); break; case "MiscUid": MiscUid = (Guid) Convert.ChangeType(value == null?Guid.Empty: value, typeof(Guid)); break; case "AllowDefault": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["AllowDefault"] = DBNull.Value ); else AllowDefault = (bool) Convert.ChangeType(value, typeof(bool)); break; case "DisplayOrder": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["DisplayOrder"] = DBNull.Value ); else DisplayOrder = (int) Convert.ChangeType(value, typeof(int)); break; case "UserDefined": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = DBNull.Value ); else UserDefined = (short) Convert.ChangeType(value, typeof(short)); break; case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType(value == null?Guid.Empty: value, typeof(Guid)); break; case "LastModifiedDate": if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value ); else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break; default: base.SetProperty(propName, value);  break; } }
    }
}
