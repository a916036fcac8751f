/*
 * Maps the InsurancePayerContact table to entity objects for the Neo framework and offers typed
 * lookups on it. InsurancePayerContactFactory wraps the generic ObjectFactoryTable calls. It turns
 * format strings into Qualifier objects and casts returned lists to the typed list interface.
 * InsurancePayerContactMap describes the table: its 21 columns and matching attribute names, the
 * Guid primary key, six named relations, and each column's SQL type, .NET type, size and required
 * flag. It also builds the DataTable schema and the DataSet relations. WriteRelations looks up
 * columns by name in the DataSet's InsurancePayerContact table, so the columns written by
 * WriteBasicSchema must already be there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a InsurancePayerContact.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class InsurancePayerContactFactory : ObjectFactoryTable<InsurancePayerContact>
	{
		/// <summary>
		/// Hands the ObjectContext to the base class; ReplaceEntityList later reaches it through
		/// base.Context.
		/// </summary>
		public InsurancePayerContactFactory(ObjectContext context): base ( context )
		{
		}

		/// <summary>
		/// Hides the base CreateObject with the same call so callers get an InsurancePayerContact
		/// without casting; pkvalue is passed on unchanged.
		/// </summary>
		public new InsurancePayerContact CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue) ;
		}

		/// <summary>
		/// Despite the Replace name, this forwards to the base ReloadObject with the given key and
		/// returns its result typed as InsurancePayerContact.
		/// </summary>
		public InsurancePayerContact ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0) ;
		}

		/// <summary>
		/// Hides the base FindObject only to narrow the return type; the key is the
		/// InsurancePayerContactUid Guid.
		/// </summary>
		public new InsurancePayerContact FindObject(Guid arg0)
		{
			return base.FindObject(arg0) ;
		}


		public new IEntityObjectList<InsurancePayerContact> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters with Qualifier.Format, then
		/// runs the same base Find as the Qualifier overload; a format that Qualifier.Format
		/// rejects fails here before any query runs.
		/// </summary>
		public IEntityObjectList<InsurancePayerContact> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result. The
		/// explicit cast throws InvalidCastException if the returned list is not an
		/// IEntityObjectList&lt;InsurancePayerContact&gt;, and lets null through.
		/// </summary>
		public IEntityObjectList<InsurancePayerContact> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<InsurancePayerContact>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Same cast as FetchEntityList, applied to the base list of every object.
		/// </summary>
		public new IEntityObjectList<InsurancePayerContact> FindAllObjects()
		{
			return (IEntityObjectList<InsurancePayerContact>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the ObjectContext's ReplaceEntityList rather than a factory method; the
		/// cast fails if the context returns a list of another type.
		/// </summary>
		public IEntityObjectList<InsurancePayerContact> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<InsurancePayerContact>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier as Find does, then passes limit unchanged to the base
		/// FindWithLimit; nothing here checks for a zero or negative limit.
		/// </summary>
		public new IEntityObjectList<InsurancePayerContact> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<InsurancePayerContact>) base.FindWithLimit(limit, qualifier);
		}


	}

	/// <summary>
	/// Describes the InsurancePayerContact table to the Neo mapping layer. Every array field is
	/// static and the properties return the arrays themselves, so all map instances share them;
	/// writing into an array returned by a property changes it for every caller.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class InsurancePayerContactMap : EntityMap
	{
		public InsurancePayerContactMap()
		{
		}

		/// <summary>
		/// Wraps any sequence of entity objects in a new typed list. A null input gives an empty
		/// list rather than null, so callers can iterate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<InsurancePayerContact> insurancePayerContactList = new EntityObjectList<InsurancePayerContact>();
			if (list != null)
			{
				insurancePayerContactList.AddRange(list);
			}
			return insurancePayerContactList;
		}

		public override Type ObjectType 
		{ 
			get { return typeof(InsurancePayerContact); }
		}
	   
		public override Type ObjectTypeList 
		{ 
			get { return typeof(EntityObjectList<InsurancePayerContact>); }
		}
		#region mapped properties

		// The main table.
		public override string TableName 
		{ 
			get { return "InsurancePayerContact";  }
		}
		// The names of the PK columns, in the order of the primary key.
		static readonly string[] pkcolumns = new string[] {"InsurancePayerContactUid"};
		/// <summary>
		/// A single key column, the Guid InsurancePayerContactUid; GetPkInitializer supplies the
		/// object that fills it.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Physical column names. Attributes below lists the same 21 names in the same order, so
		/// each property name equals its column name and an index into one array matches the other.
		/// </summary>
		static readonly string[] columns = new string[] {"InsurancePayerContactUid", 
															"ExternalID", 
															"InsurancePlanUid", 
															"CorporationUid", 
															"Title",
															"FirstName",
															"MiddleName",
															"LastName",
															"Suffix",
															"Name",
															"AkaFirstName",
															"AkaLastName",
															"GenderUid",
															"Phone1",
															"Phone2",
															"Email1",
															"Email2",
															"Notes",
															"Inactive", 
															"LastModifiedDate",
															"LastModifiedByUid"};
		public override string[] Columns { get {return columns; } }
		static readonly string[] attributes = new string[] {"InsurancePayerContactUid", 
															"ExternalID", 
															"InsurancePlanUid", 
															"CorporationUid", 
															"Title",
															"FirstName",
															"MiddleName",
															"LastName",
															"Suffix",
															"Name",
															"AkaFirstName",
															"AkaLastName",
															"GenderUid",
															"Phone1",
															"Phone2",
															"Email1",
															"Email2",
															"Notes",
															"Inactive", 
															"LastModifiedDate",
															"LastModifiedByUid"};
		public override string[] Attributes { get {return attributes; } }
		/// <summary>
		/// These names must match the keys added in GetRelationInfos; "Gender" is the key for the
		/// ListGender type.
		/// </summary>
		static readonly string[] relations = new string[] {"Corporation",
															"Gender",
															"InsurancePlan", 
															"InsurancePayerPromiseInsurancePayerContact", 
															"RelEmployerInsurancePlanInsurancePayerContact", 
															"ViewSuperbillPromisePaymentInsurancePayerContact"};
		public override string[] Relations { get {return relations; } }

		static readonly string[] uniqueindexes = new string[] {};
		static readonly string [] largeProperties = new string[] {};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Builds a new table of the six relations on each call, keyed by the names in relations.
		/// In the first three, this table's foreign key columns refer to Corporation, ListGender
		/// and InsurancePlan. The last three list InsurancePayerContact first and pass Rule.None
		/// for both rules; they describe types that hold an InsurancePayerContactUid column. Adding
		/// a duplicate key to the Hashtable would throw ArgumentException.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable  (6  );
			relationInfos.Add("Corporation", new RelationInfo(Factory, typeof(Corporation), typeof(InsurancePayerContact), "CorporationUid", "CorporationUid"));
			relationInfos.Add("Gender", new RelationInfo(Factory, typeof(ListGender), typeof(InsurancePayerContact), "GenderUid", "GenderUid"));
			relationInfos.Add("InsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(InsurancePayerContact), "InsurancePlanUid", "InsurancePlanUid"));
			relationInfos.Add("InsurancePayerPromiseInsurancePayerContact", new RelationInfo(Factory, typeof(InsurancePayerContact), typeof(InsurancePayerPromise), "InsurancePayerContactUid", "InsurancePayerContactUid", Rule.None, Rule.None));
			relationInfos.Add("RelEmployerInsurancePlanInsurancePayerContact", new RelationInfo(Factory, typeof(InsurancePayerContact), typeof(RelEmployerInsurancePlan), "InsurancePayerContactUid", "InsurancePayerContactUid", Rule.None, Rule.None));
			relationInfos.Add("ViewSuperbillPromisePaymentInsurancePayerContact", new RelationInfo(Factory, typeof(InsurancePayerContact), typeof(ViewSuperbillPromisePayment), "InsurancePayerContactUid", "InsurancePayerContactUid", Rule.None, Rule.None));
			return relationInfos;
		}		
		public override string[] LargeProperties { get {return largeProperties; } }
		public override StringDictionary ExtendedProperties { get {return extendedProperties; } }

		/// <summary>
		/// Null rather than empty, matching the null ClassMapColumn: no class map applies to this
		/// table.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }


		#endregion

		/// <summary>
		/// These five flags report a plain table, not a view or UDF view, with no custom insert,
		/// update or delete command.
		/// </summary>
		public override bool IsView 
		{ 
			get { return false; }
		}

		public override bool IsUDFView 
		{ 
			get { return false; }
		}

		public override bool CustomUpdateCommand 
		{ 
			get { return false; }
		}

		public override bool CustomInsertCommand 
		{ 
			get { return false; }
		}

		public override bool CustomDeleteCommand 
		{ 
			get { return false; }
		}

		public override string DatabaseSuffix 
		{ 
			get { return "";  }
		}

		public override string ClassMapColumn 
		{ 
			get { return null; }
		}

		public override string[] UniqueIndexes 
		{ 
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null, not an empty array, for any name; UniqueIndexes is empty, so no listed
		/// index name exists to ask about.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call, for the single Guid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 21 columns to the given DataTable in the same order as columns. AllowDBNull is
		/// already true by default on a DataColumn. Required status comes from IsRequired; in this
		/// DataTable only the key column becomes non-null, through the PrimaryKey assignment at the
		/// end.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)  
		{
			DataColumn column;
						
			// Setting PrimaryKey at the end also marks this column unique and non-null.
			column = table.Columns.Add("InsurancePayerContactUid", typeof (System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsurancePlanUid", typeof (System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CorporationUid", typeof (System.Guid));
			column = table.Columns.Add("Title", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("FirstName", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("MiddleName", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastName", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Suffix", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AkaFirstName", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AkaLastName", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("GenderUid", typeof (System.Guid));
			column.AllowDBNull = true;
			// Phone1 and Phone2 are held as string in the DataTable, while GetPropertyType reports
			// Phone and GetPropertyTypeName reports XML.
			column = table.Columns.Add("Phone1", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Phone2", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Email1", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Email2", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof (string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof (bool));
			column = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
			column.AllowDBNull = true;
			// Must follow the column's creation, since Columns returns null for a missing name and
			// the PrimaryKey assignment would then fail.
			table.PrimaryKey = new DataColumn[]{table.Columns["InsurancePayerContactUid"]};

		}

		/// <summary>
		/// Links this table to six others in the shared DataSet; table.DataSet must be non-null.
		/// Each block adds a relation only when none of that name exists yet and the other table is
		/// already in the DataSet. Calling the method again, or with other tables missing,
		/// therefore never makes Add throw on a duplicate name or a null column. Add creates a
		/// ForeignKeyConstraint on the child table by default, and ChildKeyConstraint returns it.
		/// Rule.None means changing or deleting a parent row does not cascade to child rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)  
		{
			DataRelation relation;

			// Names follow Parent*Child.Column. Here InsurancePayerContact is the child: its
			// CorporationUid refers to Corporation.CorporationUid.
			if (table.DataSet.Relations["Corporation*InsurancePayerContact.CorporationUid"] == null && table.DataSet.Tables.Contains("Corporation"))
			{
				relation = table.DataSet.Relations.Add("Corporation*InsurancePayerContact.CorporationUid", table.DataSet.Tables["Corporation"].Columns["CorporationUid"], table.DataSet.Tables["InsurancePayerContact"].Columns["CorporationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListGender*InsurancePayerContact.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender"))
			{
				relation = table.DataSet.Relations.Add("ListGender*InsurancePayerContact.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["InsurancePayerContact"].Columns["GenderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["InsurancePlan*InsurancePayerContact.InsurancePlanUid"] == null && table.DataSet.Tables.Contains("InsurancePlan"))
			{
				relation = table.DataSet.Relations.Add("InsurancePlan*InsurancePayerContact.InsurancePlanUid", table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"], table.DataSet.Tables["InsurancePayerContact"].Columns["InsurancePlanUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on InsurancePayerContact is the parent, and the other table holds
			// InsurancePayerContactUid.
			if (table.DataSet.Relations["InsurancePayerContact*InsurancePayerPromise.InsurancePayerContactUid"] == null && table.DataSet.Tables.Contains("InsurancePayerPromise"))
			{
				relation = table.DataSet.Relations.Add("InsurancePayerContact*InsurancePayerPromise.InsurancePayerContactUid", table.DataSet.Tables["InsurancePayerContact"].Columns["InsurancePayerContactUid"], table.DataSet.Tables["InsurancePayerPromise"].Columns["InsurancePayerContactUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["InsurancePayerContact*RelEmployerInsurancePlan.InsurancePayerContactUid"] == null && table.DataSet.Tables.Contains("RelEmployerInsurancePlan"))
			{
				relation = table.DataSet.Relations.Add("InsurancePayerContact*RelEmployerInsurancePlan.InsurancePayerContactUid", table.DataSet.Tables["InsurancePayerContact"].Columns["InsurancePayerContactUid"], table.DataSet.Tables["RelEmployerInsurancePlan"].Columns["InsurancePayerContactUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["InsurancePayerContact*ViewSuperbillPromisePayment.InsurancePayerContactUid"] == null && table.DataSet.Tables.Contains("ViewSuperbillPromisePayment"))
			{
				relation = table.DataSet.Relations.Add("InsurancePayerContact*ViewSuperbillPromisePayment.InsurancePayerContactUid", table.DataSet.Tables["InsurancePayerContact"].Columns["InsurancePayerContactUid"], table.DataSet.Tables["ViewSuperbillPromisePayment"].Columns["InsurancePayerContactUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Ordinal, case-sensitive match against the 21 column names: "FirstName" gives true,
		/// "firstname" false, and a null propName false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string colName in columns)
			{
				if (colName == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Only these four names are required; every other name, including unknown ones, gives
		/// false.
		/// </summary>
		public override  bool IsRequired (string propName)  
		{
			switch (propName) 
			{
				case "InsurancePayerContactUid":
					return true;
				case "CorporationUid":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override  bool IsHidden (string propName)  
		{
			return false;
		}

		public override  bool IsLargeProperty (string propName)  
		{
			return false;
		}

		/// <summary>
		/// Character limits for the VARCHAR columns, e.g. "Name" gives 100 and "ExternalID" gives
		/// 20. Every other name, including Notes (TEXT), the Phone columns and unknown names, gives
		/// -1.
		/// </summary>
		public override  int  GetPropertyMaxSize (string propName)  
		{
			switch (propName) 
			{
				case "ExternalID":
					return 20;
				case "Title":
					return 50;
				case "FirstName":
					return 50;
				case "MiddleName":
					return 50;
				case "LastName":
					return 50;
				case "Suffix":
					return 50;
				case "Name":
					return 100;
				case "AkaFirstName":
					return 50;
				case "AkaLastName":
					return 50;
				case "Email1":
					return 100;
				case "Email2":
					return 100;
			}
			return -1;
		}

		/// <summary>
		/// Returns -1 for every name, the same value GetPropertyMaxSize uses when it has no size.
		/// </summary>
		public override  int  GetPropertyScale (string propName)  
		{
			return -1;
		}

		public override  int  GetPropertyPrecision (string propName)  
		{
			return -1;
		}

		/// <summary>
		/// Both paths return DateTimeBehavior.None, so LastModifiedDate gets the same result as any
		/// other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName) 
		{
			if(propName == "LastModifiedDate"){
				return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None; 
		}

		/// <summary>
		/// SQL type name per column. Unlike GetPropertyType, which defers to the base for unknown
		/// names, this throws an ApplicationException that names the property.
		/// </summary>
		public override  string GetPropertyTypeName (string propName)  
		{
			switch (propName) 
			{
				case "InsurancePayerContactUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "InsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				case "CorporationUid":
					return "UNIQUEIDENTIFIER";
				case "Title":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "MiddleName":
					return "VARCHAR";
				case "LastName":
					return "VARCHAR";
				case "Suffix":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "AkaFirstName":
					return "VARCHAR";
				case "AkaLastName":
					return "VARCHAR";
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "Phone1":
					return "XML";
				case "Phone2":
					return "XML";
				case "Email1":
					return "VARCHAR";
				case "Email2":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// .NET type per column, matching WriteBasicSchema except for Phone1 and Phone2, which are
		/// reported as Phone; unknown names fall through to base.GetPropertyType.
		/// </summary>
		public override  System.Type GetPropertyType (string propName)  
		{
			switch (propName) 
			{
				case "InsurancePayerContactUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "InsurancePlanUid":
					return typeof(System.Guid);
				case "CorporationUid":
					return typeof(System.Guid);
				case "Title":
					return typeof(string);
				case "FirstName":
					return typeof(string);
				case "MiddleName":
					return typeof(string);
				case "LastName":
					return typeof(string);
				case "Suffix":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "AkaFirstName":
					return typeof(string);
				case "AkaLastName":
					return typeof(string);
				case "GenderUid":
					return typeof(System.Guid);
				case "Phone1":
					return typeof(Phone);
				case "Phone2":
					return typeof(Phone);
				case "Email1":
					return typeof(string);
				case "Email2":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the three foreign key columns have a relation here. Each is built with the same
		/// arguments as its entry in GetRelationInfos, as a new object per call; any other name
		/// gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) 
			{
				case "CorporationUid":
					return new RelationInfo(Factory, typeof(Corporation), typeof(InsurancePayerContact), "CorporationUid", "CorporationUid");
				case "GenderUid":
					return new RelationInfo(Factory, typeof(ListGender), typeof(InsurancePayerContact), "GenderUid", "GenderUid");
				case "InsurancePlanUid":
					return new RelationInfo(Factory, typeof(InsurancePlan), typeof(InsurancePayerContact), "InsurancePlanUid", "InsurancePlanUid");
			}
			return null;
		}

		/// <summary>
		/// Gives the XML root element name for the two Phone columns, whose SQL type is XML; any
		/// other name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "Phone1":
					return PhoneBase.RootName;
				case "Phone2":
					return PhoneBase.RootName;
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
