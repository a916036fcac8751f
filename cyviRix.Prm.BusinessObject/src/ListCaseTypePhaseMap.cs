/*
 * Maps the ListCaseTypePhase entity to a table of the same name by answering the EntityMap base
 * class's metadata questions: its column names, primary key, per-property database type, CLR type,
 * size and precision, and which properties are required. WriteBasicSchema builds the DataTable's
 * columns and key. WriteRelations then links that table to related tables that are already in the
 * same DataSet. The same thirteen column names appear in the static arrays, the schema writer and
 * several switch statements, so adding or renaming a column means changing all of them together.
 * The relation names in the relations array are the keys GetRelationInfos uses.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
    #region ListCaseTypePhaseMap

    /// <summary>
    /// Has no per-instance state: every array and dictionary it returns is a static field shared by
    /// all instances.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCaseTypePhaseMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entities in a typed list of ListCaseTypePhase. A null input gives
        /// an empty list rather than null, so callers can enumerate the result without a null
        /// check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var returnList = new EntityObjectList<ListCaseTypePhase>();
            if (list != null)
            {
                returnList.AddRange(list);
            }
            return returnList;
        }

        /// <summary>
        /// ObjectType and ObjectTypeList together tell the base class which entity class and which
        /// list class this map produces, matching the list built in CreateEntityList.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof (ListCaseTypePhase);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof (EntityObjectList<ListCaseTypePhase>);
            }
        }

        /// <summary>
        /// WriteRelations looks up this table by the literal "ListCaseTypePhase" rather than
        /// through this property, so renaming the table means changing both places.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ListCaseTypePhase";
            }
        }
            
        /// <summary>
        /// Returns the shared static array itself, so a caller that writes into it changes the key
        /// for every instance of this map.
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

        /// <summary>
        /// Both ClassMaps and ClassMapColumn yield null here.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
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
        
        /// <summary>
        /// All three Custom*Command flags are false, as are IsView and IsUDFView.
        /// </summary>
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
        /// UniqueIndexes is an empty array, and GetUniqueIndexColumns returns null whatever index
        /// name it is given.
        /// </summary>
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
        
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }        


        /// <summary>
        /// Builds a fresh table on each call with seven entries, one for each name in the relations
        /// array. In the first two entries this entity is the child, holding CaseTypeUid or
        /// TimeTypeUid. In the other five it is the parent, keyed by CaseTypePhaseUid.
        /// Hashtable.Add throws on a repeated key, so each name must stay unique.
        /// </summary>
        protected override  IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(7);
            infos.Add("CaseType", new RelationInfo(Factory, typeof(ListCaseType), typeof(ListCaseTypePhase), "CaseTypeUid", "CaseTypeUid"));
            infos.Add("TimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(ListCaseTypePhase), "TimeTypeUid", "TimeTypeUid"));
            infos.Add("ObservationOrderCaseTypePhase", new RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(ObservationOrder),  "CaseTypePhaseUid", "CaseTypePhaseUid", Rule.None, Rule.None));
            infos.Add("PatientCaseCaseTypePhase", new RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(PatientCase),  "CaseTypePhaseUid", "CaseTypePhaseUid", Rule.None, Rule.None));
            // The two Rel tables get Rule.Cascade while the other children get Rule.None, matching
            // the update and delete rules WriteRelations sets on the DataSet for the same pairs.
            infos.Add("RelCaseTypePhaseEduFormCaseTypePhase", new RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(RelCaseTypePhaseEduForm),  "CaseTypePhaseUid", "CaseTypePhaseUid", Rule.None, Rule.Cascade));
            infos.Add("RelCaseTypePhaseLabTemplateCaseTypePhase", new RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(RelCaseTypePhaseLabTemplate),  "CaseTypePhaseUid", "CaseTypePhaseUid", Rule.None, Rule.Cascade));
            infos.Add("VisitCaseTypePhase", new RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(Visit),  "CaseTypePhaseUid", "CaseTypePhaseUid", Rule.None, Rule.None));
            return infos;
        }

        /// <summary>
        /// Gives new entities a generated Guid key, which fits the Guid type of CaseTypePhaseUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. DataColumn.AllowDBNull already
        /// defaults to true, so the columns that are not set explicitly still accept DBNull at the
        /// DataTable level. Required properties are enforced through IsRequired instead.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // One variable is reused for each column, so a property setting applies to the column
            // added just above it.
            DataColumn column = null;
            column = table.Columns.Add("CaseTypePhaseUid", typeof(Guid));
            column.Unique = true;

            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("CaseTypeUid", typeof(Guid));
            column.AllowDBNull = true;

            column = table.Columns.Add("PhaseNumber", typeof(int));
            column = table.Columns.Add("Duration", typeof(int));
            column = table.Columns.Add("TimeTypeUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("DisplayOrder", typeof(int));
            column = table.Columns.Add("UserDefined", typeof(Int16));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;

            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // Setting PrimaryKey makes CaseTypePhaseUid non-nullable and unique. It has to come
            // after the column is added, because the lookup by name would otherwise return null.
            table.PrimaryKey = new DataColumn[] {table.Columns["CaseTypePhaseUid"]};
        }

        /// <summary>
        /// Adds each relation only when no relation of that name exists yet and the other table is
        /// already in the DataSet. Relation names follow the pattern Parent*Child.Column. Repeated
        /// calls are harmless, because DataRelationCollection.Add would throw on a duplicate name.
        /// A table added to the DataSet later is not linked by this call. The table must already
        /// belong to a DataSet, or table.DataSet is null and the first check throws.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if (table.DataSet.Relations["ListCaseType*ListCaseTypePhase.CaseTypeUid"] == null
                && table.DataSet.Tables.Contains("ListCaseType"))
            {
                // Adding a DataRelation also creates a foreign-key constraint on the child column,
                // which ChildKeyConstraint exposes. With DeleteRule.Cascade, deleting a
                // ListCaseType row also deletes its phase rows in the DataSet.
                relation = table.DataSet.Relations.Add("ListCaseType*ListCaseTypePhase.CaseTypeUid", table.DataSet.Tables["ListCaseType"].Columns["CaseTypeUid"],
                    table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListTimeType*ListCaseTypePhase.TimeTypeUid"] == null
                && table.DataSet.Tables.Contains("ListTimeType"))
            {
                relation = table.DataSet.Relations.Add("ListTimeType*ListCaseTypePhase.TimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"],
                    table.DataSet.Tables["ListCaseTypePhase"].Columns["TimeTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With DeleteRule.None, deleting a ListTimeType row that still has phase rows is
                // rejected while the DataSet enforces constraints, instead of removing or clearing
                // those phase rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListCaseTypePhase*ObservationOrder.CaseTypePhaseUid"] == null
                && table.DataSet.Tables.Contains("ObservationOrder"))
            {
                // From here on this table is the parent. Each child table is joined on its own
                // CaseTypePhaseUid column.
                relation = table.DataSet.Relations.Add("ListCaseTypePhase*ObservationOrder.CaseTypePhaseUid", table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"],
                    table.DataSet.Tables["ObservationOrder"].Columns["CaseTypePhaseUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListCaseTypePhase*PatientCase.CaseTypePhaseUid"] == null
                && table.DataSet.Tables.Contains("PatientCase"))
            {
                relation = table.DataSet.Relations.Add("ListCaseTypePhase*PatientCase.CaseTypePhaseUid", table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"],
                    table.DataSet.Tables["PatientCase"].Columns["CaseTypePhaseUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListCaseTypePhase*RelCaseTypePhaseEduForm.CaseTypePhaseUid"] == null
                && table.DataSet.Tables.Contains("RelCaseTypePhaseEduForm"))
            {
                relation = table.DataSet.Relations.Add("ListCaseTypePhase*RelCaseTypePhaseEduForm.CaseTypePhaseUid", table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"],
                    table.DataSet.Tables["RelCaseTypePhaseEduForm"].Columns["CaseTypePhaseUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a phase row removes its RelCaseTypePhaseEduForm rows. The lab-template
                // block below does the same. ObservationOrder, PatientCase and Visit use
                // Rule.None, so deleting a phase that those rows still point to is refused.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListCaseTypePhase*RelCaseTypePhaseLabTemplate.CaseTypePhaseUid"] == null
                && table.DataSet.Tables.Contains("RelCaseTypePhaseLabTemplate"))
            {
                relation = table.DataSet.Relations.Add("ListCaseTypePhase*RelCaseTypePhaseLabTemplate.CaseTypePhaseUid", table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"],
                    table.DataSet.Tables["RelCaseTypePhaseLabTemplate"].Columns["CaseTypePhaseUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListCaseTypePhase*Visit.CaseTypePhaseUid"] == null
                && table.DataSet.Tables.Contains("Visit"))
            {
                relation = table.DataSet.Relations.Add("ListCaseTypePhase*Visit.CaseTypePhaseUid", table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"],
                    table.DataSet.Tables["Visit"].Columns["CaseTypePhaseUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Scans the columns array with an ordinal, case-sensitive comparison. "name" returns false
        /// where "Name" returns true, and a null argument also returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string c in columns)
            {
                if (c == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The eight names listed here plus the five columns made nullable in WriteBasicSchema make
        /// up all thirteen columns. Any other name, including a relation name, counts as not
        /// required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "CaseTypePhaseUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "PhaseNumber":
                    return true;
                case "Duration":
                    return true;
                case "DisplayOrder":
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
        /// Only the two VARCHAR columns have a length: 25 for ExternalID and 50 for Name. Every
        /// other name, including the TEXT column Notes, returns -1 for no fixed size.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// No column has a scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// The INTEGER columns report precision 10 and the TINYINT column UserDefined reports 3.
        /// Non-numeric and unknown names return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "PhaseNumber":
                    return 10;
                case "Duration":
                    return 10;
                case "DisplayOrder":
                    return 10;
                case "UserDefined":
                    return 3;
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// Both branches return None, so LastModifiedDate gets the same behavior as every other
        /// property.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default: 
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name is not passed to the base class. For example,
        /// GetPropertyTypeName("Foo") throws ApplicationException with the message "Unable to find
        /// property Foo". Callers should check HasColumn first.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "CaseTypePhaseUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "CaseTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "PhaseNumber":
                    return "INTEGER";
                case "Duration":
                    return "INTEGER";
                case "TimeTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "DisplayOrder":
                    return "INTEGER";
                // UserDefined is TINYINT in the database but Int16 on the CLR side, both in
                // GetPropertyType and in the DataTable column.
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
        /// Names outside the thirteen columns, such as the relation names, fall through to the base
        /// class rather than throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "CaseTypePhaseUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "CaseTypeUid":
                    return typeof(Guid);
                case "PhaseNumber":
                    return typeof(int);
                case "Duration":
                    return typeof(int);
                case "TimeTypeUid":
                    return typeof(Guid);
                case "DisplayOrder":
                    return typeof(int);
                case "UserDefined":
                    return typeof(Int16);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default: 
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only the two foreign-key properties have a relation, built anew on each call with the
        /// same arguments as the CaseType and TimeType entries in GetRelationInfos. Every other
        /// name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "CaseTypeUid":
                    return new RelationInfo(Factory, typeof(ListCaseType), typeof(ListCaseTypePhase), "CaseTypeUid", "CaseTypeUid");
                case "TimeTypeUid":
                    return new RelationInfo(Factory, typeof(ListTimeType), typeof(ListCaseTypePhase), "TimeTypeUid", "TimeTypeUid");
                default: 
                    return null;
            }
        }

        /// <summary>
        /// Throws for every argument, including valid column names.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #region Column and Attribute Declarations

        private static readonly string[] pkcolumns = new string[] {"CaseTypePhaseUid"};
        /// <summary>
        /// Holds the same names in the same order as attributes below. HasColumn reads this array,
        /// while the switch statements list the names separately.
        /// </summary>
        private static readonly string[] columns = new string[] {"CaseTypePhaseUid", "ExternalID", "Inactive", "Name", "Notes", "CaseTypeUid", "PhaseNumber", "Duration", "TimeTypeUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] attributes = new string[] {"CaseTypePhaseUid", "ExternalID", "Inactive", "Name", "Notes", "CaseTypeUid", "PhaseNumber", "Duration", "TimeTypeUid", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// Must list exactly the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {"CaseType", "TimeType", "ObservationOrderCaseTypePhase", "PatientCaseCaseTypePhase", "RelCaseTypePhaseEduFormCaseTypePhase", "RelCaseTypePhaseLabTemplateCaseTypePhase", "VisitCaseTypePhase"};
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        /// <summary>
        /// Although the field is readonly, the StringDictionary itself can still be changed, and
        /// any entry added would be visible to every instance of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        #endregion

        /// <summary>
        /// Stays null, and ClassMaps returns it as is.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #endregion
    }
}
