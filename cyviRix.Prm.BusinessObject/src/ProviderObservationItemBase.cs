/*
 * Wraps one DataRow of the ProviderObservationItem table as an entity, exposing its columns as
 * typed properties and its ProviderUid and RelObservationObservationItemUid keys as related
 * objects. The constructor fills defaults into a newly created row and registers the two relations
 * that the relation getters later resolve by name. Direct row access in the constructor, relation
 * getters, IsDBNullValue and the null branches of SetProperty runs under the context's lock for
 * this table, keyed by emap.TableName. GetProperty and SetProperty give access by property name,
 * turning DBNull into null and back for the nullable columns, and pass any other name to the base
 * class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
	using System.Data;
	using System.Reflection;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderObservationItemBase : EntityObject<ProviderObservationItem>
	{
		public ProviderObservationItemBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only while IsCreated is set and only to columns still holding
			// DBNull, so values already in the row are kept; a new row ends up with a fresh Guid
			// key, Hide false, DisplayOrder 0 and the current UTC time.
			if (IsCreated) 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
				{
					if (base.Row["ProviderObservationItemUid"] == DBNull.Value) base.Row["ProviderObservationItemUid"] = Guid.NewGuid();
					if (base.Row["Hide"] == DBNull.Value) base.Row["Hide"] = false;
					if (base.Row["DisplayOrder"] == DBNull.Value) base.Row["DisplayOrder"] = 0;
					if (base.Row["LastModifiedDate"] == DBNull.Value) base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// The getters below pass these same names to GetRelatedObject, so the registration
			// must happen before they are used.
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
			AddRelation("RelObservationObservationItem", base.EntityMap.GetRelationInfo("RelObservationObservationItem"));
		}

		#region Basic Properties
		public virtual System.Guid ProviderObservationItemUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderObservationItemUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProviderObservationItemUid", value, true);
			}
		}
		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProviderUid", value, true);
			}
		}
		public virtual System.Guid RelObservationObservationItemUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelObservationObservationItemUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelObservationObservationItemUid", value, true);
			}
		}
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", false); 
			}
			set
			{
				SetRowValue<System.String>("Name", value, false);
			}
		}
		public virtual System.Boolean Hide
		{
			get
			{
				return GetRowValue<System.Boolean>("Hide", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Hide", value, true);
			}
		}
		public virtual System.Int32 DisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// The column holds UTC and the getter returns local time; for example, 10:00 stored reads
		/// as 12:00 in a UTC+2 zone, and setting 12:00 local stores 10:00. DateTime.MinValue is
		/// passed through unconverted both ways, so an unset date stays MinValue instead of
		/// shifting by the offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		#endregion

		#region Relations
		/// <summary>
		/// Only the key read happens under the read lock; the lookup by GetRelatedObject runs after
		/// it is released, and a DBNull key yields null. The setter names ProviderUid on this row
		/// and PersonUid on the Provider side.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				object pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return base.Row["ProviderUid"]; });
				return pk == DBNull.Value ? null : (Provider)GetRelatedObject("Provider", pk);				
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		/// <summary>
		/// Unlike Provider, the whole lookup runs inside the read lock and goes straight to
		/// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object pk = base.Row["ProviderUid"];
					return pk == DBNull.Value ? null : Context.GetObjectFromTable<Provider>(pk, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		public virtual RelObservationObservationItem RelObservationObservationItem
		{
			get
			{
				object pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return base.Row["RelObservationObservationItemUid"]; });
				return pk == DBNull.Value ? null : (RelObservationObservationItem)GetRelatedObject("RelObservationObservationItem", pk);				
			}
			set
			{
				SetRelatedObject(value, "RelObservationObservationItemUid", "RelObservationObservationItemUid");
			}
		}
		public virtual RelObservationObservationItem RelObservationObservationItemPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object pk = base.Row["RelObservationObservationItemUid"];
					return pk == DBNull.Value ? null : Context.GetObjectFromTable<RelObservationObservationItem>(pk, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "RelObservationObservationItemUid", "RelObservationObservationItemUid");
			}
		}
		#endregion

		/// <summary>
		/// Any name not listed returns false, so relation names and misspelled names report as not
		/// null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				if (propName == "ProviderObservationItemUid") return (base.Row["ProviderObservationItemUid"] == DBNull.Value);
				if (propName == "ProviderUid") return (base.Row["ProviderUid"] == DBNull.Value);
				if (propName == "RelObservationObservationItemUid") return (base.Row["RelObservationObservationItemUid"] == DBNull.Value);
				if (propName == "Name") return (base.Row["Name"] == DBNull.Value);
				if (propName == "Hide") return (base.Row["Hide"] == DBNull.Value);
				if (propName == "DisplayOrder") return (base.Row["DisplayOrder"] == DBNull.Value);
				if (propName == "LastModifiedByUid") return (base.Row["LastModifiedByUid"] == DBNull.Value);
				if (propName == "LastModifiedDate") return (base.Row["LastModifiedDate"] == DBNull.Value);
				return false;
			});
		}

		/// <summary>
		/// Name, LastModifiedByUid and LastModifiedDate may be DBNull in a complete row; the other
		/// five columns must be set. The row is read here without taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (base.Row["ProviderObservationItemUid"] != DBNull.Value &&
					base.Row["ProviderUid"] != DBNull.Value &&
					base.Row["RelObservationObservationItemUid"] != DBNull.Value &&
					base.Row["Hide"] != DBNull.Value &&
					base.Row["DisplayOrder"] != DBNull.Value);
			}
		}

		/// <summary>
		/// The Guid properties are returned through their getters even when the column is DBNull,
		/// while Name, Hide, DisplayOrder and LastModifiedDate return null for DBNull.
		/// LastModifiedDate comes back in local time.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch (propName) 
			{
				case "ProviderObservationItemUid":
					return ProviderObservationItemUid;
				case "ProviderUid":
					return ProviderUid;
				case "RelObservationObservationItemUid":
					return RelObservationObservationItemUid;
				case "Name":
					return base.Row["Name"] != DBNull.Value ? Name : null;
				case "Hide":
					return base.Row["Hide"] != DBNull.Value ? (object)Hide : null;
				case "DisplayOrder":
					return base.Row["DisplayOrder"] != DBNull.Value ? (object)DisplayOrder : null;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return base.Row["LastModifiedDate"] != DBNull.Value ? (object)LastModifiedDate : null;
				case "Provider":
					return Provider;
				case "RelObservationObservationItem":
					return RelObservationObservationItem;
			}
			return base.GetProperty(propName);
		}
		public override void SetProperty(string propName, object value)
		{
			switch (propName) 
			{
				case "ProviderObservationItemUid":
					// A null value becomes Guid.Empty rather than DBNull, so a Guid column cannot
					// be cleared through this method. A non-null value must already be a Guid,
					// since Convert.ChangeType does not convert a string to Guid and throws
					// InvalidCastException.
					ProviderObservationItemUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ProviderUid":
					ProviderUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "RelObservationObservationItemUid":
					RelObservationObservationItemUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Name":
					// Null writes DBNull straight into the row under the write lock, bypassing the
					// property setter; the same pattern is used for Hide, DisplayOrder and
					// LastModifiedDate.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["Name"] = DBNull.Value; });
					else
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Hide":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["Hide"] = DBNull.Value; });
					else
						Hide = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				// Non-null values go through Convert.ChangeType, so the string "5" becomes 5,
				// while a non-numeric string throws FormatException.
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["DisplayOrder"] = DBNull.Value; });
					else
						DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["LastModifiedDate"] = DBNull.Value; });
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				// Relation names such as Provider are not handled here and fall through to the
				// base class along with unknown names.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
