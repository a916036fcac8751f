/*
 * Defines the row-backed data layer for two appointment-linked records: a connect record and a
 * history record. For the connect record it also gives the relation wrapper, the factory and the
 * schema map. Each entity wraps a DataRow owned by an ObjectContext, and three paths reach the
 * same columns: typed properties, the name-based GetProperty and SetProperty, and IsDBNullValue.
 * The map supplies the column names, key, SQL type names, DataTable schema and DataRelation used
 * to hold the rows, and the factory wraps a Guid key in the object array the base lookups take.
 * Entity row access through the context's lock is keyed on the table name, and date columns are
 * stored in UTC and shown in local time.
 */
using System; 
using System.Data; 
using System.Collections; 
using System.Collections.Generic; 
using System.Collections.Specialized; 
using Neo.Framework; 
using Neo.Core; 
using Neo.Core.Util; 
using System.Diagnostics.CodeAnalysis; 

namespace cyviRix.Prm.BusinessObject { 


	/// <summary>
	/// Typed view over one RelAppointmentConnect row. Its properties, null checks and name-based
	/// accessors must cover the same seven columns the map lists, or name-based callers will fall
	/// through to the base class.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelAppointmentConnectBase : EntityObject<RelAppointmentConnect>
	{
		public RelAppointmentConnectBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// initialize default values when needed (only for columns with default values defined).
			if (this.IsCreated)
			{
				// Defaults are written only for a newly created object and only into columns that
				// are still DBNull, so values loaded from the database or set before this point
				// are kept. The writes happen under the table's write lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
				{
					if (Row["RelAppointmentConnectUid"] == DBNull.Value)
						Row["RelAppointmentConnectUid"] = System.Guid.NewGuid();
					if (Row["OptOut"] == DBNull.Value)
						Row["OptOut"] = false;
					if (Row["CreatedDate"] == DBNull.Value)
						Row["CreatedDate"] = System.DateTime.UtcNow;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}

			// The relation is registered for new and loaded objects alike, so the Appointment
			// property can resolve it by the name Appointment.
			AddRelation("Appointment", base.EntityMap.GetRelationInfo("Appointment"));
		}

		// Properties
		public virtual System.Guid RelAppointmentConnectUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelAppointmentConnectUid", false);
			}
			set
			{
				// The last argument to SetRowValue is true exactly for the columns the map's
				// IsRequired reports as required, and false for RecordXml and LastModifiedByUid.
				SetRowValue<System.Guid>("RelAppointmentConnectUid", value, true);
			}
		}
		public virtual System.Guid AppointmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("AppointmentUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AppointmentUid", value, true);
			}
		}
		public virtual System.Boolean OptOut
		{
			get
			{
				return GetRowValue<System.Boolean>("OptOut", true);
			}
			set
			{
				SetRowValue<System.Boolean>("OptOut", value, true);
			}
		}
		public virtual System.String RecordXml
		{
			get
			{
				return GetRowValue<System.String>("RecordXml", false);
			}
			set
			{
				SetRowValue<System.String>("RecordXml", value, false);
			}
		}
		public virtual System.DateTime CreatedDate
		{
			get
			{
				System.DateTime localTime = GetRowValue<System.DateTime>("CreatedDate", true);
				//no need to convert default value, avoiding SQL failed min check.
				if (localTime == System.DateTime.MinValue) return localTime;
				// The row holds UTC, so a stored 08:00 UTC reads back as 10:00 on a machine at
				// UTC+2; MinValue is handed back unconverted.
				return localTime.ToLocalTime();
			}
			set
			{
				//no need to convert default value, avoiding SQL failed min check.
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats a value whose Kind is Local or Unspecified as local time
				// and leaves a Kind of Utc alone. For example, 10:00 Local at UTC+2 is stored as
				// 08:00, while an Unspecified value that already means UTC would be shifted.
				SetRowValue<System.DateTime>("CreatedDate", (dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime localTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
				//no need to convert default value, avoiding SQL failed min check.
				if (localTime == System.DateTime.MinValue) return localTime;
				return localTime.ToLocalTime();
			}
			set
			{
				//no need to convert default value, avoiding SQL failed min check.
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Same UTC conversion and MinValue pass-through as CreatedDate, so both date
				// columns stay in one time base.
				SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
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
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual Appointment Appointment
		{
			get
			{
				// Only the key read is done under the read lock; the related lookup runs after the
				// lock is released. A DBNull key yields null, but Guid.Empty is not DBNull and is
				// still passed to GetRelatedObject.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					return Row["AppointmentUid"];
				});
				
				return val != DBNull.Value ? (Appointment)GetRelatedObject("Appointment", val) : null;
			}
			set
			{
				// Links by copying the related object's AppointmentUid into this row's
				// AppointmentUid column.
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
		}

		public virtual Appointment AppointmentPreferred 
		{
			get
			{
				// Unlike Appointment, this resolves the key straight from the context's
				// Appointment table rather than through the registered relation, and it keeps the
				// read lock held during the lookup.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					object val = Row["AppointmentUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<Appointment>(val);
					return (Appointment)null;
				});
			}

			set{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			// Names that are not one of the seven columns return false instead of going to the
			// base implementation.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
			{
				switch (propName)
				{
					case "RelAppointmentConnectUid":
						return Row["RelAppointmentConnectUid"] == DBNull.Value;
					case "AppointmentUid":
						return Row["AppointmentUid"] == DBNull.Value;
					case "OptOut":
						return Row["OptOut"] == DBNull.Value;
					case "RecordXml":
						return Row["RecordXml"] == DBNull.Value;
					case "CreatedDate":
						return Row["CreatedDate"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// True only when the key, AppointmentUid, OptOut and CreatedDate are all non-null.
				// For a new object the constructor already fills the key, OptOut and CreatedDate,
				// so AppointmentUid is the column a caller still has to set. The row is read
				// without taking the entity lock.
				return Row["RelAppointmentConnectUid"] != DBNull.Value && Row["AppointmentUid"] != DBNull.Value && Row["OptOut"] != DBNull.Value && Row["CreatedDate"] != DBNull.Value;
			}
		}

		// GetProperty and SetProperty
		public override object GetProperty(string propName)
		{
			// Columns that may hold DBNull return null so callers can tell an unset value from a
			// default. The Guid columns are returned through their typed getters, and CreatedDate
			// and LastModifiedDate come back in local time.
			switch (propName)
			{
				case "RelAppointmentConnectUid":
					return this.RelAppointmentConnectUid;
				case "AppointmentUid":
					return this.AppointmentUid;
				case "OptOut":
					if (Row["OptOut"] == DBNull.Value) return null;
					return this.OptOut;
				case "RecordXml":
					if (Row["RecordXml"] == DBNull.Value) return null;
					return this.RecordXml;
				case "CreatedDate":
					if (Row["CreatedDate"] == DBNull.Value) return null;
					return this.CreatedDate;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "Appointment":
					// This name gives the related Appointment object rather than a column value;
					// any other unknown name goes to the base class.
					return this.Appointment;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{			
			switch (propName)
			{
				case "RelAppointmentConnectUid":
					// A null is replaced by Guid.Empty before conversion, so this path never
					// writes DBNull to a Guid column. A non-null value must already be a Guid,
					// since Convert.ChangeType does not parse strings into Guid.
					RelAppointmentConnectUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "AppointmentUid":
					AppointmentUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "OptOut":
					// For nullable columns, null writes DBNull straight into the row and returns,
					// skipping the typed setter. This path writes the row directly, so it takes
					// the table's write lock itself.
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["OptOut"] = DBNull.Value;
						});
						return;
					}
					// Convert.ChangeType accepts Boolean-convertible input, for example the string
					// "True" or a number, where any non-zero value becomes true.
					OptOut = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "RecordXml":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["RecordXml"] = DBNull.Value;
						});
						return;
					}
					RecordXml = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "CreatedDate":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["CreatedDate"] = DBNull.Value;
						});
						return;
					}
					// A non-null value goes through the CreatedDate setter, so it is converted to
					// UTC before it is stored.
					CreatedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedDate":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
						return;
					}
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

	} 
} 
namespace cyviRix.Prm.BusinessObject { 

