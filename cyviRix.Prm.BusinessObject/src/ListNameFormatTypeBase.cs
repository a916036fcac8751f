/*
 * Wraps one row of the ListNameFormatType table as an entity, with typed properties over its
 * columns, a collection type for related sets, a factory for creating and finding instances, and a
 * map that describes the table's schema. The map supplies the column list, the DataTable schema,
 * the primary-key initializer and the relation to ListNameFormat. The entity reads and writes the
 * row through the context's entity-object lock, keyed by the map's table name. Its constructor
 * fills defaults on new rows and registers the ListNameFormat relation under the same name the map
 * uses.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity over one DataRow; every column access goes through typed properties or the name-based
	/// GetProperty and SetProperty dispatchers, which must stay in step with the map's column list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListNameFormatTypeBase : EntityObject<ListNameFormatType>
	{

/// <summary>
/// For a created row, each default is written only when the column is still DBNull, so values
/// already placed on the row are kept. The defaults are filled under the table's write lock. The
/// relation object is then built with update rule None and delete rule Cascade and registered with
/// AddRelation.
/// </summary>
public ListNameFormatTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Initialise defaults on new row
			if (IsCreated)
			{
							    
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
            
						// The key gets a fresh Guid here only if nothing set it first; the map
						// also supplies a NewGuidPkInitializer.
						if ( base.Row["NameFormatTypeUid"] == DBNull.Value ) 
							base.Row["NameFormatTypeUid"] = Guid.NewGuid();

						if ( base.Row["Inactive"] == DBNull.Value ) 
							base.Row["Inactive"] = false;
            
						if ( base.Row["UserDefined"] == DBNull.Value ) 
							base.Row["UserDefined"] = 0;

                                                
						// The stamp is stored as UTC; the LastModifiedDate getter converts it back
						// to local time on read.
						if (base.Row["LastModifiedDate"] == DBNull.Value) 
							base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                                
					});
                				
			}
			_ListNameFormatNameFormatType = new ListNameFormatRelation(this, "ListNameFormatNameFormatType", Rule.None, Rule.Cascade);
			// The relation name must match the key in ListNameFormatTypeMap.GetRelationInfos,
			// because EntityMap.GetRelationInfo looks it up by that string.
			AddRelation<ListNameFormat>("ListNameFormatNameFormatType", EntityMap.GetRelationInfo("ListNameFormatNameFormatType"), _ListNameFormatNameFormatType);			
		}
		// Columns 
		
        public virtual System.Guid NameFormatTypeUid 
        {
            get { return (System.Guid)GetRowValue<System.Guid>("NameFormatTypeUid", false); }
            set { SetRowValue<System.Guid>("NameFormatTypeUid", value, true); }
        }
        public virtual String ExternalID 
        {
            get { return (String)GetRowValue<String>("ExternalID", false); }
            set { SetRowValue<String>("ExternalID", value, false); }
        }
        public virtual String Name 
        {
            get { return (String)GetRowValue<String>("Name", true); }
            set { SetRowValue<String>("Name", value, true); }
        }
        public virtual String BusinessObject 
        {
            get { return (String)GetRowValue<String>("BusinessObject", false); }
            set { SetRowValue<String>("BusinessObject", value, false); }
        }
        public virtual String Notes 
        {
            get { return (String)GetRowValue<String>("Notes", false); }
            set { SetRowValue<String>("Notes", value, false); }
        }
        public virtual bool Inactive 
        {
            get { return (bool)GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }
        public virtual short UserDefined 
        {
            get { return (short)GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }
        public virtual String TypeProperties 
        {
            get { return (String)GetRowValue<String>("TypeProperties", false); }
            set { SetRowValue<String>("TypeProperties", value, false); }
        }
        public virtual System.Guid LastModifiedByUid 
        {
            get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }
        public virtual System.DateTime  LastModifiedDate
        {
            get
            {
                DateTime utc = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", false);
                // DateTime.MinValue is passed through unconverted so an unset value does not shift
                // by the zone offset. Example: a stored 10:00 UTC reads as 12:00 on a machine at
                // UTC+2.
                return utc == DateTime.MinValue ? utc : utc.ToLocalTime();
            }
            set
            {
                // ToUniversalTime treats Local and Unspecified kinds as local time. Example: 12:00
                // Unspecified at UTC+2 is stored as 10:00; MinValue is stored as is.
                DateTime check = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", check == DateTime.MinValue ? check : check.ToUniversalTime(), false);
            }
        }
        
        /// <summary>
        /// Nullable view of LastModifiedDate: DBNull maps to null and null maps back to DBNull; any
        /// other value goes through LastModifiedDate, so its local/UTC conversion still applies.
        /// </summary>
        public virtual System.DateTime ? LastModifiedDateNull
        {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
    				{
						object obj = base.Row["LastModifiedDate"];
						return obj == DBNull.Value ? (System.DateTime?)null : LastModifiedDate;
					});
                }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						// Only a null clears the column directly; a value is routed through the
						// LastModifiedDate setter so it is converted to UTC before storage.
						if (value == null)
							base.Row["LastModifiedDate"] = DBNull.Value;
						else
							LastModifiedDate = (System.DateTime)value;
					});
			}
        }
        
        private readonly ListNameFormatRelation _ListNameFormatNameFormatType;

        // Relations 
        public ListNameFormatRelation ListNameFormatNameFormatType 
        {
            get { return _ListNameFormatNameFormatType; }
        }

        // Column and extended properties behavior
        public override bool IsDBNullValue(String propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return 
						propName switch {
			"NameFormatTypeUid" => base.Row["NameFormatTypeUid"] == DBNull.Value,
			"ExternalID" => base.Row["ExternalID"] == DBNull.Value,
			"Name" => base.Row["Name"] == DBNull.Value,
			"BusinessObject" => base.Row["BusinessObject"] == DBNull.Value,
			"Notes" => base.Row["Notes"] == DBNull.Value,
			"Inactive" => base.Row["Inactive"] == DBNull.Value,
			"UserDefined" => base.Row["UserDefined"] == DBNull.Value,
			"TypeProperties" => base.Row["TypeProperties"] == DBNull.Value,
			"LastModifiedByUid" => base.Row["LastModifiedByUid"] == DBNull.Value,
			"LastModifiedDate" => base.Row["LastModifiedDate"] == DBNull.Value,
		_ => false
						};
					});
		}

		/// <summary>
		/// True only when the four columns the map marks as required (key, Name, Inactive,
		/// UserDefined) are all non-DBNull; the trailing true does not change the result.
		/// </summary>
		public override bool IsComplete
        {
            get {
		         return 
		         (base.Row["NameFormatTypeUid"] != DBNull.Value) && 
		         (base.Row["Name"] != DBNull.Value) && 
		         (base.Row["Inactive"] != DBNull.Value) && 
		         (base.Row["UserDefined"] != DBNull.Value) 
		&& true; 
	}
        }
 
        /// <summary>
        /// Name-based read used by generic callers; nullable columns return null for DBNull instead
        /// of calling the typed getter. The two Guid columns return their typed getter's result
        /// with no DBNull check, and unknown names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
            	case "NameFormatTypeUid" : return NameFormatTypeUid;
            	case "ExternalID" : return base.Row["ExternalID"] == DBNull.Value ? null : ExternalID;
            	case "Name" : return base.Row["Name"] == DBNull.Value ? null : Name;
            	case "BusinessObject" : return base.Row["BusinessObject"] == DBNull.Value ? null : BusinessObject;
            	case "Notes" : return base.Row["Notes"] == DBNull.Value ? null : Notes;
            	case "Inactive" : return base.Row["Inactive"] == DBNull.Value ? null : Inactive;
            	case "UserDefined" : return base.Row["UserDefined"] == DBNull.Value ? null : UserDefined;
            	case "TypeProperties" : return base.Row["TypeProperties"] == DBNull.Value ? null : TypeProperties;
            	case "LastModifiedByUid" : return LastModifiedByUid;
            	// Goes through the LastModifiedDate getter, so a non-null result is in local time,
            	// not the stored UTC.
            	case "LastModifiedDate" : return base.Row["LastModifiedDate"] == DBNull.Value ? null : LastModifiedDate;
            	default: return base.GetProperty(propName);             	 
            }
        }

	
        /// <summary>
        /// Name-based write: a null for a nullable column writes DBNull under the write lock; any
        /// other value is converted with Convert.ChangeType to the column's type and passed to the
        /// typed setter. Unknown names fall through to the base class.
        /// </summary>
        public override void SetProperty(string propName, Object value)
        {
            switch (propName)
            {
            	// A null becomes Guid.Empty instead of DBNull; a value that is not already a Guid
            	// makes Convert.ChangeType throw InvalidCastException.
            	case "NameFormatTypeUid" : NameFormatTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
            	case "ExternalID" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var ret = (object)(base.Row["ExternalID"] = DBNull.Value); return ret; } ); else ExternalID = (String)Convert.ChangeType(value, typeof(String)); break;
            	case "Name" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var ret = (object)(base.Row["Name"] = DBNull.Value); return ret; } ); else Name = (String)Convert.ChangeType(value, typeof(String)); break;
            	case "BusinessObject" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var ret = (object)(base.Row["BusinessObject"] = DBNull.Value); return ret; } ); else BusinessObject = (String)Convert.ChangeType(value, typeof(String)); break;
            	case "Notes" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var ret = (object)(base.Row["Notes"] = DBNull.Value); return ret; } ); else Notes = (String)Convert.ChangeType(value, typeof(String)); break;
            	case "Inactive" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var ret = (object)(base.Row["Inactive"] = DBNull.Value); return ret; } ); else Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
            	// Example: an int 5 becomes short 5, while 40000 makes Convert.ChangeType throw
            	// OverflowException because it exceeds Int16.
            	case "UserDefined" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var ret = (object)(base.Row["UserDefined"] = DBNull.Value); return ret; } ); else UserDefined = (short)Convert.ChangeType(value, typeof(short)); break;
            	case "TypeProperties" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var ret = (object)(base.Row["TypeProperties"] = DBNull.Value); return ret; } ); else TypeProperties = (String)Convert.ChangeType(value, typeof(String)); break;
            	case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
            	case "LastModifiedDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { var ret = (object)(base.Row["LastModifiedDate"] = DBNull.Value); return ret; } ); else
	{
		// The value is converted to UTC here and the LastModifiedDate setter calls ToUniversalTime
		// again, which leaves a Utc-kind value unchanged.
		var utc = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
		LastModifiedDate = utc.ToUniversalTime();
	}
	 break;
            	default : base.SetProperty(propName, value); break;
            }
        }
        
		}

	/// <summary>
	/// Typed collection for a related set of ListNameFormatType entities; each list method copies
	/// the current members into a fresh list from the entity map factory, so changes to the
	/// returned list do not alter the relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListNameFormatTypeRelation: ObjectRelationBase<ListNameFormatType>
	{
	public ListNameFormatTypeRelation(IEntityObject eo, string aRelation): base( eo, aRelation)
			{
				
			}
			
	public ListNameFormatTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
			{

			}
			
		/// <summary>
		/// Returns a read-only copy of the current members.
		/// </summary>
		public IEntityObjectList<ListNameFormatType> GetReadOnlyList()
		{
			IEntityObjectList<ListNameFormatType> ro = ObjectContext.EntityMapFactory.CreateEntityList<ListNameFormatType>();		
			this.CopyToListAndMakeReadOnly(ro);
			return ro;
		}
	
		/// <summary>
		/// Copy sorted by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ListNameFormatType> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ListNameFormatType> sorted = ObjectContext.EntityMapFactory.CreateEntityList<ListNameFormatType>();	
			this.CopyToListAndSort(sorted, propName, dir);
			return sorted;
		}		
		
		/// <summary>
		/// Copy sorted by several property names in the given direction.
		/// </summary>
		public IEntityObjectList<ListNameFormatType> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListNameFormatType> sorted = ObjectContext.EntityMapFactory.CreateEntityList<ListNameFormatType>();	
			this.CopyToListAndSort(sorted, propertyNames, dir);
			return sorted;
		}		
		
		/// <summary>
		/// Copy ordered by a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListNameFormatType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListNameFormatType> sorted = ObjectContext.EntityMapFactory.CreateEntityList<ListNameFormatType>();	
			this.CopyToListAndSort(sorted, comparer);
			return sorted;
		}		
		
		/// <summary>
		/// Hides the base Find only to cast its result to the typed list interface.
		/// </summary>
		public new IEntityObjectList<ListNameFormatType> Find(String qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<ListNameFormatType>)base.Find(qualifierFormat, parameters);
		}
	
	}

	/// <summary>
	/// Typed entry point for creating, reloading and querying ListNameFormatType objects; each
	/// method forwards to ObjectFactoryTable or the context and casts the result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListNameFormatTypeFactory : ObjectFactoryTable<ListNameFormatType>
	{
		public ListNameFormatTypeFactory(ObjectContext context): base(context)
		{
		}
		
		/// <summary>
		/// Creates an object with the given Guid as its primary key value.
		/// </summary>
		public ListNameFormatType CreateObject(System.Guid pkvalue) 
		{
	
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Forwards to the base ReloadObject.
		/// </summary>
		public ListNameFormatType ReplaceObject(System.Guid arg0  )
        {
            return base.ReloadObject(arg0);
        }
        
		public ListNameFormatType FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }
        
        public IEntityObjectList<ListNameFormatType> Find(Qualifier q)
        {
             return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and its parameters before querying, like
        /// FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListNameFormatType> Find(String qualifierFormat, params Object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the resulting list.
		/// </summary>
		public IEntityObjectList<ListNameFormatType> FetchEntityList(string sSPName, params Object[] args)
		{
			return (IEntityObjectList<ListNameFormatType>)this.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListNameFormatType> FindAllObjects()
		{
			return (IEntityObjectList<ListNameFormatType>) base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory.
		/// </summary>
		public IEntityObjectList<ListNameFormatType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListNameFormatType>)this.Context.ReplaceEntityList(sSPName, args);
		}

        /// <summary>
        /// Same qualifier building as Find, with a row limit passed to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListNameFormatType> FindWithLimit(Int32 limit, String qualifierFormat, params Object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListNameFormatType>)base.FindWithLimit(limit, q);
        }
				
	
	}

	/// <summary>
	/// Schema description for the ListNameFormatType table; the static arrays and per-property
	/// switches below must list the same ten columns the entity class handles.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListNameFormatTypeMap : EntityMap
    {
    
        private static readonly String[] pkcolumns 			= new String[] { "NameFormatTypeUid" };
		/// <summary>
		/// Columns and attributes hold the same names in the same order as the columns created by
		/// WriteBasicSchema.
		/// </summary>
		private static readonly String[] columns 			= new String[] { "NameFormatTypeUid","ExternalID","Name","BusinessObject","Notes","Inactive","UserDefined","TypeProperties","LastModifiedByUid","LastModifiedDate" };
		private static readonly String[] attributes 		= new String[] { "NameFormatTypeUid","ExternalID","Name","BusinessObject","Notes","Inactive","UserDefined","TypeProperties","LastModifiedByUid","LastModifiedDate" };
		private static readonly String[] relations 			= new String[] { "ListNameFormatNameFormatType" };
		private static readonly String[] uniqueindexes		= new String[] { };
		private static readonly String[] largeProperties	= new String[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// No class-map column is defined, so ClassMaps and ClassMapColumn both return null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Describes the single one-to-many link: NameFormatTypeUid on this table to
        /// NameFormatTypeUid on ListNameFormat, with update rule None and delete rule Cascade, the
        /// same rules the entity constructor and WriteRelations use.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
	        IDictionary relationInfos = new Hashtable(1);
			relationInfos.Add("ListNameFormatNameFormatType", new RelationInfo(this.Factory, typeof(ListNameFormatType), typeof(cyviRix.Prm.BusinessObject.ListNameFormat), "NameFormatTypeUid", "NameFormatTypeUid", Rule.None, Rule.Cascade));

            return relationInfos;
		}

        /// <summary>
        /// A null input yields an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
                var rtn = new EntityObjectList<ListNameFormatType>();
                if (list != null)
                {
                    rtn.AddRange(list);
                }
                return rtn;        }
			

        public override Type ObjectType { get{ return typeof(ListNameFormatType); } }
        public override Type ObjectTypeList { get{ return typeof(EntityObjectList<ListNameFormatType>); } }
        public override string TableName { get { return "ListNameFormatType"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }        
        public override string[] Attributes { get { return attributes; } }        
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }

        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get{ return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(String uniqueIndex)
        {
            switch (uniqueIndex)
            {
	            default : return null;
            }
        }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        
	    /// <summary>
	    /// New keys come from NewGuidPkInitializer.
	    /// </summary>
	    public override IPkInitializer GetPkInitializer()
        {
			return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Builds the in-memory table columns with .NET types that mirror GetPropertyType;
        /// ExternalID, BusinessObject, Notes, TypeProperties and both LastModified columns are
        /// explicitly marked nullable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn dataColumn; 
			dataColumn = table.Columns.Add("NameFormatTypeUid", typeof(System.Guid));
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("ExternalID", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Name", typeof(System.String));
			dataColumn = table.Columns.Add("BusinessObject", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Notes", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
			dataColumn = table.Columns.Add("UserDefined", typeof(System.Int16));
			dataColumn = table.Columns.Add("TypeProperties", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;  
	        
	        
	                // Setting the primary key also makes NameFormatTypeUid unique and non-null in
	                // the DataTable.
	                table.PrimaryKey = new DataColumn [] {table.Columns["NameFormatTypeUid"]};
        }
        
        /// <summary>
        /// Adds the DataSet relation only when one with this name is not there yet and the
        /// ListNameFormat table is already in the DataSet; otherwise nothing is added. Deleting a
        /// parent row cascades to its child rows, and key updates are not propagated.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
	        if (table.DataSet.Relations["ListNameFormatType*ListNameFormat.NameFormatTypeUid"] == null)
	        {
				if (table.DataSet.Tables.Contains("ListNameFormat"))
					{
						DataRelation relation = table.DataSet.Relations.Add("ListNameFormatType*ListNameFormat.NameFormatTypeUid", 
						                                                    table.DataSet.Tables["ListNameFormatType"].Columns["NameFormatTypeUid"], 
						                                                    table.DataSet.Tables["ListNameFormat"].Columns["NameFormatTypeUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
					}
				}
	        
        }
        
        /// <summary>
        /// Linear, case-sensitive scan of the column names; no match returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
	        foreach (String column in columns)
	        {            
		        if (column.Equals(propName)) return true;
	        }
            return false;
        }
           
        /// <summary>
        /// Matches the four columns that IsComplete checks.
        /// </summary>
        public override bool IsRequired(String propName)
        {
            switch (propName)
            {
	            case "NameFormatTypeUid": return true;
	            case "Name": return true;
	            case "Inactive": return true;
	            case "UserDefined": return true;
	            default : return false;
            }
        }
        
        public override bool IsHidden(String propName)
        {
            switch (propName)
            {
	            default : return false;
            }
        }
        
        public override bool IsLargeProperty(String propName)
        {
            switch (propName)
            {
	            default : return false;
            }
        }
        
        /// <summary>
        /// Sizes for the three length-limited strings; every other name, Notes and TypeProperties
        /// included, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(String propName)
        {
            switch (propName)
            {
	            case "ExternalID": return 25;
	            case "Name": return 100;
	            case "BusinessObject": return 255;
	            default : return -1;
            }
        }

        public override int GetPropertyScale(String propName)
        {
            switch (propName)
            {
	            default : return -1;
            }
        }

        public override int GetPropertyPrecision(String propName)
        {
            switch (propName)
            {
	            // UserDefined is the only column given a precision.
	            case "UserDefined": return 3;
	            default : return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch (propName)
            {
	            // Matches the UTC storage done by the LastModifiedDate property.
	            case "LastModifiedDate": return DateTimeBehavior.Utc;
	            default : return DateTimeBehavior.None;
            }
        }

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException instead of deferring
		/// to the base class.
		/// </summary>
		public override string GetPropertyTypeName(String propName)
        {
            switch (propName)
            {
	            case "NameFormatTypeUid": return "UNIQUEIDENTIFIER";
	            case "ExternalID": return "VARCHAR";
	            case "Name": return "VARCHAR";
	            case "BusinessObject": return "VARCHAR";
	            case "Notes": return "TEXT";
	            case "Inactive": return "BIT";
	            // Database type is TINYINT while the .NET type in GetPropertyType and
	            // WriteBasicSchema is Int16.
	            case "UserDefined": return "TINYINT";
	            case "TypeProperties": return "XML";
	            case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
	            case "LastModifiedDate": return "DATETIME";
	            default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
		public override Type GetPropertyType(String propName)
        {
            switch (propName)
            {
	            case "NameFormatTypeUid": return typeof(System.Guid);
	            case "ExternalID": return typeof(System.String);
	            case "Name": return typeof(System.String);
	            case "BusinessObject": return typeof(System.String);
	            case "Notes": return typeof(System.String);
	            case "Inactive": return typeof(System.Boolean);
	            case "UserDefined": return typeof(System.Int16);
	            case "TypeProperties": return typeof(System.String);
	            case "LastModifiedByUid": return typeof(System.Guid);
	            case "LastModifiedDate": return typeof(System.DateTime);
	            // Names outside this table's columns defer to the base implementation.
	            default : return base.GetPropertyType(propName);   
            }
        }
        
        
        
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
	            default : return null;
            }
        }

        /// <summary>
        /// Throws for every name, TypeProperties included.
        /// </summary>
        public override String GetXmlPropertyRootName(string propName)
        {
	        throw new ApplicationException("Unable to find property " + propName);
        }	
	}
}
