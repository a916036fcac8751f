/*
 * Maps one row of the physical-exam template symptom table onto typed properties, with defaults
 * filled in for newly created rows and the row's relations registered at construction. Scalar
 * columns go through GetRowValue and SetRowValue, and each relation getter reads its key column
 * under the table's read lock before resolving the related entity. The two override columns are
 * wrapped lazily in cached KdbOverride objects, which are written back to the row when set and
 * when Validate runs; ReloadProperties drops those caches. GetProperty, SetProperty and
 * IsDBNullValue give access by property name, turning DBNull and null into each other for the
 * nullable value columns. All members share the entity's row, its entity map (emap) and the
 * context's per-table lock.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;
    using System.ComponentModel;
    using Neo.Core.Util;


    /// <summary>
    /// Entity for one symptom row of a physical-exam template; every row read and write goes
    /// through the context's per-table lock keyed by the entity map's table name.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPETemplateSymptomBase : Neo.Framework.EntityObject<RelPETemplateSymptom>, IHasCustomType
    {
        /// <summary>
        /// Collection of description rows that point back to this symptom. It is assigned once in
        /// the constructor, after any defaults are written, and the matching property returns this
        /// same instance.
        /// </summary>
        private readonly RelPETemplateDescriptionRelation _RelPETemplateDescriptionRelPETemplateSymptom;




        /// <summary>
        /// Defaults are filled only for newly created rows, so values loaded from the store are
        /// never overwritten here.
        /// </summary>
        public RelPETemplateSymptomBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext) 
        {
            // Rows loaded from the store skip this block entirely, so building an existing entity
            // never takes the write lock.
            if (this.IsCreated)
            {
                // The defaults are written under the table's write lock so other threads never see
                // a half-initialized new row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // A new row gets its own key unless the caller already supplied one, for
                    // example through the factory's CreateObject.
                    if (row["RelPETemplateSymptomUid"] == DBNull.Value) row["RelPETemplateSymptomUid"] = Guid.NewGuid();

                    // These defaults and the UserDefined one below cover three of the five columns
                    // IsComplete requires, and the key above covers a fourth. A new row is
                    // therefore complete as soon as PESymptomUid is set.
                    if (row["DisplayOrder"] == DBNull.Value) row["DisplayOrder"] = 0;
                    if (row["AllowsBilaterality"] == DBNull.Value) row["AllowsBilaterality"] = false;
                    // A row created through this class starts as user-defined with the value 1;
                    // only DBNull is replaced, so a supplied 0 is kept.
                    if (row["UserDefined"] == DBNull.Value) row["UserDefined"] = 1;
                    // The stored timestamp is UTC; the LastModifiedDate property converts it to
                    // local time on read.
                    if (row["LastModifiedDate"] == DBNull.Value) row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Deleting this symptom cascades to its linked descriptions, while updates are not
            // propagated.
            _RelPETemplateDescriptionRelPETemplateSymptom = new RelPETemplateDescriptionRelation(this, "RelPETemplateDescriptionRelPETemplateSymptom", System.Data.Rule.None, System.Data.Rule.Cascade);
            // The relation must be registered after it is built so the context can track and
            // cascade through it.
            this.AddRelation<RelPETemplateDescription>("RelPETemplateDescriptionRelPETemplateSymptom", emap.GetRelationInfo("RelPETemplateDescriptionRelPETemplateSymptom"), _RelPETemplateDescriptionRelPETemplateSymptom);
            // These six relations are registered by name with only their map info, unlike the
            // description relation above, which also passes a collection object. The properties
            // further down resolve each of them from its own key column.
            this.AddRelation("AgeGroup", emap.GetRelationInfo("AgeGroup"));
            this.AddRelation("Gender", emap.GetRelationInfo("Gender"));
            this.AddRelation("PESymptom", emap.GetRelationInfo("PESymptom"));
            this.AddRelation("Description", emap.GetRelationInfo("Description"));
            this.AddRelation("RelEMKeyComponentBullet", emap.GetRelationInfo("RelEMKeyComponentBullet"));
            this.AddRelation("RelPETemplateSystem", emap.GetRelationInfo("RelPETemplateSystem"));
        }

        // Attributes

        public virtual System.Guid RelPETemplateSymptomUid
        {
            // The false flag on Guid getters differs from the true used for the value-type
            // columns; what a DBNull column then yields depends on GetRowValue.
            get { return GetRowValue<System.Guid>("RelPETemplateSymptomUid",false); }
            // The key setter passes true, as the other columns in IsComplete do, while the
            // optional columns omit it.
            set { SetRowValue<System.Guid>("RelPETemplateSymptomUid", value,true); }
        }



        /// <summary>
        /// Key of the parent system row, resolved by RelPETemplateSystem and
        /// RelPETemplateSystemPreferred. IsComplete does not check it, so it can stay DBNull on a
        /// complete row.
        /// </summary>
        public virtual System.Guid RelPETemplateSystemUid
        {
            get { return GetRowValue<System.Guid>("RelPETemplateSystemUid",false); }
            set { SetRowValue<System.Guid>("RelPETemplateSystemUid", value); }
        }



        /// <summary>
        /// The only column IsComplete requires that the constructor does not default. A newly
        /// created row stays incomplete until this is set.
        /// </summary>
        public virtual System.Guid PESymptomUid
        {
            get { return GetRowValue<System.Guid>("PESymptomUid",false); }
            set { SetRowValue<System.Guid>("PESymptomUid", value,true); }
        }



        /// <summary>
        /// Optional key read by the RelEMKeyComponentBullet pair of relation properties. IsComplete
        /// ignores it.
        /// </summary>
        public virtual System.Guid RelEMKeyComponentBulletUid
        {
            get { return GetRowValue<System.Guid>("RelEMKeyComponentBulletUid",false); }
            set { SetRowValue<System.Guid>("RelEMKeyComponentBulletUid", value); }
        }



        /// <summary>
        /// New rows start at 0. Read by name, a DBNull value comes back from GetProperty as null
        /// rather than as whatever this getter yields.
        /// </summary>
        public virtual System.Int32 DisplayOrder
        {
            get { return GetRowValue<System.Int32>("DisplayOrder",true); }
            set { SetRowValue<System.Int32>("DisplayOrder", value,true); }
        }



        /// <summary>
        /// Optional key resolved by AgeGroup and AgeGroupPreferred. SetProperty hands Guid.Empty to
        /// this setter when given null, instead of writing DBNull.
        /// </summary>
        public virtual System.Guid AgeGroupUid
        {
            get { return GetRowValue<System.Guid>("AgeGroupUid",false); }
            set { SetRowValue<System.Guid>("AgeGroupUid", value); }
        }



        /// <summary>
        /// Optional key resolved by Gender and GenderPreferred. As with AgeGroupUid, a null passed
        /// through SetProperty reaches this setter as Guid.Empty.
        /// </summary>
        public virtual System.Guid GenderUid
        {
            get { return GetRowValue<System.Guid>("GenderUid",false); }
            set { SetRowValue<System.Guid>("GenderUid", value); }
        }



        /// <summary>
        /// Defaulted to false for new rows and required by IsComplete. SetProperty(null) bypasses
        /// this setter and writes DBNull directly.
        /// </summary>
        public virtual System.Boolean AllowsBilaterality
        {
            get { return GetRowValue<System.Boolean>("AllowsBilaterality",true); }
            set { SetRowValue<System.Boolean>("AllowsBilaterality", value,true); }
        }



        /// <summary>
        /// Int16 column whose constructor default is written as the int literal 1. SetProperty
        /// converts its input with Convert.ChangeType, so a value outside the Int16 range, such as
        /// 40000, throws OverflowException.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined",true); }
            set { SetRowValue<System.Int16>("UserDefined", value,true); }
        }

        // XmlProperties
        protected KdbOverride clinicCenterOverride;

        /// <summary>
        /// The override object is created lazily over the ClinicCenterOverride column and cached
        /// until it is replaced, reloaded or validated.
        /// </summary>
        public virtual KdbOverride ClinicCenterOverride 
        { 
            get 
        	{ 
        		// The wrapper is built from this entity and the column name, so it works from the
        		// row's stored text. Repeated gets return the same instance while the field stays
        		// non-null.
        		if (clinicCenterOverride == null)
        		    clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
        
        		return (KdbOverride) clinicCenterOverride; 
        	} 
            set 
        	{
        		// The old instance is unhooked from CustomTypePropertyChanged before being
        		// dropped, so its later edits no longer mark this entity.
        		if (clinicCenterOverride != null)
        		{
        			((INotifyPropertyChanged) clinicCenterOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
        			// Clearing the field means the next get builds a fresh wrapper from the newly
        			// stored column. The object passed to this setter is never cached itself.
        			clinicCenterOverride = null;
        		}
        			
        		string serializedVal;
        		// This branch is chosen by type, so when KdbOverride derives from XmlProperty a
        		// null value stores a null serialized string.
        		if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
        			serializedVal = value?.Serialize();
        		else
        			serializedVal = SerializationLib.ToXml(ClinicCenterOverride);
        			
        		// The row receives only the serialized text, and the value object is used just to
        		// produce it.
        		SetRowValue<KdbOverride>("ClinicCenterOverride", serializedVal);
            } 
        }
        /// <summary>
        /// Cache for the ProviderOverride wrapper. It is handled exactly like clinicCenterOverride
        /// by the property, ReloadProperties and Validate.
        /// </summary>
        protected KdbOverride providerOverride;

        /// <summary>
        /// Same lazy caching and replacement rules as ClinicCenterOverride, applied to the
        /// ProviderOverride column.
        /// </summary>
        public virtual KdbOverride ProviderOverride 
        { 
            get 
        	{ 
        		if (providerOverride == null)
        		    providerOverride = new KdbOverride(this, "ProviderOverride");
        
        		return (KdbOverride) providerOverride; 
        	} 
            set 
        	{
        		// Unhooking before clearing keeps a replaced instance from marking this entity
        		// when it is edited later.
        		if (providerOverride != null)
        		{
        			((INotifyPropertyChanged) providerOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
        			providerOverride = null;
        		}
        			
        		string serializedVal;
        		if (typeof(Neo.Framework.XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
        			serializedVal = value?.Serialize();
        		else
        			serializedVal = SerializationLib.ToXml(ProviderOverride);
        			
        		// As with ClinicCenterOverride, only the serialized string is stored, and the next
        		// get rebuilds the wrapper from it.
        		SetRowValue<KdbOverride>("ProviderOverride", serializedVal);
            } 
        }

        // Attributes

        public virtual System.String SnomedConceptID
        {
            // Nullable text column. SetProperty(null) writes DBNull under the write lock, and
            // GetProperty turns DBNull back into null.
            get { return GetRowValue<System.String>("SnomedConceptID",false); }
            set { SetRowValue<System.String>("SnomedConceptID", value); }
        }



        /// <summary>
        /// Key of a MasterSnomedDescription row, resolved by Description and DescriptionPreferred.
        /// It is not required by IsComplete.
        /// </summary>
        public virtual System.Guid DescriptionUid
        {
            get { return GetRowValue<System.Guid>("DescriptionUid",false); }
            set { SetRowValue<System.Guid>("DescriptionUid", value); }
        }



        /// <summary>
        /// Unlike LastModifiedDate, this column gets no default when a row is created; only callers
        /// set it.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value); }
        }


        /// <summary>
        /// Stored in UTC and shown in local time; DateTime.MinValue passes through unchanged as the
        /// unset marker so it is never shifted by the offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get { 
            	// A value written by the constructor's DateTime.UtcNow default is read back here
            	// and converted to local time below.
            	DateTime val = GetRowValue<System.DateTime>("LastModifiedDate",true);
            	
            	if (val == DateTime.MinValue)
            		return val;
            		
            	// For example 14:00 UTC reads as 09:00 on a machine at UTC-5.
            	return val.ToLocalTime();
            }
            set { 
            	// DateTime.ToUniversalTime treats Local and Unspecified kinds as local time and
            	// leaves Utc unchanged. For example, 09:00 Unspecified on a UTC-5 machine is
            	// stored as 14:00, and the getter then shows 09:00 again.
            	DateTime val = (System.DateTime) Convert.ChangeType(value, typeof(DateTime));
            	
            	// MinValue is stored as is because converting it to UTC could fall below the valid
            	// range on machines east of UTC.
            	SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(),true); 
            }
        }


        /// <summary>
        /// Only the key read takes the lock; the related lookup happens outside it. A DBNull key
        /// gives null, not an exception.
        /// </summary>
        public virtual ListAgeGroup AgeGroup
        {
            // The lock covers only the key read, so other writers are not blocked while the
            // related object is looked up. The lookup is keyed by the type name ListAgeGroup, not
            // by the relation name.
            get
            {
                object relpk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return this.row["AgeGroupUid"];
                });
                
                // Only DBNull yields null here; any other stored key, including Guid.Empty, is
                // passed on to GetRelatedObject.
                if (relpk != DBNull.Value)
                    return (ListAgeGroup) this.GetRelatedObject("ListAgeGroup", relpk);
                else
                    return null;
            }
            set 
            { 
            	SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");
            }
        }

        /// <summary>
        /// Unlike AgeGroup, the lookup runs inside the read lock and uses the Preferred load rule.
        /// </summary>
        public virtual ListAgeGroup AgeGroupPreferred
        {
            // The whole lookup runs while the read lock is held, so the key cannot change between
            // the read and the fetch. The related object is fetched by generic type through the
            // context rather than through GetRelatedObject.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object relpk = row["AgeGroupUid"];
                    if (relpk != DBNull.Value)
                        return Context.GetObjectFromTable<ListAgeGroup>(relpk, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
            	// The plain and Preferred setters make the same call, so both properties write the
            	// same AgeGroupUid column.
            	SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid");
            }
        }


        /// <summary>
        /// Same two-step pattern as AgeGroup: the key is read under the lock and resolved after it
        /// is released. A DBNull GenderUid gives null.
        /// </summary>
        public virtual ListGender Gender
        {
            get
            {
                object relpk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return this.row["GenderUid"];
                });
                
                if (relpk != DBNull.Value)
                    return (ListGender) this.GetRelatedObject("ListGender", relpk);
                else
                    return null;
            }
            set 
            { 
            	SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }

        /// <summary>
        /// Same pattern as AgeGroupPreferred: the Preferred load rule applies, with the lock held
        /// for the whole lookup.
        /// </summary>
        public virtual ListGender GenderPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object relpk = row["GenderUid"];
                    if (relpk != DBNull.Value)
                        return Context.GetObjectFromTable<ListGender>(relpk, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
            	SetRelatedObject(value, "GenderUid", "GenderUid");
            }
        }


        /// <summary>
        /// Resolves the required PESymptomUid key. On a complete row this key is never DBNull, so
        /// the null branch is reached only on incomplete rows.
        /// </summary>
        public virtual ListPESymptom PESymptom
        {
            get
            {
                object relpk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return this.row["PESymptomUid"];
                });
                
                if (relpk != DBNull.Value)
                    return (ListPESymptom) this.GetRelatedObject("ListPESymptom", relpk);
                else
                    return null;
            }
            set 
            { 
            	SetRelatedObject(value, "PESymptomUid", "PESymptomUid");
            }
        }

        /// <summary>
        /// Preferred variant of PESymptom. Its setter is the same as the plain property's setter.
        /// </summary>
        public virtual ListPESymptom PESymptomPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object relpk = row["PESymptomUid"];
                    if (relpk != DBNull.Value)
                        return Context.GetObjectFromTable<ListPESymptom>(relpk, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
            	SetRelatedObject(value, "PESymptomUid", "PESymptomUid");
            }
        }


        /// <summary>
        /// The related type here is MasterSnomedDescription, looked up by that type name from
        /// DescriptionUid.
        /// </summary>
        public virtual MasterSnomedDescription Description
        {
            get
            {
                object relpk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return this.row["DescriptionUid"];
                });
                
                if (relpk != DBNull.Value)
                    return (MasterSnomedDescription) this.GetRelatedObject("MasterSnomedDescription", relpk);
                else
                    return null;
            }
            set 
            { 
            	SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
            }
        }

        /// <summary>
        /// Preferred variant of Description. It returns null when DescriptionUid is DBNull.
        /// </summary>
        public virtual MasterSnomedDescription DescriptionPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object relpk = row["DescriptionUid"];
                    if (relpk != DBNull.Value)
                        return Context.GetObjectFromTable<MasterSnomedDescription>(relpk, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
            	SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
            }
        }


        /// <summary>
        /// Resolves the optional RelEMKeyComponentBulletUid key, reading it under the lock and
        /// looking it up outside.
        /// </summary>
        public virtual RelEMKeyComponentBullet RelEMKeyComponentBullet
        {
            get
            {
                object relpk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return this.row["RelEMKeyComponentBulletUid"];
                });
                
                if (relpk != DBNull.Value)
                    return (RelEMKeyComponentBullet) this.GetRelatedObject("RelEMKeyComponentBullet", relpk);
                else
                    return null;
            }
            set 
            { 
            	SetRelatedObject(value, "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid");
            }
        }

        /// <summary>
        /// Preferred variant of RelEMKeyComponentBullet. It shares the setter call with the plain
        /// property.
        /// </summary>
        public virtual RelEMKeyComponentBullet RelEMKeyComponentBulletPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object relpk = row["RelEMKeyComponentBulletUid"];
                    if (relpk != DBNull.Value)
                        return Context.GetObjectFromTable<RelEMKeyComponentBullet>(relpk, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
            	SetRelatedObject(value, "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid");
            }
        }


        /// <summary>
        /// Resolves the parent system row from RelPETemplateSystemUid. GetProperty exposes only
        /// this plain variant by name, not the Preferred one.
        /// </summary>
        public virtual RelPETemplateSystem RelPETemplateSystem
        {
            get
            {
                object relpk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    return this.row["RelPETemplateSystemUid"];
                });
                
                if (relpk != DBNull.Value)
                    return (RelPETemplateSystem) this.GetRelatedObject("RelPETemplateSystem", relpk);
                else
                    return null;
            }
            set 
            { 
            	SetRelatedObject(value, "RelPETemplateSystemUid", "RelPETemplateSystemUid");
            }
        }

        /// <summary>
        /// Preferred variant of RelPETemplateSystem, run entirely inside the read lock.
        /// </summary>
        public virtual RelPETemplateSystem RelPETemplateSystemPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object relpk = row["RelPETemplateSystemUid"];
                    if (relpk != DBNull.Value)
                        return Context.GetObjectFromTable<RelPETemplateSystem>(relpk, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set
            {
            	SetRelatedObject(value, "RelPETemplateSystemUid", "RelPETemplateSystemUid");
            }
        }


        /// <summary>
        /// The collection is built once in the constructor and shared for the entity's lifetime.
        /// </summary>
        public RelPETemplateDescriptionRelation RelPETemplateDescriptionRelPETemplateSymptom
        {
            // This member has no setter, so callers change membership through the collection
            // rather than by replacing it.
            get { return _RelPETemplateDescriptionRelPETemplateSymptom; }
        }





        //-------------------------------------------------------------
        // IsDBNullValue

        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the read lock, so every column check sees a consistent
            // row.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                bool flag;
                switch (propName)
                {
                    case "RelPETemplateSymptomUid":
                        flag = (this.row["RelPETemplateSymptomUid"] == DBNull.Value);
                        break;
                    case "RelPETemplateSystemUid":
                        flag = (this.row["RelPETemplateSystemUid"] == DBNull.Value);
                        break;
                    case "PESymptomUid":
                        flag = (this.row["PESymptomUid"] == DBNull.Value);
                        break;
                    case "RelEMKeyComponentBulletUid":
                        flag = (this.row["RelEMKeyComponentBulletUid"] == DBNull.Value);
                        break;
                    case "DisplayOrder":
                        flag = (this.row["DisplayOrder"] == DBNull.Value);
                        break;
                    case "AgeGroupUid":
                        flag = (this.row["AgeGroupUid"] == DBNull.Value);
                        break;
                    case "GenderUid":
                        flag = (this.row["GenderUid"] == DBNull.Value);
                        break;
                    case "AllowsBilaterality":
                        flag = (this.row["AllowsBilaterality"] == DBNull.Value);
                        break;
                    case "UserDefined":
                        flag = (this.row["UserDefined"] == DBNull.Value);
                        break;
                    // The two override columns always report false here, even when the stored
                    // column is DBNull.
                    case "ClinicCenterOverride":
                        flag = false;
                        break;
                    case "ProviderOverride":
                        flag = false;
                        break;
                    case "SnomedConceptID":
                        flag = (this.row["SnomedConceptID"] == DBNull.Value);
                        break;
                    case "DescriptionUid":
                        flag = (this.row["DescriptionUid"] == DBNull.Value);
                        break;
                    case "LastModifiedByUid":
                        flag = (this.row["LastModifiedByUid"] == DBNull.Value);
                        break;
                    case "LastModifiedDate":
                        flag = (this.row["LastModifiedDate"] == DBNull.Value);
                        break;

                    // Unknown names fall here and give false without throwing. For example,
                    // IsDBNullValue("Gender") is false even when GenderUid is DBNull, because
                    // relation names are not listed.
                    default:
                        flag = false;
                        break;
                }
                
            	return flag;
            	
            });
        }


        //-------------------------------------------------------------
        // IsComplete

        public override bool IsComplete
        {
            get { 
                // Checks exactly five columns. After the constructor defaults a new row, this
                // becomes true once PESymptomUid is set.
                return row["RelPETemplateSymptomUid"] != DBNull.Value
                 && row["PESymptomUid"] != DBNull.Value
                 && row["DisplayOrder"] != DBNull.Value
                 && row["AllowsBilaterality"] != DBNull.Value
                 && row["UserDefined"] != DBNull.Value
                 ;
            }
        }
        /// <summary>
        /// Nullable columns are returned as null when DBNull, so callers can tell unset apart from
        /// a default value such as 0 or false.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Guid key columns are returned straight from their getters, so DBNull is not mapped
            // to null for them. The value-type and string columns are checked against DBNull
            // first.
            switch (propName)
            {
                case "RelPETemplateSymptomUid":
                    return RelPETemplateSymptomUid;
                case "RelPETemplateSystemUid":
                    return RelPETemplateSystemUid;
                case "PESymptomUid":
                    return PESymptomUid;
                case "RelEMKeyComponentBulletUid":
                    return RelEMKeyComponentBulletUid;
                case "DisplayOrder":
                    // Example: a loaded row with DBNull in DisplayOrder returns a null Int32? here
                    // instead of calling the getter.
                    return row["DisplayOrder"] == DBNull.Value ? (System.Int32?) null : DisplayOrder;
                case "AgeGroupUid":
                    return AgeGroupUid;
                case "GenderUid":
                    return GenderUid;
                case "AllowsBilaterality":
                    return row["AllowsBilaterality"] == DBNull.Value ? (System.Boolean?) null : AllowsBilaterality;
                case "UserDefined":
                    // The cast to Int16? keeps the boxed type consistent with the column type when
                    // the value is present.
                    return row["UserDefined"] == DBNull.Value ? (System.Int16?) null : UserDefined;
                case "ClinicCenterOverride":
                    return ClinicCenterOverride;
                case "ProviderOverride":
                    return ProviderOverride;
                case "SnomedConceptID":
                    return row["SnomedConceptID"] == DBNull.Value ? (System.String) null : SnomedConceptID;
                case "DescriptionUid":
                    return DescriptionUid;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    // A present value goes through the property, so the result is in local time,
                    // not the stored UTC.
                    return row["LastModifiedDate"] == DBNull.Value ? (System.DateTime?) null : LastModifiedDate;
                // Relation names return the resolved related entity, using the plain lookups
                // rather than the Preferred ones.
                case "AgeGroup":
                    return AgeGroup;
                case "Gender":
                    return Gender;
                case "PESymptom":
                    return PESymptom;
                case "Description":
                    return Description;
                case "RelEMKeyComponentBullet":
                    return RelEMKeyComponentBullet;
                case "RelPETemplateSystem":
                    return RelPETemplateSystem;
            // Names not listed here, including the Preferred properties and the description
            // collection, are handled by the base class.
            default:
                return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// A null Guid becomes Guid.Empty rather than DBNull, while the nullable value columns
        /// store DBNull directly under the write lock.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Each value is converted to the property's type and assigned through that property,
            // so property-level behaviour such as UTC conversion still applies.
            switch (propName)
            {
                case "RelPETemplateSymptomUid":
                    // Convert.ChangeType returns a boxed Guid unchanged but throws
                    // InvalidCastException for a Guid given as a string. Callers must pass real
                    // Guid values or null.
                    RelPETemplateSymptomUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "RelPETemplateSystemUid":
                    RelPETemplateSystemUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "PESymptomUid":
                    PESymptomUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "RelEMKeyComponentBulletUid":
                    RelEMKeyComponentBulletUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "DisplayOrder":
                    // Null bypasses the typed setter and writes DBNull under the write lock. The
                    // lambda returns the assigned value only to fit the delegate.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["DisplayOrder"] = DBNull.Value; });
                    else DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
                    break;
                case "AgeGroupUid":
                    AgeGroupUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "GenderUid":
                    GenderUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "AllowsBilaterality":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["AllowsBilaterality"] = DBNull.Value; });
                    else AllowsBilaterality = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                case "UserDefined":
                    // Convert.ChangeType handles numeric inputs such as a long 5, but throws
                    // OverflowException for values outside the Int16 range.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["UserDefined"] = DBNull.Value; });
                    else UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "ClinicCenterOverride":
                	// The direct cast accepts null, which then follows the property setter's null
                	// path. Any other type throws InvalidCastException.
                	ClinicCenterOverride = (KdbOverride) value;
                    break;
                case "ProviderOverride":
                	ProviderOverride = (KdbOverride) value;
                    break;
                case "SnomedConceptID":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["SnomedConceptID"] = DBNull.Value; });
                    else SnomedConceptID = (System.String) Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DescriptionUid":
                    DescriptionUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    // A non-null value is routed through the LastModifiedDate setter, so it is
                    // converted to UTC before being stored.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return row["LastModifiedDate"] = DBNull.Value; });
                    else LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default:
                    // Names not matched above are passed to the base class unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }

        /// <summary>
        /// Drops both cached overrides so the next get rebuilds them from the current row values.
        /// </summary>
        public virtual void ReloadProperties()
        {
            // Only the caches are dropped; the row's stored override text is left as it is.
            if (clinicCenterOverride != null)
            {
                ((INotifyPropertyChanged) clinicCenterOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
                clinicCenterOverride = null;
            }
            if (providerOverride != null)
            {
                ((INotifyPropertyChanged) providerOverride).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
                providerOverride = null;
            }
        }

        /// <summary>
        /// Cached overrides are written back to their columns first, so changes made on the objects
        /// are saved before the base validation runs.
        /// </summary>
        public override void Validate()
        {

            // The serialized text is assigned directly to the row column. The cached instance
            // stays in place, so later edits through it are written again on the next Validate.
            if (clinicCenterOverride != null)
                this.row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();

            if (providerOverride != null)
                this.row["ProviderOverride"] = providerOverride.Serialize();


            // Base validation runs last, so it sees the override columns already refreshed from
            // the cached objects.
            base.Validate();
        }

    }
}
