/*
 * Maps one table's rows to typed entity objects and back. The entity base class wraps a DataRow:
 * its typed properties read and write named columns through GetRowValue and SetRowValue. Its
 * string-keyed GetProperty, SetProperty and IsDBNullValue dispatch to the same columns and turn
 * DBNull into null. The factory turns a Guid key or a qualifier into lookups, the relation class
 * copies related objects into fresh lists, and the map describes the table's name, columns, key,
 * SQL type names, DataTable schema and Guid key initializer. Direct row writes run under the
 * context's write lock for emap.TableName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	
	[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
	[ExcludeFromCodeCoverage]
	public partial class TORVOMEX_RPT2_ActiveReportBase : EntityObject<TORVOMEX_RPT2_ActiveReport>
	{
		/// <summary>
		/// Only a newly created object (IsCreated) gets defaults, and only for columns still
		/// DBNull, so values already in the row are kept. Inactive and UserDefined become false and
		/// LastModifiedDate becomes the current UTC time. ReportUid is left alone, so IsComplete
		/// stays false until it is assigned.
		/// </summary>
		public TORVOMEX_RPT2_ActiveReportBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
	        if (IsCreated)
	        {
	            Context.EntityObjectLock.PerformUsingWriteLock
	            (
	                emap.TableName
	            ,   () =>
	                {
	                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
	                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = false;
	                    // Written as UTC to match the LastModifiedDate setter, which converts to
	                    // UTC before storing, and the map's Utc date-time behavior for this
	                    // column.
	                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
	                }
	            );
	        }
		}

		#region Properties
		
		public virtual System.Guid ActiveReportUid
		{
			get { return GetRowValue<System.Guid>("ActiveReportUid", false); }
			set { SetRowValue<System.Guid>("ActiveReportUid", value , true); }
		}
		public virtual System.Guid ReportUid
		{
			get { return GetRowValue<System.Guid>("ReportUid", false); }
			set { SetRowValue<System.Guid>("ReportUid", value , true); }
		}
		public virtual System.String ActiveReportText
		{
			get { return GetRowValue<System.String>("ActiveReportText", false); }
			set { SetRowValue<System.String>("ActiveReportText", value , false); }
		}
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value , true); }
		}
		public virtual System.Boolean UserDefined
		{
			get { return GetRowValue<System.Boolean>("UserDefined", true); }
			set { SetRowValue<System.Boolean>("UserDefined", value , true); }
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value , false); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			// The column holds UTC and the getter returns local time. For example, a stored 12:00
			// reads back as 14:00 in a UTC+2 zone. DateTime.MinValue is returned unchanged instead
			// of being converted.
			get { var lve = GetRowValue<System.DateTime>("LastModifiedDate", true); return (lve == DateTime.MinValue ? lve : lve.ToLocalTime()) ; }
			// This mirrors the getter: any value except DateTime.MinValue is converted to UTC
			// before it is stored. Setting 14:00 local in a UTC+2 zone stores 12:00. A value whose
			// Kind is already Utc is stored as it is.
			set { var lve = (DateTime)Convert.ChangeType(value, typeof (DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (lve == DateTime.MinValue ? lve : lve.ToUniversalTime()) , true); }
		}
		#endregion
		
		/// <summary>
		/// Reads the raw row under the table's read lock. A name that is not one of the seven
		/// columns returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				return (propName == "ActiveReportUid") ? Row["ActiveReportUid"] == DBNull.Value :
					(propName == "ReportUid") ? Row["ReportUid"] == DBNull.Value :
					(propName == "ActiveReportText") ? Row["ActiveReportText"] == DBNull.Value :
					(propName == "Inactive") ? Row["Inactive"] == DBNull.Value :
					(propName == "UserDefined") ? Row["UserDefined"] == DBNull.Value :
					(propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == DBNull.Value :
					(propName == "LastModifiedDate") ? Row["LastModifiedDate"] == DBNull.Value :
					
					false;
			});

		}

		/// <summary>
		/// Checks only the two Guid keys and the two flags, and reads the row directly without
		/// taking the table lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["ActiveReportUid"] != DBNull.Value &&
					Row["ReportUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value &&
					true;
			}
		}
		
		/// <summary>
		/// Nullable columns return null when the row holds DBNull. The Guid cases skip that check
		/// and return whatever the typed getter yields. Names not handled here go to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ActiveReportUid":
					return this.ActiveReportUid;
				case "ReportUid":
					return this.ReportUid;
				case "ActiveReportText":
					if (Row["ActiveReportText"] == DBNull.Value) return null; else return this.ActiveReportText;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null; else return this.Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null; else return this.UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null; else return this.LastModifiedDate;
				
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null value for a Guid column becomes Guid.Empty and goes through the typed setter. A
		/// null for any other column writes DBNull straight into the row under the write lock.
		/// Convert.ChangeType passes a Guid through unchanged but throws InvalidCastException for
		/// Guid text such as a string. For a Boolean column, 1 or "True" becomes true, while "yes"
		/// throws FormatException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ActiveReportUid":
					this.ActiveReportUid = (value == null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ReportUid":
					this.ReportUid = (value == null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ActiveReportText":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ActiveReportText"] = DBNull.Value; });
					}
					else {
						this.ActiveReportText = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
	
					break;
				case "Inactive":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = DBNull.Value; });
					}
					else {
						this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
	
					break;
				case "UserDefined":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = DBNull.Value; });
					}
					else {
						this.UserDefined = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
	
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (value == null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
					}
					else {
						// Goes through the property setter, so the value is converted to UTC
						// before it reaches the row.
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
	
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
	[ExcludeFromCodeCoverage]
	public partial class TORVOMEX_RPT2_ActiveReportFactory : ObjectFactoryTable<TORVOMEX_RPT2_ActiveReport>
	{ 
		public TORVOMEX_RPT2_ActiveReportFactory(ObjectContext context) : base(context) {}

		#region Factory Methods
		/// <summary>
		/// The table has a single key column, so the key is wrapped in a one-element array for the
		/// base factory.
		/// </summary>
		public new TORVOMEX_RPT2_ActiveReport CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Passes the key to the base ReloadObject.
		/// </summary>
		public new TORVOMEX_RPT2_ActiveReport ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Looks up by the single key value and casts the base result to the entity type.
		/// </summary>
		public TORVOMEX_RPT2_ActiveReport FindObject(System.Guid arg0)
		{
			return (TORVOMEX_RPT2_ActiveReport)base.FindObject(new object[]{arg0});
		}
		#endregion
		
		public new IEntityObjectList<TORVOMEX_RPT2_ActiveReport> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same search
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_ActiveReport> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the given arguments. The cast expects the base
		/// result to be a list of this entity type.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_ActiveReport> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<TORVOMEX_RPT2_ActiveReport>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<TORVOMEX_RPT2_ActiveReport> FindAllObjects()
		{
			return (IEntityObjectList<TORVOMEX_RPT2_ActiveReport>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context rather than the factory base, and casts the result to this
		/// entity's list type.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_ActiveReport> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<TORVOMEX_RPT2_ActiveReport>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier the same way as Find, and passes the limit to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_ActiveReport> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<TORVOMEX_RPT2_ActiveReport>)base.FindWithLimit(limit, q);
		}
	}
	
	[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
	[ExcludeFromCodeCoverage]
	public partial class TORVOMEX_RPT2_ActiveReportRelation : ObjectRelationBase<TORVOMEX_RPT2_ActiveReport>
	{
		public TORVOMEX_RPT2_ActiveReportRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public TORVOMEX_RPT2_ActiveReportRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

		/// <summary>
		/// Each call builds a new list from the entity map factory, lets the base fill it, and
		/// marks it read-only.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_ActiveReport> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_ActiveReport>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Each call fills a new list and sorts it by one property in the given direction.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_ActiveReport> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_ActiveReport>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-property overload, but sorts by several property names.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_ActiveReport> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_ActiveReport>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Fills a new list and orders it with the caller's comparer.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_ActiveReport> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_ActiveReport>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find and casts its result to this entity's list type.
		/// </summary>
		public new IEntityObjectList<TORVOMEX_RPT2_ActiveReport> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<TORVOMEX_RPT2_ActiveReport>)base.Find(qualifierFormat, parameters);
		}
	}

	[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
	[ExcludeFromCodeCoverage]
	public partial class TORVOMEX_RPT2_ActiveReportMap : EntityMap
	{
		public TORVOMEX_RPT2_ActiveReportMap() { }
	
		/// <summary>
		/// A null input yields an empty list rather than an exception. Otherwise every item is
		/// added in enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<TORVOMEX_RPT2_ActiveReport> emptyList = new EntityObjectList<TORVOMEX_RPT2_ActiveReport>();
			
			if(list != null)
			{
				emptyList.AddRange(list);
			}
			
			return emptyList;
		}
		

		public override Type ObjectType
		{
			get { return typeof(TORVOMEX_RPT2_ActiveReport); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<TORVOMEX_RPT2_ActiveReport>); }
		}

		/// <summary>
		/// Returns the name of the table(s) used to store coordinates for an object. If multiple tables are used, they will be separated by a comma.
		/// </summary>
		public override string TableName
		{
			get { return "TORVOMEX_RPT2_ActiveReport"; }
		}

		/// <summary>
		/// This function returns the column name(s) of the primary keys. If the primary keys are of multiple columns, they are separated by commas.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			// Returns the shared static array itself, not a copy. Columns, Attributes, Relations,
			// LargeProperties and UniqueIndexes below do the same.
			get 
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// This function returns all the database column(s) associated with the object. If the object has multiple column it is separated using comma.
		/// </summary>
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

		/// <summary>
		/// Returns the static field, which is null.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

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

		/// <summary>
		/// The array is empty, and GetUniqueIndexColumns returns null for every name.
		/// </summary>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// The table has no relations, so the dictionary is always empty.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary dict = new Hashtable(0);
			return dict;
		}

		/// <summary>
		/// Each call returns a new initializer that assigns a new Guid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{ 
			return new NewGuidPkInitializer(); 
		}
		
		/// <summary>
		/// Adds the columns in the same order as the columns array. Setting PrimaryKey on
		/// ActiveReportUid also makes it non-nullable in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			
			dc = table.Columns.Add("ActiveReportUid", typeof(System.Guid));
			dc.Unique = true;
			
			dc = table.Columns.Add("ReportUid", typeof(System.Guid));
			
			dc = table.Columns.Add("ActiveReportText", typeof(System.String));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			dc = table.Columns.Add("UserDefined", typeof(System.Boolean));
			
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// set the primary key
			table.PrimaryKey = new DataColumn[]{table.Columns["ActiveReportUid"]};
		}

		/// <summary>
		/// Does a linear, case-sensitive scan of the seven column names. For example, "inactive"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (var c in columns)
			{
				if (c == propName) return true;
			}
			return false;
		}
		
		/// <summary>
		/// Five properties are required. ActiveReportText and LastModifiedByUid are optional, which
		/// matches the two columns marked AllowDBNull in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				
				case "ActiveReportUid": return true;
				case "ReportUid": return true;
				
				case "Inactive": return true;
				case "UserDefined": return true;
				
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

		/// <summary>
		/// No property has a case, so every name, known or not, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
				
					default: 
						
						// return -1 if column does not have a max
						return -1;
			}
												
				
		}

		public override int GetPropertyScale(string propName)
		{

			switch (propName)
			{
				
				
					default: 
						
						// return -1 if column does not have a scale
						return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				
				
					default: 
						
						// return -1 if column does not have a precision
						return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is stored as UTC. Every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				
				
					case "LastModifiedDate": return DateTimeBehavior.Utc;
					default:
						return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name for each column. An unknown name throws, whereas
		/// GetPropertyType defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ActiveReportUid": return "UNIQUEIDENTIFIER";
				case "ReportUid": return "UNIQUEIDENTIFIER";
				case "ActiveReportText": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{						
				case "ActiveReportUid": return typeof(System.Guid);
				case "ReportUid": return typeof(System.Guid);
				case "ActiveReportText": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "UserDefined": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// With no relations defined, this returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: 
				return null;
			}	
		}

		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}	
		}
		
		
		private static readonly string[] pkcolumns = new string[] { "ActiveReportUid" };
		/// <summary>
		/// Holds the same seven names, in the same order, as attributes and the schema built in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {"ActiveReportUid", "ReportUid", "ActiveReportText", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"ActiveReportUid", "ReportUid", "ActiveReportText", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, like ClassMapColumn. This table defines no class mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}

}
