#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.ComponentModel;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Data;

	/// <summary>
	/// Generated-style entity base whose generic argument ties the framework's EntityObject to the
	/// PatientMedicalDeviceHistory type. It holds all column, relation and name-dispatch logic for
	/// that type, and coverage tools are told to skip it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientMedicalDeviceHistoryBase : global::Neo.Framework.EntityObject<global::cyviRix.Prm.BusinessObject.PatientMedicalDeviceHistory>, Neo.Core.IHasCustomType
	{
        /// <summary>
        /// Cache for the DeviceActiveDateTimeFrame object. Null means it has not been built yet, so
        /// the next get creates it from the row. The property setter and ReloadProperties reset it
        /// to null, and Validate serializes it into the row only while it is non-null.
        /// </summary>
        protected global::cyviRix.Prm.BusinessObject.TimeFrame deviceActiveDateTimeFrame = null;
        /// <summary>
        /// Cache for the DeviceInactiveDateTimeFrame object, with the same lifecycle as
        /// deviceActiveDateTimeFrame: built lazily, reset by its setter and by ReloadProperties,
        /// and written back by Validate.
        /// </summary>
        protected global::cyviRix.Prm.BusinessObject.TimeFrame deviceInactiveDateTimeFrame = null;

		/// <summary>
		/// Relations are registered for every instance, whether the row was loaded or newly
		/// created. Column defaults are applied only when IsCreated is true.
		/// </summary>
		public PatientMedicalDeviceHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if( IsCreated )
		{
			// Runs under the table's write lock, and each default is written only where the column
			// is still DBNull, so values already placed in a new row are kept. A new row leaves
			// here with IsDelete and Inactive false, a fresh key and three UTC timestamps.
			base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
		{
			if( base.Row["PatientMedicalDeviceHistoryUid"] == System.DBNull.Value )
				base.Row["PatientMedicalDeviceHistoryUid"] = Guid.NewGuid();
			if(base.Row["IsDelete"] == System.DBNull.Value)
				base.Row["IsDelete"] = false;
			if(base.Row["Inactive"] == System.DBNull.Value)
				base.Row["Inactive"] = false;
			if(base.Row["CreatedDateTime"] == System.DBNull.Value)
				base.Row["CreatedDateTime"] = DateTime.UtcNow;
			// Sequence is seeded with the current UTC time like the other timestamps. Each column
			// calls DateTime.UtcNow separately, so the three values can differ by a few ticks.
			if(base.Row["Sequence"] == System.DBNull.Value)
				base.Row["Sequence"] = DateTime.UtcNow;
			if(base.Row["LastModifiedDate"] == System.DBNull.Value)
				base.Row["LastModifiedDate"] = DateTime.UtcNow;
		});
		}
			// The three names registered here are MedicalDeviceStatus, Patient and Visit. The
			// relation getters below look up their related objects by the target type name
			// instead, for example "ListMedicalDeviceStatus" and "Person".
			AddRelation("MedicalDeviceStatus", EntityMap.GetRelationInfo("MedicalDeviceStatus"));
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}

		#region Public Properties

		/// <summary>
		///	PatientMedicalDeviceHistoryUid   
		/// </summary>
		 public virtual System.Guid PatientMedicalDeviceHistoryUid
        {
        get
        {
                // Primary key column. For a created row the constructor fills it with
                // Guid.NewGuid() when it is still DBNull.
                return GetRowValue<System.Guid>("PatientMedicalDeviceHistoryUid", false);
        }
        set
        {
				SetRowValue<System.Guid>("PatientMedicalDeviceHistoryUid", value, true);
        }
        }

		/// <summary>
		///	PatientUid   
		/// </summary>
		 public virtual System.Guid PatientUid
        {
        get
        {
                // Foreign key to a Person row, used by the Patient and PatientPreferred relation
                // properties. IsComplete requires it to be non-null.
                return GetRowValue<System.Guid>("PatientUid", false);
        }
        set
        {
				SetRowValue<System.Guid>("PatientUid", value, true);
        }
        }

		/// <summary>
		///	IsCurrentHistoryRow   
		/// </summary>
		 public virtual bool IsCurrentHistoryRow
        {
        get
        {
                // Required by IsComplete but not defaulted by the constructor. A new row stays
                // incomplete until this flag is set.
                return GetRowValue<bool>("IsCurrentHistoryRow", true);
        }
        set
        {
				SetRowValue<bool>("IsCurrentHistoryRow", value, true);
        }
        }

		/// <summary>
		///	GroupingUid   
		/// </summary>
		 public virtual System.Guid GroupingUid
        {
        get
        {
                // Optional column that IsComplete does not check. Through SetProperty, a null
                // value is stored as Guid.Empty rather than DBNull.
                return GetRowValue<System.Guid>("GroupingUid", false);
        }
        set
        {
				SetRowValue<System.Guid>("GroupingUid", value, false);
        }
        }

		/// <summary>
		///	DeviceId   
		/// </summary>
		 public virtual string DeviceId
        {
        get
        {
                // Required by IsComplete. SetProperty writes DBNull for null, which makes the row
                // incomplete again.
                return GetRowValue<string>("DeviceId", true);
        }
        set
        {
				SetRowValue<string>("DeviceId", value, true);
        }
        }

		/// <summary>
		///	BrandName   
		/// </summary>
		 public virtual string BrandName
        {
        get
        {
                return GetRowValue<string>("BrandName", false);
        }
        set
        {
				SetRowValue<string>("BrandName", value, false);
        }
        }

		/// <summary>
		///	GmdnPTName   
		/// </summary>
		 public virtual string GmdnPTName
        {
        get
        {
                return GetRowValue<string>("GmdnPTName", false);
        }
        set
        {
				SetRowValue<string>("GmdnPTName", value, false);
        }
        }

		/// <summary>
		///	DeviceXml   
		/// </summary>
		 public virtual string DeviceXml
        {
        get
        {
                // Required by IsComplete, unlike UniqueDeviceXml, which is optional.
                return GetRowValue<string>("DeviceXml", true);
        }
        set
        {
				SetRowValue<string>("DeviceXml", value, true);
        }
        }

		/// <summary>
		///	UniqueDeviceId   
		/// </summary>
		 public virtual string UniqueDeviceId
        {
        get
        {
                return GetRowValue<string>("UniqueDeviceId", false);
        }
        set
        {
				SetRowValue<string>("UniqueDeviceId", value, false);
        }
        }

		/// <summary>
		///	UniqueDeviceXml   
		/// </summary>
		 public virtual string UniqueDeviceXml
        {
        get
        {
                return GetRowValue<string>("UniqueDeviceXml", false);
        }
        set
        {
				SetRowValue<string>("UniqueDeviceXml", value, false);
        }
        }

		/// <summary>
		///	DeviceActiveDate   
		/// </summary>
		 public virtual Neo.Core.NeoDate DeviceActiveDate
        {
        get
        {
                // NeoDate columns are stored as the wrapped DateTime without UTC conversion. This
                // differs from CreatedDateTime, Sequence and LastModifiedDate, which convert on
                // every read and write.
                return GetRowValue<Neo.Core.NeoDate>("DeviceActiveDate", false);
        }
        set
        {
				// Only value.DateTime reaches the row, so nothing in the NeoDate wrapper beyond
				// that DateTime is persisted.
				SetRowValue<Neo.Core.NeoDate>("DeviceActiveDate", value.DateTime, false);
        }
        }

		/// <summary>
		///	DeviceActiveDate   
		///	No description available
		/// </summary>
		 public virtual global::cyviRix.Prm.BusinessObject.TimeFrame DeviceActiveDateTimeFrame
        {
            get
            {
                // Built on first access and cached. Later gets return the same instance until the
                // setter, ReloadProperties or a new object clears the field.
                if (deviceActiveDateTimeFrame == null)
                {
                    // The TimeFrame receives this entity and its own column name, which ties the
                    // object to the DeviceActiveDateTimeFrame column of this row.
                    deviceActiveDateTimeFrame = new TimeFrame(this, "DeviceActiveDateTimeFrame");
                }
                return deviceActiveDateTimeFrame;
            }
            set
            {
                // Detaches this entity's CustomTypePropertyChanged handler from the outgoing
                // instance, so edits to a replaced TimeFrame no longer reach this entity.
                var oldVal = this.deviceActiveDateTimeFrame as INotifyPropertyChanged;
                if (oldVal != null)
                {
                    oldVal.PropertyChanged -= CustomTypePropertyChanged;
                 }

                // Clearing the cache before writing means the next get builds a fresh TimeFrame
                // from the value stored below, instead of returning the old object.
                deviceActiveDateTimeFrame = null;

                object newVal;

                // This is a type-level test, so it gives the same result on every call. When
                // TimeFrame derives from XmlProperty, the new value's Serialize() output becomes
                // the column content, and a null value gives null.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
                {
                    newVal = value?.Serialize();
                }
                else
                {
                    newVal = SerializationLib.ToXml(DeviceActiveDateTimeFrame);
                }

                // The serialized form, not the TimeFrame object, is what the row holds. Reads come
                // back through the lazy getter.
                SetRowValue<global::cyviRix.Prm.BusinessObject.TimeFrame>("DeviceActiveDateTimeFrame", newVal, false);
     }
        }

		/// <summary>
		///	DeviceInactiveDate   
		/// </summary>
		 public virtual Neo.Core.NeoDate DeviceInactiveDate
        {
        get
        {
                return GetRowValue<Neo.Core.NeoDate>("DeviceInactiveDate", false);
        }
        set
        {
				SetRowValue<Neo.Core.NeoDate>("DeviceInactiveDate", value.DateTime, false);
        }
        }

		/// <summary>
		///	DeviceInactiveDate   
		///	No description available
		/// </summary>
		 public virtual global::cyviRix.Prm.BusinessObject.TimeFrame DeviceInactiveDateTimeFrame
        {
            get
            {
                // Same lazy pattern as DeviceActiveDateTimeFrame, bound to the
                // DeviceInactiveDateTimeFrame column.
                if (deviceInactiveDateTimeFrame == null)
                {
                    deviceInactiveDateTimeFrame = new TimeFrame(this, "DeviceInactiveDateTimeFrame");
                }
                return deviceInactiveDateTimeFrame;
            }
            set
            {
                // Unhooks the change handler from the previous instance before that instance is
                // dropped from the cache.
                var oldVal = this.deviceInactiveDateTimeFrame as INotifyPropertyChanged;
                if (oldVal != null)
                {
                    oldVal.PropertyChanged -= CustomTypePropertyChanged;
                 }

                deviceInactiveDateTimeFrame = null;

                object newVal;

                // Follows the same serialization choice as the active frame. A null value is
                // passed as null.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(TimeFrame)))
                {
                    newVal = value?.Serialize();
                }
                else
                {
                    newVal = SerializationLib.ToXml(DeviceInactiveDateTimeFrame);
                }

                SetRowValue<global::cyviRix.Prm.BusinessObject.TimeFrame>("DeviceInactiveDateTimeFrame", newVal, false);
     }
        }

		/// <summary>
		///	MedicalDeviceStatusUid   
		/// </summary>
		 public virtual System.Guid MedicalDeviceStatusUid
        {
        get
        {
                // Foreign key to a ListMedicalDeviceStatus row. It is required by IsComplete and
                // is not defaulted by the constructor.
                return GetRowValue<System.Guid>("MedicalDeviceStatusUid", false);
        }
        set
        {
				SetRowValue<System.Guid>("MedicalDeviceStatusUid", value, true);
        }
        }

		/// <summary>
		///	VisitUid   
		/// </summary>
		 public virtual System.Guid VisitUid
        {
        get
        {
                // Optional foreign key to a Visit row. It backs the Visit and VisitPreferred
                // properties.
                return GetRowValue<System.Guid>("VisitUid", false);
        }
        set
        {
				SetRowValue<System.Guid>("VisitUid", value, false);
        }
        }

		/// <summary>
		///	IsDelete   
		/// </summary>
		 public virtual bool IsDelete
        {
        get
        {
                // Defaulted to false on created rows and required by IsComplete. GetProperty
                // reports null only if the column has been set back to DBNull.
                return GetRowValue<bool>("IsDelete", true);
        }
        set
        {
				SetRowValue<bool>("IsDelete", value, true);
        }
        }

		/// <summary>
		///	Inactive   
		/// </summary>
		 public virtual bool Inactive
        {
        get
        {
                // Defaulted to false on created rows, like IsDelete.
                return GetRowValue<bool>("Inactive", true);
        }
        set
        {
				SetRowValue<bool>("Inactive", value, true);
        }
        }

		/// <summary>
		///	Notes   
		/// </summary>
		 public virtual string Notes
        {
        get
        {
                // Free-text column that IsComplete does not check. A null set through SetProperty
                // is stored as DBNull.
                return GetRowValue<string>("Notes", false);
        }
        set
        {
				SetRowValue<string>("Notes", value, false);
        }
        }

		/// <summary>
		///	ActiveDate   
		/// </summary>
		 public virtual Neo.Core.NeoDate ActiveDate
        {
        get
        {
                // Stored and returned like DeviceActiveDate: the NeoDate's DateTime with no
                // time-zone conversion.
                return GetRowValue<Neo.Core.NeoDate>("ActiveDate", false); 
        }
        set
        {
				SetRowValue<Neo.Core.NeoDate>("ActiveDate", value.DateTime, false);
        }
        }

		/// <summary>
		///	InactiveDate   
		/// </summary>
		 public virtual Neo.Core.NeoDate InactiveDate
        {
        get
        {
                return GetRowValue<Neo.Core.NeoDate>("InactiveDate", false); 
        }
        set
        {
				SetRowValue<Neo.Core.NeoDate>("InactiveDate", value.DateTime, false);
        }
        }

		/// <summary>
		///	CreatedDateTime   
		/// </summary>
		 public virtual System.DateTime CreatedDateTime
        {
        get
        {
                // The row holds UTC, and a non-minimum value is shifted to local time on read.
                // With a local offset of +02:00, a stored 08:00 reads back as 10:00.
                DateTime val = GetRowValue<DateTime>("CreatedDateTime", true);
                                                            // DateTime.MinValue is returned unchanged, so the
                                                            // unset value is not shifted into a different
                                                            // instant.
                                                            if(val != DateTime.MinValue) return val.ToLocalTime(); else return val;
        }
        set
        {
				            // The setter converts local input to UTC, so setting 10:00 at +02:00
				            // stores 08:00. MinValue is stored as given so it survives a round
				            // trip.
				            var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            SetRowValue<DateTime>("CreatedDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime() , true);
        }
        }

		/// <summary>
		///	Sequence   
		/// </summary>
		 public virtual System.DateTime Sequence
        {
        get
        {
                // Uses the same UTC-storage and local-read rule as CreatedDateTime. Because a
                // DBNull column is not distinguishable here, SequenceNull exists to expose DBNull
                // as null.
                DateTime val = GetRowValue<DateTime>("Sequence", false);
                                                            if(val != DateTime.MinValue) return val.ToLocalTime(); else return val;
        }
        set
        {
				            var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            SetRowValue<DateTime>("Sequence", val == DateTime.MinValue ? val : val.ToUniversalTime() , false);
        }
        }

		/// <summary>
		///	Sequence   
		/// </summary>
		 public virtual System.Nullable<System.DateTime> SequenceNull
        {
        get
        {
                // Checks for DBNull under the read lock and returns null. Otherwise it delegates
                // to Sequence, so callers still get local time.
                return base.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, delegate()
        {
                var val = row["Sequence"];
                if(val == System.DBNull.Value)
                    return null;
                return Sequence;
        });
        }
        set
        {
				// A null value writes DBNull straight into the row. Any other value goes through
				// the Sequence setter so the UTC conversion still applies.
				base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
                if(value == null)
                	row["Sequence"] = System.DBNull.Value;
                else
                	Sequence = value.Value;
        });
        }
        }

		/// <summary>
		///	LastModifiedByUid   
		/// </summary>
		 public virtual System.Guid LastModifiedByUid
        {
        get
        {
                // Optional Guid column. SetProperty turns a null value into Guid.Empty rather than
                // DBNull.
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
        }
        set
        {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
        }
        }

		/// <summary>
		///	LastModifiedDate   
		/// </summary>
		 public virtual System.DateTime LastModifiedDate
        {
        get
        {
                // Defaulted to the UTC creation time on new rows but not checked by IsComplete. It
                // uses the same UTC and local conversion as CreatedDateTime.
                DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
                                                            if(val != DateTime.MinValue) return val.ToLocalTime(); else return val;
        }
        set
        {
				            var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime() , true);
        }
        }

		/// <summary>
		/// MedicalDeviceStatus   
		/// The related object where <see cref="MedicalDeviceStatus" /> equals <see cref="ListMedicalDeviceStatus.ListMedicalDeviceStatusUid" />.
		/// Load Rule is set to <see cref="Neo.Core.ObjectContext.LoadRules.Preferred" />.
		/// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.ListMedicalDeviceStatus MedicalDeviceStatus 
        { 
            get
            {
                // Only the foreign key read runs under the table's read lock. The related object
                // is then resolved through GetRelatedObject after the lock is released.
                var val = base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return row["MedicalDeviceStatusUid"];
                });

                // A DBNull key yields null without any lookup.
                if (val != DBNull.Value)
                {
                    return (global::cyviRix.Prm.BusinessObject.ListMedicalDeviceStatus) GetRelatedObject("ListMedicalDeviceStatus", val);
                }
                else
                {
                    return default(global::cyviRix.Prm.BusinessObject.ListMedicalDeviceStatus);
                }
            }
            set
            {
                 // Links the related object through SetRelatedObject, giving the local column
                 // followed by the key column on the ListMedicalDeviceStatus side.
                 SetRelatedObject(value, "MedicalDeviceStatusUid", "MedicalDeviceStatusUid");
            }
        }
		/// <summary>
		/// MedicalDeviceStatus   
		/// The related object where <see cref="MedicalDeviceStatus" /> equals <see cref="ListMedicalDeviceStatus.ListMedicalDeviceStatusUid" />.
		/// Load Rule is set to <see cref="Neo.Core.ObjectContext.LoadRules.Preferred" />.
		/// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.ListMedicalDeviceStatus MedicalDeviceStatusPreferred 
        {
            get
            {
				// Unlike MedicalDeviceStatus, both the key read and the lookup run inside the read
				// lock.
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
        {
                var val = base.Row["MedicalDeviceStatusUid"];
                if (val != DBNull.Value)
                {
                    // Fetches the row from the context table with LoadRules.Preferred rather than
                    // through GetRelatedObject.
                    return base.Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListMedicalDeviceStatus>(val, ObjectContext.LoadRules.Preferred);
                }
                else
                {
                    return default(global::cyviRix.Prm.BusinessObject.ListMedicalDeviceStatus);
                }
        });
            }
            set
            {
				SetRelatedObject(value, "MedicalDeviceStatusUid", "MedicalDeviceStatusUid");
            }
        }
		/// <summary>
		/// Patient   
		/// The related object where <see cref="Patient" /> equals <see cref="Person.PersonUid" />.
		/// Load Rule is set to <see cref="Neo.Core.ObjectContext.LoadRules.Preferred" />.
		/// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.Person Patient 
        { 
            get
            {
                // Reads PatientUid under the read lock. A DBNull key returns null, and any other
                // key is resolved as a Person.
                var val = base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return row["PatientUid"];
                });

                if (val != DBNull.Value)
                {
                    return (global::cyviRix.Prm.BusinessObject.Person) GetRelatedObject("Person", val);
                }
                else
                {
                    return default(global::cyviRix.Prm.BusinessObject.Person);
                }
            }
            set
            {
                 // Maps this row's PatientUid column to the related Person's PersonUid column.
                 SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
		/// <summary>
		/// Patient   
		/// The related object where <see cref="Patient" /> equals <see cref="Person.PersonUid" />.
		/// Load Rule is set to <see cref="Neo.Core.ObjectContext.LoadRules.Preferred" />.
		/// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.Person PatientPreferred 
        {
            get
            {
				// Resolves the Person inside the read lock with LoadRules.Preferred, and returns
				// null when PatientUid is DBNull.
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
        {
                var val = base.Row["PatientUid"];
                if (val != DBNull.Value)
                {
                    return base.Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.Person>(val, ObjectContext.LoadRules.Preferred);
                }
                else
                {
                    return default(global::cyviRix.Prm.BusinessObject.Person);
                }
        });
            }
            set
            {
				SetRelatedObject(value, "PatientUid", "PersonUid");
            }
        }
		/// <summary>
		/// Visit   
		/// The related object where <see cref="Visit" /> equals <see cref="Visit.VisitUid" />.
		/// Load Rule is set to <see cref="Neo.Core.ObjectContext.LoadRules.Preferred" />.
		/// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.Visit Visit 
        { 
            get
            {
                // Reads VisitUid under the read lock and resolves it outside the lock. A DBNull
                // key returns null.
                var val = base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return row["VisitUid"];
                });

                if (val != DBNull.Value)
                {
                    return (global::cyviRix.Prm.BusinessObject.Visit) GetRelatedObject("Visit", val);
                }
                else
                {
                    return default(global::cyviRix.Prm.BusinessObject.Visit);
                }
            }
            set
            {
                 // The local column and the related column share the name VisitUid.
                 SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }
		/// <summary>
		/// Visit   
		/// The related object where <see cref="Visit" /> equals <see cref="Visit.VisitUid" />.
		/// Load Rule is set to <see cref="Neo.Core.ObjectContext.LoadRules.Preferred" />.
		/// </summary>
        public virtual global::cyviRix.Prm.BusinessObject.Visit VisitPreferred 
        {
            get
            {
				// Like the other Preferred getters, the Visit lookup runs inside the read lock
				// through GetObjectFromTable.
				return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
        {
                var val = base.Row["VisitUid"];
                if (val != DBNull.Value)
                {
                    return base.Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.Visit>(val, ObjectContext.LoadRules.Preferred);
                }
                else
                {
                    return default(global::cyviRix.Prm.BusinessObject.Visit);
                }
        });
            }
            set
            {
				SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

        	#endregion
		#region Private Properties
		#endregion
		#region Public Methods

		/// <summary>
		/// Tests each mapped column for DBNull under one read lock. Columns added to the class need
		/// a case here, in GetProperty, in SetProperty and, if required, in IsComplete.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return base.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
        {
			switch(propName)
			{
				case "PatientMedicalDeviceHistoryUid":
					return row["PatientMedicalDeviceHistoryUid"] == System.DBNull.Value;
				case "PatientUid":
					return row["PatientUid"] == System.DBNull.Value;
				case "IsCurrentHistoryRow":
					return row["IsCurrentHistoryRow"] == System.DBNull.Value;
				case "GroupingUid":
					return row["GroupingUid"] == System.DBNull.Value;
				case "DeviceId":
					return row["DeviceId"] == System.DBNull.Value;
				case "BrandName":
					return row["BrandName"] == System.DBNull.Value;
				case "GmdnPTName":
					return row["GmdnPTName"] == System.DBNull.Value;
				case "DeviceXml":
					return row["DeviceXml"] == System.DBNull.Value;
				case "UniqueDeviceId":
					return row["UniqueDeviceId"] == System.DBNull.Value;
				case "UniqueDeviceXml":
					return row["UniqueDeviceXml"] == System.DBNull.Value;
				case "DeviceActiveDate":
					return row["DeviceActiveDate"] == System.DBNull.Value;
				// The TimeFrame properties always report false, because the getter builds an
				// object even when the column is empty.
				case "DeviceActiveDateTimeFrame":
					return false;
				case "DeviceInactiveDate":
					return row["DeviceInactiveDate"] == System.DBNull.Value;
				case "DeviceInactiveDateTimeFrame":
					return false;
				case "MedicalDeviceStatusUid":
					return row["MedicalDeviceStatusUid"] == System.DBNull.Value;
				case "VisitUid":
					return row["VisitUid"] == System.DBNull.Value;
				case "IsDelete":
					return row["IsDelete"] == System.DBNull.Value;
				case "Inactive":
					return row["Inactive"] == System.DBNull.Value;
				case "Notes":
					return row["Notes"] == System.DBNull.Value;
				case "ActiveDate":
					return row["ActiveDate"] == System.DBNull.Value;
				case "InactiveDate":
					return row["InactiveDate"] == System.DBNull.Value;
				case "CreatedDateTime":
					return row["CreatedDateTime"] == System.DBNull.Value;
				case "Sequence":
					return row["Sequence"] == System.DBNull.Value;
				case "LastModifiedByUid":
					return row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate":
					return row["LastModifiedDate"] == System.DBNull.Value;
				// Unknown names report false instead of being passed to the base class, unlike
				// GetProperty and SetProperty.
				default:
					return false;
			}
        });
		}

		public override bool IsComplete
		{
			get
			{
				// Reads the row without taking the lock. For a freshly created row, the
				// constructor defaults satisfy the key, IsDelete, Inactive and CreatedDateTime
				// checks, so PatientUid, IsCurrentHistoryRow, DeviceId, DeviceXml and
				// MedicalDeviceStatusUid still have to be set before this returns true.
				return 
                       row["PatientMedicalDeviceHistoryUid"] != System.DBNull.Value &&
                       row["PatientUid"] != System.DBNull.Value &&
                       row["IsCurrentHistoryRow"] != System.DBNull.Value &&
                       row["DeviceId"] != System.DBNull.Value &&
                       row["DeviceXml"] != System.DBNull.Value &&
                       row["MedicalDeviceStatusUid"] != System.DBNull.Value &&
                       row["IsDelete"] != System.DBNull.Value &&
                       row["Inactive"] != System.DBNull.Value &&
                       row["CreatedDateTime"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Returns a boxed column value by name and maps DBNull to null for most columns. Callers
		/// can therefore tell a missing value from a default such as false or DateTime.MinValue.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Guid columns have no DBNull check and return whatever their typed getter yields.
				case "PatientMedicalDeviceHistoryUid":
					return PatientMedicalDeviceHistoryUid;
				case "PatientUid":
					return PatientUid;
				case "IsCurrentHistoryRow":
					// For a DBNull column this returns null. Without this check, a missing flag
					// would come back from the typed getter instead.
					if( row["IsCurrentHistoryRow"] == System.DBNull.Value )
							return null;
					return IsCurrentHistoryRow;
				case "GroupingUid":
					return GroupingUid;
				case "DeviceId":
					if( row["DeviceId"] == System.DBNull.Value )
							return null;
					return DeviceId;
				case "BrandName":
					if( row["BrandName"] == System.DBNull.Value )
							return null;
					return BrandName;
				case "GmdnPTName":
					if( row["GmdnPTName"] == System.DBNull.Value )
							return null;
					return GmdnPTName;
				case "DeviceXml":
					if( row["DeviceXml"] == System.DBNull.Value )
							return null;
					return DeviceXml;
				case "UniqueDeviceId":
					if( row["UniqueDeviceId"] == System.DBNull.Value )
							return null;
					return UniqueDeviceId;
				case "UniqueDeviceXml":
					if( row["UniqueDeviceXml"] == System.DBNull.Value )
							return null;
					return UniqueDeviceXml;
				case "DeviceActiveDate":
					if( row["DeviceActiveDate"] == System.DBNull.Value )
							return null;
					return DeviceActiveDate;
				// Returns the cached TimeFrame object, building it on first request.
				case "DeviceActiveDateTimeFrame":
					return DeviceActiveDateTimeFrame;
				case "DeviceInactiveDate":
					if( row["DeviceInactiveDate"] == System.DBNull.Value )
							return null;
					return DeviceInactiveDate;
				case "DeviceInactiveDateTimeFrame":
					return DeviceInactiveDateTimeFrame;
				case "MedicalDeviceStatusUid":
					return MedicalDeviceStatusUid;
				case "VisitUid":
					return VisitUid;
				case "IsDelete":
					if( row["IsDelete"] == System.DBNull.Value )
							return null;
					return IsDelete;
				case "Inactive":
					if( row["Inactive"] == System.DBNull.Value )
							return null;
					return Inactive;
				case "Notes":
					if( row["Notes"] == System.DBNull.Value )
							return null;
					return Notes;
				case "ActiveDate":
					if( row["ActiveDate"] == System.DBNull.Value )
							return null;
					return ActiveDate;
				case "InactiveDate":
					if( row["InactiveDate"] == System.DBNull.Value )
							return null;
					return InactiveDate;
				case "CreatedDateTime":
					if( row["CreatedDateTime"] == System.DBNull.Value )
							return null;
					return CreatedDateTime;
				case "Sequence":
					if( row["Sequence"] == System.DBNull.Value )
							return null;
					return Sequence;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if( row["LastModifiedDate"] == System.DBNull.Value )
							return null;
					return LastModifiedDate;
				// Relation names return the related objects through the non-Preferred getters, or
				// null when the key is DBNull.
				case "MedicalDeviceStatus":
					return MedicalDeviceStatus;
				case "Patient":
					return Patient;
				case "Visit":
					return Visit;
				default:
					// Names not mapped here are handed to the base class.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a column by name from a loosely typed value. Most columns map null to DBNull, while
		/// Guid columns map null to Guid.Empty.
		/// </summary>
		public override void SetProperty( string propName, object value )
		{
			switch(propName)
			{
				case "PatientMedicalDeviceHistoryUid":
					// A null value becomes Guid.Empty, so a Guid column set this way never returns
					// to DBNull.
					PatientMedicalDeviceHistoryUid = (System.Guid)Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid));
					break;
				case "PatientUid":
					PatientUid = (System.Guid)Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid));
					break;
				case "IsCurrentHistoryRow":
					// Writes DBNull directly under the write lock, bypassing the typed setter. The
					// delegate returns the assigned value only to satisfy the lock helper's
					// signature.
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["IsCurrentHistoryRow"] = System.DBNull.Value;
        });
						break;
					}
					// Convert.ChangeType accepts convertible input such as the string "true".
					// Input it cannot parse, such as "abc", throws a FormatException.
					IsCurrentHistoryRow = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "GroupingUid":
					GroupingUid = (System.Guid)Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid));
					break;
				case "DeviceId":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["DeviceId"] = System.DBNull.Value;
        });
						break;
					}
					DeviceId = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "BrandName":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["BrandName"] = System.DBNull.Value;
        });
						break;
					}
					BrandName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "GmdnPTName":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["GmdnPTName"] = System.DBNull.Value;
        });
						break;
					}
					GmdnPTName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DeviceXml":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["DeviceXml"] = System.DBNull.Value;
        });
						break;
					}
					DeviceXml = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "UniqueDeviceId":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["UniqueDeviceId"] = System.DBNull.Value;
        });
						break;
					}
					UniqueDeviceId = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "UniqueDeviceXml":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["UniqueDeviceXml"] = System.DBNull.Value;
        });
						break;
					}
					UniqueDeviceXml = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DeviceActiveDate":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["DeviceActiveDate"] = System.DBNull.Value;
        });
						break;
					}
					// Wraps the raw value in a NeoDate, and the property setter stores its
					// DateTime.
					DeviceActiveDate = new NeoDate(value);
					break;
				case "DeviceActiveDateTimeFrame":
					// A direct cast, so null passes through as null and any other type throws
					// InvalidCastException.
					DeviceActiveDateTimeFrame = (TimeFrame)value;
					break;
				case "DeviceInactiveDate":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["DeviceInactiveDate"] = System.DBNull.Value;
        });
						break;
					}
					DeviceInactiveDate = new NeoDate(value);
					break;
				case "DeviceInactiveDateTimeFrame":
					DeviceInactiveDateTimeFrame = (TimeFrame)value;
					break;
				case "MedicalDeviceStatusUid":
					MedicalDeviceStatusUid = (System.Guid)Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid));
					break;
				case "VisitUid":
					VisitUid = (System.Guid)Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid));
					break;
				case "IsDelete":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["IsDelete"] = System.DBNull.Value;
        });
						break;
					}
					IsDelete = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Inactive":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["Inactive"] = System.DBNull.Value;
        });
						break;
					}
					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Notes":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["Notes"] = System.DBNull.Value;
        });
						break;
					}
					Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ActiveDate":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["ActiveDate"] = System.DBNull.Value;
        });
						break;
					}
					ActiveDate = new NeoDate(value);
					break;
				case "InactiveDate":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["InactiveDate"] = System.DBNull.Value;
        });
						break;
					}
					InactiveDate = new NeoDate(value);
					break;
				case "CreatedDateTime":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["CreatedDateTime"] = System.DBNull.Value;
        });
						break;
					}
					// Routed through the typed setter so the local-to-UTC conversion applies to
					// values set by name too.
					CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "Sequence":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["Sequence"] = System.DBNull.Value;
        });
						break;
					}
					Sequence = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if( value == null ) 
					{
					base.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
        {
						return row["LastModifiedDate"] = System.DBNull.Value;
        });
						break;
					}
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					// Unmapped names go to the base class, and this return exits just as the other
					// cases' break would.
					base.SetProperty(propName, value);
					return;
			}
		}

		/// <summary>
		/// Discards both cached TimeFrame objects so the next access rebuilds them from the current
		/// row values. Changes made to a cached object and not yet written back by Validate are
		/// dropped with it.
		/// </summary>
		public virtual void ReloadProperties()
		{
                        if(deviceActiveDateTimeFrame != null)
			{
                // The cast below is attempted only when TimeFrame implements
                // INotifyPropertyChanged, so the handler is unhooked before the reference is
                // released.
                if (typeof(INotifyPropertyChanged).IsAssignableFrom(typeof(TimeFrame)))
				{
					((INotifyPropertyChanged)deviceActiveDateTimeFrame).PropertyChanged -= CustomTypePropertyChanged;
				}

				// Once the field is null, the lazy getter creates a fresh instance bound to the
				// same column.
				deviceActiveDateTimeFrame = null;
			}

                        if(deviceInactiveDateTimeFrame != null)
			{
                if (typeof(INotifyPropertyChanged).IsAssignableFrom(typeof(TimeFrame)))
				{
					((INotifyPropertyChanged)deviceInactiveDateTimeFrame).PropertyChanged -= CustomTypePropertyChanged;
				}

				deviceInactiveDateTimeFrame = null;
			}}

		/// <summary>
		/// Pushes the cached TimeFrame objects into the row as serialized text. A frame that was
		/// never read stays null, and its column is left as loaded.
		/// </summary>
		public override void Validate()
		{
			if(deviceActiveDateTimeFrame != null)
			{
				// This must run before base.Validate so the base validation sees the current
				// serialized form of any edited frame.
				row["DeviceActiveDateTimeFrame"] = deviceActiveDateTimeFrame.Serialize();
			}

			if(deviceInactiveDateTimeFrame != null)
			{
				row["DeviceInactiveDateTimeFrame"] = deviceInactiveDateTimeFrame.Serialize();
			}

			// Base validation runs last, on the row after both frames have been written back.
			base.Validate();
		}

		#endregion
		#region Private Methods
		#endregion
	}
}
#pragma warning restore 1591
