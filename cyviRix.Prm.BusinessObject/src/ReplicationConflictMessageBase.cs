namespace cyviRix.Prm.BusinessObject
{
	// -----------------------------------------------------------
	// Class: ReplicationConflictMessageBase
	// Manual changes may be overwritten.
	// -----------------------------------------------------------
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Collections.Specialized;

    /// <summary>
    /// Summary for ReplicationConflictMessageBase
    /// </summary>
    [ExcludeFromCodeCoverageAttribute]
    public class ReplicationConflictMessageBase : global::Neo.Framework.EntityObject<ReplicationConflictMessage>
	{
		#region Constructor

		/// <summary>
		/// Need this constructor for the factory
		/// </summary>
		public ReplicationConflictMessageBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // Write Default Values
            if (this.IsCreated)
            {
                // Defaults are written only for newly created rows, never for rows loaded from the
                // database. The write lock on this table keeps a concurrent reader from seeing the
                // row half-initialised.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, delegate()
                {
                    
                    // The creation time is stored in UTC, matching the setter. An existing value,
                    // even one set before this runs, is left alone.
                    if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    
                });
            }
            
            
            AddRelation("CacheMachine", this.EntityMap.GetRelationInfo("CacheMachine"));
            
			// The update rule is None and the delete rule is Cascade, matching the relation info
			// and the DataSet relation. The Message rows share this row's key value, so deleting
			// this conflict record also deletes the Message with the same uid.
			this.AddRelation<Message>("ReplicationConflictMessage", this.EntityMap.GetRelationInfo("ReplicationConflictMessage"), 
				new ObjectRelationBase<Message>(this, "ReplicationConflictMessage", System.Data.Rule.None, System.Data.Rule.Cascade));
						
		} 

		#endregion
		#region Public Properties

		public virtual System.Guid  ReplicationConflictMessageUid  
		 {
			get { return this.GetRowValue<System.Guid>("ReplicationConflictMessageUid", false); } 
			set { this.SetRowValue<System.Guid >("ReplicationConflictMessageUid",  value, true); }
		}
		public virtual System.Guid  CacheMachineUid  
		 {
			get { return this.GetRowValue<System.Guid>("CacheMachineUid", false); } 
			set { this.SetRowValue<System.Guid >("CacheMachineUid",  value, true); }
		}
		public virtual System.String  MasterServer  
		 {
			get { return this.GetRowValue<System.String>("MasterServer", true); } 
			set { this.SetRowValue<System.String >("MasterServer",  value, true); }
		}
		public virtual System.Boolean  TransferDirection  
		 {
			get { return this.GetRowValue<System.Boolean>("TransferDirection", true); } 
			set { this.SetRowValue<System.Boolean >("TransferDirection",  value, true); }
		}
		public virtual System.String  TableName  
		 {
			get { return this.GetRowValue<System.String>("TableName", true); } 
			set { this.SetRowValue<System.String >("TableName",  value, true); }
		}
		public virtual System.Guid  ObjectUid  
		 {
			get { return this.GetRowValue<System.Guid>("ObjectUid", false); } 
			set { this.SetRowValue<System.Guid >("ObjectUid",  value, false); }
		}
		public virtual System.String  ConflictDetailXML  
		 {
			get { return this.GetRowValue<System.String>("ConflictDetailXML", true); } 
			set { this.SetRowValue<System.String >("ConflictDetailXML",  value, true); }
		}
    
		/// <summary>
		/// LastModifiedDate is stored in UTC and shown in local time. For example, a stored 10:00
		/// UTC reads back as 12:00 on a UTC+2 machine.
		/// </summary>
		public virtual System.DateTime  LastModifiedDate  
		 {
			get { 
				DateTime temp = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is kept as is in both directions, so a row with no real date
				// reads as MinValue rather than a time-zone-shifted value.
				if (temp != DateTime.MinValue)
				{
					return (temp).ToLocalTime();
				}
				return temp;
			}
			set { 
				// Convert.ChangeType lets this setter share the conversion path used by
				// SetProperty. A value whose Kind is already Utc is not shifted again by
				// ToUniversalTime.
				DateTime temp = (DateTime)Convert.ChangeType(value,typeof(DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate",  (temp != DateTime.MinValue)?temp.ToUniversalTime():temp, true); 
			}
		}
		public virtual System.Guid  LastModifiedByUid  
		 {
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); } 
			set { this.SetRowValue<System.Guid >("LastModifiedByUid",  value, false); }
		}
   
		
		/// <summary>
		/// The value is read under the read lock, but the related object is resolved outside it
		/// through GetRelatedObject. A DBNull foreign key yields null without any lookup.
		/// </summary>
		public virtual ListCacheMachine CacheMachine
		{
			get
			{
				object val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate()
				{
					return Row["CacheMachineUid"];
				});
				if (val != DBNull.Value)
				{
					return (ListCacheMachine)GetRelatedObject("ListCacheMachine", val);
				}
				return (ListCacheMachine)null;
			}
			set
			{
				SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");
			}
		}
		/// <summary>
		/// Unlike CacheMachine, this variant resolves the object inside the read lock and asks the
		/// context to prefer an already-loaded local copy.
		/// </summary>
		public virtual ListCacheMachine CacheMachinePreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate()
				{
					object val = Row["CacheMachineUid"];
					if (val != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListCacheMachine>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");
			}
		}
		/// <summary>
		/// Note the key mapping: this entity's ReplicationConflictMessageUid points at
		/// Message.MessageUid. The two records share one Guid.
		/// </summary>
		public virtual Message ReplicationConflictMessage
		{
			get
			{
				object val = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate()
				{
					return Row["ReplicationConflictMessageUid"];
				});
				if (val != DBNull.Value)
				{
					return (Message)GetRelatedObject("Message", val);
				}
				return (Message)null;
			}
			set
			{
				// The setter copies the related Message's MessageUid into this row's own key
				// column.
				SetRelatedObject(value, "ReplicationConflictMessageUid", "MessageUid");
			}
		}
		/// <summary>
		/// This variant prefers a locally loaded Message and reads the key under the read lock.
		/// </summary>
		public virtual Message ReplicationConflictMessagePreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate()
				{
					object val = Row["ReplicationConflictMessageUid"];
					if (val != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Message>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ReplicationConflictMessageUid", "MessageUid");
			}
		}
		#endregion
        #region Public Methods

		/// <summary>
		/// Determines if the row value of a property is DBNull
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names return false, so a misspelt name looks like a filled-in value
			// rather than raising an error.
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, delegate()
			{
				switch(propName)
				{
					case "ReplicationConflictMessageUid" : return this.Row["ReplicationConflictMessageUid"] == DBNull.Value;
					case "CacheMachineUid" : return this.Row["CacheMachineUid"] == DBNull.Value;
					case "MasterServer" : return this.Row["MasterServer"] == DBNull.Value;
					case "TransferDirection" : return this.Row["TransferDirection"] == DBNull.Value;
					case "TableName" : return this.Row["TableName"] == DBNull.Value;
					case "ObjectUid" : return this.Row["ObjectUid"] == DBNull.Value;
					case "ConflictDetailXML" : return this.Row["ConflictDetailXML"] == DBNull.Value;
					case "LastModifiedDate" : return this.Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid" : return this.Row["LastModifiedByUid"] == DBNull.Value;
					default : return false;
				}
			});
		}     

		/// <summary>
		/// Determines if a all required properties have values, even if the value was set to null
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only these six columns decide completeness. ObjectUid, LastModifiedDate and
				// LastModifiedByUid may stay DBNull and the entity still counts as complete.
				return		// We cant use IsDBNullValue here because if a value was set to null and the complete metod has been called, it should return true
					this.Row["ReplicationConflictMessageUid"] != DBNull.Value &&
					this.Row["CacheMachineUid"] != DBNull.Value &&
					this.Row["MasterServer"] != DBNull.Value &&
					this.Row["TransferDirection"] != DBNull.Value &&
					this.Row["TableName"] != DBNull.Value &&
					this.Row["ConflictDetailXML"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Gets the value of a property
		/// </summary>
		public override object GetProperty(string propName)
		{		
			// Nullable columns come back as null when DBNull. The Guid columns come back through
			// their typed getters, so they never return null here.
			switch(propName)
			{
				case "ReplicationConflictMessageUid" : return this.ReplicationConflictMessageUid;
				case "CacheMachineUid" : return this.CacheMachineUid;
				case "MasterServer" : return this.Row["MasterServer"] == DBNull.Value?(System.String)null:this.MasterServer;
				case "TransferDirection" : return this.Row["TransferDirection"] == DBNull.Value?(System.Boolean?)null:this.TransferDirection;
				case "TableName" : return this.Row["TableName"] == DBNull.Value?(System.String)null:this.TableName;
				case "ObjectUid" : return this.ObjectUid;
				case "ConflictDetailXML" : return this.Row["ConflictDetailXML"] == DBNull.Value?(System.String)null:this.ConflictDetailXML;
				case "LastModifiedDate" : return this.Row["LastModifiedDate"] == DBNull.Value?(System.DateTime?)null:this.LastModifiedDate;
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				case "CacheMachine" : return this.CacheMachine;
				case "ReplicationConflictMessage" : return this.ReplicationConflictMessage;
				default : return base.GetProperty(propName);	 
			}
		}
			
		/// <summary>
		/// Sets the value of a property
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
			case "ReplicationConflictMessageUid" :
				// For Guid columns, null becomes Guid.Empty rather than DBNull. Only the string,
				// bool and date columns can be cleared to DBNull through this method.
				this.ReplicationConflictMessageUid = value==null?Guid.Empty:(System.Guid)Convert.ChangeType(value,typeof(System.Guid));
				break;
			case "CacheMachineUid" :
				this.CacheMachineUid = value==null?Guid.Empty:(System.Guid)Convert.ChangeType(value,typeof(System.Guid));
				break;
			case "MasterServer" :		
				// Clearing to DBNull writes the row directly under the write lock, because the
				// typed setter cannot take null for this column.
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["MasterServer"] = DBNull.Value; } );
				else
					this.MasterServer = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "TransferDirection" :		
				// A null bool goes to DBNull, so it reads back as null from GetProperty, not as
				// false.
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["TransferDirection"] = DBNull.Value; } );
				else
					this.TransferDirection = (System.Boolean)Convert.ChangeType(value,typeof(System.Boolean));
				break;
			case "TableName" :		
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["TableName"] = DBNull.Value; } );
				else
					this.TableName = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			case "ObjectUid" :
				this.ObjectUid = value==null?Guid.Empty:(System.Guid)Convert.ChangeType(value,typeof(System.Guid));
				break;
			case "ConflictDetailXML" :		
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["ConflictDetailXML"] = DBNull.Value; } );
				else
					this.ConflictDetailXML = (System.String)Convert.ChangeType(value,typeof(System.String));
				break;
			// Null clears the column to DBNull instead of storing MinValue. GetProperty then
			// reports null for it.
			case "LastModifiedDate" :		
				if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return this.Row["LastModifiedDate"] = DBNull.Value; } );
				else
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
				break;
			case "LastModifiedByUid" :
				this.LastModifiedByUid = value==null?Guid.Empty:(System.Guid)Convert.ChangeType(value,typeof(System.Guid));
				break;
				// Names not handled here are passed on to the base, which covers the relation
				// names and anything inherited.
				default : base.SetProperty(propName,value); break;
			}		 
		}
        #endregion
        
	}
	
	
    /// <summary>
    /// Summary for ReplicationConflictMessageRelation
    /// </summary>
    [ExcludeFromCodeCoverageAttribute]
	public class ReplicationConflictMessageRelation : ObjectRelationBase<ReplicationConflictMessage>
	{

        #region Constructors
        public ReplicationConflictMessageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public ReplicationConflictMessageRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        #endregion
        //------------------------------------------------------------
		#region public Methods
		
		/// <summary>
		/// Gets a read-only list on the relation
		/// </summary>
		/// <returns>the list</returns>
		public IEntityObjectList<ReplicationConflictMessage> GetReadOnlyList() 
		{
			// The result is a fresh list, so later changes to the relation do not change a list
			// already returned.
			IEntityObjectList<ReplicationConflictMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationConflictMessage>();
			this.CopyToListAndMakeReadOnly(list);		
			return list;
		}

        /// <summary>
        /// Gets a sorted list on the relation by a property name
        /// </summary>
        /// <returns>the list</returns>
        public IEntityObjectList<ReplicationConflictMessage> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ReplicationConflictMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationConflictMessage>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted list on the relation by multiple property names
		/// </summary>
		/// <returns>the list</returns>
		public IEntityObjectList<ReplicationConflictMessage> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ReplicationConflictMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationConflictMessage>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets a sorted list on the relation by a specified comparer
		/// </summary>
		/// <returns>the list</returns>
		public IEntityObjectList<ReplicationConflictMessage> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ReplicationConflictMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationConflictMessage>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Finds related objects using a C# WHERE style filter.
		/// </summary>
		/// <returns>the list</returns>
		public new IEntityObjectList<ReplicationConflictMessage> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast through object to the typed list interface. This assumes the
			// base builds its lists through this map's CreateEntityList.
			return (IEntityObjectList<ReplicationConflictMessage>)(object)base.Find(qualifierFormat, parameters);
		}
		#endregion
		
	}
    
	
    /// <summary>
    /// Summary for ReplicationConflictMessageFactory
    /// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ReplicationConflictMessageFactory : ObjectFactoryTable<ReplicationConflictMessage>
    {
        #region Constructor
        /// <summary>
        /// Constructor for ReplicationConflictMessage factory.
        /// </summary>		
        public ReplicationConflictMessageFactory(ObjectContext context) : base(context) { }
        #endregion
		//------------------------------------------------------------
		#region public Methods
	
		/// <summary>
		/// Create a new ReplicationConflictMessage entity
		/// </summary>
		public ReplicationConflictMessage CreateObject(System.Guid pkvalue)
		{
			// The caller supplies the primary key. That key is also the MessageUid of any linked
			// Message.
			return base.CreateObject(new object[] {pkvalue});                 
		}      
		
		/// <summary>
		/// Replaces an existing ReplicationConflictMessage
		/// </summary>
		public new ReplicationConflictMessage ReplaceObject(System.Guid arg0)
		{
			// This reloads the entity with the given key from the store, replacing the in-memory
			// copy.
			return base.ReloadObject(new object[] {arg0});
		}
		
		/// <summary>
		/// Find a ReplicationConflictMessage by its primary key value.  Will return null if the entity is not found
		/// </summary>
		new public ReplicationConflictMessage FindObject(System.Guid arg0)
		{
			// Returns null when no entity has the given key.
			return (ReplicationConflictMessage)base.FindObject(new object[] {arg0});
		}
			
		/// <summary>
		/// Finds a list of ReplicationConflictMessage objects using a predefined qualifier.
		/// </summary>
		new public IEntityObjectList<ReplicationConflictMessage> Find(Qualifier q)
		{
			return base.Find(q);
		}	

		
		/// <summary>
		/// Find a list of ReplicationConflictMessage objects using a C# WHERE style filter.
		/// </summary>
		public new IEntityObjectList<ReplicationConflictMessage> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters are turned into a Neo Qualifier. Values are passed as
			// parameters rather than spliced into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}		
		
		
        /// <summary>
        /// Finds a list of ReplicationConflictMessage objects by calling a Stored Procedure and optionally passing parameters.
        /// </summary>
        public new IEntityObjectList<ReplicationConflictMessage> FetchEntityList(string sSPName, params object[] args)
        { 
             // The stored procedure must return rows shaped like this table so they can be mapped
             // to the entity.
             return (IEntityObjectList<ReplicationConflictMessage>)(object)base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Get all ReplicationConflictMessage instances.
        /// </summary>
        new public IEntityObjectList<ReplicationConflictMessage> FindAllObjects()
        {
            return (IEntityObjectList<ReplicationConflictMessage>)(object)base.FindAllObjects();
        }
		
        /// <summary>
        /// Replaces an existing list of ReplicationConflictMessage objects by calling a Stored Procedure and optionally passing parameters.
        /// </summary>
        public new IEntityObjectList<ReplicationConflictMessage> ReplaceEntityList(string sSPName, params object[] args)
        { 
             return (IEntityObjectList<ReplicationConflictMessage>)(object)base.Context.ReplaceEntityList(sSPName, args);
        }
		
        /// <summary>
        /// Find a limited list of ReplicationConflictMessage objects using a C# WHERE style filter.
        /// </summary>
        public IEntityObjectList<ReplicationConflictMessage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps the number of entities returned for the given qualifier.
            return (IEntityObjectList<ReplicationConflictMessage>)(object)base.FindWithLimit(limit, q);
        }
		
		#endregion
		
    }
    
    
    /// <summary>
    /// Summary for ReplicationConflictMessageMap
    /// </summary>
    [ExcludeFromCodeCoverageAttribute]
	public class ReplicationConflictMessageMap : EntityMap
    {
		//------------------------------------------------------------
		#region Overrides
		
		private static readonly string[] pkcolumns = new string[]{
			"ReplicationConflictMessageUid"};
		private static readonly string[] columns = new string[]{"ReplicationConflictMessageUid","CacheMachineUid","MasterServer","TransferDirection","TableName","ObjectUid","ConflictDetailXML","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] attributes = new string[]{"ReplicationConflictMessageUid","CacheMachineUid","MasterServer","TransferDirection","TableName","ObjectUid","ConflictDetailXML","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] relations = new string[]{"CacheMachine","ReplicationConflictMessage"};
		private static readonly string[] uniqueindexes = new string[]{};		
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Creates an entity list holding the given entities.
        /// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than null.
			EntityObjectList<ReplicationConflictMessage> l = new EntityObjectList<ReplicationConflictMessage>();
            if (list != null) l.AddRange(list);
            return l;
		}
		/// <summary>
		/// Type of the entity.
		/// </summary>
		public override Type ObjectType { get { return typeof(ReplicationConflictMessage); } }
		/// <summary>
		/// Type of the entity list.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ReplicationConflictMessage>); } }
	
		/// <summary>
		/// Defines the database table name.
		/// </summary>
		public override string TableName{ get { return "ReplicationConflictMessage"; } }
        
        /// <summary>
        /// Primary key column(s)
        /// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Columns for this entity
		/// </summary>
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Attributes for this entity
		/// </summary>
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// Relations for this entity.
		/// </summary>
		public override string[] Relations { get { return relations; } }
		
				
		/// <summary>
		/// Large properties
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }
		
        /// <summary>
        /// Class maps of this entity.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } } 
		
		
		/// <summary>
		/// TRUE if this map is a view, not a table.
		/// </summary>
		public override bool IsView { get { return false; } }



		/// <summary>
		/// TRUE if this map references an enhanced view.
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		
		
        /// <summary>
        /// custom update command
        /// </summary>
        public override bool CustomUpdateCommand { get { return false;} }

        /// <summary>
        /// custom insert command
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary>
        /// custom delete command
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// Database suffix.
        /// </summary>		
		public override string DatabaseSuffix { get { return ""; } }

		

         /// <summary>
         /// Database column containing class map TypeIds
         /// </summary>
        public override string ClassMapColumn { get { return null; } }
        
        /// <summary>
        /// Unique index names, excluding primary key of the table.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        
        /// <summary>
        /// Column names , if any , of which the combination has to be unique
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }        

		/// <summary>
		/// Database extended properties
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Retrieves all the relations based on this entity
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The initial capacity of 2 matches the two relations below.
			IDictionary relations = new System.Collections.Hashtable(2);
			// CacheMachine has no cascade rule, so deleting a cache machine does not remove its
			// conflict records through this relation.
			relations.Add("CacheMachine" , new RelationInfo(this.Factory, typeof(ListCacheMachine), typeof(ReplicationConflictMessage), "CacheMachineUid", "CacheMachineUid"));
			// The rules here must agree with the relation built in the constructor and in
			// WriteRelations: None on update and Cascade on delete.
			relations.Add("ReplicationConflictMessage" , new RelationInfo(this.Factory, typeof(ReplicationConflictMessage), typeof(Message), "ReplicationConflictMessageUid", "MessageUid", Rule.None, Rule.Cascade));
			return relations;
		}
		

        /// <summary>
        /// Return an IPkInitializer used for all entities for this map. 
        /// Set IsUpdatedPk to false to disable auto-update of Primary Key on {Dis}Connect.
        /// NOTE: It will be shared across all EntityObjects using this map (eg have reduced 
        /// memory footprint) and as such must not have any state.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer is returned on each call. It carries no state and generates a new
            // Guid key per entity.
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Builds a basic schema for this entity.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{					
DataColumn dc;
			dc = table.Columns.Add("ReplicationConflictMessageUid" , typeof(System.Guid));
			// This column is also the table's primary key below, so the unique flag matches the
			// key constraint.
			dc.Unique = true;
			dc = table.Columns.Add("CacheMachineUid" , typeof(System.Guid));
			dc = table.Columns.Add("MasterServer" , typeof(System.String));
			dc = table.Columns.Add("TransferDirection" , typeof(System.Boolean));
			dc = table.Columns.Add("TableName" , typeof(System.String));
			dc = table.Columns.Add("ObjectUid" , typeof(System.Guid));
			// ObjectUid and LastModifiedByUid are the only columns explicitly marked nullable, in
			// line with their absence from IsRequired.
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ConflictDetailXML" , typeof(System.String));
			dc = table.Columns.Add("LastModifiedDate" , typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid" , typeof(System.Guid));
			dc.AllowDBNull = true;

			// A single-column key. Composite-key lookups do not apply to this entity.
			table.PrimaryKey = new DataColumn[]{table.Columns["ReplicationConflictMessageUid"]};
		}

		/// <summary>
		/// Builds relations for a basic schema for this entity.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			//Create relations
			System.Data.DataRelation relation;

			// The relation is added only once per DataSet and only when the other table is loaded.
			// Adding a second relation with the same name would throw, and a missing table would
			// have no columns to bind.
			if (table.DataSet.Relations["ListCacheMachine*ReplicationConflictMessage.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ListCacheMachine")) 
			{
				relation = table.DataSet.Relations.Add("ListCacheMachine*ReplicationConflictMessage.CacheMachineUid", 
					table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],
					table.DataSet.Tables["ReplicationConflictMessage"].Columns["CacheMachineUid"]);
				// None on both rules means changing or deleting a cache machine row does not touch
				// conflict rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// In this relation the conflict message table is the parent and Message is the child,
			// joined by ReplicationConflictMessageUid to MessageUid. Deleting a conflict row
			// cascades to the matching Message row.
			if (table.DataSet.Relations["ReplicationConflictMessage*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message")) 
			{
				relation = table.DataSet.Relations.Add("ReplicationConflictMessage*Message.MessageUid", 
					table.DataSet.Tables["ReplicationConflictMessage"].Columns["ReplicationConflictMessageUid"],
					table.DataSet.Tables["Message"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		/// <summary>
		/// Test if the map maps to the given column name
		/// </summary>
		/// <param name="propName">Name of property</param>
		public override bool HasColumn(string propName)
		{
			// The comparison is exact and case-sensitive, so "tablename" does not match
			// "TableName".
			foreach(string column in columns)
				if (column == propName) return true;
				
			return false;
		}
		
	    /// <summary>
	    /// Test if the given property is required
	    /// </summary>
	    /// <param name="propName">Name of property</param>
	    public override bool IsRequired(string propName)
        {
			// LastModifiedDate is required here but is not checked by IsComplete. The constructor
			// default is what fills it for new rows.
			switch(propName)
            {
				case "ReplicationConflictMessageUid" : return true;
				case "CacheMachineUid" : return true;
				case "MasterServer" : return true;
				case "TransferDirection" : return true;
				case "TableName" : return true;
				case "ConflictDetailXML" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}

        /// <summary>
        /// Test if the given property is hidden
        /// </summary>
        /// <param name="propName">Name of property</param>
        public override bool IsHidden(string propName)
        {
             return false;
        }

		/// <summary>
		/// Test if the given property is large
		/// </summary>
		/// <param name="propName">Name of property</param>
        public override bool IsLargeProperty(string propName)
        {
             return false;
        }
		
		/// <summary>
		/// Returns max length of a (string) property. Returns -1 if no max length.
		/// </summary>
		/// <param name="propName">Name of property</param>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
					// Both string columns are VARCHAR(255). Longer values need to be shortened
					// before saving.
					case "MasterServer" : return 255;
					case "TableName" : return 255;
				// ConflictDetailXML is an XML column and has no length limit here.
				default : return -1;
            }
        }		
        		
		/// <summary>
		/// Returns max scale of a property. Returns -1 if no max scale.
		/// </summary>
		/// <param name="propName">Name of property</param>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
				default : return -1;
            }
        }		

		/// <summary>
		/// Returns max precision of a property. Returns -1 if no max precision.
		/// </summary>
		/// <param name="propName">Name of property</param>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
				default : return -1;
            }
        }

		/// <summary>
		/// Returns the behavior of autoACT for given property
		/// </summary>
		/// <param name="propName">Name of property</param>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
               	// Only LastModifiedDate is stamped automatically when the entity changes.
               	case "LastModifiedDate" : return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;
            }
        }
		
		/// <summary>
		/// Given a property name returns the actual database type name(as specified in native DBMS).
		/// </summary>
		/// <param name="propName">Name of property</param>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ReplicationConflictMessageUid" : return "UNIQUEIDENTIFIER";
				case "CacheMachineUid" : return "UNIQUEIDENTIFIER";
				case "MasterServer" : return "VARCHAR";
				case "TransferDirection" : return "BIT";
				case "TableName" : return "VARCHAR";
				case "ObjectUid" : return "UNIQUEIDENTIFIER";
				// The column is XML in the database but a plain string in the entity, so the text
				// must be well-formed XML for the save to succeed.
				case "ConflictDetailXML" : return "XML";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				// Unknown names throw here, whereas GetPropertyType defers to the base.
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// This method should return a Type that maps to a given database column.
		/// </summary>
		/// <param name="propName">Name of property</param>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ReplicationConflictMessageUid" : return typeof(System.Guid);
				case "CacheMachineUid" : return typeof(System.Guid);
				case "MasterServer" : return typeof(System.String);
				case "TransferDirection" : return typeof(System.Boolean);
				case "TableName" : return typeof(System.String);
				case "ObjectUid" : return typeof(System.Guid);
				case "ConflictDetailXML" : return typeof(System.String);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "LastModifiedByUid" : return typeof(System.Guid);
				default : return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns the relation info of a foreign key property.
		/// </summary>
		/// <param name="propName">Name of property</param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Only CacheMachineUid is reported as a foreign-key property. The Message link
				// runs through the primary key and is not listed.
				case "CacheMachineUid" : return new RelationInfo(this.Factory, typeof(ListCacheMachine), typeof(ReplicationConflictMessage), "CacheMachineUid", "CacheMachineUid");
				default : return null;
			}			
		}
		
		/// <summary>
		/// Returns the name of the property element in xml.
		/// </summary>
		/// <param name="propName">Name of property</param>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every property name throws, so no property of this entity has an XML element root
			// name.
			throw new ApplicationException("Unable to find property " + propName);
		}		
		
		#endregion
	}	

	

}	
