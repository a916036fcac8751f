/*
 * Describes the UnlinkedDocument table to the Neo mapping layer: its column, key and relation
 * names, how to build its DataTable and DataSet relations, and per-property metadata such as
 * required flags, database type names and date handling. WriteBasicSchema adds the columns and
 * then the primary key. WriteRelations links the table to its five parent tables in the same
 * DataSet, while GetRelationInfos and GetPropertyRelationInfo describe those same five foreign
 * keys for object navigation. The lists are static readonly arrays shared by every map instance,
 * and HasColumn searches the columns list.
 */
using System.Diagnostics.CodeAnalysis;

#region Imports
using System;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

using System.Collections.Specialized;
#endregion

namespace cyviRix.Prm.BusinessObject {
	#region Class
	/// <summary> Mapping for table UnlinkedDocument (Dokument som inte kopplad till enhet).</summary>
	[ExcludeFromCodeCoverage]
	public class UnlinkedDocumentMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than an exception; otherwise every given
		/// object is added to a new EntityObjectList of UnlinkedDocument.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
			EntityObjectList<UnlinkedDocument> result = new EntityObjectList<UnlinkedDocument>();
			if (list != null)
				result.AddRange(list);
			return result;
		}

		public override Type ObjectType
		{
			get { return typeof(UnlinkedDocument); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<UnlinkedDocument>); }
		}
		
		public override string TableName
		{
			get { return "UnlinkedDocument"; }
		}

		/// <summary>
		/// A single-column key, which must match the column that WriteBasicSchema sets as
		/// table.PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
				"UnlinkedDocumentUid"
			};
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Each name here must also be handled by WriteBasicSchema, GetPropertyType and
		/// GetPropertyTypeName. The getter returns this shared array itself, so callers must not
		/// modify it.
		/// </summary>
		private static readonly string[] columns = new string[] {
				"UnlinkedDocumentUid", 
				"AttachmentUid", 
				"DocumentLinkingFolderTypeUid", 
				"UnlinkedDocumentLinkingLockUid", 
				"RejectedByUid", 
				"MessageUid", 
				"Inactive", 
				"UserDefined", 
				"LastModifiedByUid", 
				"LastModifiedDate", 
				"LinkingFailed"
			};
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Property names are identical to column names for this table, so properties map one to
		/// one onto columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {
				"UnlinkedDocumentUid", 
				"AttachmentUid", 
				"DocumentLinkingFolderTypeUid", 
				"UnlinkedDocumentLinkingLockUid", 
				"RejectedByUid", 
				"MessageUid", 
				"Inactive", 
				"UserDefined", 
				"LastModifiedByUid", 
				"LastModifiedDate", 
				"LinkingFailed"
			};
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// These names must match the keys that GetRelationInfos puts in its dictionary.
		/// </summary>
		private static readonly string[] relations = new string[] {
				"Attachment", "DocumentLinkingFolderType", "Message", "RejectedBy", "UnlinkedDocumentLinkingLock"
			};
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Never filled in this class, so ExtendedProperties always returns an empty dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		
		/// <summary>
		/// Null here and a null ClassMapColumn mean rows are not split into subclasses by a
		/// discriminator column.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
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
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns( string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Each RelationInfo takes the related type, this type, the key column on the related side
		/// and the foreign key column here. For example, RejectedBy joins Person.PersonUid to
		/// UnlinkedDocument.RejectedByUid. The capacity of 5 matches the five entries added.
		/// </summary>
		protected override System.Collections.IDictionary  GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(5);
			relations.Add("Attachment", new RelationInfo(Factory, typeof(Attachment), typeof(UnlinkedDocument), "AttachmentUid", "AttachmentUid"));
			relations.Add("DocumentLinkingFolderType", new RelationInfo(Factory, typeof(ListDocumentLinkingFolderType), typeof(UnlinkedDocument), "DocumentLinkingFolderTypeUid", "DocumentLinkingFolderTypeUid"));
			relations.Add("Message", new RelationInfo(Factory, typeof(Message), typeof(UnlinkedDocument), "MessageUid", "MessageUid"));
			relations.Add("RejectedBy", new RelationInfo(Factory, typeof(Person), typeof(UnlinkedDocument), "PersonUid", "RejectedByUid"));
			relations.Add("UnlinkedDocumentLinkingLock", new RelationInfo(Factory, typeof(UnlinkedDocumentLinkingLock), typeof(UnlinkedDocument), "UnlinkedDocumentLinkingLockUid", "UnlinkedDocumentLinkingLockUid"));
			return relations;
		}
		/// <summary>
		/// New rows get their UnlinkedDocumentUid from a freshly generated Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// DataColumn.AllowDBNull defaults to true, so the explicit settings below do not make the
		/// other columns mandatory in the DataTable. Which properties are mandatory is reported by
		/// IsRequired instead.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// UnlinkedDocumentUid
			System.Data.DataColumn column = table.Columns.Add("UnlinkedDocumentUid", typeof(System.Guid));
			// Marked unique in addition to being set as the primary key once all columns exist.
			column.Unique = true;
			
			// AttachmentUid
			System.Data.DataColumn column2 = table.Columns.Add("AttachmentUid", typeof(System.Guid));
			
			// DocumentLinkingFolderTypeUid
			System.Data.DataColumn column3 = table.Columns.Add("DocumentLinkingFolderTypeUid", typeof(System.Guid));
			
			// UnlinkedDocumentLinkingLockUid
			System.Data.DataColumn column4 = table.Columns.Add("UnlinkedDocumentLinkingLockUid", typeof(System.Guid));
			// The three foreign key columns below and LastModifiedByUid may hold DBNull; the
			// SetNull delete rules in WriteRelations rely on that.
			column4.AllowDBNull = true;
			
			// RejectedByUid
			System.Data.DataColumn column5 = table.Columns.Add("RejectedByUid", typeof(System.Guid));
			column5.AllowDBNull = true;
			
			// MessageUid
			System.Data.DataColumn column6 = table.Columns.Add("MessageUid", typeof(System.Guid));
			column6.AllowDBNull = true;
			
			// Inactive
			System.Data.DataColumn column7 = table.Columns.Add("Inactive", typeof(bool));
			
			// UserDefined
			System.Data.DataColumn column8 = table.Columns.Add("UserDefined", typeof(short));
			
			// LastModifiedByUid
			System.Data.DataColumn column9 = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column9.AllowDBNull = true;
			
			// LastModifiedDate
			System.Data.DataColumn column10 = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// LinkingFailed
			System.Data.DataColumn column11 = table.Columns.Add("LinkingFailed", typeof(bool));
			

			// Set last, after every column has been added, so the lookup by name finds the column.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["UnlinkedDocumentUid"]};

		}
		/// <summary>
		/// The table must already belong to a DataSet under the name UnlinkedDocument, because
		/// every child column is looked up by that name. Each relation is added only when no
		/// relation of that name exists and the parent table is present, so repeated calls do not
		/// add duplicates. Update rules are None throughout, so key changes are not cascaded.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Names follow Parent*Child.Column; for example, a row whose AttachmentUid is G
			// becomes a child of the Attachment row whose AttachmentUid is G.
			if (table.DataSet.Relations["Attachment*UnlinkedDocument.AttachmentUid"] == null  &&  table.DataSet.Tables.Contains("Attachment")) {
			System.Data.DataRelation relation;
				relation = table.DataSet.Relations.Add("Attachment*UnlinkedDocument.AttachmentUid", 
					table.DataSet.Tables["Attachment"].Columns["AttachmentUid"],
					table.DataSet.Tables["UnlinkedDocument"].Columns["AttachmentUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With None, deleting an Attachment does not remove or change the UnlinkedDocument
				// rows that point to it.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListDocumentLinkingFolderType*UnlinkedDocument.DocumentLinkingFolderTypeUid"] == null  &&  table.DataSet.Tables.Contains("ListDocumentLinkingFolderType")) {
			System.Data.DataRelation relation;
				relation = table.DataSet.Relations.Add("ListDocumentLinkingFolderType*UnlinkedDocument.DocumentLinkingFolderTypeUid", 
					table.DataSet.Tables["ListDocumentLinkingFolderType"].Columns["DocumentLinkingFolderTypeUid"],
					table.DataSet.Tables["UnlinkedDocument"].Columns["DocumentLinkingFolderTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Message*UnlinkedDocument.MessageUid"] == null  &&  table.DataSet.Tables.Contains("Message")) {
			System.Data.DataRelation relation;
				relation = table.DataSet.Relations.Add("Message*UnlinkedDocument.MessageUid", 
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["UnlinkedDocument"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull means deleting a Message sets MessageUid to DBNull in its child rows,
				// which the nullable column at 522 permits.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["Person*UnlinkedDocument.RejectedByUid"] == null  &&  table.DataSet.Tables.Contains("Person")) {
			System.Data.DataRelation relation;
				relation = table.DataSet.Relations.Add("Person*UnlinkedDocument.RejectedByUid", 
					table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["UnlinkedDocument"].Columns["RejectedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// The parent column is PersonUid, not a column named after the relation, because
				// RejectedByUid points at Person.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["UnlinkedDocumentLinkingLock*UnlinkedDocument.UnlinkedDocumentLinkingLockUid"] == null  &&  table.DataSet.Tables.Contains("UnlinkedDocumentLinkingLock")) {
			System.Data.DataRelation relation;
				relation = table.DataSet.Relations.Add("UnlinkedDocumentLinkingLock*UnlinkedDocument.UnlinkedDocumentLinkingLockUid", 
					table.DataSet.Tables["UnlinkedDocumentLinkingLock"].Columns["UnlinkedDocumentLinkingLockUid"],
					table.DataSet.Tables["UnlinkedDocument"].Columns["UnlinkedDocumentLinkingLockUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a lock row clears UnlinkedDocumentLinkingLockUid in its documents
				// instead of deleting them.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
		}

		/// <summary>
		/// Compares names exactly, so the match is case-sensitive, and any name not in the columns
		/// array gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string c in columns )
			{
				if( c == propName)
					return true;
			}
			return false;
		}

		
		

		/// <summary>
		/// Seven properties are required. The nullable links (the lock, RejectedBy, Message and
		/// LastModifiedBy) are not listed, and any unknown name also gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName) {
				case "UnlinkedDocumentUid":
					return true;
				case "AttachmentUid":
					return true;
				case "DocumentLinkingFolderTypeUid":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "LinkingFailed":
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

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only UserDefined has a precision: 3 digits, matching TINYINT in the database even though
		/// the .NET type is short.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) {
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC. Every other name, including names that are not
		/// dates, falls back to Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;
		}

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType defers to the base class and
		/// GetPropertyRelationInfo returns null.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
				case "UnlinkedDocumentUid":
					return "UNIQUEIDENTIFIER";
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
				case "DocumentLinkingFolderTypeUid":
					return "UNIQUEIDENTIFIER";
				case "UnlinkedDocumentLinkingLockUid":
					return "UNIQUEIDENTIFIER";
				case "RejectedByUid":
					return "UNIQUEIDENTIFIER";
				case "MessageUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LinkingFailed":
					return "BIT";
				default: 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName) {
				case "UnlinkedDocumentUid":
					return typeof(System.Guid);
				case "AttachmentUid":
					return typeof(System.Guid);
				case "DocumentLinkingFolderTypeUid":
					return typeof(System.Guid);
				case "UnlinkedDocumentLinkingLockUid":
					return typeof(System.Guid);
				case "RejectedByUid":
					return typeof(System.Guid);
				case "MessageUid":
					return typeof(System.Guid);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LinkingFailed":
					return typeof(bool);
				default: 
					return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// A new RelationInfo is built on each call, with the same arguments as the matching
		/// GetRelationInfos entry. Columns that are not foreign keys give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName)
		{
			switch(propName) {
				case "AttachmentUid":
					return new RelationInfo(Factory, typeof(Attachment), typeof(UnlinkedDocument), "AttachmentUid", "AttachmentUid");
				case "DocumentLinkingFolderTypeUid":
					return new RelationInfo(Factory, typeof(ListDocumentLinkingFolderType), typeof(UnlinkedDocument), "DocumentLinkingFolderTypeUid", "DocumentLinkingFolderTypeUid");
				case "MessageUid":
					return new RelationInfo(Factory, typeof(Message), typeof(UnlinkedDocument), "MessageUid", "MessageUid");
				case "RejectedByUid":
					return new RelationInfo(Factory, typeof(Person), typeof(UnlinkedDocument), "PersonUid", "RejectedByUid");
				case "UnlinkedDocumentLinkingLockUid":
					return new RelationInfo(Factory, typeof(UnlinkedDocumentLinkingLock), typeof(UnlinkedDocument), "UnlinkedDocumentLinkingLockUid", "UnlinkedDocumentLinkingLockUid");
				default: 
					return null;
			}
		}

		
		
		/// <summary>
		/// No property has an XML root name, so every name, known or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName) {
				default: 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion
}
