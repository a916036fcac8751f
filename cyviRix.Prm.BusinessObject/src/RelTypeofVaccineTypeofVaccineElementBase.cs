/*
 * Provides the row-backed entity for RelTypeofVaccineTypeofVaccineElement, which links a vaccine,
 * a vaccine type and a vaccine type element with a display order and a user-defined flag. Every
 * value lives in a DataRow, and property getters and setters go through GetRowValue and
 * SetRowValue. Direct row access is wrapped in the context's read or write lock keyed by the map's
 * table name. A newly created object gets defaults for its key and several columns in the
 * constructor. GetProperty and SetProperty give access by name and handle nulls per column: the
 * three non-Guid columns can be set to and read back as DBNull, and the Guid columns are set to
 * Guid.Empty.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelTypeofVaccineTypeofVaccineElementBase : EntityObject<RelTypeofVaccineTypeofVaccineElement>
    {
        /// <summary>
        /// The constructor fills in defaults and then registers the three relations, so the
        /// relation-backed properties work as soon as construction returns.
        /// </summary>
        public RelTypeofVaccineTypeofVaccineElementBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true, and each only when its column is
            // still null, so values already in the row are kept.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // After this block the key, DisplayOrder and UserDefined are all non-null, so
                    // a new object satisfies IsComplete.
                    if ((Row.IsNull("RelTypeofVaccineTypeofVaccineElementUid")))
                        Row["RelTypeofVaccineTypeofVaccineElementUid"] = System.Guid.NewGuid();
                    if ((Row.IsNull("DisplayOrder")))
                        Row["DisplayOrder"] = (Int32)0;
                    if ((Row.IsNull("UserDefined")))
                        Row["UserDefined"] = (Int16)1;

                    // The timestamp is stored in UTC, which matches the conversion done by the
                    // LastModifiedDate property.
                    if ((Row.IsNull("LastModifiedDate")))
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }

            // Each name must be one the entity map's GetRelationInfo recognizes.
            AddRelation("TypeofVaccine", base.EntityMap.GetRelationInfo("TypeofVaccine"));
            AddRelation("TypeofVaccineElement", base.EntityMap.GetRelationInfo("TypeofVaccineElement"));
            AddRelation("Vaccine", base.EntityMap.GetRelationInfo("Vaccine"));
		}
        public virtual System.Guid RelTypeofVaccineTypeofVaccineElementUid
        {
            get { return GetRowValue<System.Guid>("RelTypeofVaccineTypeofVaccineElementUid", false); }
            set { SetRowValue<System.Guid>("RelTypeofVaccineTypeofVaccineElementUid", value, true); }
        }
        public virtual System.Guid VaccineUid
        {
            get { return GetRowValue<System.Guid>("VaccineUid", false); }
            set { SetRowValue<System.Guid>("VaccineUid", value, false); }
        }
        public virtual System.Guid TypeofVaccineUid
        {
            get { return GetRowValue<System.Guid>("TypeofVaccineUid", false); }
            set { SetRowValue<System.Guid>("TypeofVaccineUid", value, false); }
        }
        public virtual System.Guid TypeofVaccineElementUid
        {
            get { return GetRowValue<System.Guid>("TypeofVaccineElementUid", false); }
            set { SetRowValue<System.Guid>("TypeofVaccineElementUid", value, false); }
        }
        public virtual System.Int32 DisplayOrder
        {
            get { return GetRowValue<System.Int32>("DisplayOrder", true); }
            set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
        }
		public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
		/// <summary>
		/// The row holds UTC, and callers see local time.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
        {
            get 
			{
				// DateTime.MinValue passes through unchanged in both directions. ToLocalTime
				// treats a value with Unspecified kind as UTC.
				DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return 
				val == DateTime.MinValue 
				? val 
				: val.ToLocalTime();
			}
            set 
			{
				// ChangeType from a DateTime returns the same DateTime, so the value's Kind
				// decides the conversion below.
				DateTime valUtc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// A Local or Unspecified value is converted from local time, so 10:00 at UTC+2 is
				// stored as 08:00. A Utc value is stored as it is.
				SetRowValue<System.DateTime>("LastModifiedDate", valUtc == DateTime.MinValue ? valUtc : valUtc.ToUniversalTime(), true); 
			}
        }
		/// <summary>
		/// The key is read under the read lock, and the related object is resolved outside it
		/// through GetRelatedObject by table name. A DBNull key yields null.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListTypeofVaccine TypeofVaccine
		{
			get
			{
				object pValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["TypeofVaccineUid"];
				});
				if (pValue != DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListTypeofVaccine)GetRelatedObject("ListTypeofVaccine", pValue);
				return null;
			}
			set { SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid"); }
		}

		/// <summary>
		/// Unlike TypeofVaccine, the whole lookup runs inside the read lock and goes through
		/// GetObjectFromTable with the Preferred and ForceReload load rules. The setter writes the
		/// same foreign key as the plain property.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListTypeofVaccine TypeofVaccinePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object pValue = Row["TypeofVaccineUid"];
					if (pValue != DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListTypeofVaccine>(pValue, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					return null;
				});
			}
			set { SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid"); }
		}
		public virtual cyviRix.Prm.BusinessObject.ListTypeofVaccineElement TypeofVaccineElement
		{
			get
			{
				object pValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["TypeofVaccineElementUid"];
				});
				if (pValue != DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListTypeofVaccineElement)GetRelatedObject("ListTypeofVaccineElement", pValue);
				return null;
			}
			set { SetRelatedObject(value, "TypeofVaccineElementUid", "TypeofVaccineElementUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.ListTypeofVaccineElement TypeofVaccineElementPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object pValue = Row["TypeofVaccineElementUid"];
					if (pValue != DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListTypeofVaccineElement>(pValue, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					return null;
				});
			}
			set { SetRelatedObject(value, "TypeofVaccineElementUid", "TypeofVaccineElementUid"); }
		}
		public virtual cyviRix.Prm.BusinessObject.ListVaccine Vaccine
		{
			get
			{
				object pValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["VaccineUid"];
				});
				if (pValue != DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListVaccine)GetRelatedObject("ListVaccine", pValue);
				return null;
			}
			set { SetRelatedObject(value, "VaccineUid", "VaccineUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.ListVaccine VaccinePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object pValue = Row["VaccineUid"];
					if (pValue != DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListVaccine>(pValue, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload);
					return null;
				});
			}
			set { SetRelatedObject(value, "VaccineUid", "VaccineUid"); }
		}
		/// <summary>
		/// Only the eight column names are checked. Relation names and unknown names return false
		/// rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelTypeofVaccineTypeofVaccineElementUid": return (Row["RelTypeofVaccineTypeofVaccineElementUid"] == DBNull.Value);
                    case "VaccineUid": return (Row["VaccineUid"] == DBNull.Value);
                    case "TypeofVaccineUid": return (Row["TypeofVaccineUid"] == DBNull.Value);
                    case "TypeofVaccineElementUid": return (Row["TypeofVaccineElementUid"] == DBNull.Value);
                    case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value);
                    case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
                    case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
                }
                return false;
            });
        }

        /// <summary>
        /// Only the key, DisplayOrder and UserDefined are checked, so null foreign keys or a null
        /// LastModifiedDate do not make an object incomplete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["RelTypeofVaccineTypeofVaccineElementUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
            }
        }
        /// <summary>
        /// The three non-Guid columns return null when the row holds DBNull. The Guid columns
        /// always return the getter's result.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelTypeofVaccineTypeofVaccineElementUid": return RelTypeofVaccineTypeofVaccineElementUid;
                case "VaccineUid": return VaccineUid;
                case "TypeofVaccineUid": return TypeofVaccineUid;
                case "TypeofVaccineElementUid": return TypeofVaccineElementUid;
                case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (object)null : DisplayOrder;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (object)null : UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? (object)null : LastModifiedDate;
                case "TypeofVaccine": return TypeofVaccine;
                case "TypeofVaccineElement": return TypeofVaccineElement;
                case "Vaccine": return Vaccine;
            }
            // Any name not listed here is passed on to the base entity.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Values are converted with Convert.ChangeType, so the string "5" for DisplayOrder becomes
        /// 5. The value 40000 for UserDefined throws OverflowException because it does not fit an
        /// Int16.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value becomes Guid.Empty. A non-null value must already be a Guid,
                // because Convert.ChangeType cannot turn a string into a Guid and throws
                // InvalidCastException.
                case "RelTypeofVaccineTypeofVaccineElementUid": RelTypeofVaccineTypeofVaccineElementUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "VaccineUid": VaccineUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "TypeofVaccineUid": TypeofVaccineUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                case "TypeofVaccineElementUid": TypeofVaccineElementUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                // Null writes DBNull straight into the row under the write lock, bypassing the
                // typed setter. This is the one way to clear these three columns.
                case "DisplayOrder": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; }); else DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32)); break;
                case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16)); break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
                // Clearing with null bypasses the UTC conversion in the setter. A non-null value
                // goes through that setter and is stored in UTC.
                case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
                default: base.SetProperty(propName, value); break;
            }
        }
	}
}
