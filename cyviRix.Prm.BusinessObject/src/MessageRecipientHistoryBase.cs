/*
 * Maps rows of the MessageRecipientHistory table to typed objects through the Neo entity
 * framework. The entity base class reads and writes its DataRow columns under the context's
 * per-table read and write locks. It stores the two date columns in UTC, returns them in local
 * time, and finds the owning Message through the MessageUid column. The relation and factory
 * classes narrow the framework's untyped lists and lookups to MessageRecipientHistory. The map
 * class supplies the schema, key and relation data that the context uses to build the DataTable,
 * link it to the Message table and seed new Guid keys.
 */
namespace cyviRix.Prm.BusinessObject
{ 
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Base Class for working with MessageRecipientHistory objects
    ///This class wraps the [dbo].[MessageRecipientHistory] table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MessageRecipientHistoryBase : EntityObject<MessageRecipientHistory>
    {
        
        /// <summary>
        /// For a newly created row, missing key and date columns are filled in. Each one is filled
        /// only when it is still DBNull, so any value the caller has already put in the row is
        /// kept. The Message relation is registered for new and loaded rows alike.
        /// </summary>
        public MessageRecipientHistoryBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                        // The defaults are written under the table's write lock, keyed by the
                        // table name from emap, so readers of the same table never see a
                        // half-filled row.
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            if (aRow["MessageRecipientHistoryUid"] == DBNull.Value)
                            {
                                aRow["MessageRecipientHistoryUid"] = Guid.NewGuid();
                            }
                            // Both dates default to UtcNow because the date setters and the map's
                            // DateTimeBehavior treat these columns as UTC. Writing local time here
                            // would shift them by the local offset when they are read back.
                            if (aRow["AssignmentDate"] == DBNull.Value)
                            {
                                aRow["AssignmentDate"] = DateTime.UtcNow;
                            }
                            if (aRow["LastModifiedDate"] == DBNull.Value)
                            {
                                aRow["LastModifiedDate"] = DateTime.UtcNow;
                            }

                            return;
                        });
            }
            
            this.AddRelation("Message", base.EntityMap.GetRelationInfo("Message"));
        }
        
        #region SIMPLE_PROPERTIES
        public virtual Guid MessageRecipientHistoryUid
        {
             get
             {
                return this.GetRowValue<Guid>("MessageRecipientHistoryUid", false);
            }
        
            set
            {
                this.SetRowValue<Guid>("MessageRecipientHistoryUid", value, true);
            }
        }

        public virtual Guid MessageUid
        {
             get
             {
                return this.GetRowValue<Guid>("MessageUid", false);
            }

            set
            {
                this.SetRowValue<Guid>("MessageUid", value, true);
            }
        }

        public virtual string UserList
        {
             get
             {
                return this.GetRowValue<string>("UserList", true);
            }

            set
            {
                this.SetRowValue<string>("UserList", value, true);
            }
        }

        public virtual string Header
        {
             get
             {
                return this.GetRowValue<string>("Header", true);
            }

            set
            {
                this.SetRowValue<string>("Header", value, true);
            }
        }

        public virtual System.DateTime AssignmentDate
        {
             get
             {
                // The column holds UTC. For example, a stored 08:00 UTC comes back as 10:00 on a
                // UTC+2 machine.
                DateTime retVal = this.GetRowValue<DateTime>("AssignmentDate", true);
                // DateTime.MinValue is returned unconverted, so the unset value is not moved by
                // the local offset.
                return retVal == DateTime.MinValue ?retVal:retVal.ToLocalTime();
            }

            set
            {
                // The value is converted to UTC before it is stored. A local 10:00 on a UTC+2
                // machine is stored as 08:00, and the getter turns it back into 10:00. MinValue is
                // stored as it is, which mirrors the getter.
                DateTime val = (System.DateTime) Convert.ChangeType(value,typeof(System.DateTime));
                this.SetRowValue<DateTime>("AssignmentDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
                
            }
        }

        public virtual System.DateTime LastModifiedDate
        {
             get
             {
                DateTime retVal = this.GetRowValue<DateTime>("LastModifiedDate", true);
                return retVal == DateTime.MinValue ?retVal:retVal.ToLocalTime();
            }

            set
            {
                DateTime val = (System.DateTime) Convert.ChangeType(value,typeof(System.DateTime));
                this.SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
                
            }
        }

        public virtual Guid LastModifiedByUid
        {
             get
             {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }

            set
            {
                // This setter passes false as the last argument where the other setters pass true.
                // LastModifiedByUid is also the one column that the map marks as nullable and not
                // required.
                this.SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }

		#endregion SIMPLE_PROPERTIES


		#region RELATIONS
		
		public virtual Message Message
		{
		    get
		    {
                // Only the raw foreign key is read under the read lock. The related object is
                // resolved after the lock is released.
                object tmpVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
                {
                    return this.Row["MessageUid"];
                });

		        // A DBNull MessageUid gives null rather than a lookup. Any other value is looked
		        // up as the key of a Message through the relation registered in the constructor.
		        return tmpVal != DBNull.Value
		            ? (Message) this.GetRelatedObject("Message", tmpVal) :null;
		    }
		    
		    set
		    {
		        this.SetRelatedObject(value,"MessageUid","MessageUid");
		    }
		}

		/// <summary>
		/// Unlike Message, this getter does the lookup inside the read lock and goes straight to
		/// the context's table lookup with explicit load rules, not through the registered
		/// relation. It still returns null when MessageUid is DBNull.
		/// </summary>
		public virtual Message MessagePreferred
		{
		    get
		    {
		        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
		        {
		            object tmpVal = this.Row["MessageUid"];
		            if(tmpVal != DBNull.Value)
		                return this.Context.GetObjectFromTable<Message>(tmpVal, (ObjectContext.LoadRules)3);
                    return null;
		        });
		    }
		    
		    set
		    {
		        this.SetRelatedObject(value,"MessageUid","MessageUid");
		    }
		}














		#endregion RELATIONS

		/// <summary>
		/// Reports whether the named column currently holds DBNull, reading under the table's read
		/// lock. Names that are not among the seven columns, including the Message relation, give
		/// false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
		    {
		        switch(propName)
		        {
		            case "MessageRecipientHistoryUid": { return this.Row["MessageRecipientHistoryUid"] == DBNull.Value; }
		            case "MessageUid": { return this.Row["MessageUid"] == DBNull.Value; }
		            case "UserList": { return this.Row["UserList"] == DBNull.Value; }
		            case "Header": { return this.Row["Header"] == DBNull.Value; }
		            case "AssignmentDate": { return this.Row["AssignmentDate"] == DBNull.Value; }
		            case "LastModifiedDate": { return this.Row["LastModifiedDate"] == DBNull.Value; }
		            case "LastModifiedByUid": { return this.Row["LastModifiedByUid"] == DBNull.Value; }
		            default: break;
		        }
		        return false;
		    });
		}
		
		/// <summary>
		/// Checks the five columns that must be set before the row counts as complete.
		/// LastModifiedDate and LastModifiedByUid are not checked here, so a row can be complete
		/// with either of them DBNull. This check reads the row without taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
		    get
		    {
		        return this.Row["MessageRecipientHistoryUid"] != DBNull.Value && 
		               this.Row["MessageUid"] != DBNull.Value && 
		               this.Row["UserList"] != DBNull.Value && 
		               this.Row["Header"] != DBNull.Value && 
		               this.Row["AssignmentDate"] != DBNull.Value ;
		    }
		}

		/// <summary>
		/// Gives untyped access by property name for the framework. String and date columns give
		/// null for DBNull instead of a default value, and dates come back in local time through
		/// their typed getters. Guid columns go straight to their typed getters. Names not listed
		/// here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
		    switch(propName)
		    {
		        case "MessageRecipientHistoryUid": return this.MessageRecipientHistoryUid;
		        case "MessageUid": return this.MessageUid;
		        case "UserList": return this.Row["UserList"]==DBNull.Value?null:this.UserList;
		        case "Header": return this.Row["Header"]==DBNull.Value?null:this.Header;
		        case "AssignmentDate": return this.Row["AssignmentDate"]==DBNull.Value?null:(object)this.AssignmentDate;
		        case "LastModifiedDate": return this.Row["LastModifiedDate"]==DBNull.Value?null:(object)this.LastModifiedDate;
		        case "LastModifiedByUid": return this.LastModifiedByUid;
		        // Gives the related Message object, or null when MessageUid is DBNull.
		        case "Message": return this.Message;
		        default: return base.GetProperty(propName);
		    }
		}

		/// <summary>
		/// Gives untyped write access by property name, converting the value with
		/// Convert.ChangeType. For Guid columns a null value becomes Guid.Empty, so a key or
		/// reference set to null is stored as the empty Guid, not DBNull.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
		    switch(propName)
		    {
		        case "MessageRecipientHistoryUid": this.MessageRecipientHistoryUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
		        case "MessageUid": this.MessageUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
		        // For string and date columns a null value writes DBNull straight into the row
		        // under the write lock. This skips the typed setter, which takes a non-nullable
		        // DateTime for the dates and cannot express DBNull.
		        case "UserList":
                    if( value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return this.Row["UserList"]=DBNull.Value;
                        });
                    else this.UserList = (string) Convert.ChangeType(value, typeof(string)); 
                    break;
		        case "Header":
                    if( value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return this.Row["Header"]=DBNull.Value;
                        });
                    else this.Header = (string) Convert.ChangeType(value, typeof(string)); 
                    break;
		        case "AssignmentDate":
                    if( value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return this.Row["AssignmentDate"]=DBNull.Value;
                        });
                    else this.AssignmentDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); 
                    break;
		        case "LastModifiedDate":
                    if( value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
                        {
                            return this.Row["LastModifiedDate"]=DBNull.Value;
                        });
                    else this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); 
                    break;
		        case "LastModifiedByUid": this.LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
		        // Names not handled above, such as the Message relation, are passed to the base
		        // class.
		        default: base.SetProperty(propName, value); break;
		    }
		}
    }

    /// <summary>
    /// A Strongly-Typed version of Neo.Framework.ObjectRelationBase
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class MessageRecipientHistoryRelation : ObjectRelationBase<MessageRecipientHistory>
	{
        /// <summary>
        /// Wraps one named relation of an entity and returns its member objects as lists typed to
        /// MessageRecipientHistory.
        /// </summary>
        public MessageRecipientHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        
        public MessageRecipientHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        /// Copies the related objects into a new list from the entity map factory and makes that
        /// list read-only. Changes to the relation after this call do not show up in the returned
        /// list.
        /// </summary>
        public IEntityObjectList<MessageRecipientHistory> GetReadOnlyList()
        {
            IEntityObjectList<MessageRecipientHistory> objs = ObjectContext.EntityMapFactory.CreateEntityList<MessageRecipientHistory>();
            this.CopyToListAndMakeReadOnly(objs);
            return objs;
        }
        
        /// <summary>
        /// Copies the related objects into a new list and sorts that copy by the named property,
        /// leaving the relation's own order unchanged.
        /// </summary>
        public IEntityObjectList<MessageRecipientHistory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MessageRecipientHistory> objs = ObjectContext.EntityMapFactory.CreateEntityList<MessageRecipientHistory>();
            this.CopyToListAndSort(objs, propName, dir);
            return objs;
        }
        
        /// <summary>
        /// Sorts by several properties in the given order, all in the same direction.
        /// </summary>
        public IEntityObjectList<MessageRecipientHistory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<MessageRecipientHistory> objs = ObjectContext.EntityMapFactory.CreateEntityList<MessageRecipientHistory>();
            this.CopyToListAndSort(objs, propertyNames, dir);
            return objs;
        }
        
        public IEntityObjectList<MessageRecipientHistory> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<MessageRecipientHistory> objs = ObjectContext.EntityMapFactory.CreateEntityList<MessageRecipientHistory>();
            this.CopyToListAndSort(objs, comparer);
            return objs;
        }
        
        /// <summary>
        /// Hides the base Find only to cast its untyped result to the typed list interface. The
        /// cast fails at run time if the base returns some other list type.
        /// </summary>
        public new IEntityObjectList<MessageRecipientHistory> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<MessageRecipientHistory>)base.Find(qualifierFormat, parameters);
        }
	}
    
    
    
    /// <summary>
    /// A Strongly-Typed version of Neo.Framework.ObjectFactoryTable
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class MessageRecipientHistoryFactory : ObjectFactoryTable<MessageRecipientHistory>
	{
	    /// <summary>
	    /// Typed front end over the context's object table for MessageRecipientHistory. Each
	    /// single-Guid method wraps the key in a one-element array because the base methods take
	    /// key values as arrays.
	    /// </summary>
	    public MessageRecipientHistoryFactory(ObjectContext context) : base(context)
	    {
	    }
	    
        /// <summary>
        /// Creates a new object whose primary key is the given Guid.
        /// </summary>
        public MessageRecipientHistory CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        
        /// <summary>
        /// Delegates to the base ReloadObject with the given key.
        /// </summary>
        public MessageRecipientHistory ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        
        public MessageRecipientHistory FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        
            public IEntityObjectList<MessageRecipientHistory> Find(Qualifier q)
            {
                return base.Find(q);
            }
            
            /// <summary>
            /// Parses the format string and its parameters into a Qualifier, then runs the same
            /// search as Find(Qualifier).
            /// </summary>
            public IEntityObjectList<MessageRecipientHistory> Find(string qualifierFormat, params object[] parameters)
            {
                Qualifier q = Qualifier.Format(qualifierFormat, parameters);
                return base.Find(q);
            }
            
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the rows it loads to
        /// a typed list.
        /// </summary>
        public new IEntityObjectList<MessageRecipientHistory> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MessageRecipientHistory>)base.FindStoredProcedure(sSPName, args);
        }
        
        public new IEntityObjectList<MessageRecipientHistory> FindAllObjects()
        {
            return (IEntityObjectList<MessageRecipientHistory>)base.FindAllObjects();
        }
        
        
        /// <summary>
        /// Goes to the context rather than the factory base and casts the context's result to the
        /// typed list.
        /// </summary>
        public new IEntityObjectList<MessageRecipientHistory> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MessageRecipientHistory>)base.Context.ReplaceEntityList(sSPName, args);
        }
        
            /// <summary>
            /// Builds a Qualifier as Find does, then asks the base for at most limit matching
            /// objects.
            /// </summary>
            public IEntityObjectList<MessageRecipientHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
            {
                Qualifier q = Qualifier.Format(qualifierFormat, parameters);
                return (IEntityObjectList<MessageRecipientHistory>)base.FindWithLimit(limit, q);
            }
	}
	
	
	
	/// <summary>
    /// <para>
    /// Class that contains schema information for the MessageRecipientHistory database table. Normally used internally by the ObjectContext.
    /// </para>
    /// <para>
	/// <h3><u>Summary</u></h3>
    ///This class wraps the [dbo].[MessageRecipientHistory] table.
	/// </para>
	/// </summary>
	/// <seealso cref="Neo.Framework.EntityMap" />
    [ExcludeFromCodeCoverage]
	public class MessageRecipientHistoryMap : EntityMap
	{
        /// <summary>
        /// Wraps any set of entity objects in a typed list. A null input gives an empty list rather
        /// than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<MessageRecipientHistory> objs = new EntityObjectList<MessageRecipientHistory>();
            if (list != null)
                objs.AddRange(list);
            return objs;
        }
        
        #region Schema information

        public override Type ObjectType
        {
            get
            {
		        return typeof(MessageRecipientHistory);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<MessageRecipientHistory>);
            }
        }

        public override string TableName
        {
            get
            {
                return "MessageRecipientHistory";
            }
        }
        
        /// <summary>
        /// The single-column primary key. This table has no composite keys, which is why the
        /// factory methods wrap one Guid in an array.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"MessageRecipientHistoryUid" };

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        
        /// <summary>
        /// Column names in schema order. HasColumn searches this array, so a column missing from it
        /// counts as unknown.
        /// </summary>
        private static readonly string[] columns = new string[]{"MessageRecipientHistoryUid" ,"MessageUid" ,"UserList" ,"Header" ,"AssignmentDate" ,"LastModifiedDate" ,"LastModifiedByUid" };
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        private static readonly string[] attributes = new string[]{"MessageRecipientHistoryUid", "MessageUid" , "UserList", "Header" , "AssignmentDate" , "LastModifiedDate" , "LastModifiedByUid"};
        public override string[] Attributes
        {
		    get
		    {
		        return attributes;
		    }
        }

        /// <summary>
        /// The only relation. Its name must match the key used in GetRelationInfos and the name the
        /// entity constructor registers.
        /// </summary>
        private static readonly string[] relations = new string[]{"Message" };
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }

        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// The backing field is null, so this property gives null rather than an empty dictionary.
        /// </summary>
        public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn {  get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Gives null for every name, which matches the empty unique index list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {			
            return null;
        }
        
        private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        #endregion

        /// <summary>
        /// Describes the Message relation as the pair Message.MessageUid and
        /// MessageRecipientHistory.MessageUid. This is the same pairing that
        /// GetPropertyRelationInfo and WriteRelations use.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary ht = new Hashtable(1);

            ht.Add("Message", new Neo.Core.Util.RelationInfo(Factory, typeof(Message), typeof(MessageRecipientHistory), "MessageUid", "MessageUid"));


 
            return ht;
        }
        
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// New rows get a freshly generated Guid as their primary key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the columns of the in-memory table with the CLR types that the entity's typed
        /// getters expect. The key column is marked unique and set as the primary key.
        /// LastModifiedByUid is set to allow DBNull explicitly.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc = table.Columns.Add("MessageRecipientHistoryUid", typeof(Guid)); dc.Unique = true;
