/*
 * Maps one database row that pairs a template key (PETemplateUid) with a parent-system key
 * (PEParentSystemUid) and adds per-pair settings: color, bilaterality, display order, age group,
 * gender and two XML-backed override objects. The entity class reads and writes columns through
 * GetRowValue/SetRowValue. Where it touches the row directly, it uses the context's per-table read
 * or write lock, keyed by the entity map's table name. New rows get defaults in the constructor,
 * related lookup objects are resolved from their key columns on each read, and the two override
 * objects are cached and written back to the row in Validate. A relation class wraps collections
 * of these entities with copy, sort and find helpers, and a factory creates, finds and reloads
 * them by their single Guid key, by qualifier or by stored procedure.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	#region RelPETemplateParentSystemBase
	/// <summary>
	/// Entity base for one row; it passes its own derived type to EntityObject&lt;T&gt; and
	/// implements IHasCustomType, whose CustomTypePropertyChanged handler is detached from the
	/// override objects whenever their cache is dropped.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPETemplateParentSystemBase : EntityObject<RelPETemplateParentSystem>, Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Child relation built once in the constructor and returned as-is by the
		/// RelPETemplateSystemRelPETemplateParentSystem property, so callers always share this one
		/// instance.
		/// </summary>
		readonly RelPETemplateSystemRelation _RelPETemplateSystemRelPETemplateParentSystem;
		/// <summary>
		/// Cached override objects; null means not yet built for the current row value. The
		/// property setters and ReloadProperties clear them, and Validate serializes any non-null
		/// one back into its column.
		/// </summary>
		protected KdbOverride clinicCenterOverride;
		protected KdbOverride providerOverride;
      
        /// <summary>
        /// IsCreated separates a brand-new object from one loaded from storage; only new objects
        /// get defaults, and each default is written only where the column is still DBNull, so
        /// values already in the row survive. All defaults are applied inside one write lock on the
        /// table.
        /// </summary>
        public RelPETemplateParentSystemBase(DataRow aRow, ObjectContext aContext) : base(aRow,aContext)
        {
         if (IsCreated)
         {
          // Newly created object.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                     // A key already present in the row is kept; only an empty key gets a fresh
                     // Guid.
                     if (this.Row["RelPETemplateParentSystemUid"] == DBNull.Value)
                         this.Row["RelPETemplateParentSystemUid"] = Guid.NewGuid();

                     if (this.Row["ColorID"] == DBNull.Value)
                         this.Row["ColorID"] = (short)0;

                     if (this.Row["AllowsBilaterality"] == DBNull.Value)
                         this.Row["AllowsBilaterality"] = (bool)false;

                     if (this.Row["DisplayOrder"] == DBNull.Value)
                         this.Row["DisplayOrder"] = (int)0;

                     // UserDefined starts at 1 while ColorID and DisplayOrder start at 0.
                     if (this.Row["UserDefined"] == DBNull.Value)
                         this.Row["UserDefined"] = (short)1;

                     // Stored as UTC; the LastModifiedDate getter converts it to local time when
                     // read.
                     if (this.Row["LastModifiedDate"] == DBNull.Value)
                         this.Row["LastModifiedDate"] = DateTime.UtcNow;
                 });
              }
    
            // The relation is given Rule.None for updates and Rule.Cascade for deletes, then
            // registered under the same name the entity map uses for its metadata.
            _RelPETemplateSystemRelPETemplateParentSystem = new RelPETemplateSystemRelation(this, "RelPETemplateSystemRelPETemplateParentSystem", Rule.None, Rule.Cascade);
            AddRelation("RelPETemplateSystemRelPETemplateParentSystem", base.EntityMap.GetRelationInfo("RelPETemplateSystemRelPETemplateParentSystem"), _RelPETemplateSystemRelPETemplateParentSystem);

            // The four lookup relations are registered without a collection object; their targets
            // are reached through the properties that read the matching key columns.
            AddRelation("AgeGroup", base.EntityMap.GetRelationInfo("AgeGroup"));
            AddRelation("Gender", base.EntityMap.GetRelationInfo("Gender"));
            AddRelation("PEParentSystem", base.EntityMap.GetRelationInfo("PEParentSystem"));
            AddRelation("PETemplate", base.EntityMap.GetRelationInfo("PETemplate"));
      
        }
        
		/// <summary>
		/// Primary key; unlike AgeGroupUid or GenderUid it is both defaulted for new rows and
		/// required by IsComplete.
		/// </summary>
		public virtual Guid RelPETemplateParentSystemUid
		{
			get { return GetRowValue<Guid>("RelPETemplateParentSystemUid", false); }
			set { SetRowValue<Guid>("RelPETemplateParentSystemUid",value, true); }
		}
		
		public virtual Guid PETemplateUid
		{
			get { return GetRowValue<Guid>("PETemplateUid", false); }
			set { SetRowValue<Guid>("PETemplateUid",value, true); }
		}
		
		public virtual Guid PEParentSystemUid
		{
			get { return GetRowValue<Guid>("PEParentSystemUid", false); }
			set { SetRowValue<Guid>("PEParentSystemUid",value, true); }
		}
		
		public virtual short ColorID
		{
			get { return GetRowValue<short>("ColorID", true); }
			set { SetRowValue<short>("ColorID",value, true); }
		}
		
		/// <summary>
		/// Optional key: IsComplete does not check it, and SetProperty with null stores Guid.Empty
		/// here instead of DBNull.
		/// </summary>
		public virtual Guid AgeGroupUid
		{
			get { return GetRowValue<Guid>("AgeGroupUid", false); }
			set { SetRowValue<Guid>("AgeGroupUid",value, false); }
		}
		
		/// <summary>
		/// Optional like AgeGroupUid; a null passed through SetProperty also becomes Guid.Empty.
		/// </summary>
		public virtual Guid GenderUid
		{
			get { return GetRowValue<Guid>("GenderUid", false); }
			set { SetRowValue<Guid>("GenderUid",value, false); }
		}
		
		public virtual bool AllowsBilaterality
		{
			get { return GetRowValue<bool>("AllowsBilaterality", true); }
			set { SetRowValue<bool>("AllowsBilaterality",value, true); }
		}
		
		/// <summary>
		/// Defaulted to 0 for new rows and required by IsComplete, so clearing it through
		/// SetProperty(null) makes the object incomplete.
		/// </summary>
		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder",value, true); }
		}
		
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined",value, true); }
		}
		
        /// <summary>
        /// The getter builds a KdbOverride tied to this entity and column name on first read and
        /// then returns that same instance, so edits made to it persist until Validate serializes
        /// them. The setter detaches the old instance's change handler, drops the cache and writes
        /// the new value's serialized text into the row; a null value writes null. The next read
        /// constructs a new instance.
        /// </summary>
        public virtual KdbOverride ClinicCenterOverride
		{
            get {
                if (clinicCenterOverride == null)
                {
                    clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
                }
                return clinicCenterOverride;
            }
            set
            {
                if (this.clinicCenterOverride != null)
                {
                    this.clinicCenterOverride.PropertyChanged -= new PropertyChangedEventHandler(base.CustomTypePropertyChanged);

                }
                this.clinicCenterOverride = null;
                string objValue;
                // The check compares types, not the value, so every call takes the same branch.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
                {
                    objValue = value == null ? null : value.Serialize();
                }
                else
                {
                    objValue = Neo.Core.Util.SerializationLib.ToXml(ClinicCenterOverride);
                }
                SetRowValue<KdbOverride>("ClinicCenterOverride", objValue, false);
            }
		}
		
        /// <summary>
        /// Same caching and write-back scheme as ClinicCenterOverride, using its own field and
        /// column.
        /// </summary>
        public virtual KdbOverride ProviderOverride
		{
            get {
                if (providerOverride == null)
                {
                    providerOverride = new KdbOverride(this, "ProviderOverride");
                }
                return providerOverride;
            }
            set
            {
                if (this.providerOverride != null)
                {
                    this.providerOverride.PropertyChanged -= new PropertyChangedEventHandler(base.CustomTypePropertyChanged);

                }
                this.providerOverride = null;
                string objValue;
                if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
                {
                    objValue = value == null ? null : value.Serialize();
                }
                else
                {
                    objValue = Neo.Core.Util.SerializationLib.ToXml(ProviderOverride);
                }
                SetRowValue<KdbOverride>("ProviderOverride", objValue, false);
            }
		}
		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid",value, false); }
		}
		
		/// <summary>
		/// Kept in UTC in the row and shown in local time. DateTime.MinValue passes unconverted
		/// both ways, so an unset date is never shifted by the zone offset. Example: at UTC+2,
		/// setting 10:00 local stores 08:00, and reading gives 10:00 again.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{ 
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				if(value == DateTime.MinValue)
					return value;
				return value.ToLocalTime();
			}
			set 
			{
				DateTime value1 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", value1 == DateTime.MinValue ? value1 : value1.ToUniversalTime(), true);
			}
		}
		
		/// <summary>
		/// The key column is read under the read lock; the lookup runs after the lock is released,
		/// through GetRelatedObject with the type name. A DBNull key gives null. The setter hands
		/// the object and key column name to SetRelatedObject.
		/// </summary>
		public virtual ListAgeGroup AgeGroup
		{
			get
			{
                object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AgeGroupUid"]);
                if (objValue != DBNull.Value)
                {
                    return (ListAgeGroup)GetRelatedObject("ListAgeGroup", objValue);
                }
                return null;

			}
			set { SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid"); }
		}

        public virtual ListAgeGroup AgeGroupPreferred
        {
            get
            {
                // Unlike AgeGroup, the lookup runs inside the read lock and loads through
                // LoadRules.Preferred. The two properties may therefore return different results
                // for the same key. The setter is the same as AgeGroup's.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object objValue = Row["AgeGroupUid"];
                    if (objValue != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListAgeGroup>(objValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
             }
            set { SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid"); }
        }
        
		/// <summary>
		/// Same pattern as AgeGroup, resolving the GenderUid column to a ListGender.
		/// </summary>
		public virtual ListGender Gender
		{
			get
			{
                object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["GenderUid"]);
                if (objValue != DBNull.Value)
                {
                    return (ListGender)GetRelatedObject("ListGender", objValue);
                }
                return null;

			}
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}

        public virtual ListGender GenderPreferred
        {
            get
            {
                // Same pattern as AgeGroupPreferred: the lookup runs under the read lock with
                // LoadRules.Preferred.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object objValue = Row["GenderUid"];
                    if (objValue != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListGender>(objValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
             }
            set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
        }
        
		/// <summary>
		/// Same pattern as AgeGroup for the PEParentSystemUid column; this key is required by
		/// IsComplete, so a complete row always has a value to look up.
		/// </summary>
		public virtual ListPEParentSystem PEParentSystem
		{
			get
			{
                object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PEParentSystemUid"]);
                if (objValue != DBNull.Value)
                {
                    return (ListPEParentSystem)GetRelatedObject("ListPEParentSystem", objValue);
                }
                return null;

			}
			set { SetRelatedObject(value, "PEParentSystemUid", "PEParentSystemUid"); }
		}

        /// <summary>
        /// Same pattern as AgeGroupPreferred: the read and the lookup with LoadRules.Preferred both
        /// happen inside the read lock.
        /// </summary>
        public virtual ListPEParentSystem PEParentSystemPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object objValue = Row["PEParentSystemUid"];
                    if (objValue != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListPEParentSystem>(objValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
             }
            set { SetRelatedObject(value, "PEParentSystemUid", "PEParentSystemUid"); }
        }
        
		/// <summary>
		/// Same pattern as AgeGroup for the required PETemplateUid column.
		/// </summary>
		public virtual ListPETemplate PETemplate
		{
			get
			{
                object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PETemplateUid"]);
                if (objValue != DBNull.Value)
                {
                    return (ListPETemplate)GetRelatedObject("ListPETemplate", objValue);
                }
                return null;

			}
			set { SetRelatedObject(value, "PETemplateUid", "PETemplateUid"); }
		}

        /// <summary>
        /// Preferred-load variant for PETemplateUid; its setter is the same as PETemplate's.
        /// </summary>
        public virtual ListPETemplate PETemplatePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object objValue = Row["PETemplateUid"];
                    if (objValue != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListPETemplate>(objValue, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
             }
            set { SetRelatedObject(value, "PETemplateUid", "PETemplateUid"); }
        }
        
		public RelPETemplateSystemRelation RelPETemplateSystemRelPETemplateParentSystem
		{
			get{ return _RelPETemplateSystemRelPETemplateParentSystem; }
		}

        /// <summary>
        /// Checks the raw column under the read lock. Both override columns always report false
        /// here, whatever the row holds, and unknown names also return false rather than going to
        /// the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName)
                {
                    case "RelPETemplateParentSystemUid": return this.Row["RelPETemplateParentSystemUid"] == DBNull.Value;
                    case "PETemplateUid": return this.Row["PETemplateUid"] == DBNull.Value;
                    case "PEParentSystemUid": return this.Row["PEParentSystemUid"] == DBNull.Value;
                    case "ColorID": return this.Row["ColorID"] == DBNull.Value;
                    case "AgeGroupUid": return this.Row["AgeGroupUid"] == DBNull.Value;
                    case "GenderUid": return this.Row["GenderUid"] == DBNull.Value;
                    case "AllowsBilaterality": return this.Row["AllowsBilaterality"] == DBNull.Value;
                    case "DisplayOrder": return this.Row["DisplayOrder"] == DBNull.Value;
                    case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
                    case "ClinicCenterOverride": return false;
                    case "ProviderOverride": return false;
                    case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
                    default: return false;
                }
            });
        }
        
        /// <summary>
        /// True only when the key, both required foreign keys and the four columns the constructor
        /// defaults are all non-null. A new object therefore becomes complete as soon as
        /// PETemplateUid and PEParentSystemUid are set. Age group, gender, the last-modified
        /// columns and the overrides are not required.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                (
                    this.Row["RelPETemplateParentSystemUid"] != DBNull.Value &&
                    this.Row["PETemplateUid"] != DBNull.Value &&
                    this.Row["PEParentSystemUid"] != DBNull.Value &&
                    this.Row["ColorID"] != DBNull.Value &&
                    this.Row["AllowsBilaterality"] != DBNull.Value &&
                    this.Row["DisplayOrder"] != DBNull.Value &&
                    this.Row["UserDefined"] != DBNull.Value );
            }
        }
		
		/// <summary>
		/// Name-based read access. Value columns that can be DBNull return null instead of a boxed
		/// default: a null DisplayOrder yields null, not 0. Guid columns go straight to their typed
		/// getters. The four relation names resolve through the plain (non-Preferred) getters, and
		/// any other name is passed to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
            switch (propName)
            {
                case "RelPETemplateParentSystemUid": return RelPETemplateParentSystemUid;
                case "PETemplateUid": return PETemplateUid;
                case "PEParentSystemUid": return PEParentSystemUid;
                case "ColorID": return this.Row["ColorID"] == DBNull.Value ? null : (object)ColorID;
                case "AgeGroupUid": return AgeGroupUid;
                case "GenderUid": return GenderUid;
                case "AllowsBilaterality": return this.Row["AllowsBilaterality"] == DBNull.Value ? null : (object)AllowsBilaterality;
                case "DisplayOrder": return this.Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
                case "UserDefined": return this.Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
                case "ClinicCenterOverride": return ClinicCenterOverride;
                case "ProviderOverride": return ProviderOverride;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                case "AgeGroup": return AgeGroup;
                case "Gender": return Gender;
                case "PEParentSystem": return PEParentSystem;
                case "PETemplate": return PETemplate;
            }
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// Name-based write access, converting with Convert.ChangeType; for example,
		/// SetProperty("DisplayOrder", "5") stores 5. Null is handled per column: Guid columns
		/// receive Guid.Empty, value columns get DBNull written directly under the write lock,
		/// bypassing their typed setters. Unknown names go to the base.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelPETemplateParentSystemUid":
					RelPETemplateParentSystemUid =(Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "PETemplateUid":
					PETemplateUid =(Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "PEParentSystemUid":
					PEParentSystemUid =(Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "ColorID":
                    // Writing DBNull here bypasses the ColorID setter and leaves IsComplete false
                    // until a value is set again.
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ColorID"] = DBNull.Value);
                    } else {
                        ColorID =(short)Convert.ChangeType(value, typeof(short));
                    }							
					break;
				case "AgeGroupUid":
					AgeGroupUid =(Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "GenderUid":
					GenderUid =(Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "AllowsBilaterality":
					if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["AllowsBilaterality"] = DBNull.Value);
                    } else {
                        AllowsBilaterality =(bool)Convert.ChangeType(value, typeof(bool));
                    }							
					break;
				case "DisplayOrder":
					if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["DisplayOrder"] = DBNull.Value);
                    } else {
                        DisplayOrder =(int)Convert.ChangeType(value, typeof(int));
                    }							
					break;
				case "UserDefined":
					if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = DBNull.Value);
                    } else {
                        UserDefined =(short)Convert.ChangeType(value, typeof(short));
                    }							
					break;
				// Cast directly, so the value must be a KdbOverride or null; the setter then
				// serializes it into the row.
				case "ClinicCenterOverride":
					ClinicCenterOverride =(KdbOverride)value;
                    break;
				case "ProviderOverride":
					ProviderOverride =(KdbOverride)value;
                    break;
				case "LastModifiedByUid":
					LastModifiedByUid =(Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
                    if (value == null) {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value);
                    } else {
                        // Goes through the typed setter, so the value is converted to UTC before
                        // storage unless it is DateTime.MinValue.
                        LastModifiedDate =(DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }							
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

        /// <summary>
        /// Drops both cached overrides and detaches their change handlers, so the next read of
        /// either property builds a new instance. Edits made to a cached object are lost unless
        /// Validate has already written them to the row.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (clinicCenterOverride != null)
            {
                this.clinicCenterOverride.PropertyChanged -= new PropertyChangedEventHandler(base.CustomTypePropertyChanged);
            }
            this.clinicCenterOverride = null;
            if (providerOverride != null)
            {
                this.providerOverride.PropertyChanged -= new PropertyChangedEventHandler(base.CustomTypePropertyChanged);
            }
            this.providerOverride = null;

        }
		/// <summary>
		/// Writes each cached override's serialized form into its column before base validation
		/// runs, so the base sees the current override values. An override that was never read is
		/// not cached, and its column keeps the stored text unchanged.
		/// </summary>
		public override void Validate()
        {
            if (clinicCenterOverride != null)
            {
                this.Row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
            }
            if (providerOverride != null)
            {
                this.Row["ProviderOverride"] = providerOverride.Serialize();
            }
            base.Validate();
      }
	}
	#endregion	

	#region RelPETemplateParentSystemRelation
    /// <summary>
    /// Represents a collection of relationships 
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPETemplateParentSystemRelation :  ObjectRelationBase<RelPETemplateParentSystem>
	{
		/// <summary>
		/// Relation without explicit rules; the base decides the defaults.
		/// </summary>
		public RelPETemplateParentSystemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Relation with explicit update and delete rules, as the entity constructor uses for its
		/// child relation.
		/// </summary>
		public RelPETemplateParentSystemRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
        }
		
        
        /// <summary>
        /// Copies the list of objects currently in the relation collection 
        /// to a new list, makes it read only and returns it to the caller.
        /// Any edits to the list will not effect the collection.
        /// </summary>
        /// <returns>A list of objects in the collection</returns>
		public IEntityObjectList<RelPETemplateParentSystem> GetReadOnlyList()
			{
			IEntityObjectList<RelPETemplateParentSystem> eoList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateParentSystem>();
			CopyToListAndMakeReadOnly(eoList);
			return eoList;
			}

		/// <summary>
		/// Copies the list of objects currently in the relation collection
		/// and sorts the list based on the sort direction and property name passed in.
		/// </summary>
		/// <param name="propName">The property to sort on</param>
		/// <param name="dir">The sort direction (i.e. ascending or descending).</param>
        /// <returns>A list of objects in the collection along with sorting parameters</returns>
        public IEntityObjectList<RelPETemplateParentSystem> GetSortedList(string propName, SortDirection dir) 
        {
            IEntityObjectList<RelPETemplateParentSystem> eoList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateParentSystem>();

            CopyToListAndSort(eoList, propName, dir);
            
            return eoList;

        }

        /// <summary>
        /// Copies the list of objects currently in the relation collection
        /// to a user defined array of object property names and sort direction.
        /// </summary>
        /// <param name="propertyNames">A list of string values representing the
        /// object property to use when sorting</param>
        /// <param name="dir">The sort direction (i.e. ascending or descending)</param>
        /// <returns>A list of objects in the collection along with sorting parameters</returns>
        public IEntityObjectList<RelPETemplateParentSystem> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelPETemplateParentSystem> eoList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateParentSystem>();
            CopyToListAndSort(eoList, propertyNames, dir);

            return eoList;

        }

        /// <summary>
        /// Copies the list of objects currently in the relation collection to an
        /// array list and sorts them in the order specified by the comparer parameter.
        /// </summary>
        /// <param name="comparer">A user defined implementation of a comparer class. 
        /// Represents a range of values in the collection.</param>
        /// <returns>A list of objects in the collection to a user defined 
        /// comparer.
        /// </returns>
        public IEntityObjectList<RelPETemplateParentSystem> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelPETemplateParentSystem> eoList = ObjectContext.EntityMapFactory.CreateEntityList<RelPETemplateParentSystem>();
            CopyToListAndSort(eoList, comparer);

            return eoList;

        }

		/// <summary>
		/// Passes the format string and parameters to the base Find unchanged and casts the result
		/// to the typed list.
		/// </summary>
		public IEntityObjectList<RelPETemplateParentSystem> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelPETemplateParentSystem>) base.Find(qualifierFormat, parameters);
		}													
    }
	#endregion		
	
	#region RelPETemplateParentSystemFactory
	/// <summary>
	/// Factory bound to one ObjectContext. Because the primary key is one Guid column, each
	/// key-based call wraps the Guid in a one-element array for the base.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPETemplateParentSystemFactory : ObjectFactoryTable<RelPETemplateParentSystem> {

		
		public RelPETemplateParentSystemFactory(ObjectContext context) : base(context)
		{
		}
	
		
		/// <summary>
		/// Creates an entity with the given key through the base factory; the entity constructor
		/// keeps that key and fills defaults for the other columns.
		/// </summary>
		public RelPETemplateParentSystem CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Delegates to the base ReloadObject with the single key value.
		/// </summary>
		public RelPETemplateParentSystem ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Looks up a single entity by its key through the base FindObject.
		/// </summary>
		public RelPETemplateParentSystem FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<RelPETemplateParentSystem> Find(Qualifier q)
		{
			return base.Find(q);
		}		
		
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same query as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<RelPETemplateParentSystem> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}	

		
		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base
		/// FindStoredProcedure and casts the result.
		/// </summary>
		public IEntityObjectList<RelPETemplateParentSystem> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPETemplateParentSystem>)base.FindStoredProcedure(sSPName, args);
		}		

		/// <summary>
		/// Returns every entity of this type through the base and casts the list to the typed
		/// interface.
		/// </summary>
		public IEntityObjectList<RelPETemplateParentSystem> FindAllObjects()
		{

			return (IEntityObjectList<RelPETemplateParentSystem>)base.FindAllObjects();
		}	

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the factory base.
		/// </summary>
		public IEntityObjectList<RelPETemplateParentSystem> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPETemplateParentSystem>)this.Context.ReplaceEntityList(sSPName, args);
		}		

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes it with the limit to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelPETemplateParentSystem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPETemplateParentSystem>)base.FindWithLimit(limit, q);
		}	
	}	
	#endregion	 
}

#pragma warning restore 1591
