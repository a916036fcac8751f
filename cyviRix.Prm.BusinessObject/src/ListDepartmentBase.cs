/*
 * Maps the ListDepartment table onto typed entity objects in the Neo framework. ListDepartmentBase
 * wraps one DataRow. Its constructor fills defaults for new rows, and its typed properties and
 * name-keyed GetProperty/SetProperty read and write that row under the context's per-table locks.
 * ListDepartmentRelation and ListDepartmentFactory return typed lists and objects from the base
 * relation and factory calls. ListDepartmentMap supplies the column list, key, DataTable schema
 * and the DepartmentUid link to Patient that the entity and factory rely on.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
#region ListDepartment Schema
/*

        <AttributeDef name="DepartmentUid" type="UUID" length="36" primaryKey = "true" allowNulls="false"/>
		<AttributeDef name="ExternalID" type="varchar" length="25" allowNulls="true"/>
		<AttributeDef name="Inactive" type="bit" allowNulls="false"/>
		<AttributeDef name="Name" type="varchar" length="50" allowNulls="false"/>
		<AttributeDef name="ANSICode" type="varchar" length="10" allowNulls="true"/>
		<AttributeDef name="Notes" type="text" allowNulls="true"/>
		<AttributeDef name="LastModifiedByUid" type="UUID" allowNulls="true"/>
		<AttributeDef name="LastModifiedDate" type="datetime" dateTimeBehavior="Local" allowNulls="false"/>
		<AttributeDef name="UserDefined" type="tinyint" precision="3" allowNulls="false"/>
		<RelationshipDef name="PatientDepartment" rules="None" childType="Patient" columns="DepartmentUid:DepartmentUid"/>
 */
