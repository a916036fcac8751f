/*
 * Describes the CommonWellDocument table to the Neo entity framework: its columns, a single Guid
 * primary key filled by NewGuidPkInitializer, and three parent links to Attachment,
 * CommonWellPatient and ListMisc. The same column names recur in the columns and attributes
 * arrays, WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType, so adding or
 * renaming a column means changing each of them together. Each parent link is described twice: as
 * a RelationInfo for the object layer, and as a DataRelation that WriteRelations adds to the
 * DataSet.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps a BLL table object to a database table and columns.
	/// </summary>
	public class CommonWellDocumentMap : EntityMap
	{
		// NOTE: Map Properties (TableName, PrimaryKeyColumn, Columns, Attributes)

		/// <summary>See base class.</summary>
		public override IList CreateEntityList()
		{ return new CommonWellDocumentList(); }

		/// <summary>See base class.</summary>
		public override Type ObjectType
		{ get { return typeof(CommonWellDocument); } }

		/// <summary>See base class.</summary>
		public override Type ObjectTypeList
		{ get { return typeof(CommonWellDocumentList); } }

		/// <summary>See base class.</summary>
		public override string TableName
		{ get { return "CommonWellDocument"; } }

		/// <summary>
		/// Single-column key that WriteBasicSchema also makes the DataTable PrimaryKey and that
		/// GetPkInitializer fills with new Guids. The static array is returned directly, so all
		/// callers share one instance.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "CommonWellDocumentUid" };
		public override string[] PrimaryKeyColumns
		{ get { return pkcolumns; } }

		/// <summary>
		/// Same names and order as attributes and as the columns WriteBasicSchema adds; HasColumn
		/// answers by scanning this array.
		/// </summary>
		static readonly string[] columns = new string[]{ "CommonWellDocumentUid",
"CommonWellPatientUid",
"DocumentId",
"CommonWellDocumentStatusUid",
"AttachmentUid",
"Notes",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid" };
		/// <summary>See base class.</summary>
		public override string[] Columns
		{ get { return columns; } }

		static readonly string[] attributes = new string[]{ "CommonWellDocumentUid",
"CommonWellPatientUid",
"DocumentId",
"CommonWellDocumentStatusUid",
"AttachmentUid",
"Notes",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid" };
		/// <summary>See base class.</summary>
		public override string[] Attributes
		{ get { return attributes; } }
		
		/// <summary>
		/// Each name matches a key added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations = new string[]{
 "Attachment",
 "CommonWellPatient",
 "CommonWellDocumentStatus" };
		/// <summary>See base class.</summary>
		public override string[] Relations
		{ get { return relations; } }
		
		/// <summary>See base class.</summary>
		public override bool IsView
		{ get { return false; } }

		/// <summary>See base class.</summary>
		public override bool IsUDFView
		{ get { return false; } }

		/// <summary>See base class.</summary>
		public override bool CustomUpdateCommand
		{ get { return false; } }

		/// <summary>See base class.</summary>
		public override bool CustomInsertCommand
		{ get { return false; } }

		/// <summary>See base class.</summary>
		public override bool CustomDeleteCommand
		{ get { return false; } }

		
		/// <summary>See base class.</summary>
		public override string DatabaseSuffix
		{ get { return ""; } }


		/// <summary>
		/// Empty, so no unique index is declared beyond the primary key; GetUniqueIndexColumns
		/// returns null for any name.
		/// </summary>
		static readonly string[] uniqueindexes = new String[0];
		/// <summary>See base class.</summary>
		public override string[] UniqueIndexes
		{ get { return uniqueindexes; }	}

		/// <summary>See base class.</summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{	return null;	}


		/// <summary>
		/// One static dictionary is shared by every instance of this map; it starts empty and
		/// nothing here adds to it.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>See base class.</summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>See base class.</summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 3 matches the three entries. Each RelationInfo takes the parent type, the
			// child type, the parent key column and the child foreign-key column, which is the
			// same pairing WriteRelations uses.
			IDictionary relationInfos = new Hashtable(3);
			relationInfos.Add("Attachment",
				new RelationInfo(Factory, typeof(Attachment), typeof(CommonWellDocument), "AttachmentUid", "AttachmentUid"));
			relationInfos.Add("CommonWellPatient",
				new RelationInfo(Factory, typeof(CommonWellPatient), typeof(CommonWellDocument), "CommonWellPatientUid", "CommonWellPatientUid"));
			// Status values come from the generic ListMisc table, joined from its MiscUid to
			// CommonWellDocumentStatusUid.
			relationInfos.Add("CommonWellDocumentStatus",
				new RelationInfo(Factory, typeof(ListMisc), typeof(CommonWellDocument), "MiscUid", "CommonWellDocumentStatusUid"));
			return relationInfos;
		}

		/// <summary>See base class.</summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>See base class.</summary>
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			// When the map is configured for a type other than CommonWellDocument, creation is
			// left to the base class; otherwise the row is wrapped directly.
			if(ConcreteObjectType != ObjectType)
				return base.CreateInstance(row, context);

			return new CommonWellDocument(row, context);
		}

		/// <summary>See base class.</summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Assigning PrimaryKey at the end of the method also makes this column unique and
			// non-nullable.
			col = table.Columns.Add("CommonWellDocumentUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("CommonWellPatientUid", typeof(System.Guid));
			col = table.Columns.Add("DocumentId", typeof(String));
			col = table.Columns.Add("CommonWellDocumentStatusUid", typeof(System.Guid));
			// AllowDBNull is set only on the four columns that IsRequired reports as optional. A
			// DataColumn already allows nulls by default, so the DataTable itself accepts nulls in
			// the required columns, and that rule is reported only through IsRequired.
			col = table.Columns.Add("AttachmentUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["CommonWellDocumentUid"] };
		}

		/// <summary>See base class.</summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// A relation is added only if none of that name exists and the parent table is already
			// in the DataSet, so repeated calls add each link once. DataRelationCollection.Add
			// throws on a duplicate name. Names follow the pattern Parent*Child.Column.
			if (table.DataSet.Relations["Attachment*CommonWellDocument.AttachmentUid"]==null && table.DataSet.Tables.Contains("Attachment"))
			{
				relation = table.DataSet.Relations.Add("Attachment*CommonWellDocument.AttachmentUid",
        			table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["CommonWellDocument"].Columns["AttachmentUid"]);
				// Rule.None means that updating or deleting a parent row leaves the matching
				// CommonWellDocument rows as they are, with no cascade.
				relation.ChildKeyConstraint.UpdateRule=Rule.None;
				relation.ChildKeyConstraint.DeleteRule=Rule.None;
			}
			if (table.DataSet.Relations["CommonWellPatient*CommonWellDocument.CommonWellPatientUid"]==null && table.DataSet.Tables.Contains("CommonWellPatient"))
			{
				relation = table.DataSet.Relations.Add("CommonWellPatient*CommonWellDocument.CommonWellPatientUid",
        			table.DataSet.Tables["CommonWellPatient"].Columns["CommonWellPatientUid"], table.DataSet.Tables["CommonWellDocument"].Columns["CommonWellPatientUid"]);
				relation.ChildKeyConstraint.UpdateRule=Rule.None;
				relation.ChildKeyConstraint.DeleteRule=Rule.None;
			}
			if (table.DataSet.Relations["ListMisc*CommonWellDocument.CommonWellDocumentStatusUid"]==null && table.DataSet.Tables.Contains("ListMisc"))
			{
				relation = table.DataSet.Relations.Add("ListMisc*CommonWellDocument.CommonWellDocumentStatusUid",
        			table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["CommonWellDocument"].Columns["CommonWellDocumentStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule=Rule.None;
				relation.ChildKeyConstraint.DeleteRule=Rule.None;
			}
		}


		/// <summary>See base class.</summary>
		public override bool HasColumn(string propName)
		{
			// An exact, case-sensitive match against columns: "Notes" is true, while "notes" and
			// relation names such as "Attachment" are false.
			foreach (string s in columns)
			{
				if (s == propName)
					return true;
			}
			return false;
		}

		/// <summary>See base class.</summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				// These five are exactly the columns that WriteBasicSchema leaves without
				// AllowDBNull; any other name, including an unknown one, counts as optional.
				case "CommonWellDocumentUid": return true;
				case "CommonWellPatientUid": return true;
				case "DocumentId": return true;
				case "CommonWellDocumentStatusUid": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}
		
		/// <summary>See base class.</summary>
		public override bool IsHidden(String propName)
		{
			return false;
		}
		
		/// <summary>See base class.</summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		
		/// <summary>See base class.</summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		/// <summary>See base class.</summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Only UserDefined has a precision. Every other name gets -1, which is also what
				// GetPropertyMaxSize and GetPropertyScale return for all names.
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>See base class.</summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>See base class.</summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				// Unlike GetPropertyType, an unknown name throws here: "Foo" raises
				// ApplicationException with the message "Unable to find property Foo".
				case "CommonWellDocumentUid": return "UNIQUEIDENTIFIER";
				case "CommonWellPatientUid": return "UNIQUEIDENTIFIER";
				case "DocumentId": return "TEXT";
				case "CommonWellDocumentStatusUid": return "UNIQUEIDENTIFIER";
				case "AttachmentUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>See base class.</summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "CommonWellDocumentUid": return typeof(System.Guid);
				case "CommonWellPatientUid": return typeof(System.Guid);
				case "DocumentId": return typeof(String);
				case "CommonWellDocumentStatusUid": return typeof(System.Guid);
				case "AttachmentUid": return typeof(System.Guid);
				case "Notes": return typeof(String);
				case "UserDefined": return typeof(short);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
                default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>See base class.</summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Keyed by foreign-key column rather than by relation name, and builds a new
				// RelationInfo on every call with the same arguments as GetRelationInfos. Columns
				// that are not foreign keys, such as Notes, get null.
				case "AttachmentUid": return new RelationInfo(Factory, typeof(Attachment), typeof(CommonWellDocument), "AttachmentUid", "AttachmentUid");
				case "CommonWellPatientUid": return new RelationInfo(Factory, typeof(CommonWellPatient), typeof(CommonWellDocument), "CommonWellPatientUid", "CommonWellPatientUid");
				case "CommonWellDocumentStatusUid": return new RelationInfo(Factory, typeof(ListMisc), typeof(CommonWellDocument), "MiscUid", "CommonWellDocumentStatusUid");
				default: return null;
			}
		}

		/// <summary>See base class.</summary>
		public override string GetXmlPropertyRootName(string propName)
		{
            // Every call throws, whatever the name, so this map gives no XML root name for any
            // property.
            throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
