/*
 * Wraps one data row as an entity that links a vaccine-type/service-site record to a service site
 * and stamps who changed it and when. Creating a new row fills in a missing key and a UTC
 * timestamp, and registers the ServiceSite and TypeofVaccineServiceSite relations. Typed
 * properties read and write row columns. Navigation properties turn a foreign-key column into the
 * related entity, returning null when the column is DBNull. GetProperty, SetProperty and
 * IsDBNullValue look up the same columns by name as strings and pass any unlisted name on to the
 * base class. Row access for defaults, navigation and null checks goes through the context's
 * per-table lock.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines business object RelTypeofVaccineServiceSiteInfoBase
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelTypeofVaccineServiceSiteInfoBase : EntityObject<RelTypeofVaccineServiceSiteInfo>
	{		
		#region Constructor			
		
		/// <summary>
		/// Constructor
		/// </summary>
		public RelTypeofVaccineServiceSiteInfoBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // Defaults apply only to newly created rows. Each column is filled only while it is
            // DBNull, so a key or date the caller already put in the row is kept.
            if(IsCreated)
            {
                // The write lock is keyed by table name, so it serialises these default writes
                // with other locked access to the same table in this context.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    if(Row["TypeofVaccineServiceSiteInfoUid"] == DBNull.Value)
                    {
                        Row["TypeofVaccineServiceSiteInfoUid"] = Guid.NewGuid();
                    }
                    if(Row["LastModifiedDate"] == DBNull.Value)
                    {
                        Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
                    }
				});
            }
				// Relations are registered for every instance, loaded or newly created, so the
				// navigation properties below can resolve them by name.
				AddRelation("ServiceSite", this.EntityMap.GetRelationInfo("ServiceSite"));
				AddRelation("TypeofVaccineServiceSite", this.EntityMap.GetRelationInfo("TypeofVaccineServiceSite"));
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Gets/sets the value of the TypeofVaccineServiceSiteInfoUid property
		/// </summary>
		public virtual System.Guid TypeofVaccineServiceSiteInfoUid
		{
			get { return GetRowValue<System.Guid>("TypeofVaccineServiceSiteInfoUid", false); }
			set { SetRowValue<System.Guid>("TypeofVaccineServiceSiteInfoUid", value, true); }
		}

		/// <summary>
		/// Gets/sets the value of the TypeofVaccineServiceSiteUid property
		/// </summary>
		public virtual System.Guid TypeofVaccineServiceSiteUid
		{
			get { return GetRowValue<System.Guid>("TypeofVaccineServiceSiteUid", false); }
			set { SetRowValue<System.Guid>("TypeofVaccineServiceSiteUid", value, true); }
		}

		/// <summary>
		/// Gets/sets the value of the ServiceSiteUid property
		/// </summary>
		public virtual System.Guid ServiceSiteUid
		{
			get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
			set { SetRowValue<System.Guid>("ServiceSiteUid", value, true); }
		}

		/// <summary>
		/// Gets/sets the value of the LastModifiedByUid property
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Gets/sets the value of the LastModifiedDate property
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// The column holds UTC and the getter shifts it to local time. DateTime.MinValue is
			// returned as is, because shifting it could move it below the minimum or off the
			// sentinel. Example: a stored 10:00 UTC reads back as 12:00 on a UTC+2 machine.
			get { var val = GetRowValue<System.DateTime>("LastModifiedDate", true); return val == DateTime.MinValue ? val : val.ToLocalTime(); }
			// The setter does the reverse of the getter: it converts to UTC before storing, and
			// again leaves MinValue untouched so it round-trips unchanged.
			set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }
		}

		/// <summary>
		/// Gets/sets the related ListServiceSite object for this object
		/// </summary>
		public virtual ListServiceSite ServiceSite
		{
			// Only the key read happens under the read lock; the related object is resolved after
			// the lock is released. A DBNull key gives null without any lookup.
			get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["ServiceSiteUid"]; }); return (val == DBNull.Value) ? null : (ListServiceSite)GetRelatedObject("ListServiceSite", val); }
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}

		/// <summary>
		/// Gets/sets the related ListServiceSite object for this object without affecting lazy-loading.
		/// </summary>
		public virtual ListServiceSite ServiceSitePreferred
		{
			// Unlike ServiceSite, the whole lookup, including the fetch with Preferred load rules,
			// runs inside the read lock.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { var val = Row["ServiceSiteUid"]; return (val == DBNull.Value) ? null : Context.GetObjectFromTable<ListServiceSite>(val, ObjectContext.LoadRules.Preferred); }); }
			set { SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid"); }
		}

		/// <summary>
		/// Gets/sets the related RelTypeofVaccineServiceSite object for this object
		/// </summary>
		public virtual RelTypeofVaccineServiceSite TypeofVaccineServiceSite
		{
			get { var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["TypeofVaccineServiceSiteUid"]; }); return (val == DBNull.Value) ? null : (RelTypeofVaccineServiceSite)GetRelatedObject("RelTypeofVaccineServiceSite", val); }
			set { SetRelatedObject(value, "TypeofVaccineServiceSiteUid", "TypeofVaccineServiceSiteUid"); }
		}

		/// <summary>
		/// Gets/sets the related RelTypeofVaccineServiceSite object for this object without affecting lazy-loading.
		/// </summary>
		public virtual RelTypeofVaccineServiceSite TypeofVaccineServiceSitePreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { var val = Row["TypeofVaccineServiceSiteUid"]; return (val == DBNull.Value) ? null : Context.GetObjectFromTable<RelTypeofVaccineServiceSite>(val, ObjectContext.LoadRules.Preferred); }); }
			set { SetRelatedObject(value, "TypeofVaccineServiceSiteUid", "TypeofVaccineServiceSiteUid"); }
		}

		#endregion
		#region Public Implementation Methods
		/// <summary>
		/// Returns true if the named property is null for this object
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Names not in the switch fall through to false rather than throwing, so an unknown
			// property reports as not null.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
			{ 
				switch(propName)
				{
                    case "TypeofVaccineServiceSiteInfoUid":
                        return Row["TypeofVaccineServiceSiteInfoUid"] == DBNull.Value;

                    case "TypeofVaccineServiceSiteUid":
                        return Row["TypeofVaccineServiceSiteUid"] == DBNull.Value;

                    case "ServiceSiteUid":
                        return Row["ServiceSiteUid"] == DBNull.Value;

                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;

                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;

				}
				return false;
			});
		}


		/// <summary>
		/// Returns true if all required properties are not null for this object
		/// </summary>
		public override bool IsComplete
		{
			get
			{ 
				// Only the three key columns are required, so LastModifiedByUid and
				// LastModifiedDate may stay DBNull on a complete object. This getter reads the row
				// without taking the lock.
				return 
                    Row["TypeofVaccineServiceSiteInfoUid"] != DBNull.Value &&
                    Row["TypeofVaccineServiceSiteUid"] != DBNull.Value &&
                    Row["ServiceSiteUid"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Returns the value of the named property
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "TypeofVaccineServiceSiteInfoUid":
					return this.TypeofVaccineServiceSiteInfoUid;

				case "TypeofVaccineServiceSiteUid":
					return this.TypeofVaccineServiceSiteUid;

				case "ServiceSiteUid":
					return this.ServiceSiteUid;

				case "LastModifiedByUid":
					return this.LastModifiedByUid;

				case "LastModifiedDate":
					// A DBNull date is returned as null here rather than going through the
					// LastModifiedDate getter. Callers of GetProperty can therefore tell a missing
					// date apart from a stored one.
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;

				case "ServiceSite":
					return this.ServiceSite;

				case "TypeofVaccineServiceSite":
					return this.TypeofVaccineServiceSite;

				default:
					// Unlisted names, including inherited properties, are handled by the base
					// implementation.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of the named property
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "TypeofVaccineServiceSiteInfoUid":
					// A null value becomes Guid.Empty, so the column gets an empty Guid rather
					// than DBNull. Afterwards IsDBNullValue returns false and IsComplete can still
					// hold.
					TypeofVaccineServiceSiteInfoUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid)); 
					break;

				case "TypeofVaccineServiceSiteUid":
					TypeofVaccineServiceSiteUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid)); 
					break;

				case "ServiceSiteUid":
					ServiceSiteUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid)); 
					break;

				case "LastModifiedByUid":
					LastModifiedByUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : (System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid)); 
					break;

				case "LastModifiedDate":
					// The Guid properties cannot take null, so a null date is written straight to
					// the row as DBNull under the write lock. Any other value goes through the
					// LastModifiedDate setter, which converts it to UTC.
					if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["LastModifiedDate"] = DBNull.Value; }); 
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
					break;

				default:
					// As in GetProperty, unknown names are passed to the base class, which decides
					// what to do with them.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}
}
#pragma warning restore 1591
