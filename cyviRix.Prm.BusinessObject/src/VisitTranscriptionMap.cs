/*
 * Describes for the Neo entity framework how VisitTranscription objects map to the
 * VisitTranscription table: its nine columns, the VisitTranscriptionUid primary key, and its links
 * to the Attachment, Person and Visit tables. Static arrays hold the column, attribute and
 * relation names, and the per-property methods answer type, requiredness and precision queries by
 * switching on those same names. WriteBasicSchema builds the DataTable columns and key.
 * WriteRelations then links the table to whichever parent tables already sit in the same DataSet,
 * so it needs the columns that WriteBasicSchema adds. New rows get a fresh Guid key from the
 * initializer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Common;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitTranscriptionMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed list, and a null input yields an empty list rather
		/// than null. AddRange is reached through the EntityObjectCollection cast, so the list type
		/// must derive from that collection or the cast throws.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var eList = new EntityObjectList<VisitTranscription>();
			if (list != null)
                ((EntityObjectCollection<VisitTranscription>)eList).AddRange(list);

			return eList;
        }
		public override Type ObjectType
        {
            get { return typeof(VisitTranscription);}
        }
		public override Type ObjectTypeList
        {
			get {return typeof(EntityObjectList<VisitTranscription>);}
		}

        public override string TableName
        {
            get { return "VisitTranscription";}
        }

		/// <summary>
		/// Single-column key, which must match the column that WriteBasicSchema marks unique and
		/// sets as the table's PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = { "VisitTranscriptionUid" };
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
		
		/// <summary>
		/// HasColumn scans this array in this order. Every name here also needs a case in
		/// GetPropertyTypeName, which throws on names it does not know.
		/// </summary>
		private static readonly string[] columns = { "VisitTranscriptionUid", "VisitUid", "RecordTypeID", "DisplayOrder", "AttachmentUid", "TranscriptionistUid", "Urgent", "LastModifiedByUid", "LastModifiedDate" };
        public override string[] Columns
        {
            get { return columns; }
        }
		
		/// <summary>
		/// Holds the same nine names as columns, so each column is exposed as a property of the
		/// same name.
		/// </summary>
		private static readonly string[] attributes = { "VisitTranscriptionUid", "VisitUid", "RecordTypeID", "DisplayOrder", "AttachmentUid", "TranscriptionistUid", "Urgent", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Attributes
        {
            get { return attributes; }
        }
		
		/// <summary>
		/// These names are the keys that GetRelationInfos adds, so the two lists must stay in step.
		/// </summary>
		private static readonly string[] relations = { "Attachment", "Transcriptionist", "Visit" };
		public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// No unique index besides the key, and GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = {  };
		public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
			return null;
        }

        private static readonly string[] largeProperties = { }; 
		public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Being static, this one empty dictionary is shared by every instance of the map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
        {
			get{ return classMaps; }
		}
		
		public override bool IsView
        {
            get { return false;}
        }
		public override bool IsUDFView
		{
			get{return false;}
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
            get { return ""; }
        }
		
        public override string ClassMapColumn
        {
            get { return null; }
        }

		/// <summary>
		/// Builds one RelationInfo per relation name, giving the related type, this type, the
		/// related key column and the local foreign-key column. For example, Transcriptionist pairs
		/// Person.PersonUid with TranscriptionistUid, the same pair that WriteRelations links.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(3);
			dict.Add( "Attachment", new RelationInfo(this.Factory, typeof(Attachment), typeof(VisitTranscription), "AttachmentUid", "AttachmentUid"));
			dict.Add( "Transcriptionist", new RelationInfo(this.Factory, typeof(Person), typeof(VisitTranscription), "PersonUid", "TranscriptionistUid"));
			dict.Add( "Visit", new RelationInfo(this.Factory, typeof(Visit), typeof(VisitTranscription), "VisitUid", "VisitUid"));
			return dict;
		}

        /// <summary>
        /// Keys come from new Guids, matching the Guid type of VisitTranscriptionUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// DataColumn.AllowDBNull is already true by default, so required columns such as VisitUid
        /// carry no null constraint in this table, and IsRequired reports them instead.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn column;
			column = table.Columns.Add("VisitTranscriptionUid", typeof( System.Guid ));
			column.Unique = true;
			column = table.Columns.Add("VisitUid", typeof( System.Guid ));
			column = table.Columns.Add("RecordTypeID", typeof( System.Int16 ));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof( System.Int16 ));
			column = table.Columns.Add("AttachmentUid", typeof( System.Guid ));
			column.AllowDBNull = true;
			column = table.Columns.Add("TranscriptionistUid", typeof( System.Guid ));
			column.AllowDBNull = true;
			column = table.Columns.Add("Urgent", typeof( System.Boolean ));
			column = table.Columns.Add("LastModifiedByUid", typeof( System.Guid ));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof( System.DateTime ));

			// Setting PrimaryKey makes the key column unique and disallows nulls in it.
			table.PrimaryKey = new DataColumn[]{table.Columns["VisitTranscriptionUid"]};
        }

		/// <summary>
		/// A relation is added only if one of that name is absent and its parent table is loaded,
		/// so calling this again adds no duplicates. The child column is looked up under the table
		/// name VisitTranscription, so the table must bear that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			
			if(table.DataSet.Relations["Attachment*VisitTranscription.AttachmentUid"] == null && table.DataSet.Tables.Contains("Attachment"))
			{
				relation = table.DataSet.Relations.Add("Attachment*VisitTranscription.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["VisitTranscription"].Columns["AttachmentUid"]);
				// Rule.None takes no action on child rows when an Attachment row's key changes or
				// the row is deleted.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Person*VisitTranscription.TranscriptionistUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				relation = table.DataSet.Relations.Add("Person*VisitTranscription.TranscriptionistUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["VisitTranscription"].Columns["TranscriptionistUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*VisitTranscription.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitTranscription.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitTranscription"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the other two links, deleting a Visit row in the DataSet also deletes its
				// transcription rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Uses an ordinal, case-sensitive match, so "urgent" returns false while "Urgent" returns
		/// true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
				if(col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Five names are required. RecordTypeID, AttachmentUid, TranscriptionistUid and
		/// LastModifiedByUid are optional, matching the columns given AllowDBNull in the schema,
		/// and unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "VisitTranscriptionUid":
					return true;
				case "VisitUid":
					return true;
				case "DisplayOrder":
					return true;
				case "Urgent":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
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
		/// Returns -1 for every name, unknown names included, as GetPropertyScale does too.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Precision 5 applies to the two SMALLINT columns, since the Int16 maximum of 32767 has
		/// five digits.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "RecordTypeID":
					return 5;
				case "DisplayOrder":
					return 5;
			}
			return -1;
		}

		/// <summary>
		/// Every name, LastModifiedDate included, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns database type names per column. An unknown name throws an ApplicationException
		/// that carries the name, whereas GetPropertyType passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VisitTranscriptionUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "RecordTypeID":
					return "SMALLINT";
				case "DisplayOrder":
					return "SMALLINT";
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
				case "TranscriptionistUid":
					return "UNIQUEIDENTIFIER";
				case "Urgent":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Each CLR type matches its database type; for example, Urgent maps to Boolean for BIT and
		/// the SMALLINT columns map to Int16.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VisitTranscriptionUid":
					return typeof(Guid);
				case "VisitUid":
					return typeof(Guid);
				case "RecordTypeID":
					return typeof(Int16);
				case "DisplayOrder":
					return typeof(Int16);
				case "AttachmentUid":
					return typeof(Guid);
				case "TranscriptionistUid":
					return typeof(Guid);
				case "Urgent":
					return typeof(Boolean);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the three foreign-key columns yield a RelationInfo, built fresh on each call with
		/// the same arguments as in GetRelationInfos, and any other name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "AttachmentUid":
					return new RelationInfo(this.Factory, typeof(Attachment), typeof(VisitTranscription), "AttachmentUid", "AttachmentUid");
				case "TranscriptionistUid":
					return new RelationInfo(this.Factory, typeof(Person), typeof(VisitTranscription), "PersonUid", "TranscriptionistUid");
				case "VisitUid":
					return new RelationInfo(this.Factory, typeof(Visit), typeof(VisitTranscription), "VisitUid", "VisitUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, so no property of this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
