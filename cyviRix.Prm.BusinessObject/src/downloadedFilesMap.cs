/*
 * Describes the downloadedFiles table to the Neo framework: its column names, primary key, SQL and
 * .NET types, size limits and relations, so that downloadedFiles entity objects can be built and
 * persisted. Static arrays hold the column, attribute and relation names, and most property
 * overrides return those arrays or fixed flags. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations links that table to related tables already in the same DataSet. The
 * lookup methods switch on a property name. Depending on the method, an unknown name yields a
 * default value, a base-class answer or an ApplicationException.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{		 	
	
	/// <summary>
	/// This class is used for strong typing of the <see cref="downloadedFilesMap"/> database table object.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class downloadedFilesMap : EntityMap {

		/// <summary>
		/// The Guid key column, for which GetPkInitializer supplies a NewGuidPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"downloadedFileUid"};
		/// <summary>
		/// Columns and attributes list the same twelve names in the same order. HasColumn checks a
		/// name with a linear search of this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"downloadedFileUid","type","parentFileUid","name","Crc","fileImage","creator","fileTransferSessionUid","CreateDateTime","LastModifiedByUid","LastModifiedDate","Archived"		};
		private static readonly string[] attributes = new string[] {
			"downloadedFileUid","type","parentFileUid","name","Crc","fileImage","creator","fileTransferSessionUid","CreateDateTime","LastModifiedByUid","LastModifiedDate","Archived"		};

		/// <summary>
		/// The same five names are used as keys in GetRelationInfos. parentFile and
		/// downloadedFilesparentFile both describe the self link from parentFileUid to
		/// downloadedFileUid.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"parentFile","downloadedFilesparentFile","eReportDetailseReportFile","eReportFilesdownloadedFile","fileTransferEventsdownloadedFile"		};

		/// <summary>
		/// No unique indexes or large properties are declared. Accordingly, GetUniqueIndexColumns
		/// returns null and IsLargeProperty returns false for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
					};

		private static readonly string[] largeProperties = new string[] {
					};

		/// <summary>
		/// Starts empty, and no code here adds entries.
		/// </summary>
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Wraps the given objects in a new typed list. A null argument yields an empty list rather
		/// than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {		var eol = new Neo.Framework.EntityObjectList<downloadedFiles>();		if (list != null) {			eol.AddRange(list);		}
		return eol;}

		/// <summary>
		/// Null, so ClassMaps reports no subclass mapping, which matches ClassMapColumn returning
		/// null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override Type ObjectType { get { return typeof (downloadedFiles);}}

		public override Type ObjectTypeList {get {return typeof (EntityObjectList<downloadedFiles>);}}

		/// <summary>
		/// Returns &quot;downloadedFiles&quot;
		/// </summary>
		public override string TableName { get { return "downloadedFiles";}}

		/// <summary>
		/// Returns the primary key columns for the &quot;downloadedFiles&quot; database table.
		/// </summary>
		public override string[] PrimaryKeyColumns {get {return pkcolumns;}}

		/// <summary>
		/// Returns the columns for the &quot;downloadedFiles&quot; database table.
		/// </summary>
		public override string[] Columns {get {return columns;}}

		/// <summary>
		/// Returns the attributes for the &quot;downloadedFiles&quot; database table.
		/// </summary>
		public override string[] Attributes {get {return attributes;}}

		/// <summary>
		/// Returns the relations for the &quot;downloadedFiles&quot; database table.
		/// </summary>
		public override string[] Relations {get {return relations;}}

		/// <summary>
		/// Returns the properties for the &quot;downloadedFiles&quot; database table that are defined as Large.
		/// </summary>
		public override string[] LargeProperties {get {return largeProperties;}}

		public override global::System.Collections.Generic.IDictionary<object, Type> ClassMaps {get {return classMaps;}}		
			
		/// <summary>
		/// Flags telling the framework this is a plain table, not a view, with no custom insert,
		/// update or delete commands and an empty database suffix.
		/// </summary>
		public override bool IsView {get {return false;}}

		public override bool IsUDFView {get {return false;}}

		public override bool CustomUpdateCommand {get {return false;}}
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return "";}}

		public override string ClassMapColumn { get { return null;} }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		/// <summary>
		/// Returns extended properties for &quot;downloadedFiles&quot; database table. 
		/// </summary>
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties {get {return extendedProperties;}}

		/// <summary>
		/// Builds one RelationInfo for each relation name, keyed by the same names as the relations
		/// array. Each one links downloadedFileUid on this table to a column on the child type.
		/// parentFile uses the shorter constructor without rules, while the others set both the
		/// update and delete rules to Rule.None.
		/// </summary>
		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			global::System.Collections.IDictionary relationInfos = new global::System.Collections.Hashtable(5);
			relationInfos.Add("parentFile", new Neo.Core.Util.RelationInfo(Factory, typeof(downloadedFiles), typeof(downloadedFiles), "downloadedFileUid", "parentFileUid"));
			relationInfos.Add("downloadedFilesparentFile", new Neo.Core.Util.RelationInfo(Factory, typeof(downloadedFiles), typeof(downloadedFiles), "downloadedFileUid", "parentFileUid", global::System.Data.Rule.None, global::System.Data.Rule.None));
			relationInfos.Add("eReportDetailseReportFile", new Neo.Core.Util.RelationInfo(Factory, typeof(downloadedFiles), typeof(eReportDetails), "downloadedFileUid", "eReportFileUid", global::System.Data.Rule.None, global::System.Data.Rule.None));
			relationInfos.Add("eReportFilesdownloadedFile", new Neo.Core.Util.RelationInfo(Factory, typeof(downloadedFiles), typeof(eReportFiles), "downloadedFileUid", "downloadedFileUid", global::System.Data.Rule.None, global::System.Data.Rule.None));
			relationInfos.Add("fileTransferEventsdownloadedFile", new Neo.Core.Util.RelationInfo(Factory, typeof(downloadedFiles), typeof(fileTransferEvents), "downloadedFileUid", "downloadedFileUid", global::System.Data.Rule.None, global::System.Data.Rule.None));
			return relationInfos;
		}
		/// <summary>
		/// Returns a new default primarykey initializer for the &quot;downloadedFiles&quot; database table.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
				
		protected override void WriteBasicSchema(global::System.Data.DataTable table) {
		  // Adds the columns with their .NET types; for example, fileImage is byte[] and Crc is
		  // Int64. Most columns are set to allow DBNull. Making downloadedFileUid the primary key
		  // at the end also makes that column unique and non-nullable in the DataTable.
		  global::System.Data.DataColumn dc;	  dc = table.Columns.Add("downloadedFileUid", typeof(System.Guid));	  dc.Unique = true;
	  dc = table.Columns.Add("type", typeof(System.String));
	  dc.AllowDBNull = true;	  dc = table.Columns.Add("parentFileUid", typeof(System.Guid));	  dc.AllowDBNull = true;
	  dc = table.Columns.Add("name", typeof(System.String));
	  dc.AllowDBNull = true;	  dc = table.Columns.Add("Crc", typeof(System.Int64));
	  dc.AllowDBNull = true;	  dc = table.Columns.Add("fileImage", typeof(byte[]));
	  dc.AllowDBNull = true;	  dc = table.Columns.Add("creator", typeof(System.String));
	  dc.AllowDBNull = true;	  dc = table.Columns.Add("fileTransferSessionUid", typeof(System.Guid));	  dc.AllowDBNull = true;
	  dc = table.Columns.Add("CreateDateTime", typeof(System.DateTime));
	  dc.AllowDBNull = true;	  dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));	  dc.AllowDBNull = true;
	  dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
	  dc = table.Columns.Add("Archived", typeof(System.Boolean));
	  dc.AllowDBNull = true;	  
      table.PrimaryKey = new global::System.Data.DataColumn[] { 
      							table.Columns["downloadedFileUid"]      							 };
		}
		/// <summary>
		/// Each block adds a DataRelation only when no relation of that name exists yet and the
		/// child table is already in the DataSet. Names follow the pattern parent*child.column.
		/// Rule.None on both rules means updating or deleting a parent row takes no action on its
		/// child rows.
		/// </summary>
		protected override void WriteRelations( System.Data.DataTable table) {
			System.Data.DataRelation relation;
if(table.DataSet.Relations["downloadedFiles*downloadedFiles.parentFileUid"] == null && table.DataSet.Tables.Contains("downloadedFiles")){relation = table.DataSet.Relations.Add("downloadedFiles*downloadedFiles.parentFileUid",table.DataSet.Tables["downloadedFiles"].Columns["downloadedFileUid"],table.DataSet.Tables["downloadedFiles"].Columns["parentFileUid"]);relation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;relation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;}
			
			
					

			
			
				
		if(table.DataSet.Relations["downloadedFiles*downloadedFiles.parentFileUid"] == null && table.DataSet.Tables.Contains("downloadedFiles")){relation = table.DataSet.Relations.Add("downloadedFiles*downloadedFiles.parentFileUid",table.DataSet.Tables["downloadedFiles"].Columns["downloadedFileUid"],table.DataSet.Tables["downloadedFiles"].Columns["parentFileUid"]);relation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;relation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;}if(table.DataSet.Relations["downloadedFiles*eReportDetails.eReportFileUid"] == null && table.DataSet.Tables.Contains("eReportDetails")){relation = table.DataSet.Relations.Add("downloadedFiles*eReportDetails.eReportFileUid",table.DataSet.Tables["downloadedFiles"].Columns["downloadedFileUid"],table.DataSet.Tables["eReportDetails"].Columns["eReportFileUid"]);relation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;relation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;}
			if(table.DataSet.Relations["downloadedFiles*eReportFiles.downloadedFileUid"] == null && table.DataSet.Tables.Contains("eReportFiles")){relation = table.DataSet.Relations.Add("downloadedFiles*eReportFiles.downloadedFileUid",table.DataSet.Tables["downloadedFiles"].Columns["downloadedFileUid"],table.DataSet.Tables["eReportFiles"].Columns["downloadedFileUid"]);relation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;relation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;}
			if(table.DataSet.Relations["downloadedFiles*fileTransferEvents.downloadedFileUid"] == null && table.DataSet.Tables.Contains("fileTransferEvents")){relation = table.DataSet.Relations.Add("downloadedFiles*fileTransferEvents.downloadedFileUid",table.DataSet.Tables["downloadedFiles"].Columns["downloadedFileUid"],table.DataSet.Tables["fileTransferEvents"].Columns["downloadedFileUid"]);relation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;relation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;}
			
		}		
				
		public override bool HasColumn(string propName) {
			foreach(string col in columns) { if(col == propName) return true; }
			return false;
		}
		
		/// <summary>
		/// Only the key and LastModifiedDate are required. Every other name, known or not, returns
		/// false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) { 
				case "downloadedFileUid" : 	return true;				case "LastModifiedDate" : 	return true;				default : return false;			}
		}

		public override bool IsHidden(string propName) {
			return false;		
		}
		
		public override bool IsLargeProperty(string propName) {
			return false;		
		}
		
		/// <summary>
		/// Character limits for the VARCHAR columns: type 20, name 255 and creator 50. Every other
		/// name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) { 
				case "type" : 	return 20;				case "name" : 	return 255;				case "creator" : 	return 50;				default : return -1;			}
		}
		
		/// <summary>
		/// No column declares a scale or a precision, so this method and GetPropertyPrecision both
		/// return -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch(propName) { 
				default : return -1;			}
		}
		
		
		public override int GetPropertyPrecision(string propName) {
			switch(propName) { 
				default : return -1;			}
		}
		
		/// <summary>
		/// Every name, including the two DATETIME columns, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) { 
				case "CreateDateTime": return DateTimeBehavior.None;
				case "LastModifiedDate": return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;			}
		}
				
		/// <summary>
		/// Returns the SQL type name of each column. An unknown name here throws
		/// ApplicationException, whereas GetPropertyType passes it to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) { 
				case "downloadedFileUid" : 	return "UNIQUEIDENTIFIER";				case "type" : 	return "VARCHAR";				case "parentFileUid" : 	return "UNIQUEIDENTIFIER";				case "name" : 	return "VARCHAR";				case "Crc" : 	return "BIGINT";				case "fileImage" : 	return "VARBINARY";				case "creator" : 	return "VARCHAR";				case "fileTransferSessionUid" : 	return "UNIQUEIDENTIFIER";				case "CreateDateTime" : 	return "DATETIME";				case "LastModifiedByUid" : 	return "UNIQUEIDENTIFIER";				case "LastModifiedDate" : 	return "DATETIME";				case "Archived" : 	return "BIT";				default : throw new ApplicationException("Unable to find property " + propName);			}

		}
		public override Type GetPropertyType(string propName) {
			switch(propName) { 
				case "downloadedFileUid" : 	return typeof(System.Guid);				case "type" : 	return typeof(System.String);				case "parentFileUid" : 	return typeof(System.Guid);				case "name" : 	return typeof(System.String);				case "Crc" : 	return typeof(System.Int64);				case "fileImage" : 	return typeof(byte[]);				case "creator" : 	return typeof(System.String);				case "fileTransferSessionUid" : 	return typeof(System.Guid);				case "CreateDateTime" : 	return typeof(System.DateTime);				case "LastModifiedByUid" : 	return typeof(System.Guid);				case "LastModifiedDate" : 	return typeof(System.DateTime);				case "Archived" : 	return typeof(System.Boolean);				default : return base.GetPropertyType(propName);			}
		}
		
		/// <summary>
		/// Only parentFileUid maps to a relation, pointing back at downloadedFiles itself. Any
		/// other name returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) { 			case "parentFileUid" : 	return new Neo.Core.Util.RelationInfo(Factory, typeof(downloadedFiles), typeof(downloadedFiles), "downloadedFileUid", "parentFileUid"); 				default : return null;			}		}
		
		/// <summary>
		/// The switch has only a default branch, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) { 
				default : throw new ApplicationException("Unable to find property " + propName);			}		}
		
		/// <summary>
		/// Constructor for the downloadedFilesMap object
		/// </summary>
		public downloadedFilesMap() {
		}
	}
}