	/// <summary>
	/// Typed wrapper over a relation collection of RelAppointmentConnect objects. Each list method
	/// gets an empty typed list from the entity map factory and lets the base class fill it, so
	/// every call returns a new list.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelAppointmentConnectRelation : ObjectRelationBase<RelAppointmentConnect>
	{
		public RelAppointmentConnectRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload passes the update and delete rules for the relation through to the base
		/// class.
		/// </summary>
		public RelAppointmentConnectRelation (IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<RelAppointmentConnect> GetReadOnlyList ()
		{
			IEntityObjectList<RelAppointmentConnect> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentConnect>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<RelAppointmentConnect> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<RelAppointmentConnect> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentConnect>();
			base.CopyToListAndSort(list, propName, dir);
			return (IEntityObjectList<RelAppointmentConnect>)list;			
		}
		
		/// <summary>
		/// Sorts by several property names, all in one direction.
		/// </summary>
		public IEntityObjectList<RelAppointmentConnect> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelAppointmentConnect> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentConnect>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return (IEntityObjectList<RelAppointmentConnect>)list;			
		}

		/// <summary>
		/// Sorts with a caller-supplied non-generic comparer instead of property names.
		/// </summary>
		public IEntityObjectList<RelAppointmentConnect> GetSortedList(IComparer comparer) {
			IEntityObjectList<RelAppointmentConnect> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAppointmentConnect>();
			base.CopyToListAndSort(list, comparer);
			return (IEntityObjectList<RelAppointmentConnect>)list;			
		}

		public IEntityObjectList<RelAppointmentConnect> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list interface.
			return (IEntityObjectList<RelAppointmentConnect>)base.Find(qualifierFormat, parameters);
		}
    }
} 
namespace cyviRix.Prm.BusinessObject { 

