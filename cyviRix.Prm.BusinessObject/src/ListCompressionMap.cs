/*
 * Describes the ListCompression table to the Neo mapping layer: its primary key, its nine columns
 * with their required flags, sizes, SQL type names and .NET types, and two parent-to-child
 * relations keyed on CompressionUid. Neither WriteBasicSchema nor WriteRelations calls the other,
 * but WriteRelations uses table.DataSet and looks up "ListCompression" by name there, so the table
 * must already belong to a DataSet under that name. The same column names are repeated in the
 * static arrays, the DataTable schema and every per-property switch, so adding or renaming a
 * column means editing all of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.Remoting;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides mapping of .Net object to database table 'ListCompression'.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCompressionMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can enumerate the
		/// result without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListCompression> output = new EntityObjectList<ListCompression>();
			if (list != null)
				output.AddRange(list);
			return output;
		}
		public override Type ObjectType { get { return typeof(ListCompression); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListCompression>); } }
		public override string TableName { get { return "ListCompression"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Returns null, as the classMaps field below also is.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes{get{return uniqueindexes;}}
		/// <summary>
		/// Returns null for any index name; the uniqueindexes array is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
        }

        public override StringDictionary ExtendedProperties
        {
		    get { return extendedProperties; }
        }

        
		/// <summary>Get relation informations</summary>
		protected override IDictionary GetRelationInfos()
		{
			// Keys must match the names in the relations array; Hashtable.Add throws on a
			// duplicate key. Both entries link CompressionUid on this table to CompressionUid on
			// the child table with Rule.None for update and delete, the same rules WriteRelations
			// applies.
			IDictionary list = new Hashtable(2);

			list.Add("AttachmentCompression", new RelationInfo(Factory, typeof(ListCompression), typeof(Attachment), "CompressionUid", "CompressionUid", Rule.None, Rule.None));
			list.Add("ListAttachmentHandlerCompression", new RelationInfo(Factory, typeof(ListCompression), typeof(ListAttachmentHandler), "CompressionUid", "CompressionUid", Rule.None, Rule.None));
			return list;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Supplies the initializer used for the single Guid key column CompressionUid.
			return new NewGuidPkInitializer();
		}

		private static readonly string[] pkcolumns = new string[] { "CompressionUid" };
		/// <summary>
		/// Holds the same nine names, in the same order, as attributes; HasColumn searches only
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "CompressionUid", "ExternalID", "Name", "AQN", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "CompressionUid", "ExternalID", "Name", "AQN", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "AttachmentCompression", "ListAttachmentHandlerCompression" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<Object, Type> classMaps = null;
        
		/// <summary>Write basic schema</summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Only ExternalID, Notes and LastModifiedByUid are explicitly marked nullable. Setting
			// table.PrimaryKey below also makes CompressionUid non-nullable, and IsRequired
			// carries the required flags for the other columns.
			DataColumn CompressionUidColumn = table.Columns.Add("CompressionUid", typeof(Guid)); CompressionUidColumn.Unique = true;
			DataColumn ExternalIDColumn = table.Columns.Add("ExternalID", typeof(String)); ExternalIDColumn.AllowDBNull = true;
			DataColumn NameColumn = table.Columns.Add("Name", typeof(String));
			DataColumn AQNColumn = table.Columns.Add("AQN", typeof(String));
			DataColumn NotesColumn = table.Columns.Add("Notes", typeof(String)); NotesColumn.AllowDBNull = true;
			DataColumn InactiveColumn = table.Columns.Add("Inactive", typeof(Boolean));
			DataColumn UserDefinedColumn = table.Columns.Add("UserDefined", typeof(Int16));
			DataColumn LastModifiedByUidColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid)); LastModifiedByUidColumn.AllowDBNull = true;
			DataColumn LastModifiedDateColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Set primary keys
			table.PrimaryKey = new DataColumn[] { table.Columns["CompressionUid"] };

		}

        /// <summary>
        /// Adds each relation only when no relation of that name exists and the child table is
        /// already in the DataSet, so calling this repeatedly, or before the child table is added,
        /// does not create duplicates. DataRelationCollection.Add creates a foreign-key constraint
        /// by default; Rule.None means changing or deleting a parent key does not cascade to child
        /// rows.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if (table.DataSet.Relations["ListCompression*Attachment.CompressionUid"] == null
                && table.DataSet.Tables.Contains("Attachment"))
            {
                relation = table.DataSet.Relations.Add("ListCompression*Attachment.CompressionUid", table.DataSet.Tables["ListCompression"].Columns["CompressionUid"], table.DataSet.Tables["Attachment"].Columns["CompressionUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            // Follows the same pattern for ListAttachmentHandler, with the relation named
            // "parent*child.column".
            if (table.DataSet.Relations["ListCompression*ListAttachmentHandler.CompressionUid"] == null
                && table.DataSet.Tables.Contains("ListAttachmentHandler"))
            {
                relation = table.DataSet.Relations.Add("ListCompression*ListAttachmentHandler.CompressionUid", table.DataSet.Tables["ListCompression"].Columns["CompressionUid"], table.DataSet.Tables["ListAttachmentHandler"].Columns["CompressionUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }


        /// <summary>
        /// Linear, case-sensitive search, so "compressionuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string c in columns)
                if (c == propName) return true;

            return false;
        }
      
        /// <summary>
        /// Six columns are required; ExternalID, Notes, LastModifiedByUid and any unknown name
        /// return false. These are exactly the three columns the schema marks AllowDBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
			switch(propName)
			{
				case "CompressionUid": return true;
				case "Name": return true;
				case "AQN": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
                default: return false;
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
        
        /// <summary>
        /// Sizes apply only to the three VARCHAR columns; every other name, unknown ones included,
        /// gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
				case "ExternalID": return 25;
				case "Name": return 100;
				case "AQN": return 500;
                default: return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
			return -1;
        }
        
        /// <summary>
        /// Only UserDefined has a precision, 3, matching its TINYINT type, although it is held as
        /// Int16.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
			   	case "UserDefined": return 3;
                default: return -1;
            }
        }
        
        /// <summary>
        /// Both branches return DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
			   	case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
			}
        }
        
        /// <summary>
        /// An unknown name throws ApplicationException, whereas GetPropertyType passes unknown
        /// names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
			{
			    case "CompressionUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "AQN": return "VARCHAR";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			    default: throw new ApplicationException("Unable to find property " + propName);
            }        
        }
        
        public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			    case "CompressionUid": return typeof(Guid);
				case "ExternalID": return typeof(String);
				case "Name": return typeof(String);
				case "AQN": return typeof(String);
				case "Notes": return typeof(String);
				case "Inactive": return typeof(Boolean);
				case "UserDefined": return typeof(Int16);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
			    default: return base.GetPropertyType(propName);
            }        
        }
        
        /// <summary>
        /// Returns null for every name, since the switch has only a default case.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }
         /// <summary>
         /// Throws for every name, since the switch has only a default case.
         /// </summary>
         public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
			{
			    default: throw new ApplicationException("Unable to find property " + propName);
            }       
		}
    }
}
