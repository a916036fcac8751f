/*
 * Describes how RelCaseAuthorizationDx entities map to a table of the same name. It covers ten
 * columns with their SQL and CLR types, which columns are required, their size limits, and two
 * relations: one to a parent CaseAuthorization and one to child RelCaseAuthorizationDxCodeSet
 * rows. The facts live partly in the static arrays at the end of the class and partly in switch
 * statements over property names, so adding or renaming a column means editing both.
 * WriteBasicSchema builds the DataTable's columns and key. WriteRelations then links it to other
 * tables, but only to those already in the DataSet. GetPkInitializer supplies new Guid keys.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationDxMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entity objects in a new typed list. A null sequence gives an empty
        /// list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelCaseAuthorizationDx> lst = new EntityObjectList<RelCaseAuthorizationDx>();
            if (list != null)
                lst.AddRange(list);

            return lst;
        }

        public override System.Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.RelCaseAuthorizationDx);
            }
        }

        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<RelCaseAuthorizationDx>);
            }
        }

        public override string TableName
        {
            get
            {
                return "RelCaseAuthorizationDx";
            }
        }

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

        /// <summary>
        /// Returns the static classMaps field, which is null, matching the null ClassMapColumn
        /// below.
        /// </summary>
        public override IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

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

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any name; uniqueindexes is empty, so there is no index name to look up.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties 
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// The two keys must match the names in the relations array. "CaseAuthorization" makes this
        /// entity the child, joined on CaseAuthorizationUid. The second key makes this entity the
        /// parent of code sets, joined on RelCaseAuthorizationDxUid, with update rule None and
        /// delete rule Cascade, the same rules WriteRelations puts on the DataRelation. The
        /// Hashtable capacity of 2 matches the two entries.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary hash = new Hashtable(2);
            hash.Add("CaseAuthorization", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.CaseAuthorization), typeof(cyviRix.Prm.BusinessObject.RelCaseAuthorizationDx), "CaseAuthorizationUid", "CaseAuthorizationUid"));
            hash.Add("RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.RelCaseAuthorizationDx),typeof(cyviRix.Prm.BusinessObject.RelCaseAuthorizationDxCodeSet), "RelCaseAuthorizationDxUid", "RelCaseAuthorizationDxUid", Rule.None, Rule.Cascade));
            return hash;
        }
        
        /// <summary>
        /// New objects of this type get a freshly generated Guid as their key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the order of the columns array, with the CLR types GetPropertyType
        /// reports. DataColumn.AllowDBNull is true by default in ADO.NET, so DisplayOrder, Inactive
        /// and LastModifiedDate also accept DBNull in this table. Their required status is reported
        /// by IsRequired, not by a column constraint.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            dc = table.Columns.Add("RelCaseAuthorizationDxUid", typeof(System.Guid));
            dc.Unique = true;
            dc = table.Columns.Add("CaseAuthorizationUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Code9", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Code10", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("CodeDescription", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DisplayOrder", typeof(Int32));
            dc = table.Columns.Add("SnomedCTConceptId", typeof(Int64));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(Boolean));
            dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            // Setting PrimaryKey also makes the key column non-null, on top of the Unique flag set
            // above.
            table.PrimaryKey = new DataColumn []{table.Columns["RelCaseAuthorizationDxUid"] };
        }

        /// <summary>
        /// Each relation is added only if no relation with that name exists yet and the other table
        /// is already in the DataSet. Relations.Add throws on a duplicate name, and the other
        /// table's columns are needed to build the link. Relation names follow
        /// "Parent*Child.Column".
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation dr;
            if (table.DataSet.Relations["CaseAuthorization*RelCaseAuthorizationDx.CaseAuthorizationUid"] == null && table.DataSet.Tables.Contains("CaseAuthorization"))
            {
                dr = table.DataSet.Relations.Add("CaseAuthorization*RelCaseAuthorizationDx.CaseAuthorizationUid", table.DataSet.Tables["CaseAuthorization"].Columns["CaseAuthorizationUid"], table.DataSet.Tables["RelCaseAuthorizationDx"].Columns["CaseAuthorizationUid"]);
                // With Rule.None, changing or deleting a CaseAuthorization row takes no action on
                // its RelCaseAuthorizationDx children.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["RelCaseAuthorizationDx*RelCaseAuthorizationDxCodeSet.RelCaseAuthorizationDxUid"] == null && table.DataSet.Tables.Contains("RelCaseAuthorizationDxCodeSet"))
            {
                dr = table.DataSet.Relations.Add("RelCaseAuthorizationDx*RelCaseAuthorizationDxCodeSet.RelCaseAuthorizationDxUid", table.DataSet.Tables["RelCaseAuthorizationDx"].Columns["RelCaseAuthorizationDxUid"], table.DataSet.Tables["RelCaseAuthorizationDxCodeSet"].Columns["RelCaseAuthorizationDxUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a RelCaseAuthorizationDx row in the DataSet also deletes its
                // RelCaseAuthorizationDxCodeSet child rows; key changes are not passed on.
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// A linear, case-sensitive scan of the ten column names. Relation names such as
        /// "CaseAuthorization" return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
                if (col == propName)
                    return true;

            return false;
        }

        /// <summary>
        /// Only these four names return true. Any other name, including one that is not a column,
        /// returns false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelCaseAuthorizationDxUid":
                    return true;
                case "DisplayOrder":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Every name falls to the default, so no property is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Every name returns false, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the three VARCHAR columns have a length limit: "Code9" and "Code10" give 25,
        /// "CodeDescription" gives 255. Every other name, known or unknown, gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Code9":
                    return 25;
                case "Code10":
                    return 25;
                case "CodeDescription":
                    return 255;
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

        /// <summary>
        /// DisplayOrder reports 10, the digit count of the Int32 maximum 2147483647. Other names
        /// give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                    return 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is Local. Every other name returns Utc, including names that are
        /// not DateTime columns and names that are not columns at all.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
                return DateTimeBehavior.Local;

            return DateTimeBehavior.Utc;
        }

        /// <summary>
        /// Unknown names throw ApplicationException here. GetPropertyType instead falls back to the
        /// base for them, so this method needs a real column name.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelCaseAuthorizationDxUid":
                    return "UNIQUEIDENTIFIER";
                case "CaseAuthorizationUid":
                    return "UNIQUEIDENTIFIER";
                case "Code9":
                    return "VARCHAR";
                case "Code10":
                    return "VARCHAR";
                case "CodeDescription":
                    return "VARCHAR";
                case "DisplayOrder":
                    return "INTEGER";
                case "SnomedCTConceptId":
                    return "BIGINT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelCaseAuthorizationDxUid":
                    return typeof(System.Guid);
                case "CaseAuthorizationUid":
                    return typeof(System.Guid);
                case "Code9":
                    return typeof(string);
                case "Code10":
                    return typeof(string);
                case "CodeDescription":
                    return typeof(string);
                case "DisplayOrder":
                    return typeof(Int32);
                case "SnomedCTConceptId":
                    return typeof(Int64);
                case "Inactive":
                    return typeof(Boolean);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only CaseAuthorizationUid resolves. It builds a new RelationInfo on each call, with the
        /// same arguments as the "CaseAuthorization" entry in GetRelationInfos. Every other column,
        /// including the key that code sets refer to, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "CaseAuthorizationUid":
                    return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.CaseAuthorization), typeof(cyviRix.Prm.BusinessObject.RelCaseAuthorizationDx), "CaseAuthorizationUid", "CaseAuthorizationUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for every name, known columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string []pkcolumns = {"RelCaseAuthorizationDxUid"};
        /// <summary>
        /// Read by HasColumn and the Columns property. It holds the same ten names, in the same
        /// order, as attributes below and as the DataTable columns in WriteBasicSchema.
        /// </summary>
        private static readonly string []columns = {"RelCaseAuthorizationDxUid", "CaseAuthorizationUid", "Code9", "Code10", "CodeDescription", "DisplayOrder", "SnomedCTConceptId", "Inactive", "LastModifiedDate", "LastModifiedByUid"};
        private static readonly string []attributes = {"RelCaseAuthorizationDxUid","CaseAuthorizationUid","Code9","Code10","CodeDescription","DisplayOrder","SnomedCTConceptId","Inactive","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// Must list the same names as the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string []relations = {"CaseAuthorization", "RelCaseAuthorizationDxCodeSetRelCaseAuthorizationDx"};
        private static readonly string []uniqueindexes = {};
        private static readonly string []largeProperties = {};
        /// <summary>
        /// A single static instance, returned by every map instance; nothing adds entries to it
        /// here.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, System.Type> classMaps = null;
    }
}