	/// <summary>
	/// Typed entry point for creating, reloading and querying RelAppointmentConnect objects in one
	/// context. Each single-key method wraps its Guid in a one-element array, matching the map's
	/// single primary key column.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelAppointmentConnectFactory : ObjectFactoryTable<RelAppointmentConnect>
	{
		public RelAppointmentConnectFactory(ObjectContext context) : base(context)
		{		
		}

		public RelAppointmentConnect CreateObject(System.Guid pkvalue) 
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Despite its name, this delegates to the base ReloadObject.
		/// </summary>
		public RelAppointmentConnect ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public RelAppointmentConnect FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		public IEntityObjectList<RelAppointmentConnect> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelAppointmentConnect> Find (string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format string and parameters, then the query takes
			// the same path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelAppointmentConnect> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to the
			// typed list.
			return (IEntityObjectList<RelAppointmentConnect>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelAppointmentConnect> FindAllObjects()
		{
			return (IEntityObjectList<RelAppointmentConnect>)base.FindAllObjects();
		}

		public IEntityObjectList<RelAppointmentConnect> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory's own base methods.
			return (IEntityObjectList<RelAppointmentConnect>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<RelAppointmentConnect> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
		{
			// Same qualifier building as Find, with the result count bounded by limit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelAppointmentConnect>)base.FindWithLimit(limit, q);
		}
	} 
} 
namespace cyviRix.Prm.BusinessObject { 

	/// <summary>
	/// Schema and metadata for the RelAppointmentConnect table. It is read by the entity and
	/// factory classes and writes the DataTable layout and its relation to Appointment.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelAppointmentConnectMap : EntityMap
	{
		/// <summary>
		/// These static arrays are returned by reference from the properties below, so changing an
		/// element changes it for every map instance.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"RelAppointmentConnectUid"} ;
		/// <summary>
		/// Columns and Attributes hold the same seven names in the same order that WriteBasicSchema
		/// adds them.
		/// </summary>
		private static readonly string[] columns = new string[]{"RelAppointmentConnectUid", "AppointmentUid", "OptOut", "RecordXml", "CreatedDate", "LastModifiedDate", "LastModifiedByUid"} ;
		private static readonly string[] attributes = new string[]{"RelAppointmentConnectUid", "AppointmentUid", "OptOut", "RecordXml", "CreatedDate", "LastModifiedDate", "LastModifiedByUid"} ;
		private static readonly string[] relations = new string[]{"Appointment"} ;
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps hands out this null and ClassMapColumn returns null, so callers get null
		/// rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<RelAppointmentConnect> entityObjList = new EntityObjectList<RelAppointmentConnect>();
			// A null input gives an empty list instead of throwing.
			if (list != null)
				entityObjList.AddRange(list);
			return entityObjList;
		}

		// Properties
		public override Type ObjectType
		{
			get
			{
				return typeof(RelAppointmentConnect);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelAppointmentConnect>);
			}
		}
		public override string TableName
		{
			get
			{
				// The entity classes also pass this name as the key for their read and write
				// locks.
				return "RelAppointmentConnect";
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
			get{
				return relations;
			}
		}
		public override string[] LargeProperties
		{
			get{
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
		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}
		public override string[] GetUniqueIndexColumns (string uniqueIndex)
		{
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
			// Holds a single entry, keyed Appointment, which is the name the entity registers with
			// AddRelation and passes to GetRelatedObject.
			IDictionary relInfos = new Hashtable(1);
			relInfos.Add("Appointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelAppointmentConnect), "AppointmentUid", "AppointmentUid"));			
			return relInfos;
		}
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer that assigns new Guid keys.
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("RelAppointmentConnectUid", typeof(System.Guid));
			// The key column is unique, and making it the table's PrimaryKey also disallows null
			// in ADO.NET.
			col.Unique = true;
			col = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			col = table.Columns.Add("OptOut", typeof(System.Boolean));
			col = table.Columns.Add("RecordXml", typeof(System.String));
			// RecordXml and LastModifiedByUid are explicitly nullable, matching the two columns
			// IsRequired reports as optional.
			col.AllowDBNull = true;
			col = table.Columns.Add("CreatedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// Set PrimaryKey on the table.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelAppointmentConnectUid"] };
		}
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added once by name, and only if the Appointment table is already in
			// the DataSet. If that table is added later, no relation or foreign-key constraint is
			// created here.
			if (table.DataSet.Relations["Appointment*RelAppointmentConnect.AppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment") ) {
				DataRelation relation = table.DataSet.Relations.Add("Appointment*RelAppointmentConnect.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelAppointmentConnect"].Columns["AppointmentUid"]);
				// With Rule.None, updating or deleting an Appointment row does not cascade to
				// these child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive scan of the seven column names.
			foreach (string propKey in columns)
				if (propKey == propName) return true;			
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Five columns are required, and the entity's SetRowValue calls pass true for those
			// same five.
			switch (propName)
			{
				case "RelAppointmentConnectUid":
					return true;
				case "AppointmentUid":
					return true;
				case "OptOut":
					return true;
				case "CreatedDate":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			return false;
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
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "CreatedDate":
					// Both date columns are marked UTC, matching the entity getters and setters,
					// which store UTC and show local time.
					return DateTimeBehavior.Utc;
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelAppointmentConnectUid":
					return "UNIQUEIDENTIFIER";
				case "AppointmentUid":
					return "UNIQUEIDENTIFIER";
				case "OptOut":
					return "BIT";
				case "RecordXml":
					return "TEXT";
				case "CreatedDate":
					return "DATETIME";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// An unknown name throws here, whereas GetPropertyType defers unknown names to
					// the base class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelAppointmentConnectUid":
					return typeof(System.Guid);
				case "AppointmentUid":
					return typeof(System.Guid);
				case "OptOut":
					return typeof(System.Boolean);
				case "RecordXml":
					return typeof(System.String);
				case "CreatedDate":
					return typeof(System.DateTime);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName) 
			{
				// Only the foreign-key column has relation info, and each call builds a new
				// RelationInfo equal to the one in GetRelationInfos.
				case "AppointmentUid":
					return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Appointment), typeof(RelAppointmentConnect), "AppointmentUid", "AppointmentUid");
				default:
					return null;
			} 
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// This throws for every name, since no property of this table has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	} 
} 
namespace cyviRix.Prm.BusinessObject { 

