namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable 1591
    
    /// <summary>
    /// This class contains base functionality and extendable methods for MessageUncomplete.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageUncompleteBase : Neo.Framework.EntityObject<MessageUncomplete>
    {
        /// <summary>
        /// Constructor that initialized all fields and sets relations.\nDon't use this method, instead, use ObjectContext.CreateObject<MessageUncomplete>().       
        /// </summary>
        public MessageUncompleteBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
        
        // This runs only for newly created objects. It fills in LastModifiedDate with the current
        // UTC time when it is unset, so the required, non-null column is satisfied before the
        // first save. The write lock serialises access to the shared row.
        if (IsCreated)
        {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {

                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        Row["LastModifiedDate"] = System.DateTime.UtcNow; 
                });
        }
            // Message and MessageUncomplete share MessageUid. The object-level relation cascades
            // both update and delete, matching MessageUncompleteMap.
            AddRelation("Message", EntityMap.GetRelationInfo("Message"), new Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.Message>(this, "Message", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            // The relation to the filtering view never propagates changes in either direction.
            AddRelation("ViewMessageFilter", EntityMap.GetRelationInfo("ViewMessageFilter"), new Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.ViewMessageFilter>(this, "ViewMessageFilter", System.Data.Rule.None, System.Data.Rule.None));
        }

    
    /// <summary>
    /// Get the MessageUidproperty.
    /// Unique identifier that is never duplicated by any other record. 
    /// </summary>
    
        public virtual System.Guid MessageUid
        {
            get { return GetRowValue<System.Guid>("MessageUid", false); }
            set { SetRowValue<System.Guid>("MessageUid", value, true); }
        }
    
    /// <summary>
    /// Get the LastModifiedDateproperty.
    /// The date this record was last modified 
    /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // The row holds UTC and the getter returns local time. DateTime.MinValue passes
            // through unconverted, so an unset value stays MinValue instead of being shifted by
            // the time-zone offset.
            get { System.DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true); return date == System.DateTime.MinValue ? date : date.ToLocalTime(); }
            // The setter converts local time back to UTC before storing it. For example, at UTC+2,
            // a local time of 12:00 is stored as 10:00, while MinValue is stored unchanged.
            set { System.DateTime date = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", date == System.DateTime.MinValue ? date : date.ToUniversalTime(), true); }
        }
    
    /// <summary>
    /// Get the LastModifiedByUidproperty.
    /// The unique identifier of the user that last modified this record 
    /// </summary>
    
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

    /// <summary>
    /// Get the Message relation.    
    /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Message Message
        {
            get 
            { 
                object obj;
                // The key is read under the read lock, but the related object is resolved outside
                // it through the relation cache.
                obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    { return Row["MessageUid"]; });
            
                if (obj != System.DBNull.Value) 
                    return (cyviRix.Prm.BusinessObject.Message)GetRelatedObject("Message", obj); 
                else 
                    return null; 
            }
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }

    /// <summary>
    /// Get the Message relation.    
    /// </summary>
        public virtual cyviRix.Prm.BusinessObject.Message MessagePreferred
        {
            // This resolves the Message directly from the context's table by key, inside the read
            // lock, instead of going through the relation. A DBNull key yields null.
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                { 
                    object value = Row["MessageUid"];
                    if (value != System.DBNull.Value)
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Message>(value); 
                    else 
                        return null; 
                });
            }
            // Every relation setter writes the related object's MessageUid into this row's
            // MessageUid, so assigning a relation changes this object's primary key.
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }

    /// <summary>
    /// Get the ViewMessageFilter relation.    
    /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ViewMessageFilter ViewMessageFilter
        {
            get 
            { 
                object obj;
                obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                    { return Row["MessageUid"]; });
            
                if (obj != System.DBNull.Value) 
                    return (cyviRix.Prm.BusinessObject.ViewMessageFilter)GetRelatedObject("ViewMessageFilter", obj); 
                else 
                    return null; 
            }
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }

    /// <summary>
    /// Get the ViewMessageFilter relation.    
    /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ViewMessageFilter ViewMessageFilterPreferred
        {
            get 
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                { 
                    object value = Row["MessageUid"];
                    if (value != System.DBNull.Value)
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ViewMessageFilter>(value); 
                    else 
                        return null; 
                });
            }
            set { SetRelatedObject(value, "MessageUid", "MessageUid"); }
        }
            

        /// <inheritdoc />
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    switch (propName)
                    {
                        case "MessageUid": return Row["MessageUid"] == System.DBNull.Value;
                        case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
                        case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
                        default: return false;
                    }
                });
        }

        /// <inheritdoc />
        public override bool IsComplete
        {
            get
            {
                // The object counts as complete once its key is set. This check runs without
                // taking the lock.
                return !(Row["MessageUid"] == System.DBNull.Value);
            }
        }

        /// <inheritdoc />
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "MessageUid": return this.MessageUid;
                // A DBNull LastModifiedDate is returned as null rather than as MinValue, so
                // callers can tell "unset" apart from a real date.
                case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "Message": return this.Message;
                case "ViewMessageFilter": return this.ViewMessageFilter;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <inheritdoc />
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // A null value becomes Guid.Empty, not DBNull.
                case "MessageUid": this.MessageUid = (System.Guid)System.Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid)); break;
                // A null value writes DBNull directly under the write lock. The property setter converts the
                // value to UTC and handles DateTime.MinValue (the unset marker) itself, so it is not converted
                // here.
                case "LastModifiedDate": if (value != null) this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); else Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { object ret = System.DBNull.Value; Row["LastModifiedDate"] = System.DBNull.Value; return ret; }); break;
                case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType((value != null) ? value : System.Guid.Empty, typeof(System.Guid)); break;
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }        
    }

    /// <summary>
    /// This type is used by the relation collections for a simpler API.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageUncompleteRelation : Neo.Framework.ObjectRelationBase<MessageUncomplete>
    {
        public MessageUncompleteRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        public MessageUncompleteRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Get a list from related objects.
        /// </summary>
        /// <returns></returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> GetReadOnlyList()
        {
            // This returns a new list that is read-only, so changes made through it never reach
            // the relation.
            Neo.Core.IEntityObjectList<MessageUncomplete> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageUncomplete>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Copy all related objects to a list and sort the content.
        /// </summary>
        /// <param name="propName">Property name to use when sorting the collection.</param>
        /// <param name="dir">Sort direction.</param>
        /// <returns></returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<MessageUncomplete> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageUncomplete>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Copy all related objects to a list and sort the content.
        /// </summary>
        /// <param name="propertyNames">An string array with property sorting order.</param>
        /// <param name="dir">Sort direction.</param>
        /// <returns></returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<MessageUncomplete> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageUncomplete>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Copy all related objects to a list and sort the content.
        /// </summary>
        /// <param name="comparer">A custom comparer.</param>
        /// <returns></returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<MessageUncomplete> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageUncomplete>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Find a list of related objects.
        /// </summary>
        /// <param name="qualifierFormat">A string to use as where-clause.</param>
        /// <param name="parameters">Parameters required by qulifierFormat.</param>
        /// <returns></returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier is applied by the base relation and the result is cast to the typed
            // list.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.MessageUncomplete>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// FinderObject that makes it possible to do typed lookups.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageUncompleteFactory : Neo.Framework.ObjectFactoryTable<cyviRix.Prm.BusinessObject.MessageUncomplete>
    {
        /// <inheritdoc />
        public MessageUncompleteFactory(Neo.Core.ObjectContext context) : base(context) { }
    
        /// <summary>
        /// Create or get an existing uncomplete object.
        /// </summary>
        /// <param name="pkvalue">The key uniquely identifying the uncomplete object.</param>
        public cyviRix.Prm.BusinessObject.MessageUncomplete CreateObject(System.Guid pkvalue)
        {
            // This returns the existing object for the key if one is present, and otherwise
            // creates a new one.
            return CreateObject(new object [] { pkvalue } );
        }

        /// <summary>
        /// Replace an existing complete object if exists.
        /// </summary>
        /// <param name="arg0">MessageUid</param>
        public cyviRix.Prm.BusinessObject.MessageUncomplete ReplaceObject(System.Guid arg0)
        {
            // This reloads the object with this key from the database, replacing the copy held in
            // memory.
            return ReloadObject(new object [] { arg0 } );
        }
        
        /// <summary>
        /// Find a complete object by PK.
        /// </summary>
        /// <param name="arg0">MessageUid.</param>
        /// <returns>A complete object</returns>
        public cyviRix.Prm.BusinessObject.MessageUncomplete FindObject(System.Guid arg0)
        { 
            return base.FindObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Find entities, return an empty list if no mathes, and don't return null.
        /// </summary>
        /// <param name="q">Qualifier to use.</param>
        /// <returns>A list of 0 or more items matching q.</returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Find entities, return an empty list if no mathes, and don't return null.
        /// </summary>
        /// <param name="qualifierFormat">Format for the qualifier.</param>
        /// <param name="parameters">Parameters for the qualifieir.</param>
        /// <returns>A list of 0 or more items matching q.</returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are combined into a Qualifier, so values are
            // passed as parameters rather than concatenated into the text.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Fetch a list of entities by calling a stored procedure in the database, using the passed in arguments.
        /// </summary> 
        /// <param name="sSPName">The name of the stored procedure</param>
        /// <returns>List of entities</returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.MessageUncomplete>)base.FindStoredProcedure(sSPName, args);             
        }

        /// <summary>
        /// Find all objects.
        /// </summary>
        /// <returns>A list of all objects available in the database.</returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.MessageUncomplete>)base.FindAllObjects();
        }

        /// <summary>
        /// Replaces a list of entities by calling a stored procedure in the database, using the passed in arguments.
        /// </summary> 
        /// <param name="sSPName">The name of the stored procedure</param>
        /// <returns>List of replaced entities</returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.MessageUncomplete>)Context.ReplaceEntityList(sSPName, args);             
        }

        /// <summary>
        /// Find several objects with a limitation.
        /// </summary>
        /// <param name="limit">Max number of objects in returned list</param>
        /// <param name="qualifierFormat">Qualifier-format to use.</param>
        /// <param name="parameters">Parameters to the qualifier-format.</param>
        /// <returns></returns>
        public Neo.Core.IEntityObjectList<MessageUncomplete> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // At most limit objects are returned that match the qualifier.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.MessageUncomplete>)base.FindWithLimit(limit, q);
        }
    }
}

#pragma warning restore 1591
#pragma warning disable 618, 108
