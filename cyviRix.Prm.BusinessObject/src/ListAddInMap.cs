/*
 * Describes the ListAddIn table to the Neo entity framework: its table name, 17 columns, GUID
 * primary key, per-column limits and database types, and seven named relations to other tables.
 * The static arrays, the per-property switch methods and WriteBasicSchema all list the same
 * columns and must change together. WriteBasicSchema builds the DataTable columns and key.
 * WriteRelations then links that table to neighbouring tables in the same DataSet, using the same
 * parent/child columns and update/delete rules that GetRelationInfos hands to the object layer.
 * Per-property queries on an unlisted name mostly fall back to a default, but GetPropertyTypeName
 * and GetXmlPropertyRootName throw.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Map for ListAddIn entities; every member answers from constants or static arrays, so all
    /// instances describe the same schema.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAddInMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a typed EntityObjectList&lt;ListAddIn&gt;, the
        /// same list type that ObjectTypeList reports.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListAddIn> newList = new EntityObjectList<ListAddIn>();
            // A null input yields an empty list rather than null, so callers can always enumerate
            // the result.
            if (list != null)
            {
                newList.AddRange(list);
            }
            return newList;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(ListAddIn);
            }
        }

        /// <summary>
        /// Must name the same concrete list type that CreateEntityList builds.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListAddIn>);
            }
        }

        /// <summary>
        /// This name is also the key WriteRelations uses to find the ListAddIn table in the
        /// DataSet, so a rename has to reach those lookups too.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ListAddIn";
            }
        }

        /// <summary>
        /// Returns the shared static array itself, so a caller that writes into it changes the key
        /// for every ListAddIn map.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
           get
            {
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// This flag and the three Custom*Command flags below are constant false for this table.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
	    }

        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Single-column key; WriteBasicSchema sets the same column as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = { "AddInUid" };

        /// <summary>
        /// Seventeen names in the same order as WriteBasicSchema adds them; HasColumn searches this
        /// array.
        /// </summary>
        private static readonly string[] columns = { "AddInUid", "ExternalID", "Inactive", "Name", "AcquirerAssemblyQualifiedName", "ViewerAssemblyQualifiedName", "ConfigurationAssemblyQualifiedName", "ConfigurationData", "Notes", "Data", "Icon", "AttachmentTypeUid", "AttachmentContentType", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate" };

        /// <summary>
        /// Holds the same seventeen names as columns.
        /// </summary>
        private static readonly string[] attributes = { "AddInUid", "ExternalID", "Inactive", "Name", "AcquirerAssemblyQualifiedName", "ViewerAssemblyQualifiedName", "ConfigurationAssemblyQualifiedName", "ConfigurationData", "Notes", "Data", "Icon", "AttachmentTypeUid", "AttachmentContentType", "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate" };

        /// <summary>
        /// Each name here must be a key that GetRelationInfos adds, since both describe the same
        /// seven relations.
        /// </summary>
        private static readonly string[] relations = { "AttachmentType", "ListFindControlBehaviorAddIn", "ListFindTableAddIn", "ListUserSettingVisitSaveAddIn", "ListUserSettingServiceProcedureAddIn", "ListUserSettingSuperbillChargeProcessorAddIn", "RelAddInTypeAddIn" };

        /// <summary>
        /// Empty, so no unique index names are reported; GetUniqueIndexColumns returns null for any
        /// name.
        /// </summary>
        private static readonly string[] uniqueindexes = { };
        
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every property.
        /// </summary>
        private static readonly string[] largeProperties = { };

        /// <summary>
        /// One static dictionary shared by every instance, so anything added through
        /// ExtendedProperties is seen by all ListAddIn maps.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Null, matching ClassMapColumn also returning null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Builds a fresh Hashtable of the seven relations on each call, keyed by the names in the
        /// relations array. For six of them ListAddIn is the parent, joined on AddInUid; in the
        /// AttachmentType entry it is the child.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(7);
            // Parent is ListAttachmentType and child is ListAddIn, joined on AttachmentTypeUid; no
            // rules are passed for this entry.
            relationInfos.Add("AttachmentType", new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ListAddIn), "AttachmentTypeUid", "AttachmentTypeUid"));
            relationInfos.Add("ListFindControlBehaviorAddIn", new RelationInfo(Factory, typeof(ListAddIn), typeof(ListFindControlBehavior), "AddInUid", "AddInUid", Rule.None, Rule.None));
            // Deleting an add-in nulls AddInUid on related ListFindTable rows instead of deleting
            // them.
            relationInfos.Add("ListFindTableAddIn", new RelationInfo(Factory, typeof(ListAddIn), typeof(ListFindTable), "AddInUid", "AddInUid", Rule.None, Rule.SetNull));
            // This and the next two entries join the same ListUserSetting table through three
            // different foreign-key columns, so each needs its own relation name.
            relationInfos.Add("ListUserSettingVisitSaveAddIn", new RelationInfo(Factory, typeof(ListAddIn), typeof(ListUserSetting), "AddInUid", "VisitSaveAddInUid", Rule.None, Rule.None));
            relationInfos.Add("ListUserSettingServiceProcedureAddIn", new RelationInfo(Factory, typeof(ListAddIn), typeof(ListUserSetting), "AddInUid", "ServiceProcedureAddInUid", Rule.None, Rule.None));
            relationInfos.Add("ListUserSettingSuperbillChargeProcessorAddIn", new RelationInfo(Factory, typeof(ListAddIn), typeof(ListUserSetting), "AddInUid", "SuperbillChargeProcessorAddInUid", Rule.None, Rule.None));
            // Cascade delete: removing an add-in also removes its RelAddInType rows.
            relationInfos.Add("RelAddInTypeAddIn", new RelationInfo(Factory, typeof(ListAddIn), typeof(RelAddInType), "AddInUid", "AddInUid", Rule.None, Rule.Cascade));
            return relationInfos;
        }

        /// <summary>
        /// New entities get a freshly generated GUID key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the seventeen columns with their CLR types. Only the columns given AllowDBNull=true
        /// here are the ones IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("AddInUid", typeof (Guid));
            // The key column is unique; setting PrimaryKey below also makes it non-nullable.
            column.Unique = true;

            column = table.Columns.Add("ExternalID", typeof (string));
            column.AllowDBNull=true;

            column = table.Columns.Add("Inactive", typeof (bool));

            column = table.Columns.Add("Name", typeof (string));

            column = table.Columns.Add("AcquirerAssemblyQualifiedName", typeof (string));
            column.AllowDBNull=true;

            column = table.Columns.Add("ViewerAssemblyQualifiedName", typeof (string));
            column.AllowDBNull=true;

            column = table.Columns.Add("ConfigurationAssemblyQualifiedName", typeof (string));
            column.AllowDBNull=true;

            column = table.Columns.Add("ConfigurationData", typeof (string));
            column.AllowDBNull=true;

            column = table.Columns.Add("Notes", typeof (string));
            column.AllowDBNull=true;

            column = table.Columns.Add("Data", typeof (string));
            column.AllowDBNull=true;

            // Icon is the only binary column and is stored as a byte array.
            column = table.Columns.Add("Icon", typeof (byte[]));
            column.AllowDBNull=true;

            column = table.Columns.Add("AttachmentTypeUid", typeof (Guid));
            column.AllowDBNull=true;

            column = table.Columns.Add("AttachmentContentType", typeof (string));
            column.AllowDBNull=true;

            // UserDefined is held as Int16 in the DataTable, matching GetPropertyType.
            column = table.Columns.Add("UserDefined", typeof (Int16));

            column = table.Columns.Add("LicenseCode", typeof (string));
            column.AllowDBNull=true;

            column = table.Columns.Add("LastModifiedByUid", typeof (Guid));
            column.AllowDBNull=true;

            column = table.Columns.Add("LastModifiedDate", typeof (DateTime));

            // Sets AddInUid as the DataTable key; this must run after the column is added so that
            // the Columns lookup finds it.
            table.PrimaryKey = new DataColumn[1] { table.Columns["AddInUid"] };
        }

        /// <summary>
        /// Adds each DataRelation only when it is not already in the DataSet and the other table
        /// has been loaded. Because of that, repeated calls and any table load order are tolerated,
        /// and a relation appears once both tables exist. The rules mirror those in
        /// GetRelationInfos.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            // Looks the ListAddIn table up by name in the DataSet rather than using the table
            // argument, so TableName and this string must agree.
            if (table.DataSet.Relations["ListAttachmentType*ListAddIn.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
            {
                // The three-argument Relations.Add also creates a ForeignKeyConstraint, which is
                // why ChildKeyConstraint can be set right after.
                relation = table.DataSet.Relations.Add("ListAttachmentType*ListAddIn.AttachmentTypeUid", 
                    table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"],
                    table.DataSet.Tables["ListAddIn"].Columns["AttachmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListAddIn*ListFindControlBehavior.AddInUid"] == null && table.DataSet.Tables.Contains("ListFindControlBehavior"))
            {
                relation = table.DataSet.Relations.Add("ListAddIn*ListFindControlBehavior.AddInUid", 
                    table.DataSet.Tables["ListAddIn"].Columns["AddInUid"],
                    table.DataSet.Tables["ListFindControlBehavior"].Columns["AddInUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListAddIn*ListFindTable.AddInUid"] == null && table.DataSet.Tables.Contains("ListFindTable"))
            {
                relation = table.DataSet.Relations.Add("ListAddIn*ListFindTable.AddInUid", 
                    table.DataSet.Tables["ListAddIn"].Columns["AddInUid"],
                    table.DataSet.Tables["ListFindTable"].Columns["AddInUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // SetNull: deleting an add-in row in the DataSet sets AddInUid to DBNull on its
                // ListFindTable child rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }

            // This block and the next two all depend on ListUserSetting being present and differ
            // only in the child column.
            if (table.DataSet.Relations["ListAddIn*ListUserSetting.VisitSaveAddInUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
            {
                relation = table.DataSet.Relations.Add("ListAddIn*ListUserSetting.VisitSaveAddInUid", 
                    table.DataSet.Tables["ListAddIn"].Columns["AddInUid"],
                    table.DataSet.Tables["ListUserSetting"].Columns["VisitSaveAddInUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListAddIn*ListUserSetting.ServiceProcedureAddInUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
            {
                relation = table.DataSet.Relations.Add("ListAddIn*ListUserSetting.ServiceProcedureAddInUid", 
                    table.DataSet.Tables["ListAddIn"].Columns["AddInUid"],
                    table.DataSet.Tables["ListUserSetting"].Columns["ServiceProcedureAddInUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListAddIn*ListUserSetting.SuperbillChargeProcessorAddInUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
            {
                relation = table.DataSet.Relations.Add("ListAddIn*ListUserSetting.SuperbillChargeProcessorAddInUid", 
                    table.DataSet.Tables["ListAddIn"].Columns["AddInUid"],
                    table.DataSet.Tables["ListUserSetting"].Columns["SuperbillChargeProcessorAddInUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListAddIn*RelAddInType.AddInUid"] == null && table.DataSet.Tables.Contains("RelAddInType"))
            {
                relation = table.DataSet.Relations.Add("ListAddIn*RelAddInType.AddInUid", 
                    table.DataSet.Tables["ListAddIn"].Columns["AddInUid"],
                    table.DataSet.Tables["RelAddInType"].Columns["AddInUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade: deleting an add-in row removes its RelAddInType rows from the DataSet
                // as well.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Case-sensitive linear search over the column names; for example "name" returns false
        /// while "Name" returns true.
        /// </summary>
        public override bool HasColumn(System.String propName)
        {
            foreach (string name in columns)
            {
                if (name == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exactly five properties are required (AddInUid, Inactive, Name, UserDefined,
        /// LastModifiedDate); these are the columns WriteBasicSchema leaves without
        /// AllowDBNull=true.
        /// </summary>
        public override bool IsRequired(System.String propName)
        {
            switch (propName)
            {
                case "AddInUid":
                    return true;
				case "Inactive":
                    return true;
				case "Name":
                    return true;
				case "UserDefined":
                    return true;
				case "LastModifiedDate":
                    return true;
            }

            return false;
        }

        public override bool IsHidden(System.String propName)
        {
            return false;
        }

        public override bool IsLargeProperty(System.String propName)
        {
            return false;
        }

        /// <summary>
        /// Returns the declared length for the sized text columns and -1 where no length is
        /// recorded; unknown names also get -1.
        /// </summary>
        public override int GetPropertyMaxSize(System.String propName)
        {
            switch (propName)
            {
                case "AddInUid":
                    return -1;
                case "ExternalID":
                    return 25;
                case "Inactive":
                    return -1;
                case "Name":
                    return 50;
                case "AcquirerAssemblyQualifiedName":
                    return 512;
                case "ViewerAssemblyQualifiedName":
                    return 512;
                case "ConfigurationAssemblyQualifiedName":
                    return 512;
                case "ConfigurationData":
                    return -1;
                case "Notes":
                    return -1;
                case "Data":
                    // Data has a length of 8000, while ConfigurationData and Notes (TEXT) have
                    // none recorded.
                    return 8000;
                case "Icon":
                    return -1;
                case "AttachmentTypeUid":
                    return -1;
                case "AttachmentContentType":
                    return 50;
                case "UserDefined":
                    return -1;
                case "LicenseCode":
                    return 50;
                case "LastModifiedByUid":
                    return -1;
                case "LastModifiedDate":
                    return -1;
            }

            return -1;
        }

        public override int GetPropertyScale(System.String propName)
        {
            return -1;
        }

        /// <summary>
        /// UserDefined is the only property with a precision, 3; every other name, known or not,
        /// gets -1.
        /// </summary>
        public override int GetPropertyPrecision(System.String propName)
        {
            switch (propName)
            {
                case "AddInUid":
                    return -1;
                case "ExternalID":
                    return -1;
                case "Inactive":
                    return -1;
                case "Name":
                    return -1;
                case "AcquirerAssemblyQualifiedName":
                    return -1;
                case "ViewerAssemblyQualifiedName":
                    return -1;
                case "ConfigurationAssemblyQualifiedName":
                    return -1;
                case "ConfigurationData":
                    return -1;
                case "Notes":
                    return -1;
                case "Data":
                    return -1;
                case "Icon":
                    return -1;
                case "AttachmentTypeUid":
                    return -1;
                case "AttachmentContentType":
                    return -1;
                case "UserDefined":
                    return 3;
                case "LicenseCode":
                    return -1;
                case "LastModifiedByUid":
                    return -1;
                case "LastModifiedDate":
                    return -1;
            }

            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate is treated as UTC; every other name, including unknown ones, falls
        /// back to Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(System.String propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }

            return DateTimeBehavior.Local;
        }

        /// <summary>
        /// Unlike the other per-property lookups, an unknown name here throws ApplicationException
        /// rather than returning a default.
        /// </summary>
        public override string GetPropertyTypeName(System.String propName)
        {
            switch (propName)
            {
                case "AddInUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "AcquirerAssemblyQualifiedName":
                    return "VARCHAR";
                case "ViewerAssemblyQualifiedName":
                    return "VARCHAR";
                case "ConfigurationAssemblyQualifiedName":
                    return "VARCHAR";
                case "ConfigurationData":
                    return "TEXT";
                case "Notes":
                    return "TEXT";
                case "Data":
                    return "VARCHAR";
                case "Icon":
                    return "VARBINARY";
                case "AttachmentTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "AttachmentContentType":
                    return "VARCHAR";
                case "UserDefined":
                    return "TINYINT";
                case "LicenseCode":
                    return "VARCHAR";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names are passed to the base map instead of throwing.
        /// </summary>
        public override Type GetPropertyType(System.String propName)
        {
            switch (propName)
            {
                case "AddInUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(string);
                case "AcquirerAssemblyQualifiedName":
                    return typeof(string);
                case "ViewerAssemblyQualifiedName":
                    return typeof(string);
                case "ConfigurationAssemblyQualifiedName":
                    return typeof(string);
                case "ConfigurationData":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "Data":
                    return typeof(string);
                case "Icon":
                    return typeof(System.Byte[]);
                case "AttachmentTypeUid":
                    return typeof(Guid);
                case "AttachmentContentType":
                    return typeof(string);
                case "UserDefined":
                    return typeof(Int16);
                case "LicenseCode":
                    return typeof(string);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
            }

            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Only AttachmentTypeUid is a foreign-key property; it gets a new RelationInfo built with
        /// the same arguments as the AttachmentType entry in GetRelationInfos. Every other name
        /// returns null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(System.String propName)
        {
            switch (propName)
            {
                case "AttachmentTypeUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAttachmentType), typeof(ListAddIn), "AttachmentTypeUid", "AttachmentTypeUid");
            }

            return null;
        }

        /// <summary>
        /// Throws ApplicationException for every name, including the mapped columns.
        /// </summary>
        public override string GetXmlPropertyRootName(System.String propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
    #pragma warning restore 1591
}
