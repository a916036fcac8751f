/*
 * Describes to the Neo mapping layer a link table whose rows pair a PatientCP_GoalHistory record
 * with a PatientCP_InterventionHistory record. It gives the table name, five columns, a single
 * Guid key, SQL type names, CLR types, required flags and date handling for each column, and the
 * two parent relations. WriteBasicSchema builds the columns and key on a DataTable, and
 * WriteRelations then ties that table to whichever parent tables its DataSet already holds; the
 * columns must exist before a relation on them can be added. All metadata comes from static fields
 * shared by every instance of the map.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPatientCP_Goal_PatientCP_InterventionMap : EntityMap
    {
        #region implemented abstract members of EntityMap

        /// <summary>
        /// Wraps the given entities in a list typed for the link entity; a null argument yields an
        /// empty list rather than an exception.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            var entityList = new EntityObjectList<RelPatientCP_Goal_PatientCP_Intervention>();
            if (list != null) entityList.AddRange(list);
            return entityList;
        }

        public override Type ObjectType { get { return (typeof(RelPatientCP_Goal_PatientCP_Intervention)); } }

        public override Type ObjectTypeList { get { return (typeof(EntityObjectList<RelPatientCP_Goal_PatientCP_Intervention>)); } }

        public override string TableName { get { return ("RelPatientCP_Goal_PatientCP_Intervention"); } }

        /// <summary>
        /// The key is the single column RelPatientCP_Goal_PatientCP_InterventionUid; this and the
        /// array properties below return the static fields themselves, not copies, so one array is
        /// shared by every map instance.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return (pkcolumns); } }

        public override string[] Columns { get { return (columns); } }

        public override string[] Attributes { get { return (attributes); } }

        public override string[] Relations { get { return (relations); } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override IDictionary<object, Type> ClassMaps { get { return (classMaps); } }

        public override bool IsView { get { return (false); } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return (false); } }

        public override bool CustomInsertCommand { get { return (false); } }

        public override bool CustomDeleteCommand { get { return (false); } }

        public override string DatabaseSuffix { get { return (""); } }

        /// <summary>
        /// No column selects a subclass here: ClassMapColumn is null and ClassMaps returns the null
        /// classMaps field.
        /// </summary>
        public override string ClassMapColumn { get { return (null); } }

        public override string[] UniqueIndexes { get { return (uniqueindexes); } }
		
        /// <summary>
        /// UniqueIndexes is empty, and this answers null for any index name passed in.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        public override StringDictionary ExtendedProperties { get { return (extendedProperties); } }

        #endregion

        #region Methods overridden from ObjectMap

        #region Methods to support relations

        /// <summary>
        /// Builds a fresh table keyed by relation name on each call; the keys match the relations
        /// array, and each RelationInfo links a parent type to this link type on a Guid column of
        /// the same name in both. GetPropertyRelationInfo builds the same two descriptors, so the
        /// two places must change together.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            var infos = new Hashtable(2);
            infos.Add("PatientCP_GoalHistory",
                      new RelationInfo(Factory, typeof (PatientCP_GoalHistory),
                                       typeof (RelPatientCP_Goal_PatientCP_Intervention),
                                       "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid"));
            infos.Add("PatientCP_InterventionHistory",
                      new RelationInfo(Factory, typeof (PatientCP_InterventionHistory),
                                       typeof (RelPatientCP_Goal_PatientCP_Intervention),
                                       "PatientCP_InterventionHistoryUid", "PatientCP_InterventionHistoryUid"));
            return infos;
        }

        #endregion

        #region Methods to initialize primary key of new object

        /// <summary>
        /// New rows get their key from NewGuidPkInitializer, in keeping with the Guid type of the
        /// key column set up in WriteBasicSchema.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        #endregion

        #region Methods to save object

        /// <summary>
        /// Adds the five columns in the same order as the columns array. Only the key column is
        /// marked unique, and it also becomes the table's PrimaryKey, so adding two rows with the
        /// same key fails in the DataTable. LastModifiedByUid is marked nullable, in line with
        /// IsRequired leaving it out.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            var col = table.Columns.Add("RelPatientCP_Goal_PatientCP_InterventionUid", typeof (Guid));
            col.Unique = true;
            col = table.Columns.Add("PatientCP_GoalHistoryUid", typeof (Guid));
            col = table.Columns.Add("PatientCP_InterventionHistoryUid", typeof (Guid));
            col = table.Columns.Add("LastModifiedByUid", typeof (Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof (DateTime));

            table.PrimaryKey = new[]
                {
                    table.Columns["RelPatientCP_Goal_PatientCP_InterventionUid"]
                };
        }

        /// <summary>
        /// Expects the table to belong to a DataSet and to be registered there under the name
        /// RelPatientCP_Goal_PatientCP_Intervention. Each relation, named as Parent*Child.Column,
        /// is added only when no relation of that name exists and the parent table is already in
        /// the DataSet, so a second call, or a call before the parent table is added, adds nothing.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if (table.DataSet.Relations["PatientCP_GoalHistory*RelPatientCP_Goal_PatientCP_Intervention.PatientCP_GoalHistoryUid"] ==
                null && table.DataSet.Tables.Contains("PatientCP_GoalHistory"))
            {
                relation = table.DataSet.Relations.Add(
                    "PatientCP_GoalHistory*RelPatientCP_Goal_PatientCP_Intervention.PatientCP_GoalHistoryUid",
                    table.DataSet.Tables["PatientCP_GoalHistory"].Columns["PatientCP_GoalHistoryUid"],
                    table.DataSet.Tables["RelPatientCP_Goal_PatientCP_Intervention"].Columns["PatientCP_GoalHistoryUid"]);
                // Deleting a goal-history row in the DataSet also deletes its link rows, while
                // changing that row's key when link rows point at it is refused whenever the
                // DataSet enforces constraints.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["PatientCP_InterventionHistory*RelPatientCP_Goal_PatientCP_Intervention.PatientCP_InterventionHistoryUid"
                ] == null &&
                table.DataSet.Tables.Contains("PatientCP_InterventionHistory"))
            {
                relation = table.DataSet.Relations.Add(
                    "PatientCP_InterventionHistory*RelPatientCP_Goal_PatientCP_Intervention.PatientCP_InterventionHistoryUid",
                    table.DataSet.Tables["PatientCP_InterventionHistory"].Columns["PatientCP_InterventionHistoryUid"],
                    table.DataSet.Tables["RelPatientCP_Goal_PatientCP_Intervention"].Columns["PatientCP_InterventionHistoryUid"]);
                // Unlike the goal relation, neither rule cascades: an intervention-history row
                // that still has link rows can't be deleted or rekeyed while constraints are
                // enforced, so its link rows have to be removed first.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        #endregion

        #region Methods for backward compatibility

        /// <summary>
        /// Linear, case-sensitive search of the columns array: "LastModifiedDate" gives true, while
        /// "lastmodifieddate" or a relation name such as "PatientCP_GoalHistory" gives false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (var element in columns)
                if (element == propName) return true;

            return false;
        }

        #endregion

        #region Methods to access columns

        /// <summary>
        /// Four of the five columns are required; LastModifiedByUid and any name that is not a
        /// column fall to default and report false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelPatientCP_Goal_PatientCP_InterventionUid":
                    return true;
                case "PatientCP_GoalHistoryUid":
                    return true;
                case "PatientCP_InterventionHistoryUid":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// This and the next four methods give the same answer for every name, known or not:
        /// nothing is hidden or large, and size, scale and precision are all -1.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return (false);
        }

        public override bool IsLargeProperty(string propName)
        {
            return (false);
        }

        public override int GetPropertyMaxSize(string propName)
        {
            return (-1);
        }

        public override int GetPropertyScale(string propName)
        {
            return (-1);
        }

        public override int GetPropertyPrecision(string propName)
        {
            return (-1);
        }

        /// <summary>
        /// Only LastModifiedDate is flagged as UTC; every other name, unknown ones included, gets
        /// the enum's zero value.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return (DateTimeBehavior.Utc);
                default:
                    return (0);
            }
        }

        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType hands it to
        /// the base map and GetPropertyRelationInfo returns null for it.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelPatientCP_Goal_PatientCP_InterventionUid":
                    return ("UNIQUEIDENTIFIER");
                case "PatientCP_GoalHistoryUid":
                    return ("UNIQUEIDENTIFIER");
                case "PatientCP_InterventionHistoryUid":
                    return ("UNIQUEIDENTIFIER");
                case "LastModifiedByUid":
                    return ("UNIQUEIDENTIFIER");
                case "LastModifiedDate":
                    return ("DATETIME");
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The Guid and DateTime types here agree with the DataColumn types in WriteBasicSchema and
        /// the SQL names in GetPropertyTypeName, so a new column needs all three updated.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelPatientCP_Goal_PatientCP_InterventionUid":
                    return typeof(Guid);
                case "PatientCP_GoalHistoryUid":
                    return typeof(Guid);
                case "PatientCP_InterventionHistoryUid":
                    return typeof(Guid);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return (base.GetPropertyType(propName));
            }
        }

        /// <summary>
        /// Only the two foreign-key columns return a descriptor, built anew on each call; the key
        /// column, LastModifiedByUid and unknown names all return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "PatientCP_GoalHistoryUid":
                    return (new RelationInfo(Factory, typeof (PatientCP_GoalHistory),
                                             typeof (RelPatientCP_Goal_PatientCP_Intervention),
                                             "PatientCP_GoalHistoryUid", "PatientCP_GoalHistoryUid"));
                case "PatientCP_InterventionHistoryUid":
                    return (new RelationInfo(Factory, typeof (PatientCP_InterventionHistory),
                                             typeof (RelPatientCP_Goal_PatientCP_Intervention),
                                             "PatientCP_InterventionHistoryUid", "PatientCP_InterventionHistoryUid"));
                default:
                    return (null);
            }
        }

        /// <summary>
        /// No property has an XML root name: every call throws, whatever name is passed.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion

        #endregion

        #region Constructors

        public RelPatientCP_Goal_PatientCP_InterventionMap()
        {
            // Constructor for the map object
        }

        #endregion

        #region Protected / private static fields

        private static readonly string[] pkcolumns = new string[]
            {
                "RelPatientCP_Goal_PatientCP_InterventionUid"
            };

        /// <summary>
        /// Order matches the columns added in WriteBasicSchema; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[]
            {
                "RelPatientCP_Goal_PatientCP_InterventionUid",
                "PatientCP_GoalHistoryUid",
                "PatientCP_InterventionHistoryUid",
                "LastModifiedByUid",
                "LastModifiedDate"
            };

        /// <summary>
        /// Lists the same five names as columns, so each column is also exposed as an attribute.
        /// </summary>
        private static readonly string[] attributes = new string[]
            {
                "RelPatientCP_Goal_PatientCP_InterventionUid",
                "PatientCP_GoalHistoryUid",
                "PatientCP_InterventionHistoryUid",
                "LastModifiedByUid",
                "LastModifiedDate"
            };

        /// <summary>
        /// These names are the keys under which GetRelationInfos stores its two descriptors.
        /// </summary>
        private static readonly string[] relations = new string[]
            {
                "PatientCP_GoalHistory",
                "PatientCP_InterventionHistory"
            };

        private static readonly string[] uniqueindexes = new string[]
            {
            };

        private static readonly string[] largeProperties = new string[]
            {
            };
        /// <summary>
        /// The extended-properties dictionary starts empty and classMaps stays null; both are
        /// shared by all instances.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion
    }
}