dc = table.Columns.Add("MessageUid", typeof(Guid)); 
dc = table.Columns.Add("UserList", typeof(string)); 
dc = table.Columns.Add("Header", typeof(string)); 
dc = table.Columns.Add("AssignmentDate", typeof(DateTime)); 
dc = table.Columns.Add("LastModifiedDate", typeof(DateTime)); 
dc = table.Columns.Add("LastModifiedByUid", typeof(Guid)); dc.AllowDBNull = true; 
            table.PrimaryKey = new DataColumn[] { table.Columns["MessageRecipientHistoryUid"] };
        }

        /// <summary>
        /// Links this table to the Message table inside the shared DataSet. The relation is added
        /// only when it does not exist yet and the Message table is already present. If Message is
        /// added later, no link is made unless this method runs again.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if( table.DataSet.Relations["Message*MessageRecipientHistory.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
            {
                DataRelation dr = table.DataSet.Relations.Add("Message*MessageRecipientHistory.MessageUid", 
                    table.DataSet.Tables["Message"].Columns["MessageUid"], 
                    table.DataSet.Tables["MessageRecipientHistory"].Columns["MessageUid"]);
                // The update rule None leaves child rows alone when a Message key changes. The
                // delete rule Cascade removes a Message's history rows from the DataSet when that
                // Message row is deleted there.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        
		/// <summary>
		/// Case-sensitive linear scan over the seven column names.
		/// </summary>
		public override bool HasColumn(string propName)
        {
            foreach(string s in columns)
                if (s == propName)
                    return true;
            return false;
        }
        
		/// <summary>
		/// Six columns are required; LastModifiedByUid and any unknown name give false. This set
		/// differs from IsComplete, which does not check LastModifiedDate.
		/// </summary>
		public override bool IsRequired(string propName)
        {
            switch(propName)
            {
				case "MessageRecipientHistoryUid": return true;
				case "MessageUid": return true;
				case "UserList": return true;
				case "Header": return true;
				case "AssignmentDate": return true;
				case "LastModifiedDate": return true;
                default: return false;
            }
        }
        
        public override bool IsHidden(string propName)
        {
            return false;
        }

		public override bool IsLargeProperty(string propName)
		{
		    return false;
		}

        public override int GetPropertyMaxSize(string propName)
        {
// Only Header has a size limit, 8000, which matches its VARCHAR type name. Every other property
// gives -1.
if( propName == "Header" ) return 8000;
return -1;
        }

        public override int GetPropertyScale(string propName)
        {
return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
return -1;
        }
        
        /// <summary>
        /// The two date columns are marked UTC, which matches the UTC conversion in the entity's
        /// date setters and getters. Every other name gives Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
        switch(propName)
        {
case "AssignmentDate": return DateTimeBehavior.Utc;
case "LastModifiedDate": return DateTimeBehavior.Utc;
default: return DateTimeBehavior.Local;
}
        }

        /// <summary>
        /// Gives the database type name of each column and throws ApplicationException for an
        /// unknown name. GetPropertyType does not throw and passes unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
				case "MessageRecipientHistoryUid": return "UNIQUEIDENTIFIER";
				case "MessageUid": return "UNIQUEIDENTIFIER";
				case "UserList": return "TEXT";
				case "Header": return "VARCHAR";
				case "AssignmentDate": return "DATETIME";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
				case "MessageRecipientHistoryUid": return typeof(Guid);
				case "MessageUid": return typeof(Guid);
				case "UserList": return typeof(string);
				case "Header": return typeof(string);
				case "AssignmentDate": return typeof(DateTime);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only MessageUid is a foreign key. It gives the same Message relation data as
        /// GetRelationInfos, and every other name gives null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {    
            if( propName == "MessageUid")
                return new Neo.Core.Util.RelationInfo(Factory, typeof(Message), typeof(MessageRecipientHistory), "MessageUid", "MessageUid"); 
            return null;
        }

        /// <summary>
        /// The switch has only a default case, so this method throws ApplicationException for every
        /// property name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
	}

}
