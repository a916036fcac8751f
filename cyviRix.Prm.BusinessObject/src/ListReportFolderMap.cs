/*
 * Describes the ListReportFolder table to the Neo entity layer: its columns, its single Guid key,
 * its relations to ListReport and ViewReportDefinition, and per-column SQL type names, sizes,
 * precision and required flags. All column lists are static arrays shared by every instance and
 * returned by reference. WriteBasicSchema builds the in-memory DataTable columns and key,
 * WriteRelations links that table to child tables already present in the DataSet, and
 * GetRelationInfos supplies the relation data the entity's constructor looks up by name.
 */
namespace cyviRix.Prm.BusinessObject 
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;

    /// <summary>
    /// Every property below returns a fixed answer or one of the static arrays, so the map holds no
    /// per-instance state.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListReportFolderMap : EntityMap
    {
		#region Table Info
        // pkcolumns.
        private static readonly string[] pkcolumns = new string[] 
        {
            "ReportFolderUid"
        };

        // columns.
        private static readonly string[] columns = new string[] 
        {
            "ReportFolderUid",
            "ExternalID",
            "Name",
            "Notes",
            "Inactive",
            "UserDefined",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        // attributes.
        private static readonly string[] attributes = new string[] 
        {
            "ReportFolderUid",
            "ExternalID",
            "Name",
            "Notes",
            "Inactive",
            "UserDefined",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        // relations.
        private static readonly string[] relations = new string[] 
        {
            "ListReportReportFolder",
            "ViewReportDefinitionReportFolder"
        };

        // unique indexes
        private static readonly string[] uniqueindexes = new string[0];

        // large properties
        private static readonly string[] largeProperties = new string[0];

        // Extended Properties
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        // class mapping
        private static readonly IDictionary<object, Type> classMaps = null;
        #endregion

		#region Object properties
        /// <summary>
        /// A null input returns an empty typed list rather than throwing.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListReportFolder> eol
                = new EntityObjectList<ListReportFolder>();
            if (list != null)
                eol.AddRange(list);
            return eol;
        }

        /// <summary>
        /// ObjectType and ObjectTypeList tell the framework which entity and list types to create
        /// for rows of this table.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListReportFolder); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListReportFolder>); }
        }

        public override string TableName
        {
            get { return "ListReportFolder"; }
        }

        /// <summary>
        /// This returns the shared static array itself, so writing into it would change the key
        /// columns for every user of the map.
        /// </summary>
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

        /// <summary>
        /// There is no class mapping: both ClassMaps and ClassMapColumn return null, so every row
        /// maps to ListReportFolder.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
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
        /// Returns null for any name, which is consistent with UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The two keys must match the relation names the entity's constructor passes to
        /// GetRelationInfo. Each entry links the parent's ReportFolderUid to the child's
        /// ReportFolderUid, with Rule.None for both updates and deletes.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dictionary = new Hashtable(2);
            dictionary.Add("ListReportReportFolder", new RelationInfo(Factory, typeof(ListReportFolder), typeof(ListReport), "ReportFolderUid", "ReportFolderUid", Rule.None, Rule.None));	
            dictionary.Add("ViewReportDefinitionReportFolder", new RelationInfo(Factory, typeof(ListReportFolder), typeof(ViewReportDefinition), "ReportFolderUid", "ReportFolderUid", Rule.None, Rule.None));	
            return dictionary;
        }

        /// <summary>
        /// New keys come from a new-Guid initializer, which matches the Guid the entity's
        /// constructor assigns.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

        /// <summary>
        /// ReportFolderUid is marked unique and becomes the primary key, which also makes it
        /// non-nullable. Inactive, UserDefined and LastModifiedDate keep the ADO.NET default of
        /// AllowDBNull true, so required-value checks depend on IsRequired and IsComplete rather
        /// than on the DataTable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            //Add columns
            DataColumn column;
            column = table.Columns.Add("ReportFolderUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(Boolean));
            column = table.Columns.Add("UserDefined", typeof(short));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Add pk constraint
            table.PrimaryKey = new DataColumn[] { table.Columns["ReportFolderUid"] };
        }

        /// <summary>
        /// A relation is added only when the child table already exists in the DataSet and no
        /// relation with the same "Parent*Child.Column" name exists yet. Without the name check,
        /// adding it a second time would fail on the duplicate name.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if (table.DataSet.Relations["ListReportFolder*ListReport.ReportFolderUid"] == null
                && table.DataSet.Tables.Contains("ListReport"))
            {
                relation = table.DataSet.Relations.Add("ListReportFolder*ListReport.ReportFolderUid", 
                    table.DataSet.Tables["ListReportFolder"].Columns["ReportFolderUid"], 
                    table.DataSet.Tables["ListReport"].Columns["ReportFolderUid"]);
                // Rule.None on the child foreign-key constraint means that changing or deleting a
                // folder row does not cascade to its ListReport rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListReportFolder*ViewReportDefinition.ReportFolderUid"] == null
                && table.DataSet.Tables.Contains("ViewReportDefinition"))
            {
                relation = table.DataSet.Relations.Add("ListReportFolder*ViewReportDefinition.ReportFolderUid", 
                    table.DataSet.Tables["ListReportFolder"].Columns["ReportFolderUid"], 
                    table.DataSet.Tables["ViewReportDefinition"].Columns["ReportFolderUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the eight column names. For example, "name" returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string name in columns)
                if (name == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// The same four columns get true in the entity's setters. Among them, LastModifiedDate is
        /// not checked by IsComplete.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
            case "ReportFolderUid":
                return true;
            case "Inactive":
                return true;
            case "UserDefined":
                return true;
            case "LastModifiedDate":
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

        /// <summary>
        /// The sizes are 25 for ExternalID and 100 for Name. Every other column, including the TEXT
        /// column Notes, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)     
        {
            switch (propName)
            {
            case "ExternalID":
                return 25;
            case "Name":
                return 100;
			default:
                return -1;
            }
        }

        public override int GetPropertyScale(string propName)     
        {
            return -1;
        }

        /// <summary>
        /// Only UserDefined reports a precision, 3. All other columns return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)     
        {
            switch (propName)
            {
            case "UserDefined":
                return 3;

			default:
                return -1;
            }
        }

        /// <summary>
        /// Marks LastModifiedDate as UTC, in line with the UTC conversion in the entity's setter
        /// and getter.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
            case "LastModifiedDate":
                return DateTimeBehavior.Utc;
			default:
                return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws an ApplicationException here instead of
        /// falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
            case "ReportFolderUid":
                return "UNIQUEIDENTIFIER";
            case "ExternalID":
                return "VARCHAR";
            case "Name":
                return "VARCHAR";
            case "Notes":
                return "TEXT";
            case "Inactive":
                return "BIT";
            case "UserDefined":
                return "TINYINT";
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            case "LastModifiedDate":
                return "DATETIME";
            default:
                throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Each CLR type here matches the column type created in WriteBasicSchema.
        /// </summary>
        public override Type GetPropertyType(string propName) 
        {
            switch (propName)
            {
            case "ReportFolderUid":
                return typeof(Guid);
            case "ExternalID":
                return typeof(string);
            case "Name":
                return typeof(string);
            case "Notes":
                return typeof(string);
            case "Inactive":
                return typeof(bool);
            case "UserDefined":
                return typeof(short);
            case "LastModifiedByUid":
                return typeof(Guid);
            case "LastModifiedDate":
                return typeof(DateTime);
            default:
                return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// With no cases defined, every call throws, so none of the columns has an XML root name.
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
