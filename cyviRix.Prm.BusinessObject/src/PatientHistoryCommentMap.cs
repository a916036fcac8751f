/*
 * Describes the PatientHistoryComment table to the Neo entity framework: which columns and
 * attributes it has, its key, and its relation to Patient. Static arrays hold the column,
 * attribute and relation names, and the overridden properties return those arrays.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then links the
 * table to a Patient table in the same DataSet, but only if that table is present and the link has
 * not been added yet. The per-property lookups switch on the property name, so they must be kept
 * in step with the arrays.
 */
using System;
using System.Data;
using System.Resources;
using System.Collections;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;



using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientHistoryCommentMap : EntityMap
	{
		/// <summary>
		/// The single key column; WriteBasicSchema makes it the table's primary key and
		/// GetPkInitializer fills it with a new Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientHistoryCommentUid" };
		/// <summary>
		/// Columns and attributes list the same eight names in the same order. A new column needs
		/// adding to both arrays, to WriteBasicSchema and to the switches in GetPropertyTypeName
		/// and GetPropertyType.
		/// </summary>
		private static readonly string[] columns = new string[] { "PatientHistoryCommentUid", "PatientUid", "Comment", "ActiveDate", "InactiveDate", "LastModifiedByUid", "LastModifiedDate", "CommentHTML" };
		private static readonly string[] attributes = new string[] { "PatientHistoryCommentUid", "PatientUid", "Comment", "ActiveDate", "InactiveDate", "LastModifiedByUid", "LastModifiedDate", "CommentHTML" };
		/// <summary>
		/// "Patient" is also the key under which GetRelationInfos stores its RelationInfo, so the
		/// two must match.
		/// </summary>
		private static readonly string[] relations = new string[] { "Patient" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null and returned as is by ClassMaps, in line with ClassMapColumn also returning
		/// null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

	    /// <summary>
	    /// Wraps the given entities in a list typed for PatientHistoryComment; a null input gives
	    /// an empty list rather than null.
	    /// </summary>
	    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var newlist = new EntityObjectList<PatientHistoryComment>();
			if (list != null) { newlist.AddRange(list); }
			return newlist;
		}

		public override Type ObjectType
		{
			get { return typeof(PatientHistoryComment); }
		}

		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<PatientHistoryComment>); }
		}

		public override String TableName
		{
			get { return "PatientHistoryComment"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		public override string[] Columns
		{
			get { return columns; }
		}
		public override string[] Attributes
		{
			get { return attributes; }
		}
		public override string[] Relations
		{
			get { return relations; }
		}
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for any index name; the map declares no unique indexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// One entry keyed "Patient": the parent Patient row's PersonUid joins to this table's
		/// PatientUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		    IDictionary dic = new Hashtable(1);
			dic.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientHistoryComment), "PersonUid", "PatientUid"));
			return dic;
		}

		/// <summary>
		/// Each new comment gets its key from a fresh Guid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// ActiveDate and InactiveDate are DateTime columns here, although GetPropertyType reports
		/// them as NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("PatientHistoryCommentUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(Guid));
			
			column = table.Columns.Add("Comment", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ActiveDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("InactiveDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			column = table.Columns.Add("CommentHTML", typeof(String));
			column.AllowDBNull = true;

			// Setting the primary key makes this column unique and non-null in the DataTable.
			table.PrimaryKey = new DataColumn[]{table.Columns["PatientHistoryCommentUid"]};
		}
		protected override void WriteRelations(DataTable table)
		{
			// Returns early if the named relation already exists, because adding the same name
			// twice would throw. Also returns if there is no Patient table in the DataSet, since
			// Tables["Patient"] would then be null.
			if (!(table.DataSet.Relations["Patient*PatientHistoryComment.PatientUid"] == null) || !(table.DataSet.Tables.Contains("Patient"))) return;
			DataRelation relation = table.DataSet.Relations.Add("Patient*PatientHistoryComment.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientHistoryComment"].Columns["PatientUid"]);
			// With Rule.None, changing or deleting a Patient row does not cascade into its comment
			// rows.
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
		/// <summary>
		/// Linear, case-sensitive, exact match against the column names; "comment" would return
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns) if (column == propName) return true;
			return false;
		}
		/// <summary>
		/// Only the key, PatientUid and LastModifiedDate count as required; these are also the
		/// three columns that WriteBasicSchema does not mark AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "PatientHistoryCommentUid" : return true;
				case "PatientUid" : return true;
				case "LastModifiedDate" : return true;
			}
			return false;
		}
		/// <summary>
		/// No property is hidden; every name falls through to false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}
		/// <summary>
		/// No property sets its own size, scale or precision, so these three lookups return -1 for
		/// every name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		/// <summary>
		/// LastModifiedDate has its own case, but every name, listed or not, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Database type names per property. An unknown name throws ApplicationException, whereas
		/// GetPropertyType passes unknown names on to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PatientHistoryCommentUid" : return "UNIQUEIDENTIFIER";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "Comment" : return "TEXT";
				case "ActiveDate" : return "DATE";
				case "InactiveDate" : return "DATE";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "CommentHTML" : return "TEXT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PatientHistoryCommentUid" : return typeof(Guid);
				case "PatientUid" : return typeof(Guid);
				case "Comment" : return typeof(String);
				case "ActiveDate" : return typeof(NeoDate);
				case "InactiveDate" : return typeof(NeoDate);
				case "LastModifiedByUid" : return typeof(Guid);
				case "LastModifiedDate" : return typeof(DateTime);
				case "CommentHTML" : return typeof(String);
			}
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// PatientUid is the only property with a relation. Each call builds a new RelationInfo
		/// with the same arguments as GetRelationInfos; any other name gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "PatientUid" : return new RelationInfo(Factory, typeof(Patient), typeof(PatientHistoryComment), "PersonUid", "PatientUid");
			}
			return null;
		}
		/// <summary>
		/// Throws for every name, so no property of this map has an XML root name to ask for.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}

}
