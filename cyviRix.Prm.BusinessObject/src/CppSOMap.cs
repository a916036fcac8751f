using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Implementation for object map CppSOMap
	/// <para>
	/// Concrete instances of this class have the following characteristics:
	/// <list type="bullet">
	/// <item>It is clearable</item>
	/// <item>It is copyable</item>
	/// <item>It is insertable</item>
	/// <item>It is deleteable</item>
	/// <item>It is updatable</item>
	/// </list>
	/// </para>
	/// <para>
	/// Attributes:
	/// <list type="bullet">
	/// <item>CppSOUid</item>
	/// <item>CppUid</item>
	/// <item>ProcedureUid</item>
	/// <item>Name</item>
	/// <item>DisplayOrder</item>
	/// <item>LastModifiedByUid</item>
	/// <item>LastModifiedDate</item>
	/// <item>UserDefined</item>
	/// </list>
	/// </para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class CppSOMap : EntityMap
	{
		#region Properties
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is built as EntityObjectList<CppSO> so callers can cast it to the type
			// reported by ObjectTypeList; a null input yields an empty list rather than null.
			EntityObjectList<CppSO> eo = new EntityObjectList<CppSO>();
			if (list != null) ((EntityObjectCollection<CppSO>)eo).AddRange(list);
			return eo;
		}
		public override Type ObjectType
		{
			get { return typeof(CppSO); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<CppSO>); }
		}
		/// <summary>
		/// Name of the database table this map is related.
		/// <para>Property value: <c>CppSO</c>.</para>
		/// </summary>
		public override string TableName
		{
			get { return "CppSO"; }
		}
		/// <summary>
		/// Names of columns, pertencentes to the mapped table, that describle the primary key
		/// of the table/object in the database.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return CppSOMap.pkcolumns; }
		}
		/// <summary>
		/// Names of columns, pertencentes to the mapped table.
		/// </summary>
		public override string[] Columns
		{
			get { return CppSOMap.columns; }
		}
		/// <summary>
		/// This define what attributes are available to ObjectFactory.Find method.
		/// </summary>
		public override string[] Attributes
		{
			get { return CppSOMap.attributes; }
		}
		/// <summary>
		/// This property returns a list containing the name of the
		/// relations for this particular map.
		/// Each entry in this array should contain a string with
		/// comma delimited contents as the following format:
		/// {Relation name}:{entity map type}:{source table name}:{column name in source table}:{type of relationship}:{target column in target map/table}
		/// Examples: "Addresses:cyviRix.Prm.BusinessObject.CustomerMap:Customer:CustomerUid:OneToMany:CustomerUid"
		/// Example of using relation names: myObject.HasOrderDetailCollection(); IObjectRelationBase relation = myObject.OrderDetailCollection;
		/// </summary>
		public override string[] Relations
		{
			get { return CppSOMap.relations; }
		}
		/// <summary>
		/// Get a list of properties that represent large data, like images.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return CppSOMap.largeProperties; }
		}
		/// <summary>
		/// Returns a dictionary of EntityMapTypes indexed by their
		/// class map implementations.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return CppSOMap.classMaps; }
		}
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
			get
			{
				return ""; 
			}
		}
		/// <summary>
		/// Name of an extra column required when building the union data view of multiple tables.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return  null;
			}
		}
		public override string[] UniqueIndexes
		{
			get
			{
				return CppSOMap.uniqueindexes;
			}
		}
		public override string[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return CppSOMap.extendedProperties; }
		}
		#endregion Properties
		/// <summary>
		/// Generates a list of IRelationInfo objects for this particular map.
		/// </summary>
		/// <returns>It must return a IDictionary of IRelationInfo objects indexed by
		/// the relation name.</returns>
		protected override IDictionary GetRelationInfos()
		{
			// Two entries, one per relation named in the relations array; the keys must match
			// those names because the entity looks them up by name.
			IDictionary d = new Hashtable(2); // No synchronization required here.
			// Links CppUid on this table to CppUid on ListCpp; the same pairing is returned by
			// GetPropertyRelationInfo("CppUid") and both must be changed together.
			d.Add("Cpp", new RelationInfo(Factory, typeof(ListCpp), typeof(CppSO), "CppUid", "CppUid"));
			d.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(CppSO), "ProcedureUid", "ProcedureUid"));
			return d;
		}
		/// <summary>
		/// Returns a new IPkInitializer object to initialize newly created object instances.
		/// </summary>
		/// <returns>A new IPkInitializer instance.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new CppSO gets a freshly generated Guid as its primary key, so callers need not
			// supply CppSOUid.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Setup a DataTable schema for CppSO mapping.
		/// </summary>
		/// <param name="table">A <see cref="DataTable"/> object used as the
		/// table schema definition.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// CppSOUid is the only column marked unique and becomes the primary key below; every
			// other column may repeat across rows.
			c = table.Columns.Add("CppSOUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("CppUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("Name", typeof(System.String));
			c.AllowDBNull = true;
			// DisplayOrder, LastModifiedDate and UserDefined keep the default AllowDBNull of the
			// DataColumn here, matching the columns IsRequired reports as required.
			c = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("UserDefined", typeof(System.Int16));
			// The key is set after all columns exist, since it refers to the column by name in the
			// table.
			table.PrimaryKey = new DataColumn[1] { table.Columns["CppSOUid"] };
		}
		/// <summary>
		/// Builds data relations inside the data definition in order to provide
		/// hierarchical data views, required by the query system, for instance.
		/// </summary>
		/// <param name="table">A <see cref="DataTable"/> object used as the
		/// table schema definition.</param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			// Write 'listcpp' relation
			if (table.DataSet.Relations["ListCpp*CppSO.CppUid"] == null && table.DataSet.Tables.Contains("ListCpp"))
			{
				r = table.DataSet.Relations.Add("ListCpp*CppSO.CppUid",
					table.DataSet.Tables["ListCpp"].Columns["CppUid"],
					table.DataSet.Tables["CppSO"].Columns["CppUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListCpp row in the DataSet removes its CppSO rows as well, while key
				// updates are not propagated.
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Write 'listprocedure' relation
			if (table.DataSet.Relations["ListProcedure*CppSO.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				r = table.DataSet.Relations.Add("ListProcedure*CppSO.ProcedureUid",
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["CppSO"].Columns["ProcedureUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		public override bool HasColumn(String propName)
		{
			// An exact, case-sensitive match against the column list; a null or differently cased
			// name returns false.
			foreach(String s in columns)
			{
				if (s == propName) return true;
			}
			return  false;
		}
		/// <summary>
		/// Test if the specified property is marked as required in the database.
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns <see langword="true"/> if the property is marked as
		/// required in the database.</returns>
		public override bool IsRequired(String propName)
		{
			// These four match the columns written without AllowDBNull in WriteBasicSchema; keep
			// both in step.
			switch(propName)
			{
				case "CppSOUid": return true;
				case "DisplayOrder": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default:
					return false; // unknow property - return false
			}
		}
		/// <summary>
		/// Test if the specified property is marked and should be hidden
		/// across presentation layers.
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns <see langword="true"/> if the property is marked as
		/// should be hidden in presentation scenarios.</returns>
		public override bool IsHidden(String propName)
		{
			return false; // unknow property - return false
		}
		/// <summary>
		/// Tests if the specified property is a large property that represent large
		/// pieces of DBMS-specific content.
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <returns>Returns <see langword="true"/> if the property is a large object
		/// DBMS-specific content.</returns>
		public override bool IsLargeProperty(String propName)
		{
			return false; // unknow property - return false
		}
		public override int GetPropertyMaxSize(String propName)
		{
			// Name is the only sized column, 255 characters; -1 means no limit is declared.
			if (propName == "Name") return 255;
			return -1;
		}
		public override int GetPropertyScale(String propName)
		{
			return -1;
		}
		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				// Precision is reported in digits: 10 for the Int32 DisplayOrder and 3 for
				// UserDefined, whose database type is TINYINT.
				case "DisplayOrder": return 10;
				case "UserDefined": return 3;
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			// LastModifiedDate is stamped when a row is added; no other column has automatic date
			// handling.
			if (propName == "LastModifiedDate") return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}
		public override String GetPropertyTypeName(String propName)
		{
			switch(propName)
			{
				case "CppSOUid": return "UNIQUEIDENTIFIER";
				case "CppUid": return "UNIQUEIDENTIFIER";
				case "ProcedureUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// UserDefined is TINYINT in the database but Int16 in the .NET schema and
				// GetPropertyType.
				case "UserDefined": return "TINYINT";
				default:
					// Any name outside the eight columns throws here, whereas GetPropertyType
					// defers to the base class for unknown names.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "CppSOUid":
					return typeof(System.Guid);
				case "CppUid":
					return typeof(System.Guid);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			// Only the two foreign-key columns have relation info; every other property returns
			// null.
			if (propName == "CppUid") return new RelationInfo(Factory, typeof(ListCpp), typeof(CppSO), "CppUid", "CppUid");
			if (propName == "ProcedureUid") return new RelationInfo(Factory, typeof(ListProcedure), typeof(CppSO), "ProcedureUid", "ProcedureUid");
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this map has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Primary key columns definition.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"CppSOUid"};
		/// <summary>
		/// Table columns definition.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"CppSOUid",
			"CppUid",
			"ProcedureUid",
			"Name",
			"DisplayOrder",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
		};
		/// <summary>
		/// Describes what are the available attributes for this object.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"CppSOUid",
			"CppUid",
			"ProcedureUid",
			"Name",
			"DisplayOrder",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
		};
		/// <summary>
		/// This property returns a list containing the name of the
		/// relations for this particular map.
		/// Each entry in this array should contain a string with
		/// comma delimited contents as the following format:
		/// {Relation name}:{entity map type}:{source table name}:{column name in source table}:{type of relationship}:{target column in target map/table}
		/// Examples: "Addresses:cyviRix.Prm.BusinessObject.CustomerMap:Customer:CustomerUid:OneToMany:CustomerUid"
		/// Example of using relation names: myObject.HasOrderDetailCollection(); IObjectRelationBase relation = myObject.OrderDetailCollection;
		/// </summary>
		private static readonly string[] relations = new string[] {"Cpp", "Procedure"};
		/// <summary>
		/// This property returns column names that participate of unique indexes.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// This property returns column names that participate of large object store.
		/// These columns should be excluded from the common select list.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Extended properties applicable to the mapped table.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Provides a list of mappings to different implementations to this type.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null; // clientside only
	}
}
