/*
 * Wraps one DataRow of a table as an entity, exposing each column as a typed property that reads
 * and writes the row through GetRowValue and SetRowValue, and linked rows as related-object
 * properties. The constructor fills defaults into a newly created row under the table's write
 * lock, then registers four collection relations and five single-object relations by name.
 * GetProperty and SetProperty map string property names onto the typed properties: a null becomes
 * DBNull for scalar columns and Guid.Empty for Guid columns. Two override properties are kept as
 * cached objects, and Validate serializes them back into their row columns; ReloadProperties drops
 * the caches.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Data;
  using System.Reflection;
  using System.Diagnostics.CodeAnalysis;

  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
   
  using cyviRix.Prm.BusinessObject;
  
  /// <summary>
  /// Entity base for RelCCSystemSymptom rows, whose typed properties all read from and write to the
  /// wrapped row. ExcludeFromCodeCoverage keeps the class out of coverage reports.
  /// </summary>
  [ExcludeFromCodeCoverage()] 
  public class RelCCSystemSymptomBase : EntityObject<RelCCSystemSymptom>, IHasCustomType
  {
    
    /// <summary>
    /// Collection relation of RelCCSymptomHpiCategory objects for this row. It is built once in the
    /// constructor and returned as the same instance by RelCCSymptomHpiCategoryRelCCSystemSymptom.
    /// </summary>
    private readonly RelCCSymptomHpiCategoryRelation _RelCCSymptomHpiCategoryRelCCSystemSymptom;

    /// <summary>
    /// Relation from this table back to itself, holding RelCCSystemSymptom objects. It is built
    /// with Rule.None for both rules, unlike the HpiCategory and EduForm relations.
    /// </summary>
    private readonly RelCCSystemSymptomRelation _RelCCSystemSymptomShortcutRelCCSystemSymptom;

    /// <summary>
    /// Collection relation of RelEduFormCCSymptom objects. It is built with Rule.Cascade as its
    /// second rule.
    /// </summary>
    private readonly RelEduFormCCSymptomRelation _RelEduFormCCSymptomRelCCSystemSymptom;

    /// <summary>
    /// Collection relation of VisitCC objects, built with Rule.None for both rules.
    /// </summary>
    private readonly VisitCCRelation _VisitCCRelCCSystemSymptom;

   
    
    /// <summary>
    /// Builds the entity over an existing row. Defaults are written only when IsCreated is true,
    /// and all relations are registered on every construction.
    /// </summary>
    public RelCCSystemSymptomBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      
      // Rows loaded with DBNull in these columns keep DBNull; only created rows get the defaults
      // below.
      if(IsCreated)
      {
        // All defaults are written inside one write-lock call, so the row is updated as a group
        // under the table's lock rather than column by column.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // A key already supplied on the row is kept; a new Guid is generated only when the
          // column is empty.
          if (row["RelCCSystemSymptomUid"] == DBNull.Value)
            row["RelCCSystemSymptomUid"] = Guid.NewGuid();
            // DisplayOrder 0 and Inactive false, together with the key and UserDefined, cover four
            // of IsComplete's six required columns. A fresh row therefore still fails IsComplete
            // until CCSystemUid and CCSymptomUid are set.
            if(row["DisplayOrder"] == DBNull.Value)
            row["DisplayOrder"] = default(int);
            if(row["Inactive"] == DBNull.Value)
            row["Inactive"] = default(bool);
            // A new row counts as user-defined with value 1; the UserDefined property reads this
            // column as Int16.
            if(row["UserDefined"] == DBNull.Value)
            row["UserDefined"] = 1;
            // The timestamp is stored in UTC; the LastModifiedDate getter converts it to local
            // time when reading.
            if(row["LastModifiedDate"] == DBNull.Value)
            row["LastModifiedDate"] = DateTime.UtcNow;

        });

      }

      // The relation object is created first and then registered under the same string. That
      // string is also the key passed to EntityMap.GetRelationInfo, so all three must match the
      // map's entry.
      _RelCCSymptomHpiCategoryRelCCSystemSymptom = new RelCCSymptomHpiCategoryRelation(this, "RelCCSymptomHpiCategoryRelCCSystemSymptom", System.Data.Rule.None, System.Data.Rule.Cascade);
      AddRelation<RelCCSymptomHpiCategory>("RelCCSymptomHpiCategoryRelCCSystemSymptom",EntityMap.GetRelationInfo("RelCCSymptomHpiCategoryRelCCSystemSymptom"), _RelCCSymptomHpiCategoryRelCCSystemSymptom);

      // Same create-then-register pattern for the self relation, with Rule.None for both rules.
      _RelCCSystemSymptomShortcutRelCCSystemSymptom = new RelCCSystemSymptomRelation(this, "RelCCSystemSymptomShortcutRelCCSystemSymptom", System.Data.Rule.None, System.Data.Rule.None);
      AddRelation<RelCCSystemSymptom>("RelCCSystemSymptomShortcutRelCCSystemSymptom",EntityMap.GetRelationInfo("RelCCSystemSymptomShortcutRelCCSystemSymptom"), _RelCCSystemSymptomShortcutRelCCSystemSymptom);

      _RelEduFormCCSymptomRelCCSystemSymptom = new RelEduFormCCSymptomRelation(this, "RelEduFormCCSymptomRelCCSystemSymptom", System.Data.Rule.None, System.Data.Rule.Cascade);
      AddRelation<RelEduFormCCSymptom>("RelEduFormCCSymptomRelCCSystemSymptom",EntityMap.GetRelationInfo("RelEduFormCCSymptomRelCCSystemSymptom"), _RelEduFormCCSymptomRelCCSystemSymptom);

      // Last collection relation; VisitCC is registered with Rule.None for both rules.
      _VisitCCRelCCSystemSymptom = new VisitCCRelation(this, "VisitCCRelCCSystemSymptom", System.Data.Rule.None, System.Data.Rule.None);
      AddRelation<VisitCC>("VisitCCRelCCSystemSymptom",EntityMap.GetRelationInfo("VisitCCRelCCSystemSymptom"), _VisitCCRelCCSystemSymptom);

      
      
      
      // Single-object relations are registered without a relation object. Their names are the same
      // strings that GetProperty accepts for the related-object properties.
      AddRelation("CCSystem", EntityMap.GetRelationInfo("CCSystem"));
      AddRelation("AgeGroup", EntityMap.GetRelationInfo("AgeGroup"));
      AddRelation("CCSymptom", EntityMap.GetRelationInfo("CCSymptom"));
      AddRelation("Description", EntityMap.GetRelationInfo("Description"));
      AddRelation("ShortcutRelCCSystemSymptom", EntityMap.GetRelationInfo("ShortcutRelCCSystemSymptom"));
    }
    
    /// <summary>
    /// Identifier column, generated in the constructor for created rows that lack one. SetProperty
    /// turns null into Guid.Empty here rather than DBNull.
    /// </summary>
    public virtual System.Guid RelCCSystemSymptomUid
    {
      get
      {
        return this.GetRowValue<System.Guid>("RelCCSystemSymptomUid", false);
      }
      set
      {
        this.SetRowValue<System.Guid>("RelCCSystemSymptomUid", value, true);
      }
    }
   
    /// <summary>
    /// Required by IsComplete and not defaulted by the constructor, so the caller must set it on
    /// new rows. The CCSystem properties read this same column.
    /// </summary>
    public virtual System.Guid CCSystemUid
    {
      get
      {
        return this.GetRowValue<System.Guid>("CCSystemUid", false);
      }
      set
      {
        this.SetRowValue<System.Guid>("CCSystemUid", value, true);
      }
    }
   
    /// <summary>
    /// Also required by IsComplete and not defaulted. It links to ListSymptom through the
    /// SymptomUid column.
    /// </summary>
    public virtual System.Guid CCSymptomUid
    {
      get
      {
        return this.GetRowValue<System.Guid>("CCSymptomUid", false);
      }
      set
      {
        this.SetRowValue<System.Guid>("CCSymptomUid", value, true);
      }
    }
   
    /// <summary>
    /// Defaults to 0 on created rows. GetProperty returns null instead of 0 when the column holds
    /// DBNull.
    /// </summary>
    public virtual System.Int32 DisplayOrder
    {
      get
      {
        return this.GetRowValue<System.Int32>("DisplayOrder", true);
      }
      set
      {
        this.SetRowValue<System.Int32>("DisplayOrder", value, true);
      }
    }
   
    /// <summary>
    /// Optional link read by AgeGroup and AgeGroupPreferred. Through SetProperty a null becomes
    /// Guid.Empty, not DBNull.
    /// </summary>
    public virtual System.Guid AgeGroupUid
    {
      get
      {
        return this.GetRowValue<System.Guid>("AgeGroupUid", false);
      }
      set
      {
        this.SetRowValue<System.Guid>("AgeGroupUid", value, false);
      }
    }
   
    /// <summary>
    /// Optional text column; SetProperty with null writes DBNull directly.
    /// </summary>
    public virtual System.String Preposition
    {
      get
      {
        return this.GetRowValue<System.String>("Preposition", false);
      }
      set
      {
        this.SetRowValue<System.String>("Preposition", value, false);
      }
    }
   
    /// <summary>
    /// Defaults to false on created rows and is one of IsComplete's required columns.
    /// </summary>
    public virtual System.Boolean Inactive
    {
      get
      {
        return this.GetRowValue<System.Boolean>("Inactive", true);
      }
      set
      {
        this.SetRowValue<System.Boolean>("Inactive", value, true);
      }
    }
   
    /// <summary>
    /// Points at another row of this same table, resolved by ShortcutRelCCSystemSymptom against
    /// that row's RelCCSystemSymptomUid.
    /// </summary>
    public virtual System.Guid ShortcutRelCCSystemSymptomUid
    {
      get
      {
        return this.GetRowValue<System.Guid>("ShortcutRelCCSystemSymptomUid", false);
      }
      set
      {
        this.SetRowValue<System.Guid>("ShortcutRelCCSystemSymptomUid", value, false);
      }
    }
   
    public virtual System.String SnomedConceptID
    {
      get
      {
        return this.GetRowValue<System.String>("SnomedConceptID", false);
      }
      set
      {
        this.SetRowValue<System.String>("SnomedConceptID", value, false);
      }
    }
   
    /// <summary>
    /// Optional link resolved to a MasterSnomedDescription by the Description properties.
    /// </summary>
    public virtual System.Guid DescriptionUid
    {
      get
      {
        return this.GetRowValue<System.Guid>("DescriptionUid", false);
      }
      set
      {
        this.SetRowValue<System.Guid>("DescriptionUid", value, false);
      }
    }
   
    /// <summary>
    /// The three diagnosis columns are optional text; each nulls out to DBNull through SetProperty.
    /// </summary>
    public virtual System.String DiagnosisCode9
    {
      get
      {
        return this.GetRowValue<System.String>("DiagnosisCode9", false);
      }
      set
      {
        this.SetRowValue<System.String>("DiagnosisCode9", value, false);
      }
    }
   
    public virtual System.String DiagnosisCode10
    {
      get
      {
        return this.GetRowValue<System.String>("DiagnosisCode10", false);
      }
      set
      {
        this.SetRowValue<System.String>("DiagnosisCode10", value, false);
      }
    }
   
    public virtual System.String DiagnosisDescription
    {
      get
      {
        return this.GetRowValue<System.String>("DiagnosisDescription", false);
      }
      set
      {
        this.SetRowValue<System.String>("DiagnosisDescription", value, false);
      }
    }
   
    /// <summary>
    /// Cache for the ClinicCenterOverride column. Null means no object has been built since
    /// construction, the last set, or ReloadProperties.
    /// </summary>
    protected KdbOverrideCC clinicCenterOverride = null;

    /// <summary>
    /// Lazily built object for the ClinicCenterOverride column. Edits made to the cached instance
    /// reach the row only when Validate serializes it.
    /// </summary>
    public virtual KdbOverrideCC ClinicCenterOverride
    {
      get
      {
        // The first read builds a KdbOverrideCC bound to this entity and the column name. Later
        // reads return that same instance, so changes made through it accumulate.
        if(clinicCenterOverride == null)
          clinicCenterOverride = new KdbOverrideCC(this, "ClinicCenterOverride");
        return clinicCenterOverride;
      }
      set
      {
        // The replaced cache is detached from CustomTypePropertyChanged so it stops notifying this
        // entity. The cache is then cleared, and the next get rebuilds it.
        var oldValue = clinicCenterOverride;
        if(oldValue != null)
          oldValue.PropertyChanged -= CustomTypePropertyChanged;
        clinicCenterOverride = null;

        String strValue;
        // The check depends only on the type, so one branch is fixed for KdbOverrideCC. On the
        // XmlProperty branch, a null value gives a null string.
        if(typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverrideCC)))
          strValue = value?.Serialize();
        else
          strValue = SerializationLib.ToXml(ClinicCenterOverride);

        // Stores the serialized string in the row. The new object is not cached here, so the next
        // get builds a fresh instance from the column.
        this.SetRowValue<KdbOverrideCC>("ClinicCenterOverride", strValue, false);
      }
    }
   
    /// <summary>
    /// Cache for the ProviderOverride column, managed the same way as clinicCenterOverride.
    /// </summary>
    protected KdbOverrideCC providerOverride = null;

    /// <summary>
    /// Same lazy-build, detach-on-set and Validate write-back scheme as ClinicCenterOverride,
    /// applied to the ProviderOverride column.
    /// </summary>
    public virtual KdbOverrideCC ProviderOverride
    {
      get
      {
        if(providerOverride == null)
          providerOverride = new KdbOverrideCC(this, "ProviderOverride");
        return providerOverride;
      }
      set
      {
        // The old cache is detached and dropped before the row is written; a later get rebuilds
        // it.
        var oldValue = providerOverride;
        if(oldValue != null)
          oldValue.PropertyChanged -= CustomTypePropertyChanged;
        providerOverride = null;

        String strValue;
        if(typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverrideCC)))
          strValue = value?.Serialize();
        else
          strValue = SerializationLib.ToXml(ProviderOverride);

        this.SetRowValue<KdbOverrideCC>("ProviderOverride", strValue, false);
      }
    }
   
    /// <summary>
    /// Optional text column; a null value through SetProperty becomes DBNull.
    /// </summary>
    public virtual System.String LicenseCode
    {
      get
      {
        return this.GetRowValue<System.String>("LicenseCode", false);
      }
      set
      {
        this.SetRowValue<System.String>("LicenseCode", value, false);
      }
    }
   
    /// <summary>
    /// Int16 column, set to 1 on created rows and required by IsComplete.
    /// </summary>
    public virtual System.Int16 UserDefined
    {
      get
      {
        return this.GetRowValue<System.Int16>("UserDefined", true);
      }
      set
      {
        this.SetRowValue<System.Int16>("UserDefined", value, true);
      }
    }
   
    /// <summary>
    /// Guid column; SetProperty maps null to Guid.Empty.
    /// </summary>
    public virtual System.Guid LastModifiedByUid
    {
      get
      {
        return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
      }
      set
      {
        this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
      }
    }
   
    /// <summary>
    /// Stored in UTC and exposed in local time; DateTime.MinValue passes through unchanged in both
    /// directions. For example, at UTC+2, setting 10:00 local stores 08:00, and the getter returns
    /// 10:00.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        var dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
        if(dt == DateTime.MinValue)
          return dt; // do not adjust to local time, we want to keep zero.
        return dt.ToLocalTime();
      }
      set
      {
        var dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        // ToUniversalTime treats a value of Unspecified kind as local. Only MinValue is exempt
        // from conversion, so it round-trips as itself.
        this.SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
      }
    }
   
    /// <summary>
    /// Gets or sets the CCSystem object related to Uid
    /// </summary>
    /// <value>CCSystem type object</value>
    public virtual CCSystem CCSystem
    {
      get
      {
        // Only the key read happens under the read lock; the object lookup runs after the lock is
        // released. A DBNull key returns null.
        var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["CCSystemUid"]);
        if(o != DBNull.Value)
          return (CCSystem)GetRelatedObject("CCSystem", o);
        return default(CCSystem);
      }       
      set
      {
        // Writes the link through SetRelatedObject, with CCSystemUid given for both column names.
        SetRelatedObject (value, "CCSystemUid", "CCSystemUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the CCSystemUid related to Uid. 
    /// </summary>
    /// <remarks>
    /// Compared to CCSystem property, the CCSystemPreferred
    /// property checks the Context for an uncommitted object before 
    /// creating a new CCSystem object. Use this property when you
    /// want to force the data relationship to the last changed CCSystem
    /// object in the current context. Note that this may have undesired 
    /// consequences with respect to the semantics of relations.
    /// </remarks>
    /// <value>CCSystem type object</value>
    public virtual CCSystem CCSystemPreferred
    {
      get
      {
        // Unlike CCSystem, both the key read and the Preferred-rule lookup run inside the read
        // lock.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          var o = row["CCSystemUid"];
          if(o != DBNull.Value)
            return Context.GetObjectFromTable<CCSystem>(o, ObjectContext.LoadRules.Preferred);
          return default(CCSystem);
        });
      }       
      set
      {
        SetRelatedObject (value, "CCSystemUid", "CCSystemUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the ListAgeGroup object related to Uid
    /// </summary>
    /// <value>ListAgeGroup type object</value>
    public virtual ListAgeGroup AgeGroup
    {
      get
      {
        // Resolves the key through GetRelatedObject under the name ListAgeGroup, not the AgeGroup
        // name registered in the constructor.
        var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["AgeGroupUid"]);
        if(o != DBNull.Value)
          return (ListAgeGroup)GetRelatedObject("ListAgeGroup", o);
        return default(ListAgeGroup);
      }       
      set
      {
        SetRelatedObject (value, "AgeGroupUid", "AgeGroupUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the AgeGroupUid related to Uid. 
    /// </summary>
    /// <remarks>
    /// Compared to AgeGroup property, the AgeGroupPreferred
    /// property checks the Context for an uncommitted object before 
    /// creating a new ListAgeGroup object. Use this property when you
    /// want to force the data relationship to the last changed ListAgeGroup
    /// object in the current context. Note that this may have undesired 
    /// consequences with respect to the semantics of relations.
    /// </remarks>
    /// <value>ListAgeGroup type object</value>
    public virtual ListAgeGroup AgeGroupPreferred
    {
      get
      {
        // Both the key read and the Preferred lookup run under the read lock; a DBNull key yields
        // null.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          var o = row["AgeGroupUid"];
          if(o != DBNull.Value)
            return Context.GetObjectFromTable<ListAgeGroup>(o, ObjectContext.LoadRules.Preferred);
          return default(ListAgeGroup);
        });
      }       
      set
      {
        SetRelatedObject (value, "AgeGroupUid", "AgeGroupUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the ListSymptom object related to Uid
    /// </summary>
    /// <value>ListSymptom type object</value>
    public virtual ListSymptom CCSymptom
    {
      get
      {
        // Resolves through the name ListSymptom; a DBNull key returns null.
        var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["CCSymptomUid"]);
        if(o != DBNull.Value)
          return (ListSymptom)GetRelatedObject("ListSymptom", o);
        return default(ListSymptom);
      }       
      set
      {
        // Unlike CCSystem and Description, the two column names differ here: this row's
        // CCSymptomUid is paired with SymptomUid.
        SetRelatedObject (value, "CCSymptomUid", "SymptomUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the CCSymptomUid related to Uid. 
    /// </summary>
    /// <remarks>
    /// Compared to CCSymptom property, the CCSymptomPreferred
    /// property checks the Context for an uncommitted object before 
    /// creating a new ListSymptom object. Use this property when you
    /// want to force the data relationship to the last changed ListSymptom
    /// object in the current context. Note that this may have undesired 
    /// consequences with respect to the semantics of relations.
    /// </remarks>
    /// <value>ListSymptom type object</value>
    public virtual ListSymptom CCSymptomPreferred
    {
      get
      {
        // Preferred lookup of ListSymptom, done entirely inside the read lock.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          var o = row["CCSymptomUid"];
          if(o != DBNull.Value)
            return Context.GetObjectFromTable<ListSymptom>(o, ObjectContext.LoadRules.Preferred);
          return default(ListSymptom);
        });
      }       
      set
      {
        SetRelatedObject (value, "CCSymptomUid", "SymptomUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the MasterSnomedDescription object related to Uid
    /// </summary>
    /// <value>MasterSnomedDescription type object</value>
    public virtual MasterSnomedDescription Description
    {
      get
      {
        // Resolves through the name MasterSnomedDescription; a DBNull key returns null.
        var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["DescriptionUid"]);
        if(o != DBNull.Value)
          return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", o);
        return default(MasterSnomedDescription);
      }       
      set
      {
        SetRelatedObject (value, "DescriptionUid", "DescriptionUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the DescriptionUid related to Uid. 
    /// </summary>
    /// <remarks>
    /// Compared to Description property, the DescriptionPreferred
    /// property checks the Context for an uncommitted object before 
    /// creating a new MasterSnomedDescription object. Use this property when you
    /// want to force the data relationship to the last changed MasterSnomedDescription
    /// object in the current context. Note that this may have undesired 
    /// consequences with respect to the semantics of relations.
    /// </remarks>
    /// <value>MasterSnomedDescription type object</value>
    public virtual MasterSnomedDescription DescriptionPreferred
    {
      get
      {
        // Preferred lookup of MasterSnomedDescription, done entirely inside the read lock.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          var o = row["DescriptionUid"];
          if(o != DBNull.Value)
            return Context.GetObjectFromTable<MasterSnomedDescription>(o, ObjectContext.LoadRules.Preferred);
          return default(MasterSnomedDescription);
        });
      }       
      set
      {
        SetRelatedObject (value, "DescriptionUid", "DescriptionUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the RelCCSystemSymptom object related to Uid
    /// </summary>
    /// <value>RelCCSystemSymptom type object</value>
    public virtual RelCCSystemSymptom ShortcutRelCCSystemSymptom
    {
      get
      {
        // Resolves to another RelCCSystemSymptom of this same table; a DBNull key returns null.
        var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => row["ShortcutRelCCSystemSymptomUid"]);
        if(o != DBNull.Value)
          return (RelCCSystemSymptom)GetRelatedObject("RelCCSystemSymptom", o);
        return default(RelCCSystemSymptom);
      }       
      set
      {
        // Pairs ShortcutRelCCSystemSymptomUid with RelCCSystemSymptomUid, the identifier column
        // this class generates in its constructor.
        SetRelatedObject (value, "ShortcutRelCCSystemSymptomUid", "RelCCSystemSymptomUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the ShortcutRelCCSystemSymptomUid related to Uid. 
    /// </summary>
    /// <remarks>
    /// Compared to ShortcutRelCCSystemSymptom property, the ShortcutRelCCSystemSymptomPreferred
    /// property checks the Context for an uncommitted object before 
    /// creating a new RelCCSystemSymptom object. Use this property when you
    /// want to force the data relationship to the last changed RelCCSystemSymptom
    /// object in the current context. Note that this may have undesired 
    /// consequences with respect to the semantics of relations.
    /// </remarks>
    /// <value>RelCCSystemSymptom type object</value>
    public virtual RelCCSystemSymptom ShortcutRelCCSystemSymptomPreferred
    {
      get
      {
        // Preferred lookup of the shortcut row, done entirely inside the read lock.
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
          var o = row["ShortcutRelCCSystemSymptomUid"];
          if(o != DBNull.Value)
            return Context.GetObjectFromTable<RelCCSystemSymptom>(o, ObjectContext.LoadRules.Preferred);
          return default(RelCCSystemSymptom);
        });
      }       
      set
      {
        SetRelatedObject (value, "ShortcutRelCCSystemSymptomUid", "RelCCSystemSymptomUid");
      }
    }
    

    
    /// <summary>
    /// The relation getters return the readonly instances built in the constructor, so each call
    /// gives the same object.
    /// </summary>
    public RelCCSymptomHpiCategoryRelation RelCCSymptomHpiCategoryRelCCSystemSymptom
    {
      get{ return _RelCCSymptomHpiCategoryRelCCSystemSymptom; }
    }

    
    public RelCCSystemSymptomRelation RelCCSystemSymptomShortcutRelCCSystemSymptom
    {
      get{ return _RelCCSystemSymptomShortcutRelCCSystemSymptom; }
    }

    
    public RelEduFormCCSymptomRelation RelEduFormCCSymptomRelCCSystemSymptom
    {
      get{ return _RelEduFormCCSymptomRelCCSystemSymptom; }
    }

    
    public VisitCCRelation VisitCCRelCCSystemSymptom
    {
      get{ return _VisitCCRelCCSystemSymptom; }
    }


    
    /// <summary>
    /// Reports whether a column holds DBNull, with the whole switch running under the read lock.
    /// The two override names always report false, and unknown names return false instead of
    /// calling the base method, unlike GetProperty and SetProperty.
    /// </summary>
    public override bool IsDBNullValue(String propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
        switch(propName)
        {
        
          case "RelCCSystemSymptomUid":
            return row["RelCCSystemSymptomUid"] == DBNull.Value;
        
          case "CCSystemUid":
            return row["CCSystemUid"] == DBNull.Value;
        
          case "CCSymptomUid":
            return row["CCSymptomUid"] == DBNull.Value;
        
          case "DisplayOrder":
            return row["DisplayOrder"] == DBNull.Value;
        
          case "AgeGroupUid":
            return row["AgeGroupUid"] == DBNull.Value;
        
          case "Preposition":
            return row["Preposition"] == DBNull.Value;
        
          case "Inactive":
            return row["Inactive"] == DBNull.Value;
        
          case "ShortcutRelCCSystemSymptomUid":
            return row["ShortcutRelCCSystemSymptomUid"] == DBNull.Value;
        
          case "SnomedConceptID":
            return row["SnomedConceptID"] == DBNull.Value;
        
          case "DescriptionUid":
            return row["DescriptionUid"] == DBNull.Value;
        
          case "DiagnosisCode9":
            return row["DiagnosisCode9"] == DBNull.Value;
        
          case "DiagnosisCode10":
            return row["DiagnosisCode10"] == DBNull.Value;
        
          case "DiagnosisDescription":
            return row["DiagnosisDescription"] == DBNull.Value;
        
          // Overrides are served by objects built on demand, so they never report null, whatever
          // the column holds.
          case "ClinicCenterOverride":
            return false;
        
          case "ProviderOverride":
            return false;
        
          case "LicenseCode":
            return row["LicenseCode"] == DBNull.Value;
        
          case "UserDefined":
            return row["UserDefined"] == DBNull.Value;
        
          case "LastModifiedByUid":
            return row["LastModifiedByUid"] == DBNull.Value;
        
          case "LastModifiedDate":
            return row["LastModifiedDate"] == DBNull.Value;
        
          default:
            return false;
        
        }
      });
    }


    /// <summary>
    /// True only when all six required columns are non-null. For example, a freshly constructed
    /// created row has defaults for four of them but still lacks CCSystemUid and CCSymptomUid, so
    /// it is false until both are set.
    /// </summary>
    public override bool IsComplete {
      get { return
          row["RelCCSystemSymptomUid"] != DBNull.Value &&
          row["CCSystemUid"] != DBNull.Value &&
          row["CCSymptomUid"] != DBNull.Value &&
          row["DisplayOrder"] != DBNull.Value &&
          row["Inactive"] != DBNull.Value &&
          row["UserDefined"] != DBNull.Value
        ;
      }
    }

    /// <summary>
    /// Dispatches a name to its property. Guid, override and related-object names return the
    /// getter's result directly. Nullable scalar columns are checked for DBNull first, so they
    /// return null instead of the typed getter's value. Unknown names fall through to the base
    /// class.
    /// </summary>
    public override object GetProperty(String propName)
    {
      switch(propName)
      {
        
        case "RelCCSystemSymptomUid" : return RelCCSystemSymptomUid;
        
        case "CCSystemUid" : return CCSystemUid;
        
        case "CCSymptomUid" : return CCSymptomUid;
        
        // For example, a DBNull DisplayOrder yields null here, while reading DisplayOrder directly
        // returns an Int32.
        case "DisplayOrder" : return row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
        
        case "AgeGroupUid" : return AgeGroupUid;
        
        case "Preposition" : return row["Preposition"] == DBNull.Value ? null : (object)Preposition;
        
        case "Inactive" : return row["Inactive"] == DBNull.Value ? null : (object)Inactive;
        
        case "ShortcutRelCCSystemSymptomUid" : return ShortcutRelCCSystemSymptomUid;
        
        case "SnomedConceptID" : return row["SnomedConceptID"] == DBNull.Value ? null : (object)SnomedConceptID;
        
        case "DescriptionUid" : return DescriptionUid;
        
        case "DiagnosisCode9" : return row["DiagnosisCode9"] == DBNull.Value ? null : (object)DiagnosisCode9;
        
        case "DiagnosisCode10" : return row["DiagnosisCode10"] == DBNull.Value ? null : (object)DiagnosisCode10;
        
        case "DiagnosisDescription" : return row["DiagnosisDescription"] == DBNull.Value ? null : (object)DiagnosisDescription;
        
        case "ClinicCenterOverride" : return ClinicCenterOverride;
        
        case "ProviderOverride" : return ProviderOverride;
        
        case "LicenseCode" : return row["LicenseCode"] == DBNull.Value ? null : (object)LicenseCode;
        
        case "UserDefined" : return row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
        
        case "LastModifiedByUid" : return LastModifiedByUid;
        
        case "LastModifiedDate" : return row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
        
        // Related-object names return the resolved object, or null when the key column is DBNull.
        case "CCSystem" : return CCSystem;

        case "AgeGroup" : return AgeGroup;

        case "CCSymptom" : return CCSymptom;

        case "Description" : return Description;

        case "ShortcutRelCCSystemSymptom" : return ShortcutRelCCSystemSymptom;


        default: return base.GetProperty(propName);
      
      }
    }

    /// <summary>
    /// Sets a property by name. For Guid columns, null becomes Guid.Empty and a Guid passes through
    /// unchanged; a string such as a Guid's text throws InvalidCastException, because ChangeType
    /// requires IConvertible. For other columns, null writes DBNull directly, and anything else is
    /// converted, so "5" for DisplayOrder becomes 5.
    /// </summary>
    public override void SetProperty(String propName, object value)
    {
      switch(propName)
      {
      
        case "RelCCSystemSymptomUid" :
        RelCCSystemSymptomUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
        break;
        
        case "CCSystemUid" :
        CCSystemUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
        break;
        
        case "CCSymptomUid" :
        CCSymptomUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
        break;
        
        case "DisplayOrder" :
        // The null branch writes DBNull under the write lock and skips the typed setter entirely.
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DisplayOrder"] = DBNull.Value);
        else 
        DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
        break;
        
        case "AgeGroupUid" :
        AgeGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
        break;
        
        case "Preposition" :
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Preposition"] = DBNull.Value);
        else 
        Preposition = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
        
        case "Inactive" :
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["Inactive"] = DBNull.Value);
        else 
        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
        break;
        
        case "ShortcutRelCCSystemSymptomUid" :
        ShortcutRelCCSystemSymptomUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
        break;
        
        case "SnomedConceptID" :
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["SnomedConceptID"] = DBNull.Value);
        else 
        SnomedConceptID = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
        
        case "DescriptionUid" :
        DescriptionUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
        break;
        
        case "DiagnosisCode9" :
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DiagnosisCode9"] = DBNull.Value);
        else 
        DiagnosisCode9 = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
        
        case "DiagnosisCode10" :
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DiagnosisCode10"] = DBNull.Value);
        else 
        DiagnosisCode10 = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
        
        case "DiagnosisDescription" :
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["DiagnosisDescription"] = DBNull.Value);
        else 
        DiagnosisDescription = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
        
        case "ClinicCenterOverride" :
        // A direct cast, so a value of another type throws. The setter then detaches and clears
        // the cache.
        ClinicCenterOverride = (KdbOverrideCC)value;
        break;
        
        case "ProviderOverride" :
        ProviderOverride = (KdbOverrideCC)value;
        break;
        
        case "LicenseCode" :
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["LicenseCode"] = DBNull.Value);
        else 
        LicenseCode = (System.String)Convert.ChangeType(value, typeof(System.String));
        break;
        
        // Values are converted to Int16, so an Int32 beyond Int16's range throws
        // OverflowException.
        case "UserDefined" :
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["UserDefined"] = DBNull.Value);
        else 
        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
        break;
        
        case "LastModifiedByUid" :
        LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
        break;
        
        case "LastModifiedDate" :
        // A non-null value goes through the setter, which stores it in UTC.
        if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => row["LastModifiedDate"] = DBNull.Value);
        else 
        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        break;
        
      default:
        // Names not handled here go to the base class.
        base.SetProperty(propName, value);
        break;

      }
    }

    /// <summary>
    /// Drops both override caches and detaches their change handlers, so the next get rebuilds each
    /// object from its column. Edits not yet written by Validate are lost.
    /// </summary>
    public virtual void ReloadProperties()
    {   
        if(clinicCenterOverride != null)
        {
          var oldValue = clinicCenterOverride;
          if(oldValue != null)
            oldValue.PropertyChanged -= CustomTypePropertyChanged;
          clinicCenterOverride = null;
        }
        if(providerOverride != null)
        {
          var oldValue = providerOverride;
          if(oldValue != null)
            oldValue.PropertyChanged -= CustomTypePropertyChanged;
          providerOverride = null;
        }
    }

    /// <summary>
    /// Serializes only the override objects that have been built, so columns that were never read
    /// keep their stored content. Writing them first means base.Validate sees the row with the
    /// current override values.
    /// </summary>
    public override void Validate()
    {   
      if(clinicCenterOverride != null)
      {
        row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
      }
      if(providerOverride != null)
      {
        row["ProviderOverride"] = providerOverride.Serialize();
      }
      base.Validate();
    }
  }
}
