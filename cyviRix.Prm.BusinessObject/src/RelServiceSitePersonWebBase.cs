/*
 * Wraps one row of the RelServiceSitePersonWeb table as a typed entity that links a
 * ListServiceSite to a PersonWeb through the ServiceSiteUid and PersonUid key columns. Scalar
 * properties go through the base GetRowValue/SetRowValue helpers, while every direct Row access is
 * wrapped in the context's EntityObjectLock read or write lock, keyed by the table name.
 * LastModifiedDate is stored in UTC and handed out in local time, with DateTime.MinValue passed
 * through unconverted. GetProperty and SetProperty give name-based access, mapping DBNull to null
 * for the nullable columns and null to Guid.Empty for Guid columns.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelServiceSitePersonWebBase : EntityObject<RelServiceSitePersonWeb>
	{

		#region Constructors

		public RelServiceSitePersonWebBase (System.Data.DataRow aRow, ObjectContext aContext)
			: base (aRow, aContext)
		{
			// A newly created row gets Inactive = 0 (Inactives.False) when it is still DBNull, so
			// the Inactive check in IsComplete passes without the caller setting it.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => 
				{
				    if (Row["Inactive"] == DBNull.Value)
				        Row["Inactive"] = 0;
				});
			// These relation names must match the keys built in
			// RelServiceSitePersonWebMap.GetRelationInfos, because GetRelationInfo looks them up
			// by name.
			AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));
		}

		#endregion

		#region Helper Types 

		/// <summary>
		/// Backed by short so the values map straight onto the Int16 (SMALLINT) Inactive column; 0
		/// is the value the constructor writes as the default.
		/// </summary>
		public enum Inactives : short
        {
            False = 0,
            True = 1,
        }

		#endregion

		#region Public Properties

		public virtual System.Guid RelServiceSitePersonWebUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelServiceSitePersonWebUid");
			}
			set
			{
				SetRowValue<System.Guid>("RelServiceSitePersonWebUid", value);
			}
		}

		public virtual System.Guid ServiceSiteUid
		{
			get
			{
				return GetRowValue<System.Guid>("ServiceSiteUid");
			}
			set
			{
				SetRowValue<System.Guid>("ServiceSiteUid", value);
			}
		}

		public virtual System.Guid PersonUid
		{
			get
			{
				return GetRowValue<System.Guid>("PersonUid");
			}
			set
			{
				SetRowValue<System.Guid>("PersonUid", value);
			}
		}

		public virtual Inactives Inactive
		{
			get
			{
				return GetRowValue<Inactives>("Inactive", true);
			}
			set
			{
				SetRowValue<Inactives>("Inactive", value);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// MinValue is treated as "no date" and returned as is; any other stored value is
				// read as UTC and converted, so 12:00 stored on a UTC+2 machine comes back as
				// 14:00.
				var dt = GetRowValue<System.DateTime>("LastModifiedDate");
				if (dt != DateTime.MinValue)
				{
					return dt.ToLocalTime();
				}
				return dt;
			}
			set
			{
				// This mirrors the getter: a local time is converted to UTC before it is stored,
				// and MinValue stays untouched so it still reads back as MinValue.
				var dt = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// Unlike LastModifiedDate, this returns null rather than MinValue when the column is
		/// DBNull; a present value still passes through the local-time conversion of
		/// LastModifiedDate, called inside the same read lock.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastModifiedDateNull
		{
			get
			{
				return  Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(EntityMap.TableName,
					delegate {
						var v = Row["LastModifiedDate"];
						if (v == DBNull.Value)
						    return null;
						return LastModifiedDate;});
			}
			set
			{
				// Null writes DBNull directly; a value is routed through LastModifiedDate so it
				// gets the same UTC conversion.
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, delegate{
				if(!value.HasValue)
				    Row["LastModifiedDate"] = DBNull.Value;
				else
				    LastModifiedDate = value.Value;});
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// The foreign key is read under the read lock, but the lookup by "ListServiceSite" and the
		/// key happens after the lock is released; a DBNull key yields null.
		/// </summary>
		public virtual ListServiceSite ServiceSite
		{
			get
			{
				var o = Context.EntityObjectLock.PerformUsingReadLock<object>(EntityMap.TableName, (() => Row["ServiceSiteUid"]));
				if (o != DBNull.Value) return (ListServiceSite)GetRelatedObject("ListServiceSite", o);
				return null;
			}
			set
			{
				// Assigning a site goes through SetRelatedObject with the ServiceSiteUid column on
				// both sides, which carries the site's key into this row.
				SetRelatedObject(((IEntityObject)(value)), "ServiceSiteUid", "ServiceSiteUid");
			}
		}

		/// <summary>
		/// Same result type as ServiceSite, but the object is fetched with
		/// Context.GetObjectFromTable while the read lock is still held, instead of through
		/// GetRelatedObject.
		/// </summary>
		public virtual ListServiceSite ServiceSitePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ListServiceSite>(EntityMap.TableName, delegate{
				var o = Row["ServiceSiteUid"];
				if (o != DBNull.Value)
					return Context.GetObjectFromTable<ListServiceSite>(o);
				return null;});
			}
			set
			{
				SetRelatedObject(((IEntityObject)(value)), "ServiceSiteUid", "ServiceSiteUid");
			}
		}

		/// <summary>
		/// Same pattern as ServiceSite, applied to the PersonUid key and PersonWeb.
		/// </summary>
		public virtual PersonWeb Person
		{
			get
			{
				var o = Context.EntityObjectLock.PerformUsingReadLock<object>(EntityMap.TableName, (() => Row["PersonUid"]));
				if (o != DBNull.Value) return (PersonWeb)GetRelatedObject("PersonWeb", o);
				return null;
			}
			set
			{
				SetRelatedObject(((IEntityObject)(value)), "PersonUid", "PersonUid");
			}
		}

		public virtual PersonWeb PersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<PersonWeb>(EntityMap.TableName, delegate{
				var o = Row["PersonUid"];
				if (o != DBNull.Value)
					return Context.GetObjectFromTable<PersonWeb>(o);
				return null;});
			}
			set
			{
				SetRelatedObject(((IEntityObject)(value)), "PersonUid", "PersonUid");
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns true only for one of the six known column names whose cell is DBNull; relation
		/// names such as "Person" and unknown names give false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(EntityMap.TableName, 
				delegate
				{
					if (propName == "RelServiceSitePersonWebUid")
						return Row["RelServiceSitePersonWebUid"] == DBNull.Value;
					if (propName == "ServiceSiteUid")
						return Row["ServiceSiteUid"] == DBNull.Value;
					if (propName == "PersonUid")
						return Row["PersonUid"] == DBNull.Value;
					if (propName == "Inactive")
						return Row["Inactive"] == DBNull.Value;
					if (propName == "LastModifiedDate")
						return Row["LastModifiedDate"] == DBNull.Value;
					if (propName == "LastModifiedByUid")
						return Row["LastModifiedByUid"] == DBNull.Value;
					return false;
				});
		}

		/// <summary>
		/// Exactly the four columns the map reports as required must be set; LastModifiedDate and
		/// LastModifiedByUid may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
				Row["RelServiceSitePersonWebUid"] != DBNull.Value &&
				Row["ServiceSiteUid"] != DBNull.Value &&
				Row["PersonUid"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Inactive and LastModifiedDate return null for DBNull, so callers can tell an unset cell
		/// from a default value; the Guid columns always return a Guid from the typed getter, and
		/// unknown names fall through to the base class.
		/// </summary>
		public override object GetProperty(String propName)
		{
			if (propName == "RelServiceSitePersonWebUid")
				return RelServiceSitePersonWebUid;
			if (propName == "ServiceSiteUid")
				return ServiceSiteUid;
			if (propName == "PersonUid")
				return PersonUid;
			if (propName == "Inactive")
			{
				if (Row["Inactive"] == DBNull.Value) return null;
				return Inactive;
			}
			if (propName == "LastModifiedDate")
			{
				if (Row["LastModifiedDate"] == DBNull.Value) return null;
				return LastModifiedDate;
			}
			if (propName == "LastModifiedByUid")
				return LastModifiedByUid;
			if (propName == "ServiceSite")
				return ServiceSite;
			if (propName == "Person")
				return Person;
			return base.GetProperty(propName);
		}

		/// <summary>
		/// For Guid columns, null becomes Guid.Empty before conversion, so clearing one stores an
		/// empty Guid rather than DBNull.
		/// </summary>
		public override void SetProperty(String propName, object value)
		{
			if (propName == "RelServiceSitePersonWebUid")
				RelServiceSitePersonWebUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
			else if (propName == "ServiceSiteUid")
				ServiceSiteUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
			else if (propName == "PersonUid")
				PersonUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
			else if (propName == "Inactive")
			{
				// Null clears the cell to DBNull under the write lock; any other value is
				// converted to short first, so an int 1 or the string "1" becomes Inactives.True.
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["Inactive"] = DBNull.Value); return; }
				Inactive = (Inactives)Convert.ChangeType(value, typeof(short));
			}
			else if (propName == "LastModifiedDate")
			{
				if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); return; }
				// Non-null values go through the LastModifiedDate setter, so they are converted to
				// UTC like any direct assignment.
				LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			}
			else if (propName == "LastModifiedByUid")
				LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty, typeof(System.Guid));
			else
				base.SetProperty(propName, value);
		}

		#endregion

	}

}
