using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.XPath;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Linq;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;


using log4net;

namespace cyviRix.Prm.BusinessObject
{
   [ExcludeFromCodeCoverage]
	public class StatementActionBase : EntityObject<StatementAction>
	{
		private readonly StatementBatchRelation _StatementBatchStatementAction;

		/// <summary>
		/// Initializes a new instance of the StatementActionBase class.
		/// </summary> 
		/// <param name="aContext"></param>
		/// <param name="aRow"></param>
		public StatementActionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{ 
			// Defaults are filled only for newly created rows, under the table write lock, and
			// only where the row still holds DBNull, so values already set before construction are
			// kept.
			if (IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Version Specific Initializers
					 
					if (Row["StatementActionUid"] == DBNull.Value) Row["StatementActionUid"] = Guid.NewGuid();
					// The timestamp is stored in UTC; the LastModifiedDate property converts it to
					// local time on read.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					// A new action defaults to UserDefined = 1.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (Int16)1;
				});

			// The relation is built after the defaults so the key used to link statement batches
			// is already set; neither update nor delete cascades.
			_StatementBatchStatementAction = new StatementBatchRelation(this, "StatementBatchStatementAction", Rule.None, Rule.None);
			AddRelation("StatementBatchStatementAction", EntityMap.GetRelationInfo("StatementBatchStatementAction"), _StatementBatchStatementAction);
 

		}
		
