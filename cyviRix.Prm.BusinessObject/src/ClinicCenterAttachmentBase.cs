/*
 * Wraps one DataRow of the ClinicCenterAttachment table as a typed entity that links an Attachment
 * to a ListUserGroup record through the AttachmentUid and ClinicCenterUid columns. The constructor
 * fills defaults in newly created rows and registers both relations. Typed properties then read
 * and write columns through GetRowValue and SetRowValue. The relation properties read the foreign
 * key under the context's per-table read lock and resolve the related object from it. GetProperty
 * and SetProperty give name-based access to the same columns, mapping DBNull to null for Hide and
 * LastModifiedDate. Dates are held in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicCenterAttachmentBase : EntityObject<ClinicCenterAttachment>
	{
		/// <summary>
		/// Runs for both loaded and new rows. Defaults are filled only when IsCreated, and each is
		/// written only if its column is still DBNull, so values already present are kept. The
		/// writes happen under the table's write lock, the same lock the other accessors take.
		/// </summary>
		public ClinicCenterAttachmentBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row[@"ClinicCenterAttachmentUid"] == DBNull.Value)
					{
					Row[@"ClinicCenterAttachmentUid"] = System.Guid.NewGuid();
					}
					if (Row[@"Hide"] == DBNull.Value)
					{
					Row[@"Hide"] = false;
					}
					if (Row[@"LastModifiedDate"] == DBNull.Value)
					{
					Row[@"LastModifiedDate"] = DateTime.UtcNow;
					}

				});
			}
			// Both relations are added whether or not the row is new, using the relation info the
			// entity map holds under the same names.
			AddRelation("Attachment", EntityMap.GetRelationInfo("Attachment"));
			AddRelation("ClinicCenter", EntityMap.GetRelationInfo("ClinicCenter"));
		}

		public virtual System.Guid ClinicCenterAttachmentUid
		{
			get
			{
				return GetRowValue<System.Guid>(@"ClinicCenterAttachmentUid", false);
			}
			set
			{
				SetRowValue<System.Guid>(@"ClinicCenterAttachmentUid", value, true);
			}
		}

		public virtual System.Guid ClinicCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>(@"ClinicCenterUid", false);
			}
			set
			{
				SetRowValue<System.Guid>(@"ClinicCenterUid", value, true);
			}
		}

		public virtual System.Guid AttachmentUid
		{
			get
			{
				return GetRowValue<System.Guid>(@"AttachmentUid", false);
			}
			set
			{
				SetRowValue<System.Guid>(@"AttachmentUid", value, true);
			}
		}

		public virtual System.Boolean Hide
		{
			get
			{
				return GetRowValue<System.Boolean>(@"Hide", true);
			}
			set
			{
				SetRowValue<System.Boolean>(@"Hide", value, true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>(@"LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>(@"LastModifiedByUid", value, false);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The value is stored as UTC and converted to local time on read.
				// DateTime.MinValue is returned unchanged, so an unset value stays MinValue
				// instead of being shifted by the local offset.
				DateTime res = GetRowValue<System.DateTime>(@"LastModifiedDate", true);
				return res == DateTime.MinValue ? res : res.ToLocalTime();
			}
			set
			{
				var val = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// Mirror of the getter: a local 10:00 at UTC+2 is stored as 08:00, while MinValue
				// is stored as is.
				SetRowValue<System.DateTime>(@"LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		public virtual Attachment Attachment
		{
			get
			{
				// Only the foreign-key read runs under the read lock, and the related object is
				// resolved after the lock is released. A DBNull key yields null without any
				// lookup.
				object pkval = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["AttachmentUid"]; });
				return pkval == DBNull.Value ? null : (Attachment)GetRelatedObject("Attachment", pkval);
			}
			set
			{
				SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
			}
		}

		public virtual Attachment AttachmentPreferred
		{
			get
			{
				// Unlike Attachment, the lookup itself runs inside the read lock and goes through
				// GetObjectFromTable with the Preferred load rule.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object pkval = Row["AttachmentUid"];
					return pkval == DBNull.Value ? null : Context.GetObjectFromTable<Attachment>(pkval, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
			}
		}

		public virtual ListUserGroup ClinicCenter
		{
			get
			{
				object pkval = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ClinicCenterUid"]; });
				return pkval == DBNull.Value ? null : (ListUserGroup)GetRelatedObject("ListUserGroup", pkval);
			}
			set
			{
				// Passes this row's ClinicCenterUid column together with UserGroupUid, the key
				// name used on the ListUserGroup side.
				SetRelatedObject(value, "ClinicCenterUid", "UserGroupUid");
			}
		}

		public virtual ListUserGroup ClinicCenterPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object pkval = Row["ClinicCenterUid"];
					return pkval == DBNull.Value ? null : Context.GetObjectFromTable<ListUserGroup>(pkval, Neo.Core.ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "ClinicCenterUid", "UserGroupUid");
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// Names that match no branch reach the final && and yield false, so "Foo" returns
				// false.
				return propName == "ClinicCenterAttachmentUid" ? Row["ClinicCenterAttachmentUid"] == DBNull.Value
					: propName == "ClinicCenterUid" ? Row["ClinicCenterUid"] == DBNull.Value
					: propName == "AttachmentUid" ? Row["AttachmentUid"] == DBNull.Value
					: propName == "Hide" ? Row["Hide"] == DBNull.Value
					: propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value
					: propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value;
			});
		}

		public override bool IsComplete
		{
			// Requires the key, both foreign keys and Hide. LastModifiedByUid and LastModifiedDate
			// may still be DBNull on a complete row.
			get{return Row["ClinicCenterAttachmentUid"] != DBNull.Value &&Row["ClinicCenterUid"] != DBNull.Value &&Row["AttachmentUid"] != DBNull.Value &&Row["Hide"] != DBNull.Value;}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case @"ClinicCenterAttachmentUid":
					return ClinicCenterAttachmentUid;
				case @"ClinicCenterUid":
					return ClinicCenterUid;
				case @"AttachmentUid":
					return AttachmentUid;
				case @"Hide":
					// Hide and LastModifiedDate return null for DBNull, so callers can tell an
					// unset value from false or MinValue. The Guid columns go through their typed
					// getters instead.
					return Row["Hide"] == DBNull.Value ? null : (object) Hide;
				case @"LastModifiedByUid":
					return LastModifiedByUid;
				case @"LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case @"Attachment":
					return Attachment;
				case @"ClinicCenter":
					return ClinicCenter;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case @"ClinicCenterAttachmentUid":
					// A null value becomes Guid.Empty, not DBNull. Guid does not implement
					// IConvertible, so Convert.ChangeType passes a Guid through and throws
					// InvalidCastException for other types such as a string.
					ClinicCenterAttachmentUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case @"ClinicCenterUid":
					ClinicCenterUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case @"AttachmentUid":
					AttachmentUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case @"Hide":
					// A null value writes DBNull straight into the row under the write lock,
					// bypassing the typed setter, so GetProperty returns null for it afterwards.
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Hide"] = DBNull.Value; });
					else Hide = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case @"LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case @"LastModifiedDate":
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					else LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

	}
}
