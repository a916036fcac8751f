/*
 * Describes how the RelOrderedProcedurePatientProcedureHistory entity maps onto its table: the
 * five columns, the single Guid primary key, the two parent relations, and metadata looked up by
 * property name. The column, attribute and relation arrays are static and shared by every map
 * instance. The per-property switches in IsRequired, GetPropertyTypeName and GetPropertyType
 * repeat the column names, so adding a column means updating each of them. WriteBasicSchema builds
 * the DataTable columns and key, and WriteRelations then joins that table to its parent tables in
 * the same DataSet using those column names.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelOrderedProcedurePatientProcedureHistoryMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a typed list for this entity. A null argument gives an empty
        /// list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelOrderedProcedurePatientProcedureHistory> aList = new EntityObjectList<RelOrderedProcedurePatientProcedureHistory>();

            if (list != null)
                aList.AddRange(list);

            return aList;
        }

        public override Type ObjectType
        {
            get { return typeof(RelOrderedProcedurePatientProcedureHistory); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelOrderedProcedurePatientProcedureHistory>); }
        }

        public override string TableName
        {
            get { return "RelOrderedProcedurePatientProcedureHistory"; }
        }

        /// <summary>
        /// Single-column key. The name must match the column that WriteBasicSchema makes the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelOrderedProcedurePatientProcedureHistoryUid" };

        /// <summary>
        /// Gets the primary key columns for the table
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// HasColumn also scans this array. It lists the same names in the same order as the
        /// attributes array below.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "RelOrderedProcedurePatientProcedureHistoryUid",
            "PatientProcedureHistoryUid",
            "VisitProcedureUid",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        /// <summary>
        /// Gets the the columns.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// The property names are identical to the column names, so each property reads and writes
        /// the column of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "RelOrderedProcedurePatientProcedureHistoryUid",
            "PatientProcedureHistoryUid",
            "VisitProcedureUid",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        /// <summary>
        /// Gets the the attributes.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// These names are the keys that GetRelationInfos uses for its RelationInfo entries.
        /// </summary>
        private static readonly string[] relations = new string[] {
            "PatientProcedureHistory",
            "VisitProcedure"
        };

        /// <summary>
        /// Gets the relation names.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// No unique indexes, so GetUniqueIndexColumns has nothing to look up and returns null for
        /// any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        /// <summary>
        /// Gets the large properties
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Extended properties for the table
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Stays null, so ClassMaps returns null rather than an empty dictionary, in line with
        /// ClassMapColumn also returning null.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Gets the class maps
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Indicates if the table is a view
        /// </summary>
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

        /// <summary>
        /// Gets the name of the class map column
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Gets the unique indexes
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Gets the unique index columns from a index
        /// </summary>
        /// <param name="uniqueIndex">The index name</param>
        /// <returns>The index columns</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a new Hashtable on each call, sized for the two relations and keyed by the names
        /// in the relations array. Each RelationInfo gives the parent type, this entity as child,
        /// and the parent and child key columns, which have the same name on both sides.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(2);

            relationInfos.Add("PatientProcedureHistory", new RelationInfo(Factory, typeof(PatientProcedureHistory), typeof(RelOrderedProcedurePatientProcedureHistory), "PatientProcedureHistoryUid", "PatientProcedureHistoryUid"));

            relationInfos.Add("VisitProcedure", new RelationInfo(Factory, typeof(VisitProcedure), typeof(RelOrderedProcedurePatientProcedureHistory), "VisitProcedureUid", "VisitProcedureUid"));

            return relationInfos;
        }

        /// <summary>
        /// A new object's key is filled with a newly generated Guid rather than one from the
        /// database.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// In ADO.NET a new DataColumn allows DBNull by default. Only the key column is made
        /// non-null here, by being set as primary key. Whether the other columns are required is
        /// reported by IsRequired, not enforced by the DataTable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            col = table.Columns.Add("RelOrderedProcedurePatientProcedureHistoryUid", typeof(Guid));
            // Assigning PrimaryKey below also makes this column unique and non-nullable. Setting
            // Unique first changes nothing in the end result.
            col.Unique = true;

            col = table.Columns.Add("PatientProcedureHistoryUid", typeof(Guid));

            col = table.Columns.Add("VisitProcedureUid", typeof(Guid));

            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;

            // Stored as a plain DateTime. GetPropertyDateTimeBehavior marks this property as UTC.
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            table.PrimaryKey = new DataColumn[] {
                table.Columns["RelOrderedProcedurePatientProcedureHistoryUid"]
            };

        }

        /// <summary>
        /// Write the relations for the table.
        /// </summary>
        /// <param name="table"></param>
        protected override void WriteRelations(DataTable table)
        {
            // Both relations use the name pattern "Parent*Child.Column". Each is added only when
            // no relation of that name exists yet and the parent table is in the DataSet. With a
            // cascade delete rule, deleting a parent row also deletes its rows in this table. With
            // an update rule of None, a change to the parent key is not carried over to the child.
            DataRelation relation;

            // Adding a relation whose name already exists throws. If the parent table is missing,
            // the Tables lookup gives null and the column access fails. This check prevents both.
            if (table.DataSet.Relations["PatientProcedureHistory*RelOrderedProcedurePatientProcedureHistory.PatientProcedureHistoryUid"] == null && table.DataSet.Tables.Contains("PatientProcedureHistory"))
            {
                relation = table.DataSet.Relations.Add("PatientProcedureHistory*RelOrderedProcedurePatientProcedureHistory.PatientProcedureHistoryUid",
                                                       table.DataSet.Tables["PatientProcedureHistory"].Columns["PatientProcedureHistoryUid"],
                                                       table.DataSet.Tables["RelOrderedProcedurePatientProcedureHistory"].Columns["PatientProcedureHistoryUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

            // Same guard and rules as above, for the VisitProcedure parent.
            if (table.DataSet.Relations["VisitProcedure*RelOrderedProcedurePatientProcedureHistory.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
                relation = table.DataSet.Relations.Add("VisitProcedure*RelOrderedProcedurePatientProcedureHistory.VisitProcedureUid",
                                                       table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
                                                       table.DataSet.Tables["RelOrderedProcedurePatientProcedureHistory"].Columns["VisitProcedureUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

        }

        /// <summary>
        /// Linear, case-sensitive search over the column names. Null or unknown names return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
                if (s == propName)
                    return true;

            return false;
        }

        /// <summary>
        /// Four of the five columns are required. LastModifiedByUid is the exception and is also
        /// the one column the schema explicitly marks as allowing DBNull. Any name not listed
        /// returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelOrderedProcedurePatientProcedureHistoryUid": return true;
                case "PatientProcedureHistoryUid": return true;
                case "VisitProcedureUid": return true;
                case "LastModifiedDate": return true;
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
        /// Returns -1 for every name, whether known or not. The scale and precision methods below
        /// do the same.
        /// </summary>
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

        /// <summary>
        /// Only LastModifiedDate is flagged as UTC. Every other name, including unknown ones, gets
        /// None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
                return DateTimeBehavior.Utc;

            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Gives the SQL type name for each column. Unlike GetPropertyType, an unknown name throws
        /// here instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelOrderedProcedurePatientProcedureHistoryUid": return "UNIQUEIDENTIFIER";
                case "PatientProcedureHistoryUid": return "UNIQUEIDENTIFIER";
                case "VisitProcedureUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Known columns map to their CLR types, Guid for the four keys and DateTime for the date.
        /// Any other name is passed to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelOrderedProcedurePatientProcedureHistoryUid": return typeof(Guid);
                case "PatientProcedureHistoryUid": return typeof(Guid);
                case "VisitProcedureUid": return typeof(Guid);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
            }

            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Keyed by foreign-key property name rather than relation name. Each call builds a new
        /// RelationInfo with the same arguments GetRelationInfos uses. Other names, including
        /// LastModifiedByUid, return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "PatientProcedureHistoryUid") return new RelationInfo(Factory, typeof(PatientProcedureHistory), typeof(RelOrderedProcedurePatientProcedureHistory), "PatientProcedureHistoryUid", "PatientProcedureHistoryUid");

            if (propName == "VisitProcedureUid") return new RelationInfo(Factory, typeof(VisitProcedure), typeof(RelOrderedProcedurePatientProcedureHistory), "VisitProcedureUid", "VisitProcedureUid");

            return null;
        }

        /// <summary>
        /// Throws for every name, known columns included, so no property of this entity has an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }

}
