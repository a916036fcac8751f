/*
 * Describes to the Neo entity framework how VisitCompleteNote objects sit in a table of the same
 * name: its five columns, their SQL and CLR types, which are required, and its links to
 * Attachment, ListFormattingTemplate and Visit. The key is VisitUid alone, so a table holds at
 * most one note row per visit, and that same column is the link to the Visit parent. The static
 * arrays back the column, key and relation properties. GetRelationInfos and WriteRelations state
 * the same three links twice, once as RelationInfo objects and once as DataSet relations. The
 * per-property lookups answer by exact column name.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityMap
	[ExcludeFromCodeCoverage]
	public class VisitCompleteNoteMap : EntityMap
	{
		#region CreateEntityList
		/// <summary>
		/// Wraps any entity sequence in a typed VisitCompleteNote list; a null argument gives an
		/// empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitCompleteNote> entityList = new EntityObjectList<VisitCompleteNote>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}
		#endregion

		#region "Constructor"

		#region Types
		public override Type ObjectType
		{
			get
			{
				return typeof(VisitCompleteNote);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<VisitCompleteNote>);
			}
		}
		#endregion

		#region Table columns
		public override string TableName
		{
			get
			{
				return "VisitCompleteNote";
			}
		}
		/// <summary>
		/// Single-column key: VisitUid is both the note's identity and its reference to the owning
		/// Visit, so a second note for the same visit collides on the key.
		/// </summary>
		static readonly string[] pkcolumns = new string[] {"VisitUid"};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		/// <summary>
		/// HasColumn scans this array in this order; the attributes array below holds the same five
		/// names.
		/// </summary>
		static readonly string[] columns = new string[] {"VisitUid", "FormattingTemplateUid", "AttachmentUid", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		static readonly string[] attributes = new string[] {"VisitUid", "FormattingTemplateUid", "AttachmentUid", "LastModifiedDate", "LastModifiedByUid"};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// These names are the keys GetRelationInfos uses; the template link is called
		/// FormattingTemplate even though its parent type is ListFormattingTemplate.
		/// </summary>
		static readonly string[] relations = new string[] {"Attachment", "FormattingTemplate", "Visit"};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		static readonly string[] uniqueindexes = new string[] {};
		static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		#endregion     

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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// Capacity 3 matches the three entries added below; Attachment and FormattingTemplate
			// use the RelationInfo constructor without explicit rules, unlike Visit.
			IDictionary relations = new Hashtable(3);
			relations.Add("Attachment", new RelationInfo(this.Factory, typeof(Attachment), typeof(VisitCompleteNote), "AttachmentUid", "AttachmentUid"));
			relations.Add("FormattingTemplate", new RelationInfo(this.Factory, typeof(ListFormattingTemplate), typeof(VisitCompleteNote), "FormattingTemplateUid", "FormattingTemplateUid"));
			// Visit is the parent type and VisitCompleteNote the child, with cascade on delete,
			// matching the DataSet relation built in WriteRelations.
			relations.Add("Visit", new RelationInfo(this.Factory, typeof(Visit), typeof(VisitCompleteNote), "VisitUid", "VisitUid", Rule.None, Rule.Cascade));
			return relations;
		}

		#endregion

		#region "Methods"

		public override IPkInitializer GetPkInitializer()
		{
			// Returns a new NewGuidPkInitializer on every call; none is cached on the map.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			
			// The PrimaryKey assignment at the end also implies Unique, and in ADO.NET it turns
			// AllowDBNull off for VisitUid.
			dc = table.Columns.Add("VisitUid", typeof(Guid));
			dc.Unique = true;
			
			dc = table.Columns.Add("FormattingTemplateUid", typeof(Guid));
			
			dc = table.Columns.Add("AttachmentUid", typeof(Guid));
			
			dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			// Only LastModifiedByUid sets AllowDBNull explicitly, and IsRequired likewise reports
			// it as the one optional column.
			dc = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dc.AllowDBNull = true;
			
			table.PrimaryKey = new DataColumn[]{
				table.Columns["VisitUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Each relation is added only when no relation of that name exists yet and its parent
			// table is already in the DataSet. Calling this twice is therefore harmless, but a
			// parent table added later gets no relation from this call. The child column is looked
			// up through the DataSet table named VisitCompleteNote, not through the table
			// argument.
			DataRelation relation;

			// relations For Attachment
			if(table.DataSet.Relations["Attachment*VisitCompleteNote.AttachmentUid"] == null
				&& table.DataSet.Tables.Contains("Attachment"))
			{
				relation = table.DataSet.Relations.Add("Attachment*VisitCompleteNote.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["VisitCompleteNote"].Columns["AttachmentUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting an Attachment row cascades to every note row holding its AttachmentUid;
				// changes to the parent key are not propagated.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// relations For FormattingTemplate
			if(table.DataSet.Relations["ListFormattingTemplate*VisitCompleteNote.FormattingTemplateUid"] == null
				&& table.DataSet.Tables.Contains("ListFormattingTemplate"))
			{
				relation = table.DataSet.Relations.Add("ListFormattingTemplate*VisitCompleteNote.FormattingTemplateUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["VisitCompleteNote"].Columns["FormattingTemplateUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// As with Attachment, removing a ListFormattingTemplate row removes the note rows
				// that reference it.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// relations For Visit
			if(table.DataSet.Relations["Visit*VisitCompleteNote.VisitUid"] == null
				&& table.DataSet.Tables.Contains("Visit"))
			{
				// Visit.VisitUid is the parent column, so deleting a Visit row cascades to the note
				// row that shares its VisitUid. The relation has the name VisitMap gives it.
				relation = table.DataSet.Relations.Add("Visit*VisitCompleteNote.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitCompleteNote"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match against the five column names; for example "visituid"
			// returns false.
			foreach(string s in columns)
			{
				if(s == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Four of the five columns are required; LastModifiedByUid and any unknown name return
			// false.
			switch(propName)
			{
				case "VisitUid":
					return true;
				case "FormattingTemplateUid":
					return true;
				case "AttachmentUid":
					return true;
				case "LastModifiedDate":
					return true;
				case "LastModifiedByUid":
					return false;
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

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every name, LastModifiedDate included, gets DateTimeBehavior.None.
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "FormattingTemplateUid":
					return "UNIQUEIDENTIFIER";
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			// Unknown names throw here, whereas GetPropertyType hands them to the base map.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VisitUid":
					return typeof(Guid);
				case "FormattingTemplateUid":
					return typeof(Guid);
				case "AttachmentUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the two non-key foreign keys resolve here. VisitUid, whose Visit link is listed
			// in GetRelationInfos, falls through to null like any other name.
			switch(propName)
			{
				case "AttachmentUid":
					return new RelationInfo(this.Factory, typeof(Attachment), typeof(VisitCompleteNote), "AttachmentUid", "AttachmentUid");
				case "FormattingTemplateUid":
					return new RelationInfo(this.Factory, typeof(ListFormattingTemplate), typeof(VisitCompleteNote), "FormattingTemplateUid", "FormattingTemplateUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name; no property is recognised.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion
}
