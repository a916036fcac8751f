using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

    /// <summary>
    /// Describes the eReportFiles table to the entity framework: its seven columns and their types,
    /// the Guid key, and the single link to downloadedFiles through downloadedFileUid.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class eReportFilesMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a typed eReportFiles list. A null input gives an empty list,
        /// not null, so callers can iterate the result without a check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<eReportFiles> entityList = new EntityObjectList<eReportFiles>();
            if (list != null)
            {
                entityList.AddRange(list);
            }

            return entityList;
        }

        public override Type ObjectType
        {
            get { return typeof (eReportFiles); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof (EntityObjectList<eReportFiles>); }
        }

        public override string TableName
        {
            get { return "eReportFiles"; }
        }

        /// <summary>
        /// This is a single-column key. GetPkInitializer supplies a new Guid for it, so the
        /// database does not generate the key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "eReportFileUid" };
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Holds the same seven names that WriteBasicSchema adds, in the same order. HasColumn
        /// searches this array, so a column added to the schema must also be added here.
        /// </summary>
        private static readonly string[] columns = new string[] { "eReportFileUid", "createDate", "fileImage", "status", "downloadedFileUid", "LastModifiedByUid", "LastModifiedDate" };
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Holds the same names as Columns. A new property must be added here and to each switch
        /// below that lists properties by name.
        /// </summary>
        private static readonly string[] attributes = new string[] { "eReportFileUid", "createDate", "fileImage", "status", "downloadedFileUid", "LastModifiedByUid", "LastModifiedDate" };
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// "downloadedFile" is the relation's own name and the key used in GetRelationInfos. It is
        /// not the foreign-key column name, which is downloadedFileUid.
        /// </summary>
        private static readonly string[] relations = new string[] { "downloadedFile" };
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// Null, as ClassMapColumn is also null, so no column picks a subtype for each row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

#region Schema

        /// <summary>
        /// Builds a new one-entry map on each call. Its RelationInfo takes the same arguments that
        /// GetPropertyRelationInfo uses for downloadedFileUid.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary map = new Hashtable(1);
            map.Add("downloadedFile", new RelationInfo(Factory, typeof (downloadedFiles), typeof (eReportFiles), "downloadedFileUid", "downloadedFileUid"));
            return map;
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

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Keys come from a new-Guid initializer rather than from the database.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Unique is set here; assigning PrimaryKey at the end also makes this column unique
			// and non-null in ADO.NET.
			column = table.Columns.Add("eReportFileUid", typeof (System.Guid));
			column.Unique = true;

			column = table.Columns.Add("createDate", typeof (System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("fileImage", typeof (Byte[]));
			column.AllowDBNull = true;
			column = table.Columns.Add("status", typeof (System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("downloadedFileUid", typeof (System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof (System.Guid));
			column.AllowDBNull = true;
			// Unlike the columns above, LastModifiedDate does not set AllowDBNull. IsRequired
			// reports it as required.
			column = table.Columns.Add("LastModifiedDate", typeof (System.DateTime));

			// This must run after eReportFileUid is added, because it looks the column up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["eReportFileUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// The name check adds the relation only once per DataSet, and adding a relation with
			// an existing name would throw. The relation is created only if downloadedFiles is
			// already in the DataSet, so the link appears only when that table is added first.
			if (table.DataSet.Relations["downloadedFiles*eReportFiles.downloadedFileUid"] == null && table.DataSet.Tables.Contains("downloadedFiles"))
            {
                DataRelation dr = table.DataSet.Relations.Add("downloadedFiles*eReportFiles.downloadedFileUid", 
						   table.DataSet.Tables["downloadedFiles"].Columns["downloadedFileUid"],
						   table.DataSet.Tables["eReportFiles"].Columns["downloadedFileUid"]);
				// With Rule.None, updating or deleting a downloadedFiles row takes no action on
				// its eReportFiles children.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Scans the seven column names one by one and returns true only on an exact,
			// case-sensitive match.
			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Only the key and LastModifiedDate are required. Any other name, including one this map
		/// does not know, gives false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "eReportFileUid":
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only status has a size, 50, which matches its VARCHAR type. Every other name, known or
		/// not, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "status":
					return 50;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Each branch returns None, so the two DateTime properties get the same result as the
		/// default.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "createDate":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database column type for each property. Unlike GetPropertyType, an unknown
		/// name throws ApplicationException here.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "eReportFileUid":
					return "UNIQUEIDENTIFIER";
				case "createDate":
					return "DATETIME";
				case "fileImage":
					return "VARBINARY";
				case "status":
					return "VARCHAR";
				case "downloadedFileUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// An unknown name goes to the base implementation instead of throwing. For example,
		/// "status" gives String here, while an unlisted name is left to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "eReportFileUid":
					return typeof (System.Guid);
				case "createDate":
					return typeof (System.DateTime);
				case "fileImage":
					return typeof (System.Byte[]);
				case "status":
					return typeof (System.String);
				case "downloadedFileUid":
					return typeof (System.Guid);
				case "LastModifiedByUid":
					return typeof (System.Guid);
				case "LastModifiedDate":
					return typeof (System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the foreign-key column gets a RelationInfo, and a new one is built on each call.
		/// The relation name "downloadedFile" itself returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
             switch (propName)
             {
                 case "downloadedFileUid":
                     return new RelationInfo(Factory, typeof (downloadedFiles), typeof (eReportFiles), "downloadedFileUid", "downloadedFileUid");
                 default:
                     return null;
             }
		}

		/// <summary>
		/// No property defines an XML root name, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
#endregion
    }
}