		public virtual System.Guid StatementActionUid
		{
			get
			{
				return GetRowValue<System.Guid>("StatementActionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("StatementActionUid", value, true);
			}
		}

		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}
	
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
                // DateTime.MinValue marks an unset date and is passed through unchanged, since
                // converting it between zones could shift it out of range.
                var coll = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return coll == DateTime.MinValue ? coll : coll.ToLocalTime();
            }
            set
            {
                DateTime convert = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // Values are stored as UTC; a local 10:00 at UTC+2 is saved as 08:00, and MinValue
                // is kept as is.
                SetRowValue<System.DateTime>("LastModifiedDate", convert == DateTime.MinValue ? convert : convert.ToUniversalTime(), true);
            }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value);
			}
		}

		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value);
			}
		}
	
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		} 

		public StatementBatchRelation StatementBatchStatementAction
		{
			get
			{
				return _StatementBatchStatementAction;
			}
		}
 

		/// <summary>
		/// Runs under the table read lock so the check does not see a row half-written by another
		/// thread holding the write lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					
					case "StatementActionUid":
						return Row["StatementActionUid"] == DBNull.Value;
						
					case "Name":
						return Row["Name"] == DBNull.Value;
						
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
						
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
						
					case "ExternalID":
						return Row["ExternalID"] == DBNull.Value;
						
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
						
			
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// Completeness requires only the key, Name and UserDefined; LastModifiedDate is filled on
		/// creation and the other columns may be null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					Row["StatementActionUid"] != DBNull.Value && 
						Row["Name"] != DBNull.Value && 
						Row["UserDefined"] != DBNull.Value;
			}
		}


		/// <summary>
		/// Nullable columns return null for DBNull instead of a default value, so callers can tell
		/// an unset Name or date from an empty one.
		/// </summary>
		public override System.Object GetProperty(string propName)
		{

			switch (propName)
			{

				case "StatementActionUid":
					return StatementActionUid;
					
				case "Name":
					return Row["Name"] == DBNull.Value ? null : Name;
					
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
					
				case "LastModifiedByUid":
					return LastModifiedByUid;
					
				case "ExternalID":
					return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
					
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
					

				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "StatementActionUid":
					 // A null key becomes Guid.Empty instead of DBNull, since the key column may
					 // not hold null.
					 StatementActionUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "Name":
					// Null clears the column directly under the write lock, bypassing the typed
					// setter, which cannot take DBNull.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
					else
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					 LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
					else
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
					else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

    	[ExcludeFromCodeCoverage]
	public class StatementActionRelation : ObjectRelationBase<StatementAction>
	{
		public StatementActionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}
		
		public StatementActionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}
		
		/// <summary>
		/// Returns a copy made read-only, so changes to the relation afterwards are not reflected
		/// in it.
		/// </summary>
		public IEntityObjectList<StatementAction> GetReadOnlyList() 
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<StatementAction>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
 
 
		
		/// <summary>
		/// Copy the items to the given list, sort the new list and return it
		/// </summary>
		/// <returns>
		/// A new list which consists of the items in the relation sorted by the given column name and direction
		/// </returns>
		public IEntityObjectList<StatementAction> GetSortedList(string propName, SortDirection dir) 
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<StatementAction>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Copy the items to a new list, sort it and return it
		/// </summary>
		/// <returns>
		/// Returns a new list sorted any number of columns and from ascendingto descending for each column
		/// </returns>
		public IEntityObjectList<StatementAction> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<StatementAction>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Copy the items to a new list, sort it uding the given comparer and return it.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns>
		/// A new list containing the items in this relation sorted by the given comparer
		/// </returns>
		public IEntityObjectList<StatementAction> GetSortedList(IComparer comparer) 
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<StatementAction>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// This method returns a list of the entity objects in the relation that are matched by the qualifier string parameter.
		/// </summary>
		/// <param name="qualifierFormat">The format for the qualifier to be created.</param>
		/// <param name="parameters">The parameters for the qualifier format.</param>
		/// <returns>The list of entity objects that are matched by the qualifier string parameter.</returns>
		public IEntityObjectList<StatementAction> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<StatementAction>)base.Find(qualifierFormat, parameters);
		} 
	}

	[ExcludeFromCodeCoverage]
	public class StatementActionFactory : ObjectFactoryTable<StatementAction>
	{
		public StatementActionFactory(ObjectContext context) : base(context)
		{
		}
		
        /// <summary>
        /// CreateObject
        /// This factory method will get the one entity object with the given parameters       
        /// </summary>
        /// <param name="pkvalue">System.Guid</param>
        /// <returns>Newly created StatementAction</returns>
        
		public StatementAction CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in an array because the base factory takes composite keys as
			// object arrays.
			return CreateObject(new object[] {pkvalue});
		}
		
        /// <summary>
        /// reload object
        /// This factory method will reload object
        /// </summary>
        /// <param name="arg0">System.Guid</param>
        /// <returns>Newly created StatementAction</returns>
        
        public StatementAction ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(new object[] {arg0});
        }
     
        /// <summary>
        /// FindObject
        /// This factory method try to find the object, it will retrieve the object or create a new one if it could not find matched object
        /// </summary>
        /// <param name="arg0">System.Guid</param>
        /// <returns>Newly created StatementAction</returns>
        
		public StatementAction FindObject(System.Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}
			

		/// <summary>
		/// This generic factory method will return a list of entity objects according to the given Qualifier.
		/// </summary>
		/// <param name="q">The qualifier to use for matching and sorting.</param>
		/// <returns>An IEntityObjectList of objects.</returns>
		public IEntityObjectList<StatementAction> Find(Qualifier q)
		{			
			return base.Find(q);
		}	
		
		/// <summary>
		/// This method returns a list of the entity objects in the table that are matched by the qualifier string parameter.
		/// </summary>
		/// <param name="qualifierFormat">The format for the qualifier to be created.</param>
		/// <param name="parameters">The parameters for the qualifier format.</param>
		/// <returns>The list of entity objects that are matched by the qualifier string parameter.</returns>
		public IEntityObjectList<StatementAction> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and its parameters are combined into a Qualifier before querying, so
			// parameter values are not spliced into the text by hand.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}	

		/// <summary>
		/// This method returns a list of entity objects given a stored procedure name and an array of arguments.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">An array of arguments for the stored procedure.</param>
		/// <returns>A list of entity objects.</returns>
		public IEntityObjectList<StatementAction> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<StatementAction>)base.FindStoredProcedure(sSPName, args);		
		}

		public IEntityObjectList<StatementAction> FindAllObjects()
		{
			return (IEntityObjectList<StatementAction>)base.FindAllObjects();
		}

		/// <summary>
		/// ReplaceEntityList
		/// This refill method will replace current Context's EntityObjectList with a new EntityObjectList
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Other parameters need in stored procedure</param>
		/// <returns>Newly created IEntityObjectList&lt;StatementAction&gt;</returns>		
		public IEntityObjectList<StatementAction> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This replaces the context's current list of actions with the result of the stored
			// procedure.
			return (IEntityObjectList<StatementAction>)Context.ReplaceEntityList(sSPName, args);
		}  
		/// <summary>
		/// This generic factory method will return a be a list of entity objects according to the given qualifier format.
		/// </summary>
		/// <param name="limit">The limit for the number of rows returned.</param>
		/// <param name="qualifierFormat">The format for the qualifier to be created.</param>
		/// <param name="parameters">The parameters for the qualifier format.</param>
		/// <returns>An IEntityObjectList of objects.</returns>
		public IEntityObjectList<StatementAction> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{						
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<StatementAction>) base.FindWithLimit(limit, q);
		}	
	} 
	 
	[ExcludeFromCodeCoverage]
	public class StatementActionMap : EntityMap
	{

		private static readonly string[] pkcolumns = {"StatementActionUid"};

		private static readonly string[] columns = {"StatementActionUid", "Name", "LastModifiedDate", "LastModifiedByUid", "ExternalID", "UserDefined"};

		private static readonly string[] attributes = {"StatementActionUid", "Name", "LastModifiedDate", "LastModifiedByUid", "ExternalID", "UserDefined"};

		private static readonly string[] relations = {"StatementBatchStatementAction"};

		private static readonly string[] uniqueindexes = {};

		private static readonly string[] largeProperties = {};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var result = new EntityObjectList<StatementAction>();
			if (list != null)
				result.AddRange(list);
			return result;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(StatementAction);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<StatementAction>);
			}
		}

		public override string TableName
		{
			get
			{
				return "StatementAction";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// This should never be called because no unique indexes are defined
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary result = new Hashtable();
			// StatementAction is the parent and StatementBatch the child on StatementActionUid;
			// neither update nor delete cascades.
			result.Add("StatementBatchStatementAction", new Neo.Core.Util.RelationInfo(Factory, typeof(StatementAction), typeof(StatementBatch), "StatementActionUid", "StatementActionUid", System.Data.Rule.None, System.Data.Rule.None));
			return result;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			var c = table.Columns.Add("StatementActionUid", typeof(Guid));
			c.Unique = true;

			c = table.Columns.Add("Name", typeof(string));
				
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
				
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;

			c = table.Columns.Add("ExternalID", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("UserDefined", typeof(Int16));
				
			table.PrimaryKey = new DataColumn[] { table.Columns["StatementActionUid"] };
		} 

		protected override void WriteRelations(DataTable table)
		{

			// The relation is added only once and only when StatementBatch is already in the
			// DataSet.
			if (table.DataSet.Relations["StatementAction*StatementBatch.StatementActionUid"] == null && table.DataSet.Tables.Contains("StatementBatch"))
			{
				DataRelation r = table.DataSet.Relations.Add("StatementAction*StatementBatch.StatementActionUid", table.DataSet.Tables["StatementAction"].Columns["StatementActionUid"], table.DataSet.Tables["StatementBatch"].Columns["StatementActionUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "StatementActionUid":
					return true;
					
				case "Name":
					return true;
					
				case "LastModifiedDate":
					return true;
					
				case "UserDefined":
					return true;
					
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				
				default:
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
				// Name allows 50 characters and ExternalID 25, matching their VARCHAR columns.
				case "Name":
					return 50;
					
				case "ExternalID":
					return 25;
					
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				
				case "UserDefined":
					return 3;
					
				default:
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.None;
            }
			else
				return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				
				case "StatementActionUid":
					return "UNIQUEIDENTIFIER";
					
				case "Name":
					// Both text columns are VARCHAR, so characters outside the database code page
					// may not store as given.
					return "VARCHAR";
					
				case "LastModifiedDate":
					return "DATETIME";
					
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
					
				case "ExternalID":
					return "VARCHAR";
					
				case "UserDefined":
					return "TINYINT";
					
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				
				case "StatementActionUid":
					return typeof(Guid);
					
				case "Name":
					return typeof(string);
					
				case "LastModifiedDate":
					return typeof(DateTime);
					
				case "LastModifiedByUid":
					return typeof(Guid);
					
				case "ExternalID":
					return typeof(string);
					
				case "UserDefined":
					return typeof(Int16);
					
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
} 