#endregion

    [ExcludeFromCodeCoverage] 
	public class ListDepartmentBase : EntityObject<ListDepartment>
	{
		/// <summary>
		/// Holds the one-to-many link to Patient rows whose DepartmentUid equals this row's
		/// DepartmentUid. It is built once in the constructor and exposed read-only through
		/// PatientDepartment.
		/// </summary>
		private readonly PatientRelation _PatientDepartment;
		public ListDepartmentBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created objects, and only into columns still
			// DBNull. A key or date supplied before creation is therefore kept rather than
			// overwritten.
			if (IsCreated) // this object is newly created
			{
				// The defaults are written inside the table's write lock so that other readers of
				// the shared row never see a half-initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
				if(base.Row["DepartmentUid"]==System.DBNull.Value) // if the column was not set prior to the object creation, set default values
					   base.Row["DepartmentUid"]=System.Guid.NewGuid();
				if(base.Row["Inactive"]==System.DBNull.Value) // if the column was not set prior to the object creation, set default values
					   base.Row["Inactive"]=false;
				if(base.Row["LastModifiedDate"]==System.DBNull.Value) // if the column was not set prior to the object creation, set default values
					   base.Row["LastModifiedDate"]=System.DateTime.UtcNow;
				if(base.Row["UserDefined"]==System.DBNull.Value) // if the column was not set prior to the object creation, set default values
					   base.Row["UserDefined"]=(short)1;
				return;}
				);
			}
			// The relation is registered for both created and loaded objects. It uses the relation
			// info from the map, which links DepartmentUid to Patient.DepartmentUid, and Rule.None
			// for both update and delete.
			_PatientDepartment = new PatientRelation(this, "PatientDepartment", Rule.None, Rule.None);
			AddRelation<Patient>("PatientDepartment", EntityMap.GetRelationInfo("PatientDepartment"), _PatientDepartment);
		
		}
		public virtual System.Guid DepartmentUid
		{
			get {return GetRowValue<System.Guid>("DepartmentUid", false);}
			set { SetRowValue("DepartmentUid", (System.Guid)value,true); }
		}
		public virtual string ExternalID
		{
			get {return GetRowValue<string>("ExternalID", false);}
			set { SetRowValue("ExternalID", (string)value,false); }
		}
		public virtual bool Inactive
		{
			get {return GetRowValue<bool>("Inactive", true);}
			set { SetRowValue("Inactive", (bool)value,true); }
		}
		public virtual string Name
		{
			get {return GetRowValue<string>("Name", true);}
			set { SetRowValue("Name", (string)value,true); }
		}
		public virtual string ANSICode
		{
			get {return GetRowValue<string>("ANSICode", false);}
			set { SetRowValue("ANSICode", (string)value,false); }
		}
		public virtual string Notes
		{
			get {return GetRowValue<string>("Notes", false);}
			set { SetRowValue("Notes", (string)value,false); }
		}
		public virtual System.Guid LastModifiedByUid
		{
			get {return GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set { SetRowValue("LastModifiedByUid", (System.Guid)value,false); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			// The row holds UTC; the getter converts to local time for callers. DateTime.MinValue
			// is passed through unchanged as an unset marker, so an empty date is not shifted by
			// the local offset.
			get { System.DateTime l_value = GetRowValue<System.DateTime>("LastModifiedDate", true); return (l_value == System.DateTime.MinValue? l_value:l_value.ToLocalTime());}
    // The inverse of the getter: local input is converted to UTC before storage, with MinValue
    // kept as is. A value whose Kind is Unspecified is treated as local by ToUniversalTime, so at
    // UTC+2 an input of 10:00 is stored as 08:00.
    set { System.DateTime l_value = (System.DateTime)(object)value; SetRowValue("LastModifiedDate", (System.DateTime)(l_value == System.DateTime.MinValue? l_value:l_value.ToUniversalTime()),true); }
		}
		public virtual short UserDefined
		{
			get {return GetRowValue<short>("UserDefined", true);}
			set { SetRowValue("UserDefined", (short)value,true); }
		}
		
		public PatientRelation PatientDepartment { get {return _PatientDepartment;} }
		/// <summary>
		/// Reports whether the named column currently holds DBNull. It reads the row under the
		/// table's read lock. A name that matches none of the nine columns returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			return (propName=="DepartmentUid")? base.Row["DepartmentUid"]==System.DBNull.Value:
			(propName=="ExternalID")? base.Row["ExternalID"]==System.DBNull.Value:
			(propName=="Inactive")? base.Row["Inactive"]==System.DBNull.Value:
			(propName=="Name")? base.Row["Name"]==System.DBNull.Value:
			(propName=="ANSICode")? base.Row["ANSICode"]==System.DBNull.Value:
			(propName=="Notes")? base.Row["Notes"]==System.DBNull.Value:
			(propName=="LastModifiedByUid")? base.Row["LastModifiedByUid"]==System.DBNull.Value:
			(propName=="LastModifiedDate")? base.Row["LastModifiedDate"]==System.DBNull.Value:
			(propName=="UserDefined")? base.Row["UserDefined"]==System.DBNull.Value:
			 false;});
		} 
		/// <summary>
		/// True when DepartmentUid, Inactive, Name and UserDefined all hold values. It tests
		/// exactly these four columns; LastModifiedDate and the nullable columns are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get{ return
			(Row["DepartmentUid"]!=System.DBNull.Value)&&
			(Row["Inactive"]!=System.DBNull.Value)&&
			(Row["Name"]!=System.DBNull.Value)&&
			(Row["UserDefined"]!=System.DBNull.Value)&& true;}
		}
		/// <summary>
		/// Returns a column value by name, or null when the column holds DBNull. Value-type results
		/// are cast to object so both ternary branches share a type. Names not listed here fall
		/// through to the base entity.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				
				// DepartmentUid and LastModifiedByUid are returned through their typed getters
				// with no DBNull check, unlike the other columns.
				case "DepartmentUid": return DepartmentUid;
				case "ExternalID": return (Row["ExternalID"]==System.DBNull.Value ? null: ExternalID );
				case "Inactive": return (Row["Inactive"]==System.DBNull.Value ? null: (object)Inactive );
				case "Name": return (Row["Name"]==System.DBNull.Value ? null: Name );
				case "ANSICode": return (Row["ANSICode"]==System.DBNull.Value ? null: ANSICode );
				case "Notes": return (Row["Notes"]==System.DBNull.Value ? null: Notes );
				case "LastModifiedByUid": return LastModifiedByUid;
				// Going through the LastModifiedDate property means the caller receives local
				// time, not the UTC value stored in the row.
				case "LastModifiedDate": return (Row["LastModifiedDate"]==System.DBNull.Value ? null: (object)LastModifiedDate );
				case "UserDefined": return (Row["UserDefined"]==System.DBNull.Value ? null: (object)UserDefined );
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets a column by name from an untyped value, converting it with Convert.ChangeType to
		/// the column type. For most columns a null is written straight into the row as DBNull
		/// under the write lock. That path bypasses the typed setter, so it skips the setter's
		/// conversion steps.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "DepartmentUid": 
				// Null becomes Guid.Empty, not DBNull. Convert.ChangeType returns a value that is
				// already a Guid unchanged; a string or other IConvertible value cannot be
				// converted to Guid and throws InvalidCastException.
				DepartmentUid = (value==null? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)));
				break;
				case "ExternalID": 
				if (value==null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["ExternalID"] = System.DBNull.Value;}); 
				}
				else
				ExternalID = (string) Convert.ChangeType( value, typeof(string));
				break;
				case "Inactive": 
				if (value==null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["Inactive"] = System.DBNull.Value;}); 
				}
				else
				Inactive = (bool) Convert.ChangeType( value, typeof(bool));
				break;
				case "Name": 
				if (value==null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["Name"] = System.DBNull.Value;}); 
				}
				else
				Name = (string) Convert.ChangeType( value, typeof(string));
				break;
				case "ANSICode": 
				if (value==null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["ANSICode"] = System.DBNull.Value;}); 
				}
				else
				ANSICode = (string) Convert.ChangeType( value, typeof(string));
				break;
				case "Notes": 
				if (value==null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["Notes"] = System.DBNull.Value;}); 
				}
				else
				Notes = (string) Convert.ChangeType( value, typeof(string));
				break;
				case "LastModifiedByUid": 
				// Same handling as DepartmentUid: null stores Guid.Empty through the setter
				// instead of clearing the column.
				LastModifiedByUid = (value==null? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid)));
				break;
				case "LastModifiedDate": 
				if (value==null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["LastModifiedDate"] = System.DBNull.Value;}); 
				}
				else
				LastModifiedDate = (System.DateTime) Convert.ChangeType( value, typeof(System.DateTime));
				break;
				case "UserDefined": 
				if (value==null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return base.Row["UserDefined"] = System.DBNull.Value;}); 
				}
				else
				UserDefined = (short) Convert.ChangeType( value, typeof(short));
				break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}

	[ExcludeFromCodeCoverage] 
	public class ListDepartmentRelation : Neo.Framework.ObjectRelationBase<ListDepartment>
	{
		/// <summary>
		/// Creates a relation that uses the base class's default update and delete rules.
		/// </summary>
		public ListDepartmentRelation(IEntityObject eo, string aRelation) :base(eo, aRelation) {}
		public ListDepartmentRelation(IEntityObject eo, string aRelation,System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
		/// <summary>
		/// Returns a new list from the entity map factory, filled from this relation and made
		/// read-only. Callers cannot change the returned list, and the relation itself is not
		/// passed out.
		/// </summary>
		public IEntityObjectList<ListDepartment> GetReadOnlyList()
		{
			IEntityObjectList<ListDepartment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDepartment>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// Fills a new factory list from the relation and sorts it by one property in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<ListDepartment> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListDepartment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDepartment>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Same as the single-property overload, but sorts on several property names in the order
		/// given.
		/// </summary>
		public IEntityObjectList<ListDepartment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListDepartment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDepartment>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorts with a caller-supplied non-generic IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<ListDepartment> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListDepartment> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDepartment>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find only to return the typed list. Matching is done by the base
		/// relation.
		/// </summary>
		public new IEntityObjectList<ListDepartment> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListDepartment>) base.Find(qualifierFormat, parameters);
		}
		
	}
	
	[ExcludeFromCodeCoverage] 
	public class ListDepartmentFactory : Neo.Framework.ObjectFactoryTable<ListDepartment>
	{
		public ListDepartmentFactory(Neo.Core.ObjectContext context) : base(context) { }
		
		/// <summary>
		/// The base factory addresses objects by an object[] of key values. The single Guid is
		/// wrapped to match the one-column primary key, DepartmentUid.
		/// </summary>
		public ListDepartment CreateObject(System.Guid pkvalue) { return (ListDepartment) CreateObject(new object[] { pkvalue}); }
		
		/// <summary>
		/// Wraps the key and calls ReloadObject, which returns the object typed as ListDepartment.
		/// </summary>
		public ListDepartment ReplaceObject(System.Guid arg0) { return (ListDepartment) ReloadObject(new object[] {arg0}); }
		public ListDepartment FindObject(System.Guid arg0) { return (ListDepartment) FindObject(new object[] {arg0}); }
		/// <summary>
		/// Typed wrapper over the base Find for a ready-made Qualifier.
		/// </summary>
		public IEntityObjectList<ListDepartment> Find(Qualifier q){return (IEntityObjectList<ListDepartment>) base.Find(q);}
		public IEntityObjectList<ListDepartment> Find(string qualifierFormat, params object[] parameters){
			// The format string and its parameters are turned into a Qualifier first, so both Find
			// overloads reach the same base query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListDepartment>) base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through the base factory and returns the rows as a typed
		/// list.
		/// </summary>
		public IEntityObjectList<ListDepartment> FetchEntityList(string sSPName, params System.Object[] args)
		{
			return (IEntityObjectList<ListDepartment>) base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Typed wrapper over the base FindAllObjects.
		/// </summary>
		public IEntityObjectList<ListDepartment> FindAllObjects()
		{
			return (IEntityObjectList<ListDepartment>) base.FindAllObjects();
		}

		/// <Summary>
		/// ReplaceEntityList replace objects from database into context.  If an object already exists in the context, we reload the data into the object.   The changes (if any) in the database will be reflected in the object.  Return a list of entity objects.
		/// </Summary>
		public IEntityObjectList<ListDepartment> ReplaceEntityList(string sSPName, params System.Object[] args)
		{
			return (IEntityObjectList<ListDepartment>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the Qualifier the same way as Find and passes the row limit to the base query.
		/// </summary>
		public IEntityObjectList<ListDepartment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListDepartment>) base.FindWithLimit(limit, q);
		}
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDepartmentMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single-column primary key; the factory overloads wrap one Guid to match it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"DepartmentUid"};
		/// <summary>
		/// Column order follows the schema, and HasColumn scans this array. It holds the same nine
		/// names in the same order as attributes below.
		/// </summary>
		private static readonly string[] columns = new string[] {"DepartmentUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private static readonly string[] attributes = new string[] {"DepartmentUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private static readonly string[] relations = new string[] {"PatientDepartment"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Left null, and ClassMapColumn returns null too, so this map sets no class-map column.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
		
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) 
		{ 
			// A null input gives an empty typed list instead of throwing.
			Neo.Framework.EntityObjectList<ListDepartment> newlist = new Neo.Framework.EntityObjectList<ListDepartment>();
			if (list != null) newlist.AddRange(list); 
			return newlist;
		}
		public override System.Type ObjectType { get {return typeof (ListDepartment);}}
		public override System.Type ObjectTypeList { get {return typeof (Neo.Framework.EntityObjectList<ListDepartment>);}}
		public override string TableName { get {return "ListDepartment";}}
		protected override System.Collections.IDictionary GetRelationInfos() 
		{ 
			// Hashtable capacity 1, since this entity declares exactly one relation.
			System.Collections.IDictionary relationinfos = new System.Collections.Hashtable(1);
			// The parent is ListDepartment and the child is Patient, joined DepartmentUid to
			// DepartmentUid with no cascade on update or delete.
			relationinfos.Add("PatientDepartment", new RelationInfo(this.Factory, typeof(ListDepartment), typeof(Patient), "DepartmentUid", "DepartmentUid", Rule.None, Rule.None));
			return relationinfos;
		}
		/// <summary>
		/// New primary keys come from NewGuidPkInitializer; the constructor also fills a missing
		/// DepartmentUid with Guid.NewGuid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer();}
		public override string[] PrimaryKeyColumns {get {	return pkcolumns;}}
		public override string[] Columns { get { return columns;}}
		public override string[] Attributes { get { return attributes;}}
		public override string[] Relations { get { return relations;}}
		public override string[] LargeProperties { get { return largeProperties;}}
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {get {return classMaps;}}
		public override bool IsView { get { return false;}}
		public override bool IsUDFView { get { return false;}}
		public override bool CustomUpdateCommand {get {return false;}}
		public override bool CustomInsertCommand {get {return false;}}
		public override bool CustomDeleteCommand {get {return false;}}
		public override string DatabaseSuffix {get {return "";}}
		public override string ClassMapColumn {get {return null;}}
		public override string[] UniqueIndexes {get {return uniqueindexes;}}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {return null;}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {get {return extendedProperties;}}
		/// <summary>
		/// Builds the in-memory DataTable columns with the CLR types used by the entity's getters
		/// and setters. UserDefined is a short even though the database type is TINYINT.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
		System.Data.DataColumn column;
		// DepartmentUid is marked unique here and made the table's primary key at the end of this
		// method.
		column = table.Columns.Add("DepartmentUid", typeof(System.Guid)); column.Unique=true;
		// ExternalID, ANSICode, Notes and LastModifiedByUid are explicitly allowed to be null,
		// matching the nullable columns in the schema comment.
		column = table.Columns.Add("ExternalID", typeof(string)); column.AllowDBNull=true;
		column = table.Columns.Add("Inactive", typeof(bool));
		column = table.Columns.Add("Name", typeof(string));
		column = table.Columns.Add("ANSICode", typeof(string)); column.AllowDBNull=true;
		column = table.Columns.Add("Notes", typeof(string)); column.AllowDBNull=true;
		column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull=true;
		column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		column = table.Columns.Add("UserDefined", typeof(short));
		table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["DepartmentUid"]};
		}
		
		protected override void WriteRelations(System.Data.DataTable table)
		{
		// The relation is added only when none of that name exists and the Patient table is
		// already in the DataSet. Repeated calls therefore do not throw on a duplicate name, and
		// no relation is made while Patient is absent.
		if (table.DataSet.Relations["ListDepartment*Patient.DepartmentUid"]==null && table.DataSet.Tables.Contains("Patient"))
		{
			System.Data.DataRelation relation = table.DataSet.Relations.Add("ListDepartment*Patient.DepartmentUid", 
			table.DataSet.Tables["ListDepartment"].Columns["DepartmentUid"],
			table.DataSet.Tables["Patient"].Columns["DepartmentUid"]);
			// Rule.None means changing or deleting a department row does not cascade to Patient
			// rows in the DataSet.
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		
		}
		}
		/// <summary>
		/// Linear, case-sensitive scan of the columns array; for example, "name" returns false
		/// while "Name" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
		foreach(string col in columns)		
			if (col == propName)
				return true;
			return false;
		}
		
		/// <summary>
		/// Lists the five non-nullable columns from the schema. This is one more column than
		/// IsComplete checks, since LastModifiedDate is included.
		/// </summary>
		public override bool IsRequired(string propName)
		{
		switch (propName)
		{
			case "DepartmentUid": return true;
			case "Inactive": return true;
			case "Name": return true;
			case "LastModifiedDate": return true;
			case "UserDefined": return true;
		default: return false;
		}
		}
		
		/// <summary>
		/// No column is hidden, so every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
		switch (propName)
		{
		default: return false;
		}
		}
		/// <summary>
		/// No column is a large property, matching the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
		switch (propName)
		{
		default: return false;
		}
		}
		/// <summary>
		/// Returns the varchar lengths from the schema: 25, 50 and 10. Any other name, including
		/// the text column Notes, returns -1 for no limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
		switch (propName)
		{
			case "ExternalID": return 25;
			case "Name": return 50;
			case "ANSICode": return 10;
		default: return -1;
		}
		}
		/// <summary>
		/// No column declares a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
		switch (propName)
		{
		default: return -1;
		}
		}
		/// <summary>
		/// Only UserDefined has a precision (3, from the schema); all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
		switch (propName)
		{
			case "UserDefined": return 3;
		default: return -1;
		}
		}
		/// <summary>
		/// LastModifiedDate is the only column with Local date-time behaviour, in line with the
		/// getter converting stored UTC to local time.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		switch (propName)
		{
			case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Local;
		default: return Neo.Core.DateTimeBehavior.None;
		}
		}
		/// <summary>
		/// Returns the database type name for each column. Unknown names throw
		/// ApplicationException, whereas GetPropertyType defers to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "DepartmentUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "ANSICode": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";

				// A name outside the nine columns cannot be mapped to a database type, so the
				// lookup throws.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Returns the CLR type as used by the DataTable and by the typed properties. Other names
		/// are resolved by the base map.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "DepartmentUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "ANSICode": return typeof(string);
				case "Notes": return typeof(string);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(short);

				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// No property has its own relation info, so every name returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{

				default: return null;
			}
		}
		/// <summary>
		/// Every name throws, because this map defines no XML root name for any property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{

				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
	  }
}
