namespace cyviRix.Prm.BusinessObject {
    using Neo;
    using Neo.Core;
    using Neo.Core.Util;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    ///A object representation of the ListProcedureCodeType entity.
    ///</summary>
    [ExcludeFromCodeCoverage]
    public class ListProcedureCodeTypeBase : EntityObject<ListProcedureCodeType> {
        
        private readonly ListProcedureRelation _ListProcedureProcedureCodeType;
        
        private readonly ListProcedureModifierRelation _ListProcedureModifierProcedureCodeType;

        ///<summary>
        ///Base Constructor.  Do not modify.
        ///</summary>
        public ListProcedureCodeTypeBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // Defaults are filled in only for newly created objects, never for rows loaded from
            // the database. The fill is done under the table's write lock so that no reader sees a
            // half-filled row.
            if (this.IsCreated) {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if ((this.Row["ProcedureCodeTypeUid"] == System.DBNull.Value)) {
                        // A new key is generated only if the creator did not supply one. A key
                        // passed to CreateObject is kept.
                        this.Row["ProcedureCodeTypeUid"] = System.Guid.NewGuid();
                    }
                    if ((this.Row["Inactive"] == System.DBNull.Value)) {
                        this.Row["Inactive"] = false;
                    }
                    if ((this.Row["LastModifiedDate"] == System.DBNull.Value)) {
                        // The timestamp is stored as UTC, and the LastModifiedDate getter converts
                        // it back to local time when it is read.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                    if ((this.Row["UserDefined"] == System.DBNull.Value)) {
                        // New records default to UserDefined = 1.
                        this.Row["UserDefined"] = 1;
                    }
                });
            }
            // The relation objects are built after the defaults are in place, so they see the
            // final key. Both rules are None, so key changes and deletes do not reach
            // ListProcedure or modifier rows.
            _ListProcedureProcedureCodeType = new ListProcedureRelation(this, "ListProcedureProcedureCodeType"
                , Rule.None, Rule.None);
            this.AddRelation("ListProcedureProcedureCodeType", EntityMap.GetRelationInfo("ListProcedureProcedureCodeType"), _ListProcedureProcedureCodeType);
            _ListProcedureModifierProcedureCodeType = new ListProcedureModifierRelation(this, "ListProcedureModifierProcedureCodeType"
                , Rule.None, Rule.None);
            this.AddRelation("ListProcedureModifierProcedureCodeType", EntityMap.GetRelationInfo("ListProcedureModifierProcedureCodeType"), _ListProcedureModifierProcedureCodeType);
        }

        public virtual System.Guid ProcedureCodeTypeUid {
            get {
                return this.GetRowValue<System.Guid>("ProcedureCodeTypeUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("ProcedureCodeTypeUid", value, true);
            }
        }
        
        public virtual string ExternalID {
            get {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set {
                this.SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        public virtual bool Inactive {
            get {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set {
                this.SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual string Name {
            get {
                return this.GetRowValue<string>("Name", true);
            }
            set {
                this.SetRowValue<string>("Name", value, true);
            }
        }

        public virtual string ANSICode {
            get {
                return this.GetRowValue<string>("ANSICode", false);
            }
            set {
                this.SetRowValue<string>("ANSICode", value, false);
            }
        }

        public virtual string Notes {
            get {
                return this.GetRowValue<string>("Notes", false);
            }
            set {
                this.SetRowValue<string>("Notes", value, false);
            }
        }
        
        public virtual System.Guid LastModifiedByUid {
            get {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        public virtual System.DateTime LastModifiedDate {
            get {
                System.DateTime val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through without conversion, so the "unset" value
                // survives a round trip. Any other value is stored as UTC and returned as local
                // time; for example, 14:00 UTC is returned as 09:00 on a machine running at UTC-5.
                if (val == DateTime.MinValue)
                    return val;
                else
                    return val.ToLocalTime();
            }
            set {
                // ToUniversalTime treats a value of Unspecified kind as local time. MinValue is
                // again skipped so that it is not shifted.
                System.DateTime val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                this.SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue? val : val.ToUniversalTime(), true);
            }
        }
        
        public virtual short UserDefined {
            get {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set {
                this.SetRowValue<short>("UserDefined", value, true);
            }
        }

        public ListProcedureRelation ListProcedureProcedureCodeType {
            get {
                return _ListProcedureProcedureCodeType;
            }
        }
        
        public ListProcedureModifierRelation ListProcedureModifierProcedureCodeType {
            get {
                return _ListProcedureModifierProcedureCodeType;
            }
        }

        ///<summary>
        ///Returns true if the value contained by the specified property is NULL.
        ///</summary>
        public override bool IsDBNullValue(string propName) {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                // The names are tested in sequence. A name that matches none of them returns false
                // instead of throwing.
                return (propName == "ProcedureCodeTypeUid") ? (this.Row["ProcedureCodeTypeUid"] == System.DBNull.Value) : ((propName == "ExternalID") ? (this.Row["ExternalID"] == System.DBNull.Value) : ((propName == "Inactive") ? (this.Row["Inactive"] == System.DBNull.Value) : ((propName == "Name") ? (this.Row["Name"] == System.DBNull.Value) : ((propName == "ANSICode") ? (this.Row["ANSICode"] == System.DBNull.Value) : ((propName == "Notes") ? (this.Row["Notes"] == System.DBNull.Value) : ((propName == "LastModifiedByUid") ? (this.Row["LastModifiedByUid"] == System.DBNull.Value) : ((propName == "LastModifiedDate") ? (this.Row["LastModifiedDate"] == System.DBNull.Value) : ((propName == "UserDefined") 
                            && (this.Row["UserDefined"] == System.DBNull.Value)))))))));
            });
        }
        
        ///<summary>
        ///Returns true if all required fields are populated.
        ///</summary>
        public override bool IsComplete {
            get {
                // Only these four fields are checked. LastModifiedDate and ANSICode do not affect
                // completeness.
                return ((((this.Row["ProcedureCodeTypeUid"] != System.DBNull.Value) 
                            && (this.Row["Inactive"] != System.DBNull.Value)) 
                            && (this.Row["Name"] != System.DBNull.Value)) 
                            && (this.Row["UserDefined"] != System.DBNull.Value));
            }
        }
        
        ///<summary>
        ///Returns the value of a property.
        ///</summary>
        ///<param name="propName">The name of the property.</param>
        public override object GetProperty(string propName) {
            // The Guid properties are returned directly with no DBNull check, unlike the others,
            // which map DBNull to null.
            if ((propName == "ProcedureCodeTypeUid")) {
                return this.ProcedureCodeTypeUid;
            }
            else if ((propName == "ExternalID")) {
                if ((this.Row["ExternalID"] == System.DBNull.Value)) {
                    return null;
                }
                return this.ExternalID;
            }
            else if ((propName == "Inactive")) {
                if ((this.Row["Inactive"] == System.DBNull.Value)) {
                    return null;
                }
                return this.Inactive;
            }
            else if ((propName == "Name")) {
                if ((this.Row["Name"] == System.DBNull.Value)) {
                    return null;
                }
                return this.Name;
            }
            else if ((propName == "ANSICode")) {
                if ((this.Row["ANSICode"] == System.DBNull.Value)) {
                    return null;
                }
                return this.ANSICode;
            }
            else if ((propName == "Notes")) {
                if ((this.Row["Notes"] == System.DBNull.Value)) {
                    return null;
                }
                return this.Notes;
            }
            else if ((propName == "LastModifiedByUid")) {
                // Like the key, LastModifiedByUid is not checked for DBNull before it is read.
                return this.LastModifiedByUid;
            }
            else if ((propName == "LastModifiedDate")) {
                if ((this.Row["LastModifiedDate"] == System.DBNull.Value)) {
                    return null;
                }
                return this.LastModifiedDate;
            }
            else if ((propName == "UserDefined")) {
                if ((this.Row["UserDefined"] == System.DBNull.Value)) {
                    return null;
                }
                return this.UserDefined;
            }
            else {
                return base.GetProperty(propName);
            }
        }
        
        ///<summary>
        ///Sets the value of a property.
        ///</summary>
        ///<param name="propName">The name of the property.</param>
        ///<param name="value">The new value of the specified property.</param>
        public override void SetProperty(string propName, object value) {
            if ((propName == "ProcedureCodeTypeUid")) {
                 // A null value becomes Guid.Empty rather than DBNull, so this column cannot be
                 // cleared to null through SetProperty.
                 this.ProcedureCodeTypeUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)))); 
            }
            else if ((propName == "ExternalID")) {
                if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ExternalID"] = System.DBNull.Value);
                 else this.ExternalID = ((string)(Convert.ChangeType(value, typeof(string)))); 
            }
            else if ((propName == "Inactive")) {
                if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);
                 else this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool)))); 
            }
            else if ((propName == "Name")) {
                if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Name"] = System.DBNull.Value);
                 else this.Name = ((string)(Convert.ChangeType(value, typeof(string)))); 
            }
            else if ((propName == "ANSICode")) {
                if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ANSICode"] = System.DBNull.Value);
                 else this.ANSICode = ((string)(Convert.ChangeType(value, typeof(string)))); 
            }
            else if ((propName == "Notes")) {
                if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Notes"] = System.DBNull.Value);
                 else this.Notes = ((string)(Convert.ChangeType(value, typeof(string)))); 
            }
            else if ((propName == "LastModifiedByUid")) {
                 this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)))); 
            }
            else if ((propName == "LastModifiedDate")) {
                if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
                else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            }
            else if ((propName == "UserDefined")) {
                if (value == null)
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = System.DBNull.Value);
                 else this.UserDefined = ((short)(Convert.ChangeType(value, typeof(short)))); 
            }
            else {
                base.SetProperty(propName, value);
            }
        }
    }

    /// <summary>
    ///A class representation of the ListProcedureCodeType entity that is contained on the "one" side of a relationship with the ListProcedureCodeType entity.
    ///</summary>
    [ExcludeFromCodeCoverage]
    public class ListProcedureCodeTypeRelation : ObjectRelationBase<ListProcedureCodeType> {
        
        ///<summary> 
        ///Base Constructor. Do not modify.
        ///</summary>
        public ListProcedureCodeTypeRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        ///<summary>
        ///Base Constructor. Do not modify.
        ///</summary>
        public ListProcedureCodeTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        ///<summary>
        ///Returns a EntityObjectList of related entities that are readonly
        ///</summary>
        public IEntityObjectList<ListProcedureCodeType> GetReadOnlyList() {
            // The result is a separate list that cannot be changed. Later changes to the relation
            // are not reflected in it.
            IEntityObjectList<ListProcedureCodeType> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureCodeType>();
            CopyToListAndMakeReadOnly( eol);
            return eol;
        }
        
        ///<summary>
        ///Returns a sorted EntityObjectList by the specified property name.
        ///</summary>
        public IEntityObjectList<ListProcedureCodeType> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListProcedureCodeType> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureCodeType>();
            // This sorts a copy of the related entities, so the order of the relation itself is
            // not changed.
            CopyToListAndSort(eol, propName, dir);
            return eol;
        }
        
        ///<summary>
        ///Returns a sorted EntityObjectList by the specified property names.
        ///</summary>
        public IEntityObjectList<ListProcedureCodeType> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListProcedureCodeType> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureCodeType>();
            CopyToListAndSort(eol, propertyNames, dir);
            return eol;
        }

        ///<summary>
        ///Returns a sorted EntityObjectList using the specified IComparer
        ///</summary>
        public IEntityObjectList<ListProcedureCodeType> GetSortedList(IComparer comparer) {
            IEntityObjectList<ListProcedureCodeType> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureCodeType>();
            CopyToListAndSort(eol, comparer);
            return eol;
        }
        
        ///<summary>
        ///Returns an EntityObjectList of entities based on the qualifier and parameters passed in.
        ///</summary>
        public IEntityObjectList<ListProcedureCodeType> Find(string qualifierFormat, params object[] parameters) {
            // The base result is cast to the typed list. It fails if the base returns a list of a
            // different type.
            return ((IEntityObjectList<ListProcedureCodeType>)(base.Find(qualifierFormat, parameters)));
        }
    }

    /// <summary>
    ///A class representation of the ListProcedureCodeType entity is in a ObjectFactoryTable fashion
    ///</summary>
    [ExcludeFromCodeCoverage]
    public class ListProcedureCodeTypeFactory : ObjectFactoryTable<ListProcedureCodeType> {
        
        ///<summary>
        ///Base Constructor. Do not modify.
        ///</summary>
        public ListProcedureCodeTypeFactory(ObjectContext context) : 
                base(context) {
        }
        
        ///<summary>
        ///Create a new instance of a ListProcedureCodeType.
        ///</summary>
        ///<param name="pkvalue">The pkvalue of the entity.</param>
        ///<returns>
        ///A new instance of ListProcedureCodeType.
        ///</returns>
        public ListProcedureCodeType CreateObject(System.Guid pkvalue) {
            // The key is wrapped in an array because the factory accepts composite keys. This
            // table has a single Guid key.
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        ///<summary>
        ///Replaces the current object with a new object loaded from the database.
        ///</summary>
        ///<param name="arg0">The pkvalue of the entity.</param>
        ///<returns>
        ///A new instance of ListProcedureCodeType.
        ///</returns>
        public ListProcedureCodeType ReplaceObject(System.Guid arg0) {
            // This reloads the object from the database and replaces the cached copy, discarding
            // any unsaved changes to it.
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        ///<summary>
        ///Find the cached ListProcedureCodeType.
        ///</summary>
        ///<param name="arg0">The specified ListProcedureCodeType to find.</param>
        ///<returns>
        ///Return the specified object. Null if not found.
        ///</returns>
        public ListProcedureCodeType FindObject(System.Guid arg0) {
            // This looks only in the cache and returns null if the key has not been loaded.
            return base.FindObject(new object[] {
                        arg0});
        }
        
        ///<summary>
        ///Search the cache for entities that match the specified Qualifier.
        ///</summary>
        ///<param name="q">A valid Qualifier object used to find the desired entities.</param>
        ///<returns>
        ///An EntityObjectList containing the results.
        ///</returns>
        public IEntityObjectList<ListProcedureCodeType> Find(Qualifier q) {
            return base.Find(q);
        }
        
        ///<summary>
        ///Search the cache for entities.
        ///</summary>
        ///<param name="qualifierFormat">A sql boolean expression used to find the desired entities.</param>
        ///<param name="parameters">The parameters used in the sql boolean expression.</param>
        ///<returns>
        ///An EntityObjectList containing the results.
        ///</returns>
        public IEntityObjectList<ListProcedureCodeType> Find(string qualifierFormat, params object[] parameters) {
            // The parameters are bound into the qualifier by Qualifier.Format rather than
            // concatenated into the text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Calls the specified <paramref name="sSPName"/> Stored Procedure to fetch a <see cref="IEntityObjectList{T}"/> object that contains matching entities.
        /// </summary>
        /// <param name="sSPName">Name of the s SP.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>IEntityObjectList{ListProcedureCodeType}.</returns>
        public IEntityObjectList<ListProcedureCodeType> FetchEntityList(string sSPName, params object[] args) {
            // The stored procedure must return rows of this entity type, or the cast fails.
            return ((IEntityObjectList<ListProcedureCodeType>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        ///<summary>
        ///Find all cached ListProcedureCodeType entities.
        ///</summary>
        ///<returns>
        /// A EntityObjectList of all cached ListProcedureCodeType entities.
        ///</returns>
        public IEntityObjectList<ListProcedureCodeType> FindAllObjects() {
            return ((IEntityObjectList<ListProcedureCodeType>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Calls the specified named stored proc to populate the entities with the result data.
        /// </summary>
        /// <param name="sSPName">The sSP name.</param>
        /// <param name="args">The args.</param>
        /// <returns>IEntityObjectList{ListProcedureCodeType}.</returns>
        public IEntityObjectList<ListProcedureCodeType> ReplaceEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<ListProcedureCodeType>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        ///<summary>
        ///Search the cache for entities.
        ///</summary>
        ///<param name="limit">The maximum number of entities to return.</param>
        ///<param name="qualifierFormat">A sql boolean expression used to find the desired entities.</param>
        ///<param name="parameters">The parameters used in the sql boolean expression.</param>
        ///<returns>
        ///An EntityObjectList containing the results.
        ///</returns>
        public IEntityObjectList<ListProcedureCodeType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // At most limit matching entities are returned.
            return ((IEntityObjectList<ListProcedureCodeType>)(base.FindWithLimit(limit, q)));
        }
    }
}
