/*
 * Describes the HIEPatientDocument table to the Neo entity framework: its name, fourteen columns
 * with their CLR and SQL type names, the Guid primary key, which properties are required, and four
 * foreign-key links to Attachment, HIEPatient, ListMisc and Person. The same links appear in four
 * places that must agree: the relations array, GetRelationInfos keyed by relation name,
 * GetPropertyRelationInfo keyed by foreign-key column, and WriteRelations, which adds DataSet
 * relations. WriteBasicSchema builds the DataTable columns in the order of the columns array, and
 * WriteRelations then joins that table to any parent tables already in the same DataSet.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class HIEPatientDocumentMap : EntityMap
	{
	
		/// <summary>
		/// Copies any sequence of entities into a new typed list; a null input gives an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<HIEPatientDocument> objList = new EntityObjectList<HIEPatientDocument>();
			if (list!=null) {
				objList.AddRange(list);
			}
			return objList;
		}
	
		public override Type ObjectType {
			get { return typeof(HIEPatientDocument); }
		}
	
		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<HIEPatientDocument>); }
		}
	
		public override string TableName {
			get { return "HIEPatientDocument"; }
		}

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		public override string[] Columns {
			get { return columns; }
		}
	
		public override string[] Attributes {
			get { return attributes; }
		}
	
		public override string[] Relations {
			get { return relations; }
		}

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		public override IDictionary<object,Type> ClassMaps { 
			get { return classMaps; }
		}
	
		public override bool IsView {
			get { return false;}
		}
		
		public override bool IsUDFView {
			get { return false;}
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

		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every index name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new table on each call, keyed by relation name. Each RelationInfo gives the
		/// parent type, this child type, the parent key column and the child foreign-key column.
		/// The keys must match the entries in the relations array, which also sets the table's
		/// initial capacity.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(relations.Length);
		
			relationInfos.Add("Attachment", new RelationInfo(this.Factory, typeof(Attachment), typeof(HIEPatientDocument), "AttachmentUid", "AttachmentUid"));
			relationInfos.Add("HIEPatient", new RelationInfo(this.Factory, typeof(HIEPatient), typeof(HIEPatientDocument), "HIEPatientUid", "HIEPatientUid"));
			// The relation name, parent type and parent column all differ from the foreign-key
			// column here: DocumentStatusUid points at ListMisc.MiscUid.
			relationInfos.Add("DocumentStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(HIEPatientDocument), "MiscUid", "DocumentStatusUid"));
			// The provider link is modelled as a Person row keyed by PersonUid.
			relationInfos.Add("Provider", new RelationInfo(this.Factory, typeof(Person), typeof(HIEPatientDocument), "PersonUid", "ProviderUid"));


			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. ADO.NET DataColumns allow
		/// DBNull by default, so IsRequired, not this schema, reports which properties are
		/// mandatory.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("HIEPatientDocumentUid", typeof(Guid));
			col.Unique = true; 
			col = table.Columns.Add("HIEPatientUid", typeof(Guid));
			col = table.Columns.Add("DocumentId", typeof(String));
			col = table.Columns.Add("DocumentStatusUid", typeof(Guid));
			col = table.Columns.Add("AttachmentUid", typeof(Guid));
			col.AllowDBNull = true; 
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true; 
			// The CLR type is Int16, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision gives 3.
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col.AllowDBNull = true; 
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true; 
			col = table.Columns.Add("Completed", typeof(Boolean));
			col.AllowDBNull = true; 
			col = table.Columns.Add("Name", typeof(String));
			col.AllowDBNull = true; 
			col = table.Columns.Add("DocumentType", typeof(String));
			col.AllowDBNull = true; 
			col = table.Columns.Add("Url", typeof(String));
			col.AllowDBNull = true; 
			col = table.Columns.Add("ProviderUid", typeof(Guid));
			col.AllowDBNull = true; 
			// Making this column the primary key also makes ADO.NET enforce uniqueness and
			// non-null on it, and it enables lookups by key on the table.
			table.PrimaryKey = new DataColumn[] { table.Columns["HIEPatientDocumentUid"] };
		}
	
		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and its parent
		/// table is in the DataSet. Calling this again, or before the parent table is loaded,
		/// therefore adds no duplicate and touches no missing table. Names follow the pattern
		/// "Parent*Child.ForeignKeyColumn".
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// The string indexer of DataRelationCollection returns null for an unknown name, which
			// is what makes this check work.
			if (table.DataSet.Relations["Attachment*HIEPatientDocument.AttachmentUid"]==null && table.DataSet.Tables.Contains("Attachment")) {
				relation = table.DataSet.Relations.Add("Attachment*HIEPatientDocument.AttachmentUid", 
			                             table.DataSet.Tables["Attachment"].Columns["AttachmentUid"],
			                             table.DataSet.Tables["HIEPatientDocument"].Columns["AttachmentUid"]);
				// With Rule.None, ADO.NET neither cascades nor nulls the document rows when a
				// parent key changes or a parent row is deleted.
				relation.ChildKeyConstraint.UpdateRule = Rule.None; 
				relation.ChildKeyConstraint.DeleteRule = Rule.None; 
			}
			if (table.DataSet.Relations["HIEPatient*HIEPatientDocument.HIEPatientUid"]==null && table.DataSet.Tables.Contains("HIEPatient")) {
				relation = table.DataSet.Relations.Add("HIEPatient*HIEPatientDocument.HIEPatientUid", 
			                             table.DataSet.Tables["HIEPatient"].Columns["HIEPatientUid"],
			                             table.DataSet.Tables["HIEPatientDocument"].Columns["HIEPatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None; 
				relation.ChildKeyConstraint.DeleteRule = Rule.None; 
			}
			if (table.DataSet.Relations["ListMisc*HIEPatientDocument.DocumentStatusUid"]==null && table.DataSet.Tables.Contains("ListMisc")) {
				relation = table.DataSet.Relations.Add("ListMisc*HIEPatientDocument.DocumentStatusUid", 
			                             table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
			                             table.DataSet.Tables["HIEPatientDocument"].Columns["DocumentStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None; 
				relation.ChildKeyConstraint.DeleteRule = Rule.None; 
			}
			if (table.DataSet.Relations["Person*HIEPatientDocument.ProviderUid"]==null && table.DataSet.Tables.Contains("Person")) {
				relation = table.DataSet.Relations.Add("Person*HIEPatientDocument.ProviderUid", 
			                             table.DataSet.Tables["Person"].Columns["PersonUid"],
			                             table.DataSet.Tables["HIEPatientDocument"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None; 
				relation.ChildKeyConstraint.DeleteRule = Rule.None; 
			}
		}

		static readonly string[] pkcolumns = new string[] { 
			"HIEPatientDocumentUid" 
		};

		static readonly string[] columns = new string[] { 
			"HIEPatientDocumentUid", "HIEPatientUid", "DocumentId", "DocumentStatusUid", "AttachmentUid", "Notes", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Completed", "Name", "DocumentType", "Url", "ProviderUid"
		};

		/// <summary>
		/// Repeats the columns array name for name and in the same order; keep both in step with
		/// WriteBasicSchema.
		/// </summary>
		static readonly string[] attributes = new string[] { "HIEPatientDocumentUid", "HIEPatientUid", "DocumentId", "DocumentStatusUid", "AttachmentUid", "Notes", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Completed", "Name", "DocumentType", "Url", "ProviderUid" };

		/// <summary>
		/// These are relation names, used as keys into GetRelationInfos, not column or table names.
		/// </summary>
		static readonly string[] relations = new string[] { 
			"Attachment", "HIEPatient", "DocumentStatus", "Provider"
		};
		
		/// <summary>
		/// Empty, so no unique index besides the primary key is declared.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] { 
		};

		static readonly string[] largeProperties = new string[] {
		};
		
		/// <summary>
		/// Compares names with a case-sensitive ordinal check, so "documentid" or null returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (String col in columns) {
				if (col==propName) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Five properties are required: the key, HIEPatientUid, DocumentId, DocumentStatusUid and
		/// UserDefined. The other columns, including the foreign keys AttachmentUid and
		/// ProviderUid, and any unknown name return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName) {
				case "HIEPatientDocumentUid":
					return true;
				case "HIEPatientUid":
					return true;
				case "DocumentId":
					return true;
				case "DocumentStatusUid":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// The switch has only a default branch, so every name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			int retVal;
			
			switch(propName) {
				default:
					retVal = -1;
					break;
			}
			return retVal;
		}

		public override int GetPropertyScale(string propName)
		{
			int retVal;
			
			switch(propName) {
				default:
					retVal = -1;
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Only UserDefined has a precision (3); every other name, known or not, returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			int retVal;
			
			switch(propName) {
				case "UserDefined":
					retVal = 3;
					break;
				default:
					retVal = -1;
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Both branches return Utc, so every name, including unknown ones, gets Utc behaviour.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			DateTimeBehavior retVal;
			
			switch(propName) {
				case "LastModifiedDate":
					retVal = DateTimeBehavior.Utc;
					break;
				default:
					retVal = DateTimeBehavior.Utc;
					break;
			}
			return retVal;
		}
		
		/// <summary>
		/// An unknown name throws ApplicationException here. By contrast, GetPropertyType defers to
		/// the base class and GetPropertyRelationInfo returns null.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) {
				case "HIEPatientDocumentUid":
					return "UNIQUEIDENTIFIER";
				case "HIEPatientUid":
					return "UNIQUEIDENTIFIER";
				case "DocumentId":
					return "TEXT";
				case "DocumentStatusUid":
					return "UNIQUEIDENTIFIER";
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "Completed":
					return "BIT";
				case "Name":
					return "TEXT";
				case "DocumentType":
					return "TEXT";
				case "Url":
					return "TEXT";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	
		public override Type GetPropertyType(string propName)
		{
			switch (propName) {
				case "HIEPatientDocumentUid":
					return typeof(Guid);
				case "HIEPatientUid":
					return typeof(Guid);
				case "DocumentId":
					return typeof(String);
				case "DocumentStatusUid":
					return typeof(Guid);
				case "AttachmentUid":
					return typeof(Guid);
				case "Notes":
					return typeof(String);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "Completed":
					return typeof(Boolean);
				case "Name":
					return typeof(String);
				case "DocumentType":
					return typeof(String);
				case "Url":
					return typeof(String);
				case "ProviderUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
	
		/// <summary>
		/// Builds the same RelationInfo objects as GetRelationInfos, but keyed by foreign-key
		/// column and created anew on each call. For example, "DocumentStatusUid" gives ListMisc
		/// joined on MiscUid, while a non-key column such as "Notes" gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) {
				case "AttachmentUid":
					return new RelationInfo(this.Factory, typeof(Attachment), typeof(HIEPatientDocument), "AttachmentUid", "AttachmentUid");
				case "HIEPatientUid":
					return new RelationInfo(this.Factory, typeof(HIEPatient), typeof(HIEPatientDocument), "HIEPatientUid", "HIEPatientUid");
				case "DocumentStatusUid":
					return new RelationInfo(this.Factory, typeof(ListMisc), typeof(HIEPatientDocument), "MiscUid", "DocumentStatusUid");
				case "ProviderUid":
					return new RelationInfo(this.Factory, typeof(Person), typeof(HIEPatientDocument), "PersonUid", "ProviderUid");
				default:
					return null;
			}
		}
		
		/// <summary>
		/// No property has a case, so every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName) {
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		static readonly IDictionary<object,Type> classMaps = null;
		
		public HIEPatientDocumentMap()
		{ 	
		} 
	}
}