	/// <summary>
	/// Typed view over one RelAppointmentHistory row, linking it to an appointment and an
	/// appointment status. It follows the same property, locking and null-handling pattern as the
	/// connect record.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelAppointmentHistoryBase : EntityObject<RelAppointmentHistory>
	{
		public RelAppointmentHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// initialize default values when needed (only for columns with default values defined).
			if (this.IsCreated)
			{
				// Under the table's write lock, only the key and LastModifiedDate get defaults;
				// AppointmentUid and AppointmentStatusUid stay DBNull until set.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
				{
					if (Row["RelAppointmentHistoryUid"] == DBNull.Value)
						Row["RelAppointmentHistoryUid"] = System.Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}

			AddRelation("Appointment", base.EntityMap.GetRelationInfo("Appointment"));
			// A second relation is registered so the status lookup can be resolved alongside the
			// appointment.
			AddRelation("AppointmentStatus", base.EntityMap.GetRelationInfo("AppointmentStatus"));
		}

		// Properties
		public virtual System.Guid RelAppointmentHistoryUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelAppointmentHistoryUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RelAppointmentHistoryUid", value, true);
			}
		}
		public virtual System.Guid AppointmentUid
		{
			get
			{
				return GetRowValue<System.Guid>("AppointmentUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AppointmentUid", value, true);
			}
		}
		public virtual System.Guid AppointmentStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("AppointmentStatusUid", false);
			}
			set
			{
				// The final argument is false here, while the key and AppointmentUid setters pass
				// true.
				SetRowValue<System.Guid>("AppointmentStatusUid", value, false);
			}
		}
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime localTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
				//no need to convert default value, avoiding SQL failed min check.
				if (localTime == System.DateTime.MinValue) return localTime;
				return localTime.ToLocalTime();
			}
			set
			{
				//no need to convert default value, avoiding SQL failed min check.
				System.DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Same UTC conversion and MinValue pass-through as the connect record's date
				// setters.
				SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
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
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		public virtual Appointment Appointment
		{
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					return Row["AppointmentUid"];
				});
				
				// A DBNull key yields null; otherwise the lookup runs after the read lock is
				// released.
				return val != DBNull.Value ? (Appointment)GetRelatedObject("Appointment", val) : null;
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
		}

		public virtual Appointment AppointmentPreferred 
		{
			get
			{
				// This reads the key and looks up the Appointment table while holding the read
				// lock, bypassing the registered relation.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					object val = Row["AppointmentUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<Appointment>(val);
					return (Appointment)null;
				});
			}

			set{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
		}

		public virtual ListAppointmentStatus AppointmentStatus
		{
			get
			{
				// Only the AppointmentStatusUid read is locked; the related object is resolved
				// afterwards, and DBNull gives null.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					return Row["AppointmentStatusUid"];
				});
				
				return val != DBNull.Value ? (ListAppointmentStatus)GetRelatedObject("ListAppointmentStatus", val) : null;
			}
			set
			{
				SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid");
			}
		}

		public virtual ListAppointmentStatus AppointmentStatusPreferred 
		{
			get
			{
				// This resolves the status directly from the context's ListAppointmentStatus table
				// under the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					object val = Row["AppointmentStatusUid"];
					if (val != DBNull.Value)
						return Context.GetObjectFromTable<ListAppointmentStatus>(val);
					return (ListAppointmentStatus)null;
				});
			}

			set{
				SetRelatedObject(value, "AppointmentStatusUid", "AppointmentStatusUid");
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			// Unknown names return false rather than deferring to the base class.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
			{
				switch (propName)
				{
					case "RelAppointmentHistoryUid":
						return Row["RelAppointmentHistoryUid"] == DBNull.Value;
					case "AppointmentUid":
						return Row["AppointmentUid"] == DBNull.Value;
					case "AppointmentStatusUid":
						return Row["AppointmentStatusUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Only the key and AppointmentUid are checked. The constructor fills the key for
				// new objects, so AppointmentUid is the column left for callers to set.
				return Row["RelAppointmentHistoryUid"] != DBNull.Value && Row["AppointmentUid"] != DBNull.Value;
			}
		}

		// GetProperty and SetProperty
		public override object GetProperty(string propName)
		{
			// LastModifiedDate is the only column here that returns null for DBNull; the Guid
			// columns always go through their typed getters.
			switch (propName)
			{
				case "RelAppointmentHistoryUid":
					return this.RelAppointmentHistoryUid;
				case "AppointmentUid":
					return this.AppointmentUid;
				case "AppointmentStatusUid":
					return this.AppointmentStatusUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "Appointment":
					return this.Appointment;
				// These two names return related objects rather than column values.
				case "AppointmentStatus":
					return this.AppointmentStatus;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{			
			switch (propName)
			{
				case "RelAppointmentHistoryUid":
					RelAppointmentHistoryUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "AppointmentUid":
					AppointmentUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "AppointmentStatusUid":
					// A null becomes Guid.Empty, so clearing the status through this path does not
					// write DBNull.
					AppointmentStatusUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// A null writes DBNull directly under the write lock; a non-null value goes
					// through the setter and is stored as UTC.
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
						return;
					}
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

	} 
} 
