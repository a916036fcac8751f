/*
 * Wraps one DataRow of form template data as a typed entity: each property reads or writes a named
 * column through the base row accessors, and relation properties turn a stored Guid key into the
 * related list object held by the ObjectContext. Code that touches the row directly takes the
 * context's write lock, keyed by the entity map's table name, for writes and its read lock for
 * DBNull tests. GetProperty and SetProperty route column names to these properties, converting
 * values and mapping null to DBNull. A relation class copies related templates into new lists, and
 * a factory creates, reloads and queries templates by Guid key, qualifier or stored procedure.
 */
using System;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base whose whole state lives in Row; every property below is a view over one column,
    /// so two instances sharing a row share their values.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormTemplateBase : EntityObject<FormTemplate>
    {
        // Constructors
        public FormTemplateBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow,aContext)
        {
            // Only newly created rows get defaults; a row loaded from storage keeps whatever the
            // database holds, including DBNull in these three columns.
            if (IsCreated)
            {
            // All three default writes run inside a single write lock on the table name, so they
            // happen as one locked step.
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                {
                    // if the dbnull value is set, then we apply field-initializers (if the value is not set by the one who construct object) 
                    if (Row["FormTemplateUid"] == DBNull.Value) Row["FormTemplateUid"] = System.Guid.NewGuid(); // Guid Column
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false; // Bool Column
                    // The date is stored as UTC here; the LastModifiedDate getter converts it to
                    // local time when read.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow; // DateTime Column
                });
            }
            // Get Relation Info
            AddRelation("FormTemplateType",base.EntityMap.GetRelationInfo("FormTemplateType"));
            AddRelation("ClinicCenter",base.EntityMap.GetRelationInfo("ClinicCenter"));
            AddRelation("Specialty",base.EntityMap.GetRelationInfo("Specialty"));
        }
        
        /// <summary>
        ///　Class Properties.
        /// </summary>
    
        public virtual System.Guid FormTemplateUid
        {
            get {
                // Key column of the entity; the factory's CreateObject, FindObject and
                // ReplaceObject all take this single Guid as the whole key.
                return GetRowValue<System.Guid>("FormTemplateUid");
            }
            set {
                SetRowValue<System.Guid>("FormTemplateUid",value);
            }
        }
        public virtual System.Guid FormTemplateTypeUid
        {
            get {
                return GetRowValue<System.Guid>("FormTemplateTypeUid");
            }
            set {
                SetRowValue<System.Guid>("FormTemplateTypeUid",value,false);
            }
        }
        public virtual System.String Name
        {
            get {
                return GetRowValue<System.String>("Name");
            }
            set {
                SetRowValue<System.String>("Name",value,false);
            }
        }
        public virtual System.String FileName
        {
            get {
                return GetRowValue<System.String>("FileName");
            }
            set {
                SetRowValue<System.String>("FileName",value,false);
            }
        }
        public virtual System.String FilePath
        {
            get {
                return GetRowValue<System.String>("FilePath");
            }
            set {
                SetRowValue<System.String>("FilePath",value,false);
            }
        }
        public virtual System.String FileExt
        {
            get {
                return GetRowValue<System.String>("FileExt");
            }
            set {
                SetRowValue<System.String>("FileExt",value,false);
            }
        }
        public virtual System.Guid ClinicCenterUid
        {
            get {
                return GetRowValue<System.Guid>("ClinicCenterUid");
            }
            set {
                SetRowValue<System.Guid>("ClinicCenterUid",value,false);
            }
        }
        public virtual System.Guid SpecialtyUid
        {
            get {
                return GetRowValue<System.Guid>("SpecialtyUid");
            }
            set {
                SetRowValue<System.Guid>("SpecialtyUid",value,false);
            }
        }
        public virtual System.Int32 SectionId
        {
            get {
                return GetRowValue<System.Int32>("SectionId");
            }
            set {
                SetRowValue<System.Int32>("SectionId",value,false);
            }
        }
        /// <summary>
        /// Nullable view of SectionId. Reading gives null when the column is DBNull. Setting null
        /// writes DBNull, and any other value, for example 5, goes through the SectionId setter
        /// inside this write lock.
        /// </summary>
        public virtual System.Int32? SectionIdNull {
            get {
                object v;
                // The DBNull test and the read of SectionId run in one read lock, so the value is
                // checked and read in the same locked step.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, ()=>{
                    v = Row["SectionId"];
                    if (v == DBNull.Value) return null;
                    return SectionId;
                });
            }
            set {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
                    if (value == null) Row["SectionId"] = DBNull.Value; else SectionId = value.Value; 
                });
            }
        }
        public virtual System.Boolean Inactive
        {
            get {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set {
                SetRowValue<System.Boolean>("Inactive",value);
            }
        }
        public virtual System.DateTime LastModifiedDate
        {
            get {
                // The stored UTC value is returned in local time; DateTime.MinValue passes through
                // unconverted so the empty marker is not shifted. Example: 12:00 stored, machine
                // at UTC+2, returns 14:00.
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            set {
                // The value is turned back into UTC before storing, again leaving MinValue as it
                // is. Example: 14:00 local at UTC+2 is stored as 12:00; a value whose Kind is
                // already Utc is left unchanged by ToUniversalTime.
                DateTime newValue = ((DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
                SetRowValue<System.DateTime>("LastModifiedDate",newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime());
            }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid");
            }
            set {
                SetRowValue<System.Guid>("LastModifiedByUid",value,false);
            }
        }
    
        /// <summary>
        /// The setter passes the related object with the column pair (this row's
        /// FormTemplateTypeUid, the target's FormTemplateTypeUid) to SetRelatedObject. The getter
        /// reads the key under a read lock, then resolves it outside the lock; a DBNull key gives
        /// null.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListFormTemplateType FormTemplateType
        {
        set {
            SetRelatedObject(value, "FormTemplateTypeUid", "FormTemplateTypeUid");
        }
            get {
                object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, ()=>{ //lock just checking value
                        return Row["FormTemplateTypeUid"];
                });
                return key == DBNull.Value ? null : (cyviRix.Prm.BusinessObject.ListFormTemplateType)GetRelatedObject("ListFormTemplateType", key); 
            }
        }
        /// <summary>
        /// Unlike FormTemplateType, this resolves the key through the context table with the
        /// Preferred load rule, and does the lookup inside the read lock. The setter is the same as
        /// FormTemplateType's.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListFormTemplateType FormTemplateTypePreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ //lock just checking value
                    object key = Row["FormTemplateTypeUid"];
                    return key == DBNull.Value ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListFormTemplateType>(key, ObjectContext.LoadRules.Preferred);
                });
            }
            set {
                SetRelatedObject(value, "FormTemplateTypeUid", "FormTemplateTypeUid");
            }
        }
        /// <summary>
        /// ClinicCenterUid on this row points at the UserGroupUid column of ListUserGroup, so the
        /// two sides of this relation use different column names.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListUserGroup ClinicCenter {
        set {
            SetRelatedObject(value, "ClinicCenterUid", "UserGroupUid");
        }
            get {
                object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, ()=>{ //lock just checking value
                        return Row["ClinicCenterUid"];
                });
                return key == DBNull.Value ? null : (cyviRix.Prm.BusinessObject.ListUserGroup)GetRelatedObject("ListUserGroup", key); 
            }
        }
        /// <summary>
        /// Same pattern as FormTemplateTypePreferred: a Preferred-rule lookup of the ListUserGroup
        /// by ClinicCenterUid, done inside the read lock, with null for a DBNull key.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListUserGroup ClinicCenterPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ //lock just checking value
                    object key = Row["ClinicCenterUid"];
                    return key == DBNull.Value ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListUserGroup>(key, ObjectContext.LoadRules.Preferred);
                });
            }
            set {
                SetRelatedObject(value, "ClinicCenterUid", "UserGroupUid");
            }
        }
        /// <summary>
        /// Same key-then-resolve pattern as ClinicCenter, with matching SpecialtyUid column names
        /// on both sides.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListSpecialty Specialty {
        set {
            SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid");
        }
            get {
                object key = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, ()=>{ //lock just checking value
                        return Row["SpecialtyUid"];
                });
                return key == DBNull.Value ? null : (cyviRix.Prm.BusinessObject.ListSpecialty)GetRelatedObject("ListSpecialty", key); 
            }
        }
        /// <summary>
        /// Preferred-rule lookup of the ListSpecialty by SpecialtyUid inside the read lock; null
        /// when the key is DBNull.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListSpecialty SpecialtyPreferred {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{ //lock just checking value
                    object key = Row["SpecialtyUid"];
                    return key == DBNull.Value ? null : Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListSpecialty>(key, ObjectContext.LoadRules.Preferred);
                });
            }
            set {
                SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid");
            }
        }
        /// <summary>
        /// Tests one of the twelve mapped columns for DBNull under a read lock. Unknown names
        /// return false and do not reach the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, ()=>{ //lock just checking values
                switch(propName)
                {
                    case "FormTemplateUid": return Row["FormTemplateUid"] == DBNull.Value;
                    case "FormTemplateTypeUid": return Row["FormTemplateTypeUid"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "FileName": return Row["FileName"] == DBNull.Value;
                    case "FilePath": return Row["FilePath"] == DBNull.Value;
                    case "FileExt": return Row["FileExt"] == DBNull.Value;
                    case "ClinicCenterUid": return Row["ClinicCenterUid"] == DBNull.Value;
                    case "SpecialtyUid": return Row["SpecialtyUid"] == DBNull.Value;
                    case "SectionId": return Row["SectionId"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }
        /// <summary>
        /// Only FormTemplateUid and Inactive count as required. The constructor defaults both for
        /// created rows, so a new template stays complete until one is cleared, for example by
        /// SetProperty("Inactive", null).
        /// </summary>
        public override bool IsComplete
        {
            get {
                // All required field have value
                return Row["FormTemplateUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value;
            }
        }

        /// <summary>
        /// String, SectionId, Inactive and LastModifiedDate columns return null for DBNull instead
        /// of calling their typed getters. Guid columns go straight to their getters with no DBNull
        /// check. Relation names return the related object, and any other name goes to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "FormTemplateUid": return this.FormTemplateUid;
                case "FormTemplateTypeUid": return this.FormTemplateTypeUid;
                case "Name": return Row["Name"] == DBNull.Value ? null : this.Name;
                case "FileName": return Row["FileName"] == DBNull.Value ? null : this.FileName;
                case "FilePath": return Row["FilePath"] == DBNull.Value ? null : this.FilePath;
                case "FileExt": return Row["FileExt"] == DBNull.Value ? null : this.FileExt;
                case "ClinicCenterUid": return this.ClinicCenterUid;
                case "SpecialtyUid": return this.SpecialtyUid;
                case "SectionId": return Row["SectionId"] == DBNull.Value ? null : (object)this.SectionId;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;

                case "FormTemplateType": return this.FormTemplateType;
                case "ClinicCenter": return this.ClinicCenter;
                case "Specialty": return this.Specialty;
                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// For Guid columns a null value becomes Guid.Empty rather than DBNull; for the other
        /// columns null writes DBNull under the write lock. Non-null values go through
        /// Convert.ChangeType, so "42" for SectionId becomes 42, and a value that cannot be
        /// converted throws.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "FormTemplateUid":    FormTemplateUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
                case "FormTemplateTypeUid":    FormTemplateTypeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
                case "Name":    
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Name"] = DBNull.Value);
                    else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); 
                    break;
                case "FileName":    
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["FileName"] = DBNull.Value);
                    else FileName = (System.String)Convert.ChangeType(value, typeof(System.String)); 
                    break;
                case "FilePath":    
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["FilePath"] = DBNull.Value);
                    else FilePath = (System.String)Convert.ChangeType(value, typeof(System.String)); 
                    break;
                case "FileExt":    
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["FileExt"] = DBNull.Value);
                    else FileExt = (System.String)Convert.ChangeType(value, typeof(System.String)); 
                    break;
                case "ClinicCenterUid":    ClinicCenterUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
                case "SpecialtyUid":    SpecialtyUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
                case "SectionId":    
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["SectionId"] = DBNull.Value);
                    else SectionId = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); 
                    break;
                case "Inactive":    
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Inactive"] = DBNull.Value);
                    else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); 
                    break;
                case "LastModifiedDate":    
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["LastModifiedDate"] = DBNull.Value);
                    else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
                    break;
                case "LastModifiedByUid":    LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
                default:
                    // Names not handled here, including the three relation names, are passed to
                    // the base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
    /// <summary>
    /// Typed wrapper for a relation whose members are FormTemplate entities. Each list method
    /// creates a new empty list through the entity map factory and fills it with a base copy
    /// helper.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormTemplateRelation : ObjectRelationBase<FormTemplate>
    {
        // Constructor      
        public FormTemplateRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        /// <summary>
        /// This overload also passes System.Data.Rule values for update and delete on to the base
        /// relation.
        /// </summary>
        public FormTemplateRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		// get Readonly Entity List from related items
        public IEntityObjectList<FormTemplate> GetReadOnlyList()
        {
            IEntityObjectList<FormTemplate> col = ObjectContext.EntityMapFactory.CreateEntityList<FormTemplate>();
            CopyToListAndMakeReadOnly(col);
            return col;
        }
        
		// get sorted Entity List from related items
        public IEntityObjectList<FormTemplate> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<FormTemplate> col = ObjectContext.EntityMapFactory.CreateEntityList<FormTemplate>();
            CopyToListAndSort(col, propName, dir);
            return col;
        }
        /// <summary>
        /// Sorts on several properties at once, all in the single direction given.
        /// </summary>
        public IEntityObjectList<FormTemplate> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FormTemplate> col = ObjectContext.EntityMapFactory.CreateEntityList<FormTemplate>();
            CopyToListAndSort(col, propertyNames, dir);
            return col;
        }
        /// <summary>
        /// Sorts with a caller-supplied non-generic IComparer, for orderings that property names
        /// cannot express.
        /// </summary>
        public IEntityObjectList<FormTemplate> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<FormTemplate> col = ObjectContext.EntityMapFactory.CreateEntityList<FormTemplate>();
            CopyToListAndSort(col, comparer);
            return col;
        }

        public IEntityObjectList<FormTemplate> Find(string qualifierFormat, params object[] parameters) {
            // Casts the base result to the typed list; if the base returns some other list type,
            // the explicit cast throws InvalidCastException.
            return (IEntityObjectList<FormTemplate>)base.Find(qualifierFormat, parameters);
        }
    }
    /// <summary>
    /// Typed entry point for FormTemplate rows: each member either wraps the single Guid key in an
    /// object array or builds a Qualifier, then calls the base and returns the result as
    /// FormTemplate types.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FormTemplateFactory : ObjectFactoryTable<FormTemplate>
    {
        public FormTemplateFactory(Neo.Core.ObjectContext context) : base(context) {}
		// Create a new instance of an object class and return it to the caller for use.
        public FormTemplate CreateObject(System.Guid pkvalue)
        {
            // The base expects the key as an object array, so the single Guid key is wrapped in a
            // one-element array.
            return base.CreateObject(new Object[]{pkvalue});
        }
        /// <summary>
        /// This calls ReloadObject on the base, and the new modifier hides the base's own
        /// ReplaceObject.
        /// </summary>
        public new FormTemplate ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[]{arg0});
        }
        public FormTemplate FindObject(System.Guid arg0) { return base.FindObject(new Object[] {arg0}); }
        public IEntityObjectList<FormTemplate> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        public IEntityObjectList<FormTemplate> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the query condition from the format string and parameters,
            // and the result goes to the same base Find as the overload above.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
		
        /// <summary>
        /// Call a stored procedure to get the data - in form of this entity
        /// </summary>
        public new IEntityObjectList<FormTemplate> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result is cast to a FormTemplate list, so the procedure has
            // to return rows in this entity's shape or the cast throws.
            return (IEntityObjectList<FormTemplate>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<FormTemplate> FindAllObjects()
        {
            // Returns every FormTemplate the base finds, cast to the typed list.
            return (IEntityObjectList<FormTemplate>)base.FindAllObjects();
        }

        public new IEntityObjectList<FormTemplate> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other members, this goes through the context's ReplaceEntityList instead
            // of the factory base.
            return (IEntityObjectList<FormTemplate>)this.Context.ReplaceEntityList(sSPName, args);
        }
        
        public IEntityObjectList<FormTemplate> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is built the same way as in Find; limit is passed on to the base with
            // it.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<FormTemplate>)base.FindWithLimit(limit, q);
        }        
    }


}
