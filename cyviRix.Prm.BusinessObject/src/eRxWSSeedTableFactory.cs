/*
 * Describes one database table of seed entries, each holding a name, a 64-bit value and
 * change-tracking dates, to the Neo object layer. The factory is the typed entry point for
 * creating, finding and reloading rows. It forwards each call to its generic base or to the
 * context and casts the untyped results back to eRxWSSeedTable. The map supplies the metadata the
 * framework reads: table name, columns, key, requiredness, sizes, SQL type names and the DataTable
 * schema.
 */
namespace cyviRix.Prm.BusinessObject 
{
	using System;
	using System.Data;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    #region Factory
    [ExcludeFromCodeCoverage]
    public class eRxWSSeedTableFactory : Neo.Framework.ObjectFactoryTable<eRxWSSeedTable>{ 
		public eRxWSSeedTableFactory(Neo.Core.ObjectContext context) : base(context) { }

		public new eRxWSSeedTable CreateObject(System.Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Despite the name, this reloads the row with that key through the base ReloadObject
		/// rather than creating a replacement.
		/// </summary>
		public new eRxWSSeedTable ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0);
		}
		public new eRxWSSeedTable FindObject(System.Guid arg0) {
			return (eRxWSSeedTable)base.FindObject(arg0);
		}
		public new IEntityObjectList<eRxWSSeedTable> Find(Neo.Core.Qualifier q) {
			return (IEntityObjectList<eRxWSSeedTable>)base.Find(q);
		}
		/// <summary>
		/// The format string and parameters are turned into a Qualifier first, so this gives the
		/// same result as the Qualifier overload above.
		/// </summary>
		public new IEntityObjectList<eRxWSSeedTable> Find(string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSSeedTable>)base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with args through the base and expects its rows to map
		/// to this entity type; the cast fails if the base returns another list type.
		/// </summary>
		public new IEntityObjectList<eRxWSSeedTable> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<eRxWSSeedTable>)base.FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<eRxWSSeedTable> FindAllObjects() {
			return (IEntityObjectList<eRxWSSeedTable>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike the other finders, this goes through the context rather than the base factory.
		/// </summary>
		public new IEntityObjectList<eRxWSSeedTable> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<eRxWSSeedTable>)Context.ReplaceEntityList(sSPName , args);
		}
		/// <summary>
		/// Builds the qualifier the same way as the format overload of Find, then passes the row
		/// limit to the base.
		/// </summary>
		public new IEntityObjectList<eRxWSSeedTable> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSSeedTable>)base.FindWithLimit(limit, q);
		}
	}
    #endregion

    #region Map
    [ExcludeFromCodeCoverage]
    public class eRxWSSeedTableMap : Neo.Framework.EntityMap { 
		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can always
		/// enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<eRxWSSeedTable> l = new EntityObjectList<eRxWSSeedTable>();
			if (list != null) {
				l.AddRange(list);
			}
			return l;
		}
		public override Type ObjectType {
			get { return typeof(eRxWSSeedTable); }
		}
		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<eRxWSSeedTable>); }
		}
		public override string TableName {
			get { return "eRxWSSeedTable"; }
		}

		/// <summary>
		/// The static arrays here are handed out as is, so a caller that changes an element changes
		/// the metadata for every map instance.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"eRxWSSeedTableUid"};
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// Holds the seven column names that HasColumn scans; the attributes array below lists the
		/// same names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] {
					"eRxWSSeedTableUid", 
					"SeedName", 
					"SeedValue", 
					"LastModifiedDate", 
					"LastModifiedByUid", 
					"LastModifiedAtLastSync", 
					"LastReplicationDate", 
			};
		public override string[] Columns {
			get { return columns ; }
		}

		private static readonly string[] attributes = new string[] {
					"eRxWSSeedTableUid", 
					"SeedName", 
					"SeedValue", 
					"LastModifiedDate", 
					"LastModifiedByUid", 
					"LastModifiedAtLastSync", 
					"LastReplicationDate", 
			};
		public override string[] Attributes {
			get { return attributes; }
		}

		private static readonly string[] relations = new string[] {
		};
		public override string[] Relations {
			get { return relations; }
		}

		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// Null class maps and a null class map column mean every row maps to eRxWSSeedTable, with
		/// no subtype chosen per row.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}

		public override bool IsView {
			get { return false; }
		}

		public override bool IsUDFView {
			get { return false; }
		}

		public override bool CustomUpdateCommand {
			get { return false; }
		}

		public override bool CustomInsertCommand {
			get { return false; }
		}

		public override bool CustomDeleteCommand {
			get { return false; }
		}

		public override string DatabaseSuffix {
			get { return ""; }
		}

		public override string ClassMapColumn {
			get { return null; }
		}

		/// <summary>
		/// There are no unique indexes, which matches GetUniqueIndexColumns returning null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		/// <summary>
		/// This single static dictionary is shared by all instances, so entries added through one
		/// map are seen by all of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos() {
			return new System.Collections.Hashtable(0);
		}

		/// <summary>
		/// New objects get a fresh Guid as their key, so callers do not have to supply one.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		#region TableSchema

		/// <summary>
		/// Assigning PrimaryKey at the end also makes the key column non-null and unique in the
		/// DataTable. The last three columns are marked nullable, in line with IsRequired treating
		/// only the first four as required.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) {
			table.Columns.Add("eRxWSSeedTableUid",typeof(System.Guid)).Unique = true;
			table.Columns.Add("SeedName",typeof(string));
			table.Columns.Add("SeedValue",typeof(System.Int64));
			table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			table.Columns.Add("LastModifiedByUid",typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedAtLastSync",typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastReplicationDate",typeof(System.DateTime)).AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["eRxWSSeedTableUid"]};
		}

		/// <summary>
		/// This is a linear, case-sensitive scan: "SeedName" matches but "seedname" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string s in columns) {
				if (s == propName) {
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName) {
			switch(propName) {
				case "eRxWSSeedTableUid" : 
					return true;
				case "SeedName" : 
					return true;
				case "SeedValue" : 
					return true;
				case "LastModifiedDate" : 
					return true;
				default : 
					return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch(propName) {
				default : 
					return false;
			}
		}

		public override bool IsLargeProperty(string propName) {
			switch(propName) {
				default : 
					return false;
			}
		}

		/// <summary>
		/// Only SeedName has a length limit, 256, which matches its VARCHAR type. The -1 returned
		/// for every other name means no size is set.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "SeedName" :
					return 256;
				default : 
					return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch(propName) {
				default : 
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				default : 
					return -1;
			}
		}

		/// <summary>
		/// Every date column, and any other name, gets DateTimeBehavior.None, so the per-column
		/// cases return the same value as the default.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate" :
					return Neo.Core.DateTimeBehavior.None;
				case "LastModifiedAtLastSync" :
					return Neo.Core.DateTimeBehavior.None;
				case "LastReplicationDate" :
					return Neo.Core.DateTimeBehavior.None;
				default : 
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown
		/// names to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "eRxWSSeedTableUid" : 
					return "UNIQUEIDENTIFIER";
				case "SeedName" : 
					return "VARCHAR";
				case "SeedValue" : 
					return "BIGINT";
				case "LastModifiedDate" : 
					return "DATETIME";
				case "LastModifiedByUid" : 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedAtLastSync" : 
					return "DATETIME";
				case "LastReplicationDate" : 
					return "DATETIME";
				default : 
					throw new System.ApplicationException("Unable to find property " + propName);

			}
		}

		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "eRxWSSeedTableUid" : 
					return typeof(System.Guid);
				case "SeedName" : 
					return typeof(System.String);
				case "SeedValue" : 
					return typeof(System.Int64);
				case "LastModifiedDate" : 
					return typeof(System.DateTime);
				case "LastModifiedByUid" : 
					return typeof(System.Guid);
				case "LastModifiedAtLastSync" : 
					return typeof(System.DateTime);
				case "LastReplicationDate" : 
					return typeof(System.DateTime);
				default : 
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// There are no relations, which matches the empty relations array, so null comes back for
		/// every property.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				default : 
					 return null;        
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws, even for a valid column such as
		/// SeedValue.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) {
				default : 
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}
    #endregion
}
