/*
 * Describes how CppPatientInstruction entities map onto the CppPatientInstruction table: its seven
 * columns, its Guid primary key, its two relations, and for each column the SQL type, CLR type,
 * precision and whether it is required. WriteBasicSchema defines the DataTable's columns and key.
 * WriteRelations links the table to ListCpp and ListGeneralNote when those are in the same
 * DataSet. The static arrays are shared by every instance and returned directly by the matching
 * properties. Relations are described twice, by relation name in GetRelationInfos and by
 * foreign-key column in GetPropertyRelationInfo, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CppPatientInstructionMap : EntityMap
    {
        #region Abstract Methods
        /// <summary>
        /// A null input gives an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var result = new EntityObjectList<CppPatientInstruction>();
            if (list != null)
            {
                result.AddRange(list);
            }
            return result;
        }
        #endregion Abstract Methods
        #region Abstract Properties
        public override Type ObjectType => typeof(CppPatientInstruction);

        public override Type ObjectTypeList => typeof(EntityObjectList<CppPatientInstruction>);

        public override string TableName => "CppPatientInstruction";

        public override string[] PrimaryKeyColumns => pkcolumns;

        public override string[] Columns => columns;

        public override string[] Attributes => attributes;

        public override string[] Relations => relations;

        public override string[] LargeProperties => largeProperties;

        public override IDictionary<object, Type> ClassMaps => classMaps;

        public override bool IsView => false;

        public override bool IsUDFView => false;

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix => "";

        public override string ClassMapColumn => null;

        public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// No unique indexes are declared, since uniqueindexes is empty, so there are never columns
        /// to return.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties =>extendedProperties;
        #endregion Abstract Properties
        #region Protected Methods
        /// <summary>
        /// The initial capacity of 2 fits the two relations. Cpp uses CppUid on both sides, while
        /// UserNotes links ListGeneralNote.GeneralNoteUid to this table's UserNotesUid, so its key
        /// column names differ.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary ht = new System.Collections.Hashtable(2);
            ht.Add("Cpp", new RelationInfo(Factory, typeof(ListCpp), typeof(CppPatientInstruction), "CppUid", "CppUid"));
            ht.Add("UserNotes", new RelationInfo(Factory, typeof(ListGeneralNote), typeof(CppPatientInstruction), "GeneralNoteUid", "UserNotesUid"));
            return ht;
        }
        #endregion Protected Methods
            /// <summary>
            /// Primary keys come from NewGuidPkInitializer, matching the Guid type of
            /// CppPatientInstructionUid.
            /// </summary>
            public override IPkInitializer GetPkInitializer()
            {
                return new NewGuidPkInitializer();
            }

            public CppPatientInstructionMap()
            {
            }

            /// <summary>
            /// These arrays must stay in step with WriteBasicSchema and the per-property switches
            /// below. The columns and attributes arrays hold the same seven names.
            /// </summary>
            private static readonly string[] pkcolumns = new string[] { "CppPatientInstructionUid" };
            private static readonly string[] columns = new string[] { "CppPatientInstructionUid", "CppUid", "UserNotesUid", "RecordTypeID", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
            private static readonly string[] attributes = new string[] { "CppPatientInstructionUid", "CppUid", "UserNotesUid", "RecordTypeID", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate" };
            private static readonly string[] relations = new string[] { "Cpp", "UserNotes" };
            private static readonly string[] uniqueindexes = new string[0];
            private static readonly string[] largeProperties = new string[0];
            /// <summary>
            /// extendedProperties is empty and classMaps is null, and both are returned as they are
            /// by ExtendedProperties and ClassMaps.
            /// </summary>
            private static readonly StringDictionary extendedProperties = new StringDictionary();
            private static readonly IDictionary<object,Type> classMaps = null;
            #region Inherited
            #region Schema
            protected override void WriteBasicSchema(DataTable table)
            {
                DataColumn col;
                // The key column is made unique. Assigning PrimaryKey below also makes it
                // non-nullable, as ADO.NET requires of primary-key columns.
                col = table.Columns.Add("CppPatientInstructionUid", typeof(System.Guid));
                col.Unique = true;
                col = table.Columns.Add("CppUid", typeof(System.Guid));
                col = table.Columns.Add("UserNotesUid", typeof(System.Guid));
                // Only RecordTypeID and LastModifiedByUid are marked nullable explicitly, matching
                // the two columns that IsRequired reports as optional. The other columns keep
                // DataColumn's default, which also allows DBNull.
                col = table.Columns.Add("RecordTypeID", typeof(Int16));
                col.AllowDBNull = true;
                col = table.Columns.Add("DisplayOrder", typeof(Int32));
                col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
                col.AllowDBNull = true;
                col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
                
                table.PrimaryKey = new DataColumn[] { table.Columns["CppPatientInstructionUid"] };
            }

            /// <summary>
            /// Each relation is added once per DataSet and only if its parent table is already
            /// there, so calling this again, or before the parent is present, adds nothing.
            /// </summary>
            protected override void WriteRelations(DataTable table)
            {
                DataRelation relation;
                if (table.DataSet.Relations.Contains("ListCpp*CppPatientInstruction.CppUid") == false && table.DataSet.Tables.Contains("ListCpp"))
                {
                    relation = table.DataSet.Relations.Add("ListCpp*CppPatientInstruction.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppPatientInstruction"].Columns["CppUid"]);
                    // Rule.None leaves child rows alone when a parent key changes. Rule.Cascade
                    // deletes this table's rows in the DataSet when their ListCpp row is deleted.
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
                if (table.DataSet.Relations.Contains("ListGeneralNote*CppPatientInstruction.UserNotesUid") == false && table.DataSet.Tables.Contains("ListGeneralNote"))
                {
                    // The parent column is GeneralNoteUid in ListGeneralNote and the child column
                    // is UserNotesUid here. A deleted note cascades in the same way.
                    relation = table.DataSet.Relations.Add("ListGeneralNote*CppPatientInstruction.UserNotesUid", table.DataSet.Tables["ListGeneralNote"].Columns["GeneralNoteUid"], table.DataSet.Tables["CppPatientInstruction"].Columns["UserNotesUid"]);
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
            }
            #endregion Schema
            #region Property


            /// <summary>
            /// The match is exact and case-sensitive against the seven column names. Relation names
            /// such as "Cpp" are not columns and give false.
            /// </summary>
            public override bool HasColumn(string propName)
            {
                foreach (string col in columns)
                {
                    if (col == propName)
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Five columns are required; RecordTypeID and LastModifiedByUid may be left empty.
            /// </summary>
            public override bool IsRequired(string propName)
            {
                switch (propName)
                {
                    case "CppPatientInstructionUid":
                        return true;
                    case "CppUid":
                        return true;
                    case "UserNotesUid":
                        return true;
                    case "DisplayOrder":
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
            /// No property declares a maximum size or a scale, so this method and GetPropertyScale
            /// return -1 for every name.
            /// </summary>
            public override int GetPropertyMaxSize(string propName)
            {
                switch (propName)
                {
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
            /// Precision is the digit count of the column type. SMALLINT holds up to 32767, which
            /// is five digits, and INTEGER up to 2147483647, which is ten digits. Guid and date
            /// columns give -1.
            /// </summary>
            public override int GetPropertyPrecision(string propName)
            {
                switch (propName)
                {
                    case "RecordTypeID":
                        return 5;
                    case "DisplayOrder":
                        return 10;
                    default:
                        return -1;
                }
            }

            /// <summary>
            /// Every property, LastModifiedDate included, reports DateTimeBehavior.None.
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
            /// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to
            /// the base class.
            /// </summary>
            public override string GetPropertyTypeName(string propName)
            {
                switch (propName)
                {
                    case "CppPatientInstructionUid":
                        return "UNIQUEIDENTIFIER";
                    case "CppUid":
                        return "UNIQUEIDENTIFIER";
                    case "UserNotesUid":
                        return "UNIQUEIDENTIFIER";
                    case "RecordTypeID":
                        return "SMALLINT";
                    case "DisplayOrder":
                        return "INTEGER";
                    case "LastModifiedByUid":
                        return "UNIQUEIDENTIFIER";
                    case "LastModifiedDate":
                        return "DATETIME";
                    default:
                        throw new ApplicationException("Unable to find property " + propName);
                }
            }

            /// <summary>
            /// Each CLR type matches the one WriteBasicSchema gives the column.
            /// </summary>
            public override Type GetPropertyType(string propName)
            {
                switch (propName)
                {
                    case "CppPatientInstructionUid":
                        return typeof(System.Guid);
                    case "CppUid":
                        return typeof(System.Guid);
                    case "UserNotesUid":
                        return typeof(System.Guid);
                    case "RecordTypeID":
                        return typeof(Int16);
                    case "DisplayOrder":
                        return typeof(Int32);
                    case "LastModifiedByUid":
                        return typeof(System.Guid);
                    case "LastModifiedDate":
                        return typeof(System.DateTime);
                    default:
                        return base.GetPropertyType(propName);
                }
            }

            /// <summary>
            /// Lookup is by foreign-key column rather than relation name. Each call builds a new
            /// RelationInfo with the same arguments as GetRelationInfos, and any other column gives
            /// null.
            /// </summary>
            public override RelationInfo GetPropertyRelationInfo(string propName)
            {
                switch (propName)
                {
                    case "CppUid":
                        return new RelationInfo(Factory, typeof(ListCpp), typeof(CppPatientInstruction), "CppUid", "CppUid");
                    case "UserNotesUid":
                        return new RelationInfo(Factory, typeof(ListGeneralNote), typeof(CppPatientInstruction), "GeneralNoteUid", "UserNotesUid");
                    default:
                        return null;
                }
            }

            /// <summary>
            /// No property has an XML root name, so every call throws ApplicationException naming
            /// the property.
            /// </summary>
            public override string GetXmlPropertyRootName(string propName)
            {
                throw new ApplicationException("Unable to find property " + propName);
            }

            #endregion Property
            #endregion Inherited
    }
}
