#pragma warning disable 1591
#pragma warning disable 0219

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Security;
using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// EntityMap for table 'eReportDetails'
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eReportDetailsMap : EntityMap {
		
		/// <summary>
		/// Create an entity list from an enumerable collection of eReportDetails objects.
		/// </summary>
		/// <param name="list">List of IEntityObjects that should be placed into a typed collection</param>
		/// <returns></returns> 
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// A null source yields an empty typed list rather than null, so callers can always
			// enumerate the result.
			EntityObjectList<eReportDetails> c = new EntityObjectList<eReportDetails>();
			if (list != null) {
				c.AddRange(list);
			}
			return c;
		}
	
		/// <summary>
		/// Implement the type 
		/// </summary>
		public override Type ObjectType {
			get {
				return typeof(eReportDetails);
			}
		}
		
		/// <summary>
		/// Returns Type of a specialized EntityObjectList for objects described by this entitymap.
		/// </summary>
		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<eReportDetails>);
			}
		}
				
		/// <summary>
		/// Gets the name of the table in the database which this entity map represents.
		/// </summary>
		public override string TableName { 
			get { return "eReportDetails"; }
		}
		
		/// <summary>
		/// The single key column matches the key set on the schema table and the Guid key
		/// initializer below; keep all three in step if the key changes.
		/// </summary>
		static readonly string[] pkcolumns = { "eReportDetailUid" };
		/// <summary>
		/// An array of column names that are primary keys of the table
		/// </summary>
		public override string[] PrimaryKeyColumns { 
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Order and spelling must match the column switches below and the table itself, because
		/// lookups such as HasColumn compare names exactly and case-sensitively.
		/// </summary>
		static readonly string[] columns = { "eReportDetailUid","importDate","messageProcessDate","status","reportNumber","totalCharge","totalClaims","acceptedCharges","acceptedClaims","SuperbillNoteChanges","ClaimBatchUid","eReportFileUid","LastModifiedByUid","LastModifiedDate" };
		/// <summary>
		/// A list of all the columns in the table
		/// </summary>
		public override string[] Columns { 
			get { return columns; }
		}
		
		/// <summary>
		/// Holds the same names as the column list, so every column is exposed as an attribute
		/// under its database name; a column added to one list belongs in the other too.
		/// </summary>
		static readonly string[] attributes = { "eReportDetailUid","importDate","messageProcessDate","status","reportNumber","totalCharge","totalClaims","acceptedCharges","acceptedClaims","SuperbillNoteChanges","ClaimBatchUid","eReportFileUid","LastModifiedByUid","LastModifiedDate" };
		/// <summary>
		/// A list of all the columns in the table
		/// </summary>
		public override string[] Attributes { 
			get { return attributes; }
		}
		
		/// <summary>
		/// Each name here must have a matching key in the relation table built below, or a lookup
		/// by relation name finds nothing.
		/// </summary>
		static readonly string[] relations = { "ClaimBatch", "eReportFile", "eReportRowseReportDetail" };
		/// <summary>
		/// List of relations in the table
		/// </summary>
		public override string[] Relations { 
			get { return relations; }
		}
		
		static readonly string[] largeProperties = { };
		/// <summary>
		/// A list of column names that which are considered to be very large.  They won't be returned in select * type queries and must
		/// be explicitly referenced.
		/// </summary>
		public override string[] LargeProperties { 
			get { return largeProperties; }
		}

		static readonly StringDictionary extendedProperties = new StringDictionary();
#pragma warning disable 0162
		/// <summary>
		/// Gets a dictionary of extended properties which can accommodate lists
		/// </summary>
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Build a hashtable of relation information
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos() {
			// Capacity 3 matches the three relations added; a new relation needs a new name in the
			// relations array as well.
			IDictionary relationInfo = new Hashtable(3);
			relationInfo.Add("ClaimBatch", new RelationInfo(Factory, typeof(ClaimBatch), typeof(eReportDetails), "ClaimBatchUid", "ClaimBatchUid"));
			// The relation name differs from the parent type: "eReportFile" joins
			// downloadedFiles.downloadedFileUid to this table's eReportFileUid column, not to an
			// eReportFiles entity.
			relationInfo.Add("eReportFile", new RelationInfo(Factory, typeof(downloadedFiles), typeof(eReportDetails), "downloadedFileUid", "eReportFileUid"));
			// Here this table is the parent, and the cascade delete rule removes the linked
			// eReportRows entries when a detail is deleted.
			relationInfo.Add("eReportRowseReportDetail", new RelationInfo(this.Factory, typeof(eReportDetails), typeof(eReportRows), "eReportDetailUid", "eReportDetailUid", Rule.None, Rule.Cascade));
			return relationInfo;
		}
		
		/// <summary>
		/// True if this type defines a custom update command
		/// </summary>
		public override bool CustomUpdateCommand {
			get { return false; }
		}
	
		/// <summary>
		/// True if this type defines a custom insert command
		/// </summary>
		public override bool CustomInsertCommand {
			get { return false; }
		}
	
		/// <summary>
		/// True if this type defines a custom Delete Command
		/// </summary>
		public override bool CustomDeleteCommand {
			get { return false; }
		}
		
		/// <summary>
		/// True if this entity map refers to an underlying database view
		/// </summary>
		public override bool IsView {
			get { return false; }
		}
	
		/// <summary>
		/// True if this entity map refers to an underlying database table-valued function
		/// </summary>
		public override bool IsUDFView {
			get { return false; }
		}
		
		static readonly string[] uniqueindexes = { };
		/// <summary>
		/// Get the appropriate primary key initializer
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer() {
			// Keys are new Guids generated on the client, which matches the UNIQUEIDENTIFIER key
			// column.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// An array column names that make up a unique index
		/// </summary>
		public override string[] UniqueIndexes { 
			get { return uniqueindexes; } 
		}
	
		/// <summary>
		/// Returns the set of columns that represents a unique index
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// Returns null rather than an empty array because no unique indexes are defined, so
			// callers must check for null.
			return null;
		}
		
		/// <summary>
		/// Optional suffix at the end of the object name to identify a particular database in the case
		/// there are more than one database from which select, insert, update and delete stored procedures are generated.
		/// </summary>
		public override string DatabaseSuffix {
			get { return ""; }
		}
		
		static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Maps class map column values to the entity types they represent
		/// </summary>
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}
		
		/// <summary>
		/// When multiple entity classes are mapped to the same EntityMap, the ever present column string called 'ClassMapColumn' is 
		/// used to determine which class it actually is.  This column is ignored if multiple entity classes are not mapped to the same
		/// EntityMap
		/// </summary>
		public override string ClassMapColumn {
			get {
				return null;
			}
		}

		/// <summary>
		/// Write the schema of this table to a dataset in the form of temporary tables
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn dataColumn;
			// The key column is unique and is the only column besides LastModifiedDate that
			// IsRequired reports as required.
			dataColumn = table.Columns.Add("eReportDetailUid", typeof(System.Guid));
			dataColumn.Unique = true;

			dataColumn = table.Columns.Add("importDate", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("messageProcessDate", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("status", typeof(string));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("reportNumber", typeof(string));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("totalCharge", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("totalClaims", typeof(System.Int32));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("acceptedCharges", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("acceptedClaims", typeof(System.Int32));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("SuperbillNoteChanges", typeof(string));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("ClaimBatchUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("eReportFileUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;

			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;

			// LastModifiedDate leaves AllowDBNull at its default, so unlike the columns above it
			// is not explicitly marked nullable.
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			table.PrimaryKey = new [] {table.Columns["eReportDetailUid"]};
		}
		
		
		/// <summary>
		/// Write the relational schema of table
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(DataTable table) {
			DataRelation dataRelation;
			// Each relation is added only if it is not already in the DataSet and the parent table
			// is present, so calling this repeatedly or on a partial DataSet does not throw.
			if (table.DataSet.Relations["ClaimBatch*eReportDetails.ClaimBatchUid"] == null && table.DataSet.Tables.Contains("ClaimBatch")) {
				dataRelation = table.DataSet.Relations.Add("ClaimBatch*eReportDetails.ClaimBatchUid", table.DataSet.Tables["ClaimBatch"].Columns["ClaimBatchUid"], table.DataSet.Tables["eReportDetails"].Columns["ClaimBatchUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["downloadedFiles*eReportDetails.eReportFileUid"] == null && table.DataSet.Tables.Contains("downloadedFiles")) {
				dataRelation = table.DataSet.Relations.Add("downloadedFiles*eReportDetails.eReportFileUid", table.DataSet.Tables["downloadedFiles"].Columns["downloadedFileUid"], table.DataSet.Tables["eReportDetails"].Columns["eReportFileUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations["eReportDetails*eReportRows.eReportDetailUid"] == null && table.DataSet.Tables.Contains("eReportRows") ) {
				dataRelation = table.DataSet.Relations.Add("eReportDetails*eReportRows.eReportDetailUid", table.DataSet.Tables["eReportDetails"].Columns["eReportDetailUid"], table.DataSet.Tables["eReportRows"].Columns["eReportDetailUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Matches the cascade rule in GetRelationInfos, so deleting a detail row in the
				// DataSet also removes its eReportRows rows.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		/// <summary>
		/// Returns true if a column exists with the given property name
		/// </summary>
		/// <param name="propName">Name of column to search for</param>
		/// <returns></returns>
		public override bool HasColumn(string propName) {
			foreach(string col in columns) {
				if (col==propName) {
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Returns true if the property is required by the database.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "eReportDetailUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns true if the property is hidden by the database.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName) {
			switch(propName) {
			  default:
					return false;
			}

		}
		
		/// <summary>
		/// Returns true if the property is a large property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName) {
			switch(propName) {
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns the maximum size of the property.  This is primarily useful for string based properties, but could apply
		/// to other types as well.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "status":
					// A maximum of 50 characters for status and 10 for reportNumber matches their
					// VARCHAR columns; -1 means no limit is recorded.
					return 50;
				case "reportNumber":
					return 10;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Returns the scale (decimal places) of the property.  This is only applicable to decimal or numeric types which have been specified as control their
		/// behavior in this way.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName) {
			switch(propName) {
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Returns the precision of the property.  This is only applicable to decimal or numeric types which have been specified as control their
		/// behavior in this way.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "totalCharge":
					// A precision of 19 is used for the MONEY columns and 10 for the INTEGER ones;
					// the scale is left at -1 for every column.
					return 19;
				case "totalClaims":
					return 10;
				case "acceptedCharges":
					return 19;
				case "acceptedClaims":
					return 10;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Returns the datetime behavior of this property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "importDate":
					// The stored dates are treated as unspecified local time; any other name falls
					// back to Utc, even if it is not a date column.
					return DateTimeBehavior.Local;
				case "messageProcessDate":
					return DateTimeBehavior.Local;
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.Utc;
			}
		}
		
		/// <summary>
		/// Returns the native database type name of this property.  This can be used to vary behaviors between different
		/// base types....i.e. a string column, CHAR vs VARCHAR
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "eReportDetailUid":
					return "UNIQUEIDENTIFIER";
				case "importDate":
					return "DATETIME";
				case "messageProcessDate":
					return "DATETIME";
				case "status":
					return "VARCHAR";
				case "reportNumber":
					return "VARCHAR";
				case "totalCharge":
					return "MONEY";
				case "totalClaims":
					return "INTEGER";
				case "acceptedCharges":
					return "MONEY";
				case "acceptedClaims":
					return "INTEGER";
				case "SuperbillNoteChanges":
					return "TEXT";
				case "ClaimBatchUid":
					return "UNIQUEIDENTIFIER";
				case "eReportFileUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unlike GetPropertyType, an unknown name throws here instead of deferring to
					// the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the System.Type of a column
		/// </summary>
		/// <param name="propName">Name of the ObjectProperty to return the strong type for</param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "eReportDetailUid":
					return typeof(System.Guid);
				case "importDate":
					return typeof(System.DateTime);
				case "messageProcessDate":
					return typeof(System.DateTime);
				case "status":
					return typeof(String);
				case "reportNumber":
					return typeof(String);
				case "totalCharge":
					return typeof(System.Decimal);
				case "totalClaims":
					return typeof(System.Int32);
				case "acceptedCharges":
					return typeof(System.Decimal);
				case "acceptedClaims":
					return typeof(System.Int32);
				case "SuperbillNoteChanges":
					return typeof(String);
				case "ClaimBatchUid":
					return typeof(System.Guid);
				case "eReportFileUid":
					return typeof(System.Guid);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Gets relationship information about a particular column which might be useful for database purging.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "ClaimBatchUid":
					return new RelationInfo(Factory, typeof(ClaimBatch), typeof(eReportDetails), "ClaimBatchUid", "ClaimBatchUid");
				case "eReportFileUid":
					// Describes the same link as the "eReportFile" relation, with downloadedFiles
					// as the parent of eReportFileUid.
					return new RelationInfo(Factory, typeof(downloadedFiles), typeof(eReportDetails), "downloadedFileUid", "eReportFileUid");
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
#pragma warning restore 1591
