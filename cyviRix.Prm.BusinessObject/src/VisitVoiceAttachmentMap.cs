/*
 * Describes the VisitVoiceAttachment table to the Neo entity layer: its name, GUID primary key,
 * column and relation names, and per-property SQL type, .NET type, size, precision and date
 * handling. The static name arrays are shared by every instance, and HasColumn scans the same
 * columns array the Columns property returns. GetRelationInfos and GetPropertyRelationInfo build
 * the same four parent links, keyed by relation name and by foreign-key column respectively.
 * WriteBasicSchema adds the columns to a DataTable, and WriteRelations then adds DataRelations, so
 * it needs the table already placed in a DataSet.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class VisitVoiceAttachmentMap : EntityMap {
		#region EntityMap members
		/// <summary>
		/// Wraps the given objects in a list typed for VisitVoiceAttachment; a null argument yields
		/// an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list) {	    
			EntityObjectList<VisitVoiceAttachment> newList = new EntityObjectList<VisitVoiceAttachment>();
			if (list != null) newList.AddRange(list);
			return newList;
		}
		
		public override Type ObjectType {
			get {
				return typeof(VisitVoiceAttachment);
			}
		}

		public override Type ObjectTypeList {
			get {
				return typeof(EntityObjectList<VisitVoiceAttachment>);
			}
		}

		public override string TableName {
			get {
				return "VisitVoiceAttachment";
			}
		}

		/// <summary>
		/// Single GUID key column; it must match the column set as the DataTable primary key at the
		/// end of WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = {
			"VisitVoiceAttachmentUid"
		};
		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}

		/// <summary>
		/// Shared by Columns and HasColumn; any name added here also needs a case in
		/// WriteBasicSchema, GetPropertyType and GetPropertyTypeName, the last of which throws for
		/// names it does not list.
		/// </summary>
		private static readonly string[] columns = {
			"VisitVoiceAttachmentUid",
			"VisitUid",
			"AttachmentTypeUid",
			"RecordTypeID",
			"DisplayOrder",
			"VoiceContent",
			"RecordByUid",
			"AssignToUid",
			"Urgent",
			"DateRecorded",
			"DateSent",
			"DateReceived",
			"TranscribedFilename",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Columns {
			get {
				return columns;
			}
		}

		/// <summary>
		/// Holds the same fifteen names, in the same order, as the columns array.
		/// </summary>
		private static readonly string[] attributes = {
			"VisitVoiceAttachmentUid",
			"VisitUid",
			"AttachmentTypeUid",
			"RecordTypeID",
			"DisplayOrder",
			"VoiceContent",
			"RecordByUid",
			"AssignToUid",
			"Urgent",
			"DateRecorded",
			"DateSent",
			"DateReceived",
			"TranscribedFilename",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Attributes {
			get {
				return attributes;
			}
		}

		/// <summary>
		/// Each name here is a key added in GetRelationInfos, so the two lists have to be changed
		/// together.
		/// </summary>
		private static readonly string[] relations = {
			"AttachmentType",
			"RecordBy",
			"AssignTo",
			"Visit"
		};
		public override string[] Relations {
			get {
				return relations;
			}
		}

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = {
		};
		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}

		/// <summary>
		/// VoiceContent is a byte array but is not listed here, and IsLargeProperty returns false
		/// for it as well.
		/// </summary>
		private static readonly string[] largeProperties = {
		};
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
		    switch(uniqueIndex) {
			default:
				return null;
			}
		}

		/// <summary>
		/// One static dictionary serves every instance of this map, so an entry added through
		/// ExtendedProperties is seen by all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();


		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// No class map dictionary or class map column is supplied, so every row is mapped to the
		/// single VisitVoiceAttachment type.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		public override bool IsView {
			get {
				return false;
			}
		}

		public override bool IsUDFView {
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}

		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}

		public override string DatabaseSuffix {
			get {
				return "";
			}
		}

		public override string ClassMapColumn {
			get {
				return null;
			}
		}

		/// <summary>
		/// Capacity 4 matches the four relations; Hashtable.Add throws on a duplicate key. Each
		/// RelationInfo gives parent type, child type, parent column, child column; RecordBy and
		/// AssignTo both point at Person.PersonUid through different child columns.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary info = new Hashtable(4);
		    info.Add("AttachmentType", new RelationInfo(Factory, typeof(ListAttachmentType), typeof(VisitVoiceAttachment), "AttachmentTypeUid", "AttachmentTypeUid"));
		    info.Add("RecordBy", new RelationInfo(Factory, typeof(Person), typeof(VisitVoiceAttachment), "PersonUid", "RecordByUid"));
		    info.Add("AssignTo", new RelationInfo(Factory, typeof(Person), typeof(VisitVoiceAttachment), "PersonUid", "AssignToUid"));
		    info.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitVoiceAttachment), "VisitUid", "VisitUid"));
			return info;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// DataColumn.AllowDBNull defaults to true, so only the key column ends up non-nullable,
		/// through the PrimaryKey assignment; which properties are required is reported separately
		/// by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("VisitVoiceAttachmentUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("VisitUid", typeof(Guid));
			column = table.Columns.Add("AttachmentTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RecordTypeID", typeof(Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(Int32));
			column = table.Columns.Add("VoiceContent", typeof(Byte[]));
			column.AllowDBNull = true;
			column = table.Columns.Add("RecordByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AssignToUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Urgent", typeof(bool));
			column = table.Columns.Add("DateRecorded", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("DateSent", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("DateReceived", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("TranscribedFilename", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Assigning PrimaryKey makes the key column unique and disallows DBNull on it.
			table.PrimaryKey = new DataColumn[] {table.Columns["VisitVoiceAttachmentUid"]};
		}

		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the parent
		/// table is already in the DataSet, so repeated calls do nothing more and absent parents
		/// are skipped. The child column is looked up by the literal table name, which must equal
		/// TableName.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation rel;
			if (table.DataSet.Relations["ListAttachmentType*VisitVoiceAttachment.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType")) {
				rel = table.DataSet.Relations.Add("ListAttachmentType*VisitVoiceAttachment.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["VisitVoiceAttachment"].Columns["AttachmentTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Person*VisitVoiceAttachment.RecordByUid"] == null && table.DataSet.Tables.Contains("Person")) {
				rel = table.DataSet.Relations.Add("Person*VisitVoiceAttachment.RecordByUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["VisitVoiceAttachment"].Columns["RecordByUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Person*VisitVoiceAttachment.AssignToUid"] == null && table.DataSet.Tables.Contains("Person")) {
				rel = table.DataSet.Relations.Add("Person*VisitVoiceAttachment.AssignToUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["VisitVoiceAttachment"].Columns["AssignToUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Visit*VisitVoiceAttachment.VisitUid"] == null && table.DataSet.Tables.Contains("Visit")) {
				rel = table.DataSet.Relations.Add("Visit*VisitVoiceAttachment.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitVoiceAttachment"].Columns["VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade here means deleting a Visit row in the DataSet also deletes its
				// attachment rows; the other three parents use Rule.None.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Uses an ordinal, case-sensitive comparison, so "VisitUid" returns true and "visituid"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string column in columns) {
				if (column == propName) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Names not listed here, including every unknown name, are reported as not required.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
			case "VisitVoiceAttachmentUid" : return true;
			case "VisitUid" : return true;
			case "DisplayOrder" : return true;
			case "Urgent" : return true;
			case "LastModifiedDate" : return true;
			default : return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch (propName) {
			default : return false;
			}
		}

		public override bool IsLargeProperty(string propName) {
			switch (propName) {
			default : return false;
			}
		}

		/// <summary>
		/// Only TranscribedFilename has a length limit (255); every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			case "TranscribedFilename" : return 255;
			default : return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName) {
			default : return -1;
			}
		}

		/// <summary>
		/// Precision counts decimal digits: 32767, the largest SMALLINT, has 5, and 2147483647, the
		/// largest INTEGER, has 10.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			case "RecordTypeID" : return 5;
			case "DisplayOrder" : return 10;
			default : return -1;
			}
		}

		/// <summary>
		/// The four date columns are marked UTC; every other name, including unknown ones, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			case "DateRecorded" : return DateTimeBehavior.Utc;
			case "DateSent" : return DateTimeBehavior.Utc;
			case "DateReceived" : return DateTimeBehavior.Utc;
			case "LastModifiedDate" : return DateTimeBehavior.Utc;
			default : return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws an ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
			case "VisitVoiceAttachmentUid" : return "UNIQUEIDENTIFIER";
			case "VisitUid" : return "UNIQUEIDENTIFIER";
			case "AttachmentTypeUid" : return "UNIQUEIDENTIFIER";
			case "RecordTypeID" : return "SMALLINT";
			case "DisplayOrder" : return "INTEGER";
			case "VoiceContent" : return "VARBINARY";
			case "RecordByUid" : return "UNIQUEIDENTIFIER";
			case "AssignToUid" : return "UNIQUEIDENTIFIER";
			case "Urgent" : return "BIT";
			case "DateRecorded" : return "DATETIME";
			case "DateSent" : return "DATETIME";
			case "DateReceived" : return "DATETIME";
			case "TranscribedFilename" : return "VARCHAR";
			case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
			case "LastModifiedDate" : return "DATETIME";
			default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Names not listed here are passed to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
			case "VisitVoiceAttachmentUid" : return typeof(Guid);
			case "VisitUid" : return typeof(Guid);
			case "AttachmentTypeUid" : return typeof(Guid);
			case "RecordTypeID" : return typeof(Int16);
			case "DisplayOrder" : return typeof(Int32);
			case "VoiceContent" : return typeof(byte[]);
			case "RecordByUid" : return typeof(Guid);
			case "AssignToUid" : return typeof(Guid);
			case "Urgent" : return typeof(bool);
			case "DateRecorded" : return typeof(DateTime);
			case "DateSent" : return typeof(DateTime);
			case "DateReceived" : return typeof(DateTime);
			case "TranscribedFilename" : return typeof(string);
			case "LastModifiedByUid" : return typeof(Guid);
			case "LastModifiedDate" : return typeof(DateTime);
			default :  return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign-key column, not relation name, and builds a new RelationInfo on each
		/// call; for example "RecordByUid" gives the Person link, while "RecordBy" or "Urgent"
		/// gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			case "AttachmentTypeUid" : return new RelationInfo(Factory, typeof(ListAttachmentType), typeof(VisitVoiceAttachment), "AttachmentTypeUid", "AttachmentTypeUid");
			case "RecordByUid" : return new RelationInfo(Factory, typeof(Person), typeof(VisitVoiceAttachment), "PersonUid", "RecordByUid");
			case "AssignToUid" : return new RelationInfo(Factory, typeof(Person), typeof(VisitVoiceAttachment), "PersonUid", "AssignToUid");
			case "VisitUid" : return new RelationInfo(Factory, typeof(Visit), typeof(VisitVoiceAttachment), "VisitUid", "VisitUid");
			default :  return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws an ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}
}
