/*
 * Maps a database table of signature sources onto a typed entity object, a relation collection, a
 * factory and a schema map, all built on the Neo framework's base classes. ListSignatureSourceMap
 * describes the table: its columns, key, sizes, SQL types and the single link to Patient through
 * SignatureSourceUid. ListSignatureSourceBase reads and writes the underlying DataRow through
 * typed properties and through the name-keyed GetProperty and SetProperty. Raw row writes are made
 * inside the context's EntityObjectLock, keyed by the table name. ListSignatureSourceFactory and
 * ListSignatureSourceRelation wrap the framework's lookups and list building and cast their
 * results to ListSignatureSource lists.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Typed entity over one ListSignatureSource row; every property reads or writes the column of
	/// the same name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSignatureSourceBase : EntityObject<ListSignatureSource>
	{
		/// <summary>
		/// Collection of Patient objects linked to this source, built once in the constructor and
		/// returned as-is by PatientSignatureSource.
		/// </summary>
		private readonly PatientRelation _PatientSignatureSource;
		
		/// <summary>
		/// For a newly created object, any required column still holding DBNull is filled before
		/// the relation is attached. Columns that already have values are left alone, so values set
		/// before this point survive.
		/// </summary>
		public ListSignatureSourceBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if(IsCreated) {
				// The defaults are written inside a write-lock delegate keyed on the table name,
				// the same key the null-clearing branches of SetProperty use.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{
					// A fresh Guid is used here, the same kind of key that GetPkInitializer's
					// NewGuidPkInitializer is named for.
					if (Row["SignatureSourceUid"] == DBNull.Value) Row["SignatureSourceUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// The default is UtcNow because this column is held in UTC; the
					// LastModifiedDate getter converts it to local time when read.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
				});
			}
			// Rule.None for both update and delete matches the RelationInfo in GetRelationInfos
			// and the constraint rules in WriteRelations.
			_PatientSignatureSource=new PatientRelation(this,"PatientSignatureSource", Rule.None, Rule.None);
			AddRelation("PatientSignatureSource",  EntityMap.GetRelationInfo("PatientSignatureSource"),  _PatientSignatureSource);
		}

		public virtual System.Guid SignatureSourceUid {
			get { return (System.Guid)GetRowValue<System.Guid>("SignatureSourceUid", false); }
			set { SetRowValue<System.Guid>("SignatureSourceUid", value, true); }
		}	
		public virtual System.String ExternalID {
			get { return (System.String)GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}	
		public virtual System.Boolean Inactive {
			get { return (System.Boolean)GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}	
		public virtual System.String Name {
			get { return (System.String)GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}	
		public virtual System.String ANSICode {
			get { return (System.String)GetRowValue<System.String>("ANSICode", false); }
			set { SetRowValue<System.String>("ANSICode", value, false); }
		}	
		public virtual System.String Notes {
			get { return (System.String)GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}	
		public virtual System.Guid LastModifiedByUid {
			get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}	
		public virtual System.DateTime LastModifiedDate {
			// The stored value is UTC and is shifted to local time on read. DateTime.MinValue is
			// returned untouched, so that value comes back exactly as it was stored.
			get { System.DateTime src = GetRowValue<System.DateTime>("LastModifiedDate", true); return src==DateTime.MinValue?src:src.ToLocalTime() ; }
			// The reverse of the getter: a local 14:00 at UTC+2 is stored as 12:00 UTC, and
			// reading it back gives 14:00 again. A DateTime whose Kind is Unspecified is treated
			// as local by ToUniversalTime. MinValue is stored as-is.
			set { DateTime src = (DateTime)Convert.ChangeType(value, typeof(DateTime));  SetRowValue<System.DateTime>("LastModifiedDate", src==DateTime.MinValue?src:src.ToUniversalTime(), true); }
		}	
		public virtual System.Int16 UserDefined {
			get { return (System.Int16)GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}	
		
		public PatientRelation PatientSignatureSource { get { return _PatientSignatureSource; } }
		/// <summary>
		/// Answers directly from the row under a read lock. Any name that is not one of the nine
		/// columns returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate{
				switch(propName) {
					case "SignatureSourceUid": return Row["SignatureSourceUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "Name": return Row["Name"] == DBNull.Value;
					case "ANSICode": return Row["ANSICode"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					default: return false;
				}
			});
		}
		
		/// <summary>
		/// Only SignatureSourceUid, Inactive, Name and UserDefined are tested here. The trailing
		/// true lets every condition end in the same way.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					Row["SignatureSourceUid"] != DBNull.Value && 
					Row["Inactive"] != DBNull.Value && 
					Row["Name"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value && 
					true;
			}
		}

		/// <summary>
		/// Columns holding DBNull come back as null. Value types are cast to object so that each
		/// conditional can yield either a boxed value or null.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The two Guid properties are returned straight from their getters, with no DBNull
				// check in front of them.
				case "SignatureSourceUid": return SignatureSourceUid;
				case "ExternalID": return Row["ExternalID"] != DBNull.Value ? ExternalID : null;
				case "Inactive": return Row["Inactive"] != DBNull.Value ? (object)Inactive : null;
				case "Name": return Row["Name"] != DBNull.Value ? Name : null;
				case "ANSICode": return Row["ANSICode"] != DBNull.Value ? ANSICode : null;
				case "Notes": return Row["Notes"] != DBNull.Value ? Notes : null;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] != DBNull.Value ? (object)LastModifiedDate : null;
				case "UserDefined": return Row["UserDefined"] != DBNull.Value ? (object)UserDefined : null;
				// Names this class does not map fall through to the base implementation.
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Converts an untyped value with Convert.ChangeType and assigns it through the typed
		/// property. For example, an int 5 given for UserDefined becomes Int16 5, while 40000
		/// throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "SignatureSourceUid":
					// For the Guid properties, null becomes Guid.Empty, so this case never writes
					// DBNull.
					SignatureSourceUid = ((System.Guid)Convert.ChangeType( (value==null?System.Guid.Empty:value), typeof(System.Guid)));
					break;
				case "ExternalID":
					// A null value writes DBNull straight into the row under the write lock,
					// bypassing the typed setter.
					if (value==null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{return Row["ExternalID"] = DBNull.Value;});
						break;
					}
					ExternalID = ((System.String)Convert.ChangeType(value, typeof(System.String)));
					break;
				case "Inactive":
					if (value==null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{return Row["Inactive"] = DBNull.Value;});
						break;
					}
					Inactive = ((System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)));
					break;
				case "Name":
					if (value==null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{return Row["Name"] = DBNull.Value;});
						break;
					}
					Name = ((System.String)Convert.ChangeType(value, typeof(System.String)));
					break;
				case "ANSICode":
					if (value==null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{return Row["ANSICode"] = DBNull.Value;});
						break;
					}
					ANSICode = ((System.String)Convert.ChangeType(value, typeof(System.String)));
					break;
				case "Notes":
					if (value==null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{return Row["Notes"] = DBNull.Value;});
						break;
					}
					Notes = ((System.String)Convert.ChangeType(value, typeof(System.String)));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = ((System.Guid)Convert.ChangeType( (value==null?System.Guid.Empty:value), typeof(System.Guid)));
					break;
				case "LastModifiedDate":
					if (value==null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{return Row["LastModifiedDate"] = DBNull.Value;});
						break;
					}
					// A non-null value goes through the LastModifiedDate setter, so it is
					// converted to UTC before it is stored.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if (value==null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate{return Row["UserDefined"] = DBNull.Value;});
						break;
					}
					UserDefined = ((System.Int16)Convert.ChangeType(value, typeof(System.Int16)));
					break;
				default:
					// Unknown property names are passed on to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	
	/// <summary>
	/// Typed wrapper over a relation's member set. Each list method builds a new empty list through
	/// the entity map factory and has the base class fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSignatureSourceRelation : ObjectRelationBase<ListSignatureSource> {
    	public ListSignatureSourceRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
    		{
    		}
    
    	public ListSignatureSourceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    		{
    		}
    	/// <summary>
    	/// Returns a copy made read-only by the base class, so changes to the returned list do not
    	/// reach the relation.
    	/// </summary>
    	public IEntityObjectList<ListSignatureSource> GetReadOnlyList() {
            IEntityObjectList<ListSignatureSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSignatureSource>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
    
    	/// <summary>
    	/// Sorts a new list on one property name in the given direction.
    	/// </summary>
    	public IEntityObjectList<ListSignatureSource> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ListSignatureSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSignatureSource>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
    	/// <summary>
    	/// Overload that sorts on several property names, all in the same direction.
    	/// </summary>
    	public IEntityObjectList<ListSignatureSource> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ListSignatureSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSignatureSource>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
    	/// <summary>
    	/// Overload where the supplied IComparer decides the order.
    	/// </summary>
    	public IEntityObjectList<ListSignatureSource> GetSortedList(IComparer comparer) {
            IEntityObjectList<ListSignatureSource> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSignatureSource>();
            CopyToListAndSort(list, comparer);
            return list;
        }
    
    	/// <summary>
    	/// Hides the base Find only to cast its result to the typed list.
    	/// </summary>
    	public new IEntityObjectList<ListSignatureSource> Find(string qualifierFormat, params object[] parameters)
    		{
    		return (IEntityObjectList<ListSignatureSource>) base.Find(qualifierFormat, parameters);
    		}
	}

	/// <summary>
	/// Typed entry points for loading, creating and querying ListSignatureSource objects.
	/// Single-key methods wrap the Guid in a one-element array, because the table's primary key has
	/// exactly one column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSignatureSourceFactory : ObjectFactoryTable<ListSignatureSource>
	{
		public ListSignatureSourceFactory(ObjectContext context) : base(context)
		{ }
		
		public ListSignatureSource CreateObject(System.Guid pkvalue) 
		{ 
			return base.CreateObject(new object[] { pkvalue }); 
		}
		/// <summary>
		/// Despite its name, this calls the base ReloadObject with the key.
		/// </summary>
		public ListSignatureSource ReplaceObject(System.Guid arg0) 
		{
			return base.ReloadObject(new object[] { arg0 });
		}
		public ListSignatureSource FindObject(System.Guid arg0) 
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		public IEntityObjectList<ListSignatureSource> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same search
		/// as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ListSignatureSource> Find(string qualifierFormat, params object[] parameters) 
		{
			Qualifier q =  Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure through the base FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<ListSignatureSource> FetchEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSignatureSource>) base.FindStoredProcedure(sSPName, args);
		} 
		
		public IEntityObjectList<ListSignatureSource> FindAllObjects()
		{
			return (IEntityObjectList<ListSignatureSource>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other finders, this goes through the context's ReplaceEntityList rather than
		/// the factory base.
		/// </summary>
		public IEntityObjectList<ListSignatureSource> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListSignatureSource>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// The limit is passed to the base FindWithLimit together with the formatted qualifier.
		/// </summary>
		public IEntityObjectList<ListSignatureSource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q =  Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListSignatureSource>) base.FindWithLimit(limit, q);
		}
		
	}
	
	/// <summary>
	/// Static schema metadata for the ListSignatureSource table. The column and attribute arrays
	/// list the same nine names in the same order.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSignatureSourceMap : EntityMap
	{
		private static readonly string[] pkcolumns			 = new string[] {"SignatureSourceUid"};
		private static readonly string[] columns			 = new string[] {"SignatureSourceUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private static readonly string[] attributes			 = new string[] {"SignatureSourceUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private static readonly string[] relations			 = new string[] {"PatientSignatureSource"};
		private static readonly string[] uniqueindexes		 = new string[] {};
		private static readonly string[] largeProperties	 = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null; ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// A null input yields an empty typed list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListSignatureSource> newList = new EntityObjectList<ListSignatureSource>();
			if(list != null)
				newList.AddRange(list);
			return newList;
        }	
		public override Type ObjectType { get { return typeof(ListSignatureSource); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListSignatureSource>); } }
		public override string TableName { get { return "ListSignatureSource"; } }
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
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Holds the one relation, keyed by the name the entity constructor passes to
		/// GetRelationInfo. Each ListSignatureSource is the parent of the Patient rows sharing its
		/// SignatureSourceUid.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary hash = new Hashtable(1);
			hash.Add("PatientSignatureSource", new RelationInfo(Factory, typeof(ListSignatureSource), typeof(Patient), "SignatureSourceUid", "SignatureSourceUid", Rule.None, Rule.None));
			return hash;
		}
		public override IPkInitializer GetPkInitializer()
		{
			 return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Builds the in-memory DataTable. Making SignatureSourceUid the primary key after every
		/// column has been added also makes it non-nullable in ADO.NET.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("SignatureSourceUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("ANSICode", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn[] {table.Columns["SignatureSourceUid"]};
		}
		
		/// <summary>
		/// The relation is added only if it does not already exist and only if the DataSet already
		/// contains a Patient table. If Patient is loaded later, this call adds nothing.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			if(table.DataSet.Relations["ListSignatureSource*Patient.SignatureSourceUid"] == null)
				if(table.DataSet.Tables.Contains("Patient"))
				{
					DataRelation rel = table.DataSet.Relations.Add("ListSignatureSource*Patient.SignatureSourceUid", table.DataSet.Tables["ListSignatureSource"].Columns["SignatureSourceUid"], table.DataSet.Tables["Patient"].Columns["SignatureSourceUid"]);
					// Rule.None means updates to a parent's key and deletes of a parent are not
					// cascaded to Patient rows.
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.None;
				}
		}
		
		/// <summary>
		/// A linear, case-sensitive scan of the nine column names.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string col in columns) if(col == propName) return true;
			return false;
		}

		/// <summary>
		/// Five properties are required here. LastModifiedDate is among them, although IsComplete
		/// does not test it.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "SignatureSourceUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}
		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			return false;
		}
		
		/// <summary>
		/// The maximum lengths apply only to the three VARCHAR columns. Every other property, Notes
		/// included, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "ExternalID": return 25;
				case "Name": return 50;
				case "ANSICode": return 10;
				default: return -1;
			}
		}
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		/// <summary>
		/// Only UserDefined, typed TINYINT below, has a precision; every other property gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		/// <summary>
		/// Marks LastModifiedDate as UTC, which matches the conversions done by the entity's
		/// LastModifiedDate property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName)
			{
			case "LastModifiedDate": return DateTimeBehavior.Utc;
			default : return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// SQL type names for the nine columns. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of being passed to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "SignatureSourceUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "ANSICode": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// The CLR types match the types WriteBasicSchema gives the DataTable columns.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "SignatureSourceUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "ANSICode": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// No property of this entity has relation info of its own, so every name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				default: return null;
			}
		}
		
		/// <summary>
		/// Throws for every name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
