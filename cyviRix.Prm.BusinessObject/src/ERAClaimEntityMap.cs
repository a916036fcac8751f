using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject{
	/// <summary>
	/// Metadata for the business table ERAClaimEntity.
	/// </summary>
    [ExcludeFromCodeCoverage]
    public class ERAClaimEntityMap : Neo.Framework.EntityMap {
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			var result = new EntityObjectList<ERAClaimEntity>();
			// A null input gives an empty list instead of an exception.
			if(list != null) { result.AddRange(list); }
			return result; 
		}
		

		#region Simple Property Accessors
		/// <summary>
		/// Get Type of the associated object.
		/// </summary>
        public override Type ObjectType { get { return typeof(ERAClaimEntity); } }

		/// <summary>
		/// Get Type of the associated object list.
		/// </summary>
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ERAClaimEntity>); } }

		/// <summary>
		/// Returns the underlying table name.
		/// </summary>
        public override string TableName { get { return "ERAClaimEntity"; } }

		/// <summary>
		/// Returns the array of primary key columns.
		/// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Returns the array of all columns.
		/// </summary>
        public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Returns the array of all attributes.
		/// </summary>
        public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Returns the array of all defined relations.
		/// </summary>
        public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Returns a list of all large properties.
		/// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Returns the class map as a key-value pair dictionary. 
		/// Used to map data from special columns like int32 class column 
		/// to Derived classes.
		/// </summary>
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; }}

		/// <summary>
		/// Returns true if this table comes from a View false otherwise. 
		/// </summary>
		public override bool IsView { get { return false; } }

		/// <summary>
		/// Returns true if this table comes from a UDF View false otherwise. 
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Indicates if a custom SPROC for updates is availible.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Indicates if a custom SPROC for inserts is availible.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Indicates if a custom SPROC for deletes is availible.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Yields the name of the associated database.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Name of the class map column 
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Names of the unique indexes to check for DuplicateKey Error.
		/// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		/// <summary>
		/// Returns the column names of the unique index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { 
			// null is returned because uniqueindexes is empty, so there is no index name to
			// resolve.
			return null;
		}

		/// <summary>
		/// Returns extended properties for this table.
		/// </summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion
		
		#region Schema related functions.
		/// <summary>
		/// Returns a dictionary of relation infos.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			var result = new Hashtable(1);
			// Child column and parent column have the same name; this entry must match the
			// relation built in WriteRelations and the one returned by GetPropertyRelationInfo.
			result.Add("ERAClaimPaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimEntity), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"));
			return result;
		}
		
        /// <summary>
        /// Returns a PkInitialzer.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { 
			// New primary keys come from a new Guid, consistent with the constructor's
			// Guid.NewGuid default.
			return new NewGuidPkInitializer();
		} //BusinessObjectNewGuidPK

        /// <summary>
        /// Helper function to populate a table schema.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
			DataColumn column; 
			// Only the nullable columns set AllowDBNull explicitly; the other columns keep
			// whatever default the DataColumn has.
			column = table.Columns.Add("ERAClaimEntityUid", typeof(System.Guid)); column.Unique = true;
			column = table.Columns.Add("ERAClaimPaymentInfoUid", typeof(System.Guid));
			column = table.Columns.Add("IdentifierCode", typeof(System.String));
			column = table.Columns.Add("TypeQualifier", typeof(System.String));
			column = table.Columns.Add("LastName", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("FirstName", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("MiddleName", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("Suffix", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("IDCodeQualifier", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("IDCode", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); //BusinessObjectTimestampAttribute bLog=True
			
			// The primary key is the single Guid column, matching pkcolumns and the one-element
			// key used by FindObject.
			table.PrimaryKey = new DataColumn[] { table.Columns["ERAClaimEntityUid"]};
        }
		
		/// <summary>
        /// Helper function to add relations to the dataset schema.
        /// </summary>
		protected override void WriteRelations(System.Data.DataTable table) {
			// ERAClaimPaymentInfo*ERAClaimEntity.ERAClaimPaymentInfoUid				
			if(table.DataSet.Relations["ERAClaimPaymentInfo*ERAClaimEntity.ERAClaimPaymentInfoUid"]==null
			&& table.DataSet.Tables.Contains("ERAClaimPaymentInfo")) {
				// The relation is added only if it does not already exist and the parent table is
				// in the DataSet, so calling this twice, or before the parent table is loaded,
				// does not throw.
				DataRelation relation = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAClaimEntity.ERAClaimPaymentInfoUid"
						, table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"]
						, table.DataSet.Tables["ERAClaimEntity"].Columns["ERAClaimPaymentInfoUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a payment info row removes its entity rows from the DataSet, while a
				// change to the parent key is not propagated.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			} 
		}
		#endregion
		#region Metadata Functions
        /// <summary>
        /// Checks if the column name exists in the table.
        /// </summary>
        public override bool HasColumn(string propName) {
			// A linear scan is acceptable here because there are eleven columns; the match is
			// exact and case-sensitive.
			foreach(string col in columns) { if(col==propName) return true; }
			return false;	
		}
		
        /// <summary>
        /// Checks if the value for aProperty is required.
        /// </summary>
        public override bool IsRequired(string propName) {
			switch(propName) {
				case "ERAClaimEntityUid": return true;
				case "ERAClaimPaymentInfoUid": return true;
				case "IdentifierCode": return true;
				case "TypeQualifier": return true;
				// LastModifiedDate is required although IsComplete does not check it, because the
				// constructor always fills it.
				case "LastModifiedDate": return true; //BusinessObjectTimestampAttribute bLog=True
				default : return false;
			}
        }

        /// <summary>
        /// Checks if the value for aProperty is hidden in the database.
        /// </summary>
        public override bool IsHidden(string propName) {
			switch(propName) {
				default : return false;
			}
		}

        /// <summary>
        /// Checks if the value for aProperty is large. (like a blob or text value).
        /// </summary>
        public override bool IsLargeProperty(string propName) {
			switch(propName) {
				default : return false;
			}
		}
		
		/// <summary>
        /// Returns user defined maxsize for the given property, -1 if not specified
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
			switch(propName) {			
				// These limits are the column widths the rest of the framework uses to validate
				// lengths; they must stay in step with the database columns. For example,
				// TypeQualifier is CHAR of length 1.
				case "IdentifierCode": return 3;
				case "TypeQualifier": return 1;
				case "LastName": return 60;
				case "FirstName": return 35;
				case "MiddleName": return 25;
				case "Suffix": return 50;
				case "IDCodeQualifier": return 3;
				case "IDCode": return 80;
				default: return -1; 
			}
		}

		/// <summary>
        /// Returns user defined precision for the given property, -1 if not specified
        /// </summary>
        public override int GetPropertyScale(string propName) {	
			return -1; 
		}

		/// <summary>
        /// Returns user defined scale for the given property, -1 if not specified
        /// </summary>
        public override int  GetPropertyPrecision(string propName) {	
			return -1; 
		}

		/// <summary>
        /// Returns user datetime behavior for the given property, UndefinedKind if not specified
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {        
			//BusinessObjectTimestampAttribute bLog=True
			if (propName == "LastModifiedDate") { //BusinessObjectTimestampAttribute bLog=True
				return DateTimeBehavior.Utc; //BusinessObjectTimestampAttribute bLog=True
			} //BusinessObjectTimestampAttribute bLog=True
			return DateTimeBehavior.None; 
		}
		
		/// <summary>
        /// Returns the name of the underlying sql type as a string.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "ERAClaimEntityUid": return "UNIQUEIDENTIFIER";
				case "ERAClaimPaymentInfoUid": return "UNIQUEIDENTIFIER";
				case "IdentifierCode": return "VARCHAR";
				case "TypeQualifier": return "CHAR";
				case "LastName": return "VARCHAR";
				case "FirstName": return "VARCHAR";
				case "MiddleName": return "VARCHAR";
				case "Suffix": return "VARCHAR";
				case "IDCodeQualifier": return "VARCHAR";
				case "IDCode": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME"; //BusinessObjectTimestampAttribute bLog=True
				// Unknown names throw here, whereas GetPropertyType defers to the base class and
				// GetPropertyRelationInfo returns null.
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
        /// Returns the CLR type of the associated column.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
			switch(propName) {
				case "ERAClaimEntityUid": return typeof(System.Guid);
				case "ERAClaimPaymentInfoUid": return typeof(System.Guid);
				case "IdentifierCode": return typeof(System.String);
				case "TypeQualifier": return typeof(System.String);
				case "LastName": return typeof(System.String);
				case "FirstName": return typeof(System.String);
				case "MiddleName": return typeof(System.String);
				case "Suffix": return typeof(System.String);
				case "IDCodeQualifier": return typeof(System.String);
				case "IDCode": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime); //BusinessObjectTimestampAttribute bLog=True
				default : return base.GetPropertyType(propName);
			}
		}

		/// <summary>
        /// Gets the info for a relation property.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "ERAClaimPaymentInfoUid": return new RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimEntity), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
				default : return null;
			}
		}

		/// <summary>
        /// Returns the XML root element name of the xml serialization chunk, in which the property is located.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		#region Attributes and Members
		private static readonly string[] pkcolumns = new string[] { "ERAClaimEntityUid"};
		/// <summary>
		/// The order of this array is the declared column order; HasColumn and the schema use these
		/// names, so renaming a column means editing every switch in this file.
		/// </summary>
		private static readonly string[] columns = new string[] { "ERAClaimEntityUid", "ERAClaimPaymentInfoUid", "IdentifierCode", "TypeQualifier", "LastName", "FirstName", "MiddleName", "Suffix", "IDCodeQualifier", "IDCode", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] { "ERAClaimEntityUid", "ERAClaimPaymentInfoUid", "IdentifierCode", "TypeQualifier", "LastName", "FirstName", "MiddleName", "Suffix", "IDCodeQualifier", "IDCode", "LastModifiedDate"};
		private static readonly string[] relations = new string[] { "ERAClaimPaymentInfo"};
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// classMaps is null because ClassMapColumn is null, so every row maps to ERAClaimEntity.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		#endregion
	}
}
