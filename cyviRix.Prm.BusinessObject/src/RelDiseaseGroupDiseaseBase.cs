/*
 * Wraps one DataRow of the RelDiseaseGroupDisease table as an editable entity that links a disease
 * group to a disease. The constructor fills defaults on newly created rows and registers the
 * Disease and DiseaseGroup relations taken from the entity map. Typed properties read and write
 * columns through GetRowValue and SetRowValue. GetProperty and SetProperty route names to those
 * properties, turning DBNull into null for DisplayOrder, UserDefined and LastModifiedDate, and
 * hand unknown names to the base class. Related-object getters and IsDBNullValue read the row
 * under the table's read lock from the context, and null writes take the write lock.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for editable object RelDiseaseGroupDisease
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelDiseaseGroupDiseaseBase: EntityObject<RelDiseaseGroupDisease>
	{

		/// <summary>
		/// Defaults are filled only for a newly created row and only where the column is still
		/// DBNull, so values already set are kept.
		/// </summary>
		public RelDiseaseGroupDiseaseBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			 if(IsCreated)
			 {
				// Row writes happen under the table's write lock, shared with other objects of
				// this table in the same context.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A key the caller already set is kept; otherwise the new row gets a fresh
					// Guid as its primary key.
					if (Row["RelDiseaseGroupDiseaseUid"] == DBNull.Value)
						Row["RelDiseaseGroupDiseaseUid"] = Guid.NewGuid();

					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;

					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;

					// The default is stored in UTC, and the LastModifiedDate getter turns it back
					// into local time.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;

					return;
				});
			}
			// This runs outside the IsCreated block, so relations are registered for every
			// instance, new or loaded.
			AddRelation("Disease", EntityMap.GetRelationInfo("Disease"));
			AddRelation("DiseaseGroup", EntityMap.GetRelationInfo("DiseaseGroup"));
		}

		// Strongly-Typed Properties
		public virtual System.Guid RelDiseaseGroupDiseaseUid
		{
			// The Guid getters pass false as a second argument, unlike the DisplayOrder,
			// UserDefined and LastModifiedDate getters.
			get { return GetRowValue<System.Guid>("RelDiseaseGroupDiseaseUid", false); }
			set { SetRowValue<System.Guid>("RelDiseaseGroupDiseaseUid", value); }
		}
		public virtual System.Guid DiseaseGroupUid
		{
			get { return GetRowValue<System.Guid>("DiseaseGroupUid", false); }
			set { SetRowValue<System.Guid>("DiseaseGroupUid", value); }
		}
		public virtual System.Guid DiseaseUid
		{
			get { return GetRowValue<System.Guid>("DiseaseUid", false); }
			set { SetRowValue<System.Guid>("DiseaseUid", value); }
		}
		/// <summary>
		/// Exposed as Int32; the stored column type is not shown here.
		/// </summary>
		public virtual System.Int32 DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder"); }
			set { SetRowValue<System.Int32>("DisplayOrder", value); }
		}
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined"); }
			set { SetRowValue<System.Int16>("UserDefined", value); }
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			// This is the only setter that passes a third argument, false.
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var dateTime = GetRowValue<System.DateTime>("LastModifiedDate");
				// DateTime.MinValue is passed through unconverted so an unset date does not shift
				// by the time zone offset.
				return dateTime == DateTime.MinValue ? dateTime : dateTime.ToLocalTime();
			}
			set
			{
				var dateTime = (DateTime) Convert.ChangeType(value, typeof (DateTime));
				// Example: at UTC+2, assigning 10:00 local stores 08:00 UTC, and the getter
				// returns 10:00 again; DateTime.MinValue is stored and returned unchanged.
				SetRowValue<System.DateTime>("LastModifiedDate", dateTime == DateTime.MinValue ? dateTime : dateTime.ToUniversalTime());
			}
		}

		/// <summary>
		/// Returns null when DiseaseUid is DBNull, instead of a lookup with an empty key.
		/// </summary>
		public virtual ListDisease Disease
		{
			get
			{
				// Only the key read holds the read lock; GetRelatedObject runs after the lock is
				// released.
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiseaseUid"]);
				if (val != DBNull.Value)
					return (ListDisease)GetRelatedObject("ListDisease", val);
				else
					return null;
			}
			set
			{
				// Disease and DiseasePreferred make the same call when set, so they differ only in
				// how they read.
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}

		public virtual ListDisease DiseasePreferred
		{
			get
			{
				// Unlike Disease, the lookup runs inside the read lock and uses
				// Context.GetObjectFromTable with LoadRules.Preferred.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["DiseaseUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<ListDisease>(val, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "DiseaseUid", "DiseaseUid");
			}
		}
		public virtual ListDiseaseGroup DiseaseGroup
		{
			get
			{
				// The DiseaseGroup pair mirrors Disease: the key is read under the lock, and the
				// lookup runs outside it.
				object val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DiseaseGroupUid"]);
				if (val != DBNull.Value)
					return (ListDiseaseGroup)GetRelatedObject("ListDiseaseGroup", val);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "DiseaseGroupUid", "DiseaseGroupUid");
			}
		}

		public virtual ListDiseaseGroup DiseaseGroupPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["DiseaseGroupUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<ListDiseaseGroup>(val, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "DiseaseGroupUid", "DiseaseGroupUid");
			}
		}


		// IsDBNullValue
		public override bool IsDBNullValue(string propName)
		{
			// Names not in the list report false, not an error.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				(
				   (propName == "RelDiseaseGroupDiseaseUid") ? Row["RelDiseaseGroupDiseaseUid"] == DBNull.Value : 
				   (propName == "DiseaseGroupUid") ? Row["DiseaseGroupUid"] == DBNull.Value : 
				   (propName == "DiseaseUid") ? Row["DiseaseUid"] == DBNull.Value : 
				   (propName == "DisplayOrder") ? Row["DisplayOrder"] == DBNull.Value : 
				   (propName == "UserDefined") ? Row["UserDefined"] == DBNull.Value : 
				   (propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value : 
				   (propName == "LastModifiedDate") ? Row["LastModifiedDate"] == DBNull.Value : 
				   false
				   ));
		}


		/// <summary>
		/// Reads Row directly without the read lock that IsDBNullValue takes.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedByUid and LastModifiedDate are not needed for completeness; the
				// constructor fills LastModifiedDate for new rows anyway.
				return
					Row["RelDiseaseGroupDiseaseUid"] != DBNull.Value &&
					Row["DiseaseGroupUid"] != DBNull.Value &&
					Row["DiseaseUid"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value &&
					true;
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelDiseaseGroupDiseaseUid":
					return RelDiseaseGroupDiseaseUid;
				// Guid columns have no DBNull check here, so they return whatever the typed getter
				// yields.
				case "DiseaseGroupUid":
					return DiseaseGroupUid;
				case "DiseaseUid":
					return DiseaseUid;
				case "DisplayOrder":
					// Nullable columns return null when DBNull rather than a default value from
					// the typed getter.
					if(Row["DisplayOrder"] == DBNull.Value)
						return null;
					return DisplayOrder;
				case "UserDefined":
					if(Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return LastModifiedDate;
				// Relation names resolve through the lazy getters, so this can trigger a
				// related-object lookup.
				case "Disease":
					return Disease;
				case "DiseaseGroup":
					return DiseaseGroup;
			}
			// Any name not matched above, such as DiseasePreferred, goes to the base class.
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelDiseaseGroupDiseaseUid":
					// A null Guid input becomes Guid.Empty, not DBNull.
					RelDiseaseGroupDiseaseUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "DiseaseGroupUid":
					DiseaseGroupUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "DiseaseUid":
					DiseaseUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "DisplayOrder":
					// A null value writes DBNull straight to the row under the write lock and
					// bypasses the typed setter.
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					else
						DisplayOrder = (Int32) Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "UserDefined":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (Int16) Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					// Unknown names are left for the base class to handle.
					base.SetProperty(propName, value);
					return;
			}
		}
	}

}
