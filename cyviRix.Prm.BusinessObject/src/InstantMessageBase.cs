namespace cyviRix.Prm.BusinessObject {

    using System;
    using System.Data;
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    using System.Collections.Specialized;
    using System.Collections;

    /// <summary>
    /// Class InstantMessageBase: Base EntityObject class to the InstantMessage entity.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class InstantMessageBase : EntityObject<InstantMessage>
    {


        /// <summary>
        /// Initializes a new instance of the <see cref="InstantMessageBase" /> class.
        /// </summary>
        /// <param name="aRow">A row.</param>
        /// <param name="aContext">A context.</param>
        public InstantMessageBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            // Defaults are filled only for a newly created row, never for one loaded from the
            // store. Each column is written only while it is still DBNull, so values the creator
            // already set, including a primary key from the PK initializer, are kept.
            if(this.IsCreated) {
                // The write lock is keyed by the table name, so writers to other rows of this
                // table in the same context wait for it. The reads elsewhere in this class use the
                // same key.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    if(Row["InstantMessageUid"] == DBNull.Value) {
                        // The primary key must be non-null before IsComplete can pass, and it must
                        // be unique for the Unique column constraint.
                        Row["InstantMessageUid"] = Guid.NewGuid();
                    }
                    if(Row["ConversationDate"] == DBNull.Value) {
                        // A new conversation is stamped with the creation moment in UTC, which
                        // matches the UTC storage convention the date properties expect.
                        Row["ConversationDate"] = DateTime.UtcNow;
                    }
                    if(Row["LastModifiedDate"] == DBNull.Value) {
                        // LastModifiedDate is required by IsRequired, so it must never be left
                        // null on insert even though IsComplete does not check it.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
             }



            // The relation is set up with update rule None and delete rule Cascade. Deleting this
            // message removes its MessageInstantMessage links, and a key change does not
            // propagate. The same rules appear in GetRelationInfos and WriteRelations, and all
            // three must stay in agreement.
            this._MessageInstantMessageInstantMessage = new MessageInstantMessageRelation(this, "MessageInstantMessageInstantMessage", Rule.None, Rule.Cascade);
            // The relation name is the lookup key into the entity map. It must match the key added
            // in GetRelationInfos exactly, or GetRelationInfo finds nothing.
            this.AddRelation<MessageInstantMessage>("MessageInstantMessageInstantMessage", this.EntityMap.GetRelationInfo("MessageInstantMessageInstantMessage"), this._MessageInstantMessageInstantMessage);

            // These two relations both point at UserPRM, one for each participant. Only the
            // foreign-key column differs between them.
            this.AddRelation("UserPrm1", this.EntityMap.GetRelationInfo("UserPrm1"));
            this.AddRelation("UserPrm2", this.EntityMap.GetRelationInfo("UserPrm2"));



        }
        
        #region Attributes
        /// <summary>
        /// Gets or sets the Instant Message Uid for this Instant Message.
        /// </summary>        
        public virtual System.Guid InstantMessageUid {
            get { return GetRowValue<System.Guid>("InstantMessageUid", false); }
            set { SetRowValue<System.Guid>("InstantMessageUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the Title/Description for this instant message.
        /// </summary>        
        public virtual string Name {
            get { return GetRowValue<string>("Name", false); }
            set { SetRowValue<string>("Name", value, false); }
        }

        /// <summary>
        /// Gets or sets the User Prm Uid 1 for this Instant Message.
        /// </summary>        
        public virtual System.Guid UserPrmUid1 {
            get { return GetRowValue<System.Guid>("UserPrmUid1", false); }
            set { SetRowValue<System.Guid>("UserPrmUid1", value, true); }
        }

        /// <summary>
        /// Gets or sets the User Prm Uid 2 for this Instant Message.
        /// </summary>        
        public virtual System.Guid UserPrmUid2 {
            get { return GetRowValue<System.Guid>("UserPrmUid2", false); }
            set { SetRowValue<System.Guid>("UserPrmUid2", value, true); }
        }

        /// <summary>
        /// Gets or sets the Conversation for this Instant Message.
        /// </summary>        
        public virtual string Conversation {
            get { return GetRowValue<string>("Conversation", true); }
            set { SetRowValue<string>("Conversation", value, true); }
        }

        /// <summary>
        /// Gets or sets the Conversation Date for this Instant Message.
        /// </summary>        
        public virtual System.DateTime ConversationDate {
            get { 
                // The row holds UTC. MinValue is kept as the "unset" marker and is never shifted;
                // calling ToLocalTime on it could move it past the range limit in zones west of
                // UTC.
                var dt = GetRowValue<System.DateTime>("ConversationDate", true);
                if(dt == DateTime.MinValue) {
                    return dt;
                }
                return dt.ToLocalTime(); 
            }
            set {
                var refValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue is stored as-is rather than converted, so the "no date" marker survives
                // the round trip and the getter returns it unchanged. Any other value goes to UTC
                // first, and a Local-kind value shifts by the machine's offset.
                SetRowValue<System.DateTime>("ConversationDate", (refValue == System.DateTime.MinValue ? refValue : refValue.ToUniversalTime()), true); 
            }
        }

        /// <summary>
        /// Gets or sets the Notes for this Instant Message.
        /// </summary>        
        public virtual string Notes {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        /// Gets or sets the External ID for this Instant Message.
        /// </summary>        
        public virtual System.String ExternalID {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }

        /// <summary>
        /// Gets or sets the Last Modified Date for this Instant Message.
        /// </summary>        
        public virtual System.DateTime LastModifiedDate {
            get { 
                // The stored value is UTC and the local time is returned. MinValue passes through
                // unchanged so callers can still detect "unset" by comparing with
                // DateTime.MinValue.
                var dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if(dt == DateTime.MinValue) {
                    return dt;
                }
                return dt.ToLocalTime(); 
            }
            set {
                var refValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // The setter mirrors the ConversationDate setter. MinValue is kept, and anything
                // else is stored in UTC.
                SetRowValue<System.DateTime>("LastModifiedDate", (refValue == System.DateTime.MinValue ? refValue : refValue.ToUniversalTime()), true); 
            }
        }

        /// <summary>
        /// Gets or sets the Last Modified By Uid for this Instant Message.
        /// </summary>        
        public virtual System.Guid LastModifiedByUid {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        #endregion
        #region Relations
        
        /// <summary>
        /// Gets or sets the UserPrm1 for this Instant Message.
        /// </summary>  
        public virtual UserPRM UserPrm1 {
            get { 
                // Only the key read is taken under the read lock. The related-object lookup runs
                // after the lock is released.
                var id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserPrmUid1"]);
                // DBNull means no participant is set, and null is returned. Guid.Empty is not
                // DBNull, so it still goes to the lookup.
                if (id != DBNull.Value)
                    return (UserPRM)GetRelatedObject("UserPRM", id);
                return null;
            }
            set {
                SetRelatedObject(value, "UserPrmUid1", "PersonUid");
            }
        }

        /// <summary>
        /// Gets or sets the UserPrm1Preferred for this Instant Message.
        /// </summary>  
        public virtual UserPRM UserPrm1Preferred {
            get { 
                // Unlike UserPrm1, the whole lookup runs inside the read lock, and it may query
                // the store when the user is not already in the context.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var id2 = Row["UserPrmUid1"];
                    if (id2 != DBNull.Value) 
                        return Context.GetObjectFromTable<UserPRM>(id2, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "UserPrmUid1", "PersonUid");
            }
        }
        
        /// <summary>
        /// Gets or sets the UserPrm2 for this Instant Message.
        /// </summary>  
        public virtual UserPRM UserPrm2 {
            get { 
                var id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserPrmUid2"]);
                if (id != DBNull.Value)
                    return (UserPRM)GetRelatedObject("UserPRM", id);
                return null;
            }
            set {
                SetRelatedObject(value, "UserPrmUid2", "PersonUid");
            }
        }

        /// <summary>
        /// Gets or sets the UserPrm2Preferred for this Instant Message.
        /// </summary>  
        public virtual UserPRM UserPrm2Preferred {
            get { 
                // This is the same pattern as UserPrm1Preferred. It may hit the database while the
                // read lock on this table is held.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    var id2 = Row["UserPrmUid2"];
                    if (id2 != DBNull.Value) 
                        return Context.GetObjectFromTable<UserPRM>(id2, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set {
                SetRelatedObject(value, "UserPrmUid2", "PersonUid");
            }
        }
        #endregion

        private readonly MessageInstantMessageRelation _MessageInstantMessageInstantMessage;


        /// <summary>
        /// Gets the MessageInstantMessageInstantMessage relation for this Instant Message.
        /// </summary>
        public MessageInstantMessageRelation MessageInstantMessageInstantMessage {
            get { return this._MessageInstantMessageInstantMessage; }
        }

        /// <summary>
        /// Checks if a property is marked as IsDBNull in this Instant Message instance.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns><c>true</c> if IsDBNull; otherwise, <c>false</c>.</returns>
        public override bool IsDBNullValue(string propName) {
            // The ternary chain maps each known column to a DBNull test on the row. Any other
            // name, including relation names, yields false rather than throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName == "InstantMessageUid" ? Row["InstantMessageUid"] == System.DBNull.Value : 
                propName == "Name" ? Row["Name"] == System.DBNull.Value : 
                propName == "UserPrmUid1" ? Row["UserPrmUid1"] == System.DBNull.Value : 
                propName == "UserPrmUid2" ? Row["UserPrmUid2"] == System.DBNull.Value : 
                propName == "Conversation" ? Row["Conversation"] == System.DBNull.Value : 
                propName == "ConversationDate" ? Row["ConversationDate"] == System.DBNull.Value : 
                propName == "Notes" ? Row["Notes"] == System.DBNull.Value : 
                propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value : 
                propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value : 
                propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value : 
                false);
        }

        /// <summary>
        /// Gets a value indicating whether this instance has values for all required fields.
        /// </summary>
        /// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
        public override bool IsComplete {
            get {
                // The required fields here are the key, both participants, the text and the date.
                // LastModifiedDate is required by IsRequired but is not checked here. The row is
                // read without the entity lock.
                return  Row["InstantMessageUid"] != System.DBNull.Value &&
                        Row["UserPrmUid1"] != System.DBNull.Value &&
                        Row["UserPrmUid2"] != System.DBNull.Value &&
                        Row["Conversation"] != System.DBNull.Value &&
                        Row["ConversationDate"] != System.DBNull.Value;
            }
        }

        /// <summary>
        /// Get the value of property.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <returns>the property object</returns>
        public override object GetProperty(string propName) {
            switch(propName) {
                    
                // The Guid columns go straight to the typed getter. The getter's result for a
                // DBNull row is decided by GetRowValue, so null is not guaranteed here.
                case "InstantMessageUid" : return this.InstantMessageUid;
                // A null column returns null instead of calling the typed getter, so callers can
                // tell "unset" apart from a default value.
                case "Name" : return Row["Name"] == DBNull.Value ? null : this.Name;
                case "UserPrmUid1" : return this.UserPrmUid1;
                case "UserPrmUid2" : return this.UserPrmUid2;
                case "Conversation" : return Row["Conversation"] == DBNull.Value ? null : this.Conversation;
                // The boxed DateTime is local time, from the getter. A DBNull column gives null,
                // and a MinValue column gives MinValue.
                case "ConversationDate" : return Row["ConversationDate"] == DBNull.Value ? null : (object)this.ConversationDate;
                case "Notes" : return Row["Notes"] == DBNull.Value ? null : this.Notes;
                case "ExternalID" : return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
                case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid" : return this.LastModifiedByUid;
                // The relation names are served here, but IsDBNullValue answers false for them.
                case "UserPrm1" : return this.UserPrm1;
                case "UserPrm2" : return this.UserPrm2;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Set the value of property.
        /// </summary>
        /// <param name="propName">the property name</param>
        /// <param name="value">the value</param>
        public override void SetProperty(string propName, object value) {
            switch(propName) {
                    
                case "InstantMessageUid" : 
                    // A null value becomes Guid.Empty instead of DBNull, so a key is always
                    // written. Convert.ChangeType only passes a value that is already a Guid.
                    this.InstantMessageUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                break;
                case "Name" :
                    // For nullable text columns, null writes DBNull straight to the row under the
                    // write lock and bypasses the typed setter.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
                    else    
                        this.Name = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "UserPrmUid1" : 
                    // A null participant is stored as Guid.Empty, not DBNull, so IsComplete still
                    // counts it as set.
                    this.UserPrmUid1 = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                break;
                case "UserPrmUid2" : 
                    this.UserPrmUid2 = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                break;
                case "Conversation" :
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Conversation"] = System.DBNull.Value);
                    else    
                        this.Conversation = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "ConversationDate" :
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ConversationDate"] = System.DBNull.Value);
                    else    
                        this.ConversationDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                break;
                case "Notes" :
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
                    else    
                        this.Notes = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "ExternalID" :
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
                    else    
                        this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
                break;
                case "LastModifiedDate" :
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
                    else    
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                break;
                case "LastModifiedByUid" : 
                    // The null-to-Guid.Empty mapping is the same as for the other Guid columns,
                    // even though this column allows DBNull in the schema.
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                break;
                                    
                default:
                    // Names not listed here are passed to the base class, which handles anything
                    // beyond the mapped columns.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        
    }

    /// <summary>
    /// Class InstantMessageRelation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class InstantMessageRelation : ObjectRelationBase<InstantMessage>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstantMessageRelation" /> class.
        /// </summary>
        /// <param name="eo">The eo.</param>
        /// <param name="aRelation">A relation.</param>
        public InstantMessageRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstantMessageRelation" /> class.
        /// </summary>
        /// <param name="eo">The eo.</param>
        /// <param name="aRelation">A relation.</param>
        /// <param name="updateRule">The update rule.</param>
        /// <param name="deleteRule">The delete rule.</param>
        public InstantMessageRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
        }


        /// <summary>
        /// Gets a readonly list of InstantMessage.
        /// </summary>
        /// <returns>IEntityObjectList{InstantMessage}.</returns>
        public IEntityObjectList<InstantMessage> GetReadOnlyList() {
            // The list is filled from the relation and then locked against changes. Adding to it
            // or removing from it is not meant to change the relation.
            IEntityObjectList<InstantMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<InstantMessage>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns a sorted typed list of InstantMessage.
        /// </summary>
        /// <returns>IEntityObjectList{InstantMessage}.</returns>
        public IEntityObjectList<InstantMessage> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<InstantMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<InstantMessage>();
            // The sort runs on a copy, so the relation's own order is left as it was.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted typed list of InstantMessage.
        /// </summary>
        /// <returns>IEntityObjectList{InstantMessage}.</returns>
        public IEntityObjectList<InstantMessage> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<InstantMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<InstantMessage>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted typed list of InstantMessage.
        /// </summary>
        /// <returns>IEntityObjectList{InstantMessage}.</returns>
        public IEntityObjectList<InstantMessage> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<InstantMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<InstantMessage>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Finds a subset of objects in this relation based on the supplied qualifier.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">sql arguments</param>
        /// <returns>IEntityObjectList&lt;InstantMessage&gt;.</returns>
        public IEntityObjectList<InstantMessage> Find(string qualifierFormat, params object[] parameters) {
            // The base result is cast to the typed list, which holds as long as the entity map
            // creates EntityObjectList of InstantMessage.
            return (IEntityObjectList<InstantMessage>)base.Find(qualifierFormat, parameters);
        }




    }



    /// <summary>
    /// Class InstantMessageFactory.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class InstantMessageFactory : ObjectFactoryTable<InstantMessage> {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstantMessageFactory" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public InstantMessageFactory(ObjectContext context):base(context) {
        }

        /// <summary>
        /// Creates the object and add to context.  If the object already exists, the properties are cleared and re-initialized.
        /// </summary>
        /// <param name="pkvalue">1: Instant Message Uid 
        /// </param>
        /// <returns>InstantMessage instance.</returns>
        public InstantMessage CreateObject(Guid pkvalue) {
            // The key is wrapped in a one-element array because the table has a single primary-key
            // column. A second key column would change this shape.
            return base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Gets InstantMessage for given row.  If no row found, calls Create Object instead.
        /// </summary>
        /// <param name="arg0">1: Instant Message Uid 
        /// </param>
        /// <returns>InstantMessage instance.</returns>
        public InstantMessage ReplaceObject(Guid arg0) {
            // The method is named ReplaceObject but it calls ReloadObject on the base class.
            return base.ReloadObject(new object[]{arg0});
        }
        
        /// <summary>
        /// Finds the object for given key and returns null if object not found.  Uses the following Primary Key(s):
        /// </summary>
        /// <param name="arg0">1: Instant Message Uid </param> <returns>InstantMessage instance, or null if not found.</returns>
        public new InstantMessage FindObject(Guid arg0) {
            return base.FindObject(new object[]{arg0});
        }

        /// <summary>
        /// Finds a subset of InstantMessage in this table by the given qualifier.
        /// </summary>
        /// <param name="q">qualifier.</param>
        /// <returns>IEntityObject subset.</returns>
        public new IEntityObjectList<InstantMessage> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Finds a subset of InstantMessage in this table by the given raw sql format string and arguments.
        /// </summary>
        /// <param name="qualifierFormat">qualifier expression format.</param>
        /// <param name="parameters">Objects</param>
        /// <returns>IEntityObject subset.</returns>
        public IEntityObjectList<InstantMessage> Find(string qualifierFormat, params object[] parameters) {
            // The format string and its arguments are combined by Qualifier.Format, so values
            // should go in parameters rather than be pasted into the format text.
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList < InstantMessage >) base.Find(q);
        }


        /// <summary>
        /// Method to fetch data with stored procedures.
        /// </summary>
        /// <param name="sSPName">The s sp name.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The EntityObjectList.</returns>
        public IEntityObjectList<InstantMessage> FetchEntityList(string sSPName, params object[] args) {
            // The stored procedure's result set is read as InstantMessage rows, so its columns
            // must match the Columns array.
            return (IEntityObjectList<InstantMessage>)base.FindStoredProcedure( sSPName, args);
        }

        /// <summary>
        /// Fetches all objects in this table.
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<InstantMessage> FindAllObjects() {
            return (IEntityObjectList<InstantMessage>)base.FindAllObjects();
        }

        /// <summary>
        /// Replaces object exist into database.
        /// </summary>
        /// <param name="sSPName">The s sp name.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The EntityObjectList.</returns>
        public IEntityObjectList<InstantMessage> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<InstantMessage>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds a subset of InstantMessage in this table by the given raw sql format string and arguments.
        /// </summary>
        /// <param name="limit">The limit.</param>
        /// <param name="qualifierFormat">qualifier expression format.</param>
        /// <param name="parameters">Objects</param>
        /// <returns>IEntityObject limited subset.</returns>
        public IEntityObjectList<InstantMessage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // This uses the same qualifier building as Find, with the number of rows returned
            // capped at limit.
            return (IEntityObjectList < InstantMessage >) base.FindWithLimit(limit, q);
        }


    }

    /// <summary>
    /// Class InstantMessageMap.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class InstantMessageMap : EntityMap {
        /// <summary>
        /// Create an entity list under this object context to hold objects of InstantMessage.
        /// </summary>
        /// <param name="list">List of objects to put into the entity list.</param>
        /// <returns>Created entity list.</returns>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            
            EntityObjectList<InstantMessage> entitylist = new Neo.Framework.EntityObjectList<InstantMessage>();
            // A null input gives an empty list rather than an exception.
            if (list != null)
                entitylist.AddRange(list);
            
            return entitylist;
        }

        /// <summary>
        /// Gets the type of the object this Entity Map represents.
        /// </summary>
        /// <value>The type of the object.</value>
        public override Type ObjectType { get { return typeof(InstantMessage); } }
        /// <summary>
        /// Gets the type of the object list this Entity Map represents.
        /// </summary>
        /// <value>The type of the object list.</value>
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<InstantMessage>); } }

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <value>The name of the table.</value>
        public override string TableName { get { return "InstantMessage"; } }
        /// <summary>
        /// This single key column must agree with the PrimaryKey set in WriteBasicSchema and with
        /// the array built in the factory methods.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"InstantMessageUid"};
        /// <summary>
        /// Gets the primary key columns.
        /// </summary>
        /// <value>The primary key columns.</value>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }


        /// <summary>
        /// Columns and attributes list the same names in the same order, and HasColumn searches
        /// this array.
        /// </summary>
        private static readonly string[] columns = new string[]{"InstantMessageUid", "Name", "UserPrmUid1", "UserPrmUid2", "Conversation", "ConversationDate", "Notes", "ExternalID", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// Gets the columns of this table.
        /// </summary>
        /// <value>The columns.</value>
        public override string[] Columns { get { return columns; } }


        private static readonly string[] attributes = new string[]{"InstantMessageUid", "Name", "UserPrmUid1", "UserPrmUid2", "Conversation", "ConversationDate", "Notes", "ExternalID", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// Gets the attributes.
        /// </summary>
        /// <value>The attributes.</value>
         public override string[] Attributes { get { return attributes; } }


        /// <summary>
        /// The relation names here must match the keys in GetRelationInfos and the names used in
        /// the constructor.
        /// </summary>
        private static readonly string[] relations = new string[]{"UserPrm1", "UserPrm2", "MessageInstantMessageInstantMessage"};
         /// <summary>
        /// Gets the relations.
        /// </summary>
        /// <value>The relations.</value>
        public override string[] Relations { get { return relations; } }
        
        
        /// <summary>
        /// No unique indexes are declared, so GetUniqueIndexColumns returns null for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        /// <summary>
        /// Gets the unique indexes.
        /// </summary>
        /// <value>The unique indexes.</value>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Gets the unique index column names, seperated by comma (if there is more than one colum in the index).
        /// </summary>
        /// <param name="uniqueIndex">Name of the unique index.</param>
        /// <returns>System.String.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Gets the large properties.
        /// </summary>
        /// <value>The large properties.</value>
        public override string[] LargeProperties { get { return largeProperties; } }

        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// Gets the class maps.
        /// </summary>
        /// <value>The class maps.</value>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }


        /// <summary>
        /// Gets a value indicating whether this instance is a view.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a view; otherwise, <c>false</c>.
        /// </value>
        public override bool IsView { get { return false; } }
        
        /// <summary>
        /// Gets a value indicating whether this instance is a UDFview.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a UDF view; otherwise, <c>false</c>.
        /// </value>
        public override bool IsUDFView { get { return false; } }
        
        /// <summary>
        /// Gets a value indicating whether [custom update command].
        /// </summary>
        /// <value>
        /// <c>true</c> if [custom update command]; otherwise, <c>false</c>.
        /// </value>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary>
        /// Gets a value indicating whether [custom insert command].
        /// </summary>
        /// <value>
        /// <c>true</c> if [custom insert command]; otherwise, <c>false</c>.
        /// </value>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary>
        /// Gets a value indicating whether [custom delete command].
        /// </summary>
        /// <value>
        /// <c>true</c> if [custom delete command]; otherwise, <c>false</c>.
        /// </value>
        public override bool CustomDeleteCommand { get { return false; } }
        
        /// <summary>
        /// Gets the database suffix.
        /// </summary>
        /// <value>The database suffix.</value>
        public override string DatabaseSuffix { get { return ""; } }


        /// <summary>
        /// Gets the class map column.
        /// </summary>
        /// <value>The class map column.</value>
        public override string ClassMapColumn { get { return null; } }

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Gets a dictionary of extended properties for this Entity Map.
        /// </summary>
        /// <value>The extended properties.</value>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Gets the relation infos.  RelationInfo contains the information to be able to construct a ObjectRelation.  RelationInfo is singleton
        /// per relation per context so the same list is returned for multiple calls.
        /// </summary>
        /// <returns>The relation info.</returns>
        protected override System.Collections.IDictionary GetRelationInfos() {
            // The capacity of 3 equals the number of relations added below.
            System.Collections.IDictionary dictionary = new System.Collections.Hashtable(3);

            dictionary.Add( "UserPrm1", new RelationInfo(this.Factory, typeof(UserPRM), typeof(InstantMessage), "PersonUid", "UserPrmUid1"));
            dictionary.Add( "UserPrm2", new RelationInfo(this.Factory, typeof(UserPRM), typeof(InstantMessage), "PersonUid", "UserPrmUid2"));
            // InstantMessage is the parent here. The Cascade delete rule matches the constructor
            // and WriteRelations.
            dictionary.Add( "MessageInstantMessageInstantMessage", new RelationInfo(this.Factory, typeof(InstantMessage), typeof(MessageInstantMessage), "InstantMessageUid", "InstantMessageUid", Rule.None, Rule.Cascade));

            return dictionary;
        }

        /// <summary>
        /// Gets the primary key generator.
        /// </summary>
        /// <returns>The primary key initializer.</returns>
        public override IPkInitializer GetPkInitializer() {
            // New keys are fresh Guids. The constructor only fills the key when it is still
            // DBNull, so a key given here is not overwritten.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes the basic schema.  Use WriteDataColumn to have column name mapping take effect.
        /// </summary>
        /// <param name="table">The table passed in are based on the schema and are passed in from base.InitTableSchema.</param>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn dc = null;
            dc = table.Columns.Add("InstantMessageUid", typeof(System.Guid));
            // Unique plus the PrimaryKey below keeps two rows in one DataSet from sharing a key.
            dc.Unique = true;
            dc = table.Columns.Add("Name", typeof(System.String));
// Only Name, Notes, ExternalID and LastModifiedByUid set AllowDBNull explicitly. The other columns
// keep the DataColumn default, which also allows null, so required fields are checked by
// IsComplete and IsRequired rather than by the table.
dc.AllowDBNull = true;
            dc = table.Columns.Add("UserPrmUid1", typeof(System.Guid));
            dc = table.Columns.Add("UserPrmUid2", typeof(System.Guid));
            dc = table.Columns.Add("Conversation", typeof(System.String));
            dc = table.Columns.Add("ConversationDate", typeof(System.DateTime));
            dc = table.Columns.Add("Notes", typeof(System.String));
dc.AllowDBNull = true;
            dc = table.Columns.Add("ExternalID", typeof(System.String));
dc.AllowDBNull = true;
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
dc.AllowDBNull = true;
            table.PrimaryKey = new System.Data.DataColumn[]{ table.Columns["InstantMessageUid"] };
        }

        /// <summary>
        /// Writes the data's table relations.
        /// </summary>
        /// <param name="table">The table.</param>
        protected override void WriteRelations(DataTable table) {
            DataRelation rel;
            // Each relation is added only once per DataSet, and only when the parent table is
            // already loaded. A missing table is skipped rather than raising an error.
            if(table.DataSet.Relations["UserPRM*InstantMessage.UserPrmUid1"] == null && table.DataSet.Tables.Contains("UserPRM") ) {
                rel = table.DataSet.Relations.Add("UserPRM*InstantMessage.UserPrmUid1", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["InstantMessage"].Columns["UserPrmUid1"]);
                // Update and delete rules of None mean that removing a user row does not touch
                // conversations that still point at it.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["UserPRM*InstantMessage.UserPrmUid2"] == null && table.DataSet.Tables.Contains("UserPRM") ) {
                rel = table.DataSet.Relations.Add("UserPRM*InstantMessage.UserPrmUid2", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["InstantMessage"].Columns["UserPrmUid2"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["InstantMessage*MessageInstantMessage.InstantMessageUid"] == null && table.DataSet.Tables.Contains("MessageInstantMessage") ) {
                rel = table.DataSet.Relations.Add("InstantMessage*MessageInstantMessage.InstantMessageUid", table.DataSet.Tables["InstantMessage"].Columns["InstantMessageUid"], table.DataSet.Tables["MessageInstantMessage"].Columns["InstantMessageUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting an InstantMessage row removes its MessageInstantMessage child rows from
                // the DataSet.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }


        /// <summary>
        /// Checks if this object has the column corresponding to the property name.
        /// </summary>
        /// <param name="propName">the property name to check</param>
        /// <returns>true or false</returns>
        public override bool HasColumn(string propName) {
            // This is a linear, case-sensitive scan over the ten column names.
            foreach(string s in columns) {
                if(s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the property is mandatory field.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns><c>true</c> if required; otherwise, <c>false</c>.</returns>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "InstantMessageUid" : return true;
                case "UserPrmUid1" : return true;
                case "UserPrmUid2" : return true;
                case "Conversation" : return true;
                case "ConversationDate" : return true;
                // LastModifiedDate is required here, although IsComplete does not check it.
                case "LastModifiedDate" : return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets whether a property is a hidden property.
        /// </summary>
        /// <param name="propName">Name of property</param>
        /// <returns>true if it is; otherwise, false.</returns>
        public override bool IsHidden(string propName) {
            switch (propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true if this property is a large property.
        /// </summary>
        /// <param name="propName">Name of property.</param>
        /// <returns>true or false.</returns>
        public override bool IsLargeProperty(string propName) {
            switch (propName) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the maximum length of the given property.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Max length or -1 if undefined.</returns>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                // Name is limited to 255 characters and ExternalID to 25. Other columns report -1,
                // meaning no limit is defined.
                case "Name" : return 255;
                case "ExternalID" : return 25;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the scale of the given property.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Scale or -1 if undefined.</returns>
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the precision of the given property.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Precision or -1 if undefined.</returns>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns the datetime behavior of the given property.  Use this to determine how datetime fields are stored by the database engine.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Datetime behavior or DateTimeBehavior.None if not a datetime column.</returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "ConversationDate" : return DateTimeBehavior.None;
                case "LastModifiedDate" : return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Gets the native property type.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>The native database type for a given property.</returns>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "InstantMessageUid" : return "UNIQUEIDENTIFIER";
                case "Name" : return "VARCHAR";
                case "UserPrmUid1" : return "UNIQUEIDENTIFIER";
                case "UserPrmUid2" : return "UNIQUEIDENTIFIER";
                case "Conversation" : return "TEXT";
                case "ConversationDate" : return "DATETIME";
                case "Notes" : return "TEXT";
                case "ExternalID" : return "VARCHAR";
                case "LastModifiedDate" : return "DATETIME";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
            default:
                    // An unknown name throws here, whereas GetPropertyType defers to the base
                    // class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets the type of the given property.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>The object type of the property.</returns>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "InstantMessageUid" : return typeof(System.Guid);
                case "Name" : return typeof(System.String);
                case "UserPrmUid1" : return typeof(System.Guid);
                case "UserPrmUid2" : return typeof(System.Guid);
                case "Conversation" : return typeof(System.String);
                case "ConversationDate" : return typeof(System.DateTime);
                case "Notes" : return typeof(System.String);
                case "ExternalID" : return typeof(System.String);
                case "LastModifiedDate" : return typeof(System.DateTime);
                case "LastModifiedByUid" : return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Gets the relation info corresponding to this relationName.
        /// </summary>
        /// <param name="propName">Name of the relation.</param>
        /// <returns>RelationInfo.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // Only the two participant key columns map to a relation, and every other property
            // returns null.
            if(propName == "UserPrmUid1") {
                return new RelationInfo(this.Factory, typeof(UserPRM), typeof(InstantMessage), "PersonUid", "UserPrmUid1");
            }
            if(propName == "UserPrmUid2") {
                return new RelationInfo(this.Factory, typeof(UserPRM), typeof(InstantMessage), "PersonUid", "UserPrmUid2");
            }
            return null;
        }

        /// <summary>
        /// Gets the name of the XML root element.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>XML root element name.</returns>
        public override string GetXmlPropertyRootName(string propName) {
            // This entity has no XML-typed properties, so every name throws.
            throw new ApplicationException("Unable to find property " + propName);
        }



    }

}
