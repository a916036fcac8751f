/*
 * Supplies the Neo framework with metadata for loading and saving ListVaccine entities in the
 * ListVaccine table. Static name arrays are shared by every instance and returned by the property
 * getters. Per-property questions such as type, SQL type name, size, precision and requiredness
 * are answered by switches on the name. WriteBasicSchema builds the DataTable columns and key, and
 * WriteRelations then reads those columns to link the table with related tables in the same
 * DataSet, so the schema must be written first. GetRelationInfos, GetPropertyRelationInfo and
 * WriteRelations each restate the same links, so a change to a link must be repeated in all three.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Describes how ListVaccine maps onto the ListVaccine table: its columns, types, required
    /// fields, sizes and the relations to other tables.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListVaccineMap : EntityMap
    {
        #region Singleton

        /// <summary>
        /// VaccineUid is the only key column, matching the single-Guid keys taken by the factory.
        /// </summary>
        private static readonly String[] pkcolumns = { "VaccineUid" };
        /// <summary>
        /// Columns and attributes must stay in the same order and count, since each property name
        /// is paired with the column at the same position.
        /// </summary>
        private static readonly String[] columns = { "VaccineUid", "ExternalID", "Inactive", "Name", "AgeGroupUid", "StartDay", "EndDay", "Recurring", "RecurringStartVal", "RecurringDurationUid", "MinAge", "MinAgeSpanUid", "MaxAge", "MaxAgeSpanUid", "RoutineDoses", "CatchUpDoses", "Schedule", "SuppressSchedule", "DisplayOrder", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Property names, spelled exactly like their columns, so every property maps to the column
        /// of the same name; the same 23 names also appear as switch cases in GetPropertyType and
        /// GetPropertyTypeName.
        /// </summary>
        private static readonly String[] attributes = { "VaccineUid", "ExternalID", "Inactive", "Name", "AgeGroupUid", "StartDay", "EndDay", "Recurring", "RecurringStartVal", "RecurringDurationUid", "MinAge", "MinAgeSpanUid", "MaxAge", "MaxAgeSpanUid", "RoutineDoses", "CatchUpDoses", "Schedule", "SuppressSchedule", "DisplayOrder", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// Every name here needs a matching entry in GetRelationInfos, or the relation cannot be
        /// resolved.
        /// </summary>
        private static readonly String[] relations = { "AgeGroup", "MaxAgeSpan", "MinAgeSpan", "RecurringDuration", "ImmunizationHistoryVaccine", "RelTypeofVaccineTypeofVaccineElementVaccine", "RelVaccineTypeofVaccineVaccine", "VaccineAdminItemVaccine" };
        /// <summary>
        /// Empty, so UniqueIndexes reports no unique index and GetUniqueIndexColumns has no name it
        /// could answer for.
        /// </summary>
        private static readonly String[] uniqueindexes = { };
        /// <summary>
        /// Empty, in agreement with IsLargeProperty, which returns false for every name.
        /// </summary>
        private static readonly String[] largeProperties = { };
        /// <summary>
        /// One static dictionary, empty as created here and returned by reference from
        /// ExtendedProperties, so any entry added through that getter is seen by every
        /// ListVaccineMap instance.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary( );
        /// <summary>
        /// Left null because ClassMapColumn is null, so all rows map to the single ListVaccine
        /// type.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;
        #endregion


        /// <summary>
        /// Creates a new Entity list
        /// </summary>
        /// <returns></returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty list rather than null, so callers can always enumerate
            // the result.
            EntityObjectList<ListVaccine> newlist = new EntityObjectList<ListVaccine>();
            // The null check keeps AddRange from ever receiving a null sequence; an empty sequence
            // passes through and also yields an empty list.
            if ( list != null )
            {
                newlist.AddRange(list);
            }
            return newlist;
        }

        /// <summary>
        /// The entity type for this table; ObjectTypeList and CreateEntityList both use the
        /// matching EntityObjectList&lt;ListVaccine&gt;.
        /// </summary>
        public override System.Type ObjectType
        {
            get
            {
                return typeof(ListVaccine);
            }
        }

        /// <summary>
        /// Names the same list type that CreateEntityList instantiates, so the two must change
        /// together.
        /// </summary>
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListVaccine>);
            }
        }

        /// <summary>
        /// The same name is written literally in WriteRelations, both in relation names such as
        /// ListVaccine*VaccineAdminItem.VaccineUid and in Tables["ListVaccine"] lookups, so
        /// renaming the table means editing those strings too.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ListVaccine";
            }
        }

        /// <summary>
        /// Returns the static array itself, as Columns, Attributes, Relations and LargeProperties
        /// do, so a caller that writes into the returned array changes it for every instance and
        /// every later call.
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

       /// <summary>
       /// An empty array rather than null, so callers can enumerate it without a null check.
       /// </summary>
       public override string[] LargeProperties
       {
           get
           {
               return largeProperties;
           }
       }

        /// <summary>
        /// Returns null rather than an empty dictionary, so a caller must test for null before
        /// looking up a class.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// IsView and IsUDFView both return false, marking this map as one for a plain table rather
        /// than a view.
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

        /// <summary>
        /// This property and the two around it return false, so no custom insert, update or delete
        /// command is declared for this table.
        /// </summary>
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

        /// <summary>
        /// Null here pairs with the null classMaps field; no column is read to pick a subtype per
        /// row.
        /// </summary>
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
        /// Returns null for any name, including null, since uniqueindexes is empty; callers get
        /// null rather than an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns( string uniqueIndex )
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
        /// Builds a new Hashtable on each call, keyed by the names in the relations array. The
        /// RelationInfo arguments read as factory, parent type, child type, parent column, child
        /// column: for AgeGroup, ListAgeGroup.AgeGroupUid is the parent key and
        /// ListVaccine.AgeGroupUid the child column, as WriteRelations also shows. Hashtable.Add
        /// throws ArgumentException on a repeated key, so each name may appear only once.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos( )
        {
            // The capacity of 8 matches the eight relations listed in the relations array.
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable( 8);

            // The first four links make ListVaccine the child, holding a foreign key to a list
            // table, and are built without Rule arguments.
            relationInfos.Add("AgeGroup", new RelationInfo(Factory, typeof(ListAgeGroup), typeof(ListVaccine), "AgeGroupUid", "AgeGroupUid"));
            // MaxAgeSpan, MinAgeSpan and RecurringDuration all point at ListMisc.MiscUid and
            // differ only in the child column, so one ListVaccine row can reference up to three
            // different ListMisc rows.
            relationInfos.Add("MaxAgeSpan", new RelationInfo(Factory, typeof(ListMisc), typeof(ListVaccine), "MiscUid", "MaxAgeSpanUid"));
            relationInfos.Add("MinAgeSpan", new RelationInfo(Factory, typeof(ListMisc), typeof(ListVaccine), "MiscUid", "MinAgeSpanUid"));
            relationInfos.Add("RecurringDuration", new RelationInfo(Factory, typeof(ListMisc), typeof(ListVaccine), "MiscUid", "RecurringDurationUid"));
            // Immunization history uses Rule.None for delete, so removing a vaccine does not
            // remove its history rows; the three links below cascade instead.
            relationInfos.Add("ImmunizationHistoryVaccine", new RelationInfo(Factory, typeof(ListVaccine), typeof(ImmunizationHistory), "VaccineUid", "VaccineUid", System.Data.Rule.None, System.Data.Rule.None));
            // The two Rule values line up with the UpdateRule and then the DeleteRule that
            // WriteRelations sets for the same link, so changing a rule here needs the same change
            // there.
            relationInfos.Add("RelTypeofVaccineTypeofVaccineElementVaccine", new RelationInfo(Factory, typeof(ListVaccine), typeof(RelTypeofVaccineTypeofVaccineElement), "VaccineUid", "VaccineUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relationInfos.Add("RelVaccineTypeofVaccineVaccine", new RelationInfo(Factory, typeof(ListVaccine), typeof(RelVaccineTypeofVaccine), "VaccineUid", "VaccineUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            relationInfos.Add("VaccineAdminItemVaccine", new RelationInfo(Factory, typeof(ListVaccine), typeof(VaccineAdminItem), "VaccineUid", "VaccineUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            return relationInfos;
        }

        /// <summary>
        /// Returns a new initializer on every call; VaccineUid, the sole key column, is a Guid both
        /// in WriteBasicSchema and in GetPropertyType.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New objects get a fresh Guid key on creation, which is why the factory can create
            // objects without a database-generated key.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;
            // Columns are added in the same order as the columns array, and each CLR type matches
            // what GetPropertyType returns for that name; a new column needs all three places kept
            // in step.
            dataColumn = table.Columns.Add("VaccineUid", typeof(System.Guid));
            // Unique is set in addition to the primary key so the key constraint holds on the
            // in-memory table as well.
            dataColumn.Unique = true;
            // AllowDBNull is already true for a new DataColumn, so these explicit lines mark the
            // nullable columns rather than change behaviour; their names are exactly those that
            // IsRequired answers false for.
            dataColumn = table.Columns.Add("ExternalID", typeof(System.String));
            dataColumn.AllowDBNull = true;
            // Inactive, Recurring and SuppressSchedule are BIT columns listed by IsRequired, so
            // none of them is left nullable in the mapping.
            dataColumn = table.Columns.Add("Inactive", typeof(System.Boolean));
            dataColumn = table.Columns.Add("Name", typeof(System.String));
            dataColumn.AllowDBNull = true;
            // Nullable, so a vaccine can exist with no age group; a foreign key constraint does
            // not check null child values, so such a row passes the ListAgeGroup relation.
            dataColumn = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("StartDay", typeof(System.Int32));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("EndDay", typeof(System.Int32));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Recurring", typeof(System.Boolean));
            // Columns with no AllowDBNull line keep the DataColumn default; the non-null rule for
            // these comes from IsRequired.
            dataColumn = table.Columns.Add("RecurringStartVal", typeof(System.Int16));
            dataColumn = table.Columns.Add("RecurringDurationUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("MinAge", typeof(System.Int16));
            dataColumn = table.Columns.Add("MinAgeSpanUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("MaxAge", typeof(System.Int16));
            dataColumn = table.Columns.Add("MaxAgeSpanUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("RoutineDoses", typeof(System.Int16));
            dataColumn = table.Columns.Add("CatchUpDoses", typeof(System.Int16));
            dataColumn = table.Columns.Add("Schedule", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("SuppressSchedule", typeof(System.Boolean));
            dataColumn = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            dataColumn = table.Columns.Add("UserDefined", typeof(System.Int16));
            dataColumn = table.Columns.Add("Notes", typeof(System.String));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            // LastModifiedDate is a required DateTime with no AllowDBNull line;
            // GetPropertyDateTimeBehavior marks it as Utc.
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Set after every column exists; assigning PrimaryKey also makes VaccineUid reject
            // nulls, matching its entry in IsRequired.
            table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["VaccineUid"]};
        }

        /// <summary>
        /// Reads table.DataSet throughout, so the table must already belong to a DataSet and be
        /// registered there as ListVaccine, because each relation looks its columns up through
        /// Tables["ListVaccine"] rather than through table.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation dataRelation;
            // Each relation is added only once and only when the other table is already loaded, so
            // the map can be written in any order without duplicate or dangling relations.
            if (table.DataSet.Relations["ListAgeGroup*ListVaccine.AgeGroupUid"] == null && table.DataSet.Tables.Contains("ListAgeGroup") )
            {
                // The Relations.Add overload taking two columns also creates a
                // ForeignKeyConstraint on the child table, which is why ChildKeyConstraint can be
                // set at once. Relation names follow Parent*Child.ChildColumn, e.g.
                // ListAgeGroup*ListVaccine.AgeGroupUid, and are the keys the guard checks.
                dataRelation = table.DataSet.Relations.Add("ListAgeGroup*ListVaccine.AgeGroupUid",
                    table.DataSet.Tables["ListAgeGroup"].Columns["AgeGroupUid"], table.DataSet.Tables["ListVaccine"].Columns["AgeGroupUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Deleting an age group in the loaded data cascades to its vaccines here, while
                // the age group link in GetRelationInfos carries no delete rule.
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // The three ListMisc relations each have their own guard name, so once ListMisc is
            // loaded all three are added, one per child column, and a second call adds none.
            if (table.DataSet.Relations["ListMisc*ListVaccine.MaxAgeSpanUid"] == null && table.DataSet.Tables.Contains("ListMisc") )
            {
                dataRelation = table.DataSet.Relations.Add("ListMisc*ListVaccine.MaxAgeSpanUid",
                    table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListVaccine"].Columns["MaxAgeSpanUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // With Rule.None for delete, deleting a ListMisc row is not passed on to the
                // vaccines that reference it.
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListMisc*ListVaccine.MinAgeSpanUid"] == null && table.DataSet.Tables.Contains("ListMisc") )
            {
                dataRelation = table.DataSet.Relations.Add("ListMisc*ListVaccine.MinAgeSpanUid",
                    table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListVaccine"].Columns["MinAgeSpanUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListMisc*ListVaccine.RecurringDurationUid"] == null && table.DataSet.Tables.Contains("ListMisc") )
            {
                dataRelation = table.DataSet.Relations.Add("ListMisc*ListVaccine.RecurringDurationUid",
                    table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ListVaccine"].Columns["RecurringDurationUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // From here on ListVaccine is the parent, and each child table must already be loaded
            // with a VaccineUid column for its relation to be added.
            if (table.DataSet.Relations["ListVaccine*ImmunizationHistory.VaccineUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory") )
            {
                dataRelation = table.DataSet.Relations.Add("ListVaccine*ImmunizationHistory.VaccineUid",
                    table.DataSet.Tables["ListVaccine"].Columns["VaccineUid"], table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // History rows are not removed with their vaccine, matching the Rule.None in
                // GetRelationInfos for this link.
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Cascade means deleting a vaccine row in the DataSet also deletes its rows in this
            // loaded child table, as it does for the next two relations.
            if (table.DataSet.Relations["ListVaccine*RelTypeofVaccineTypeofVaccineElement.VaccineUid"] == null && table.DataSet.Tables.Contains("RelTypeofVaccineTypeofVaccineElement") )
            {
                dataRelation = table.DataSet.Relations.Add("ListVaccine*RelTypeofVaccineTypeofVaccineElement.VaccineUid",
                    table.DataSet.Tables["ListVaccine"].Columns["VaccineUid"], table.DataSet.Tables["RelTypeofVaccineTypeofVaccineElement"].Columns["VaccineUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListVaccine*RelVaccineTypeofVaccine.VaccineUid"] == null && table.DataSet.Tables.Contains("RelVaccineTypeofVaccine") )
            {
                dataRelation = table.DataSet.Relations.Add("ListVaccine*RelVaccineTypeofVaccine.VaccineUid",
                    table.DataSet.Tables["ListVaccine"].Columns["VaccineUid"], table.DataSet.Tables["RelVaccineTypeofVaccine"].Columns["VaccineUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListVaccine*VaccineAdminItem.VaccineUid"] == null && table.DataSet.Tables.Contains("VaccineAdminItem") )
            {
                dataRelation = table.DataSet.Relations.Add("ListVaccine*VaccineAdminItem.VaccineUid",
                    table.DataSet.Tables["ListVaccine"].Columns["VaccineUid"], table.DataSet.Tables["VaccineAdminItem"].Columns["VaccineUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }


        /// <summary>
        /// Uses the ordinal, case-sensitive string ==, so "vaccineuid" returns false; a null name
        /// matches no entry and also returns false.
        /// </summary>
        public override bool HasColumn( string propName )
        {
            // A linear search over 23 names; a property absent from columns, such as a relation
            // name, returns false.
            foreach ( string col in columns)
            {
                if ( col == propName )
                {
                    return true;
                }
            }
             return false;
        }

        /// <summary>
        /// This list matches the columns left without AllowDBNull in WriteBasicSchema; keep the two
        /// in step when adding a column.
        /// </summary>
        public override bool IsRequired( string propName )
        {
            // A null name falls to default and returns false, as does any name outside the twelve
            // listed.
            switch (propName)
            {
                case "VaccineUid":
                    return true;
                case "Inactive":
                    return true;
                case "Recurring":
                    return true;
                case "RecurringStartVal":
                    return true;
                case "MinAge":
                    return true;
                case "MaxAge":
                    return true;
                case "RoutineDoses":
                    return true;
                case "CatchUpDoses":
                    return true;
                case "SuppressSchedule":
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

        /// <summary>
        /// No property of this map is hidden; every name, known or not, returns false.
        /// </summary>
        public override bool IsHidden( string propName )
        {
            return false;
        }

        /// <summary>
        /// False for every name, in step with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Only the two VARCHAR columns have a size: "Name" returns 100 and "ExternalID" 25, while
        /// "Notes", a Guid column or an unknown name gets -1.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            switch (propName)
            {
                case "ExternalID":
                    // Sizes are in characters for VARCHAR columns; -1 means no limit is enforced
                    // here, including for the TEXT columns.
                    return 25;
                case "Name":
                    return 100;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns -1 for every name; none of the mapped columns is a decimal type with a scale.
        /// </summary>
        public override int GetPropertyScale( string propName )
        {
            return -1;
        }

        /// <summary>
        /// Precision counts the decimal digits of each type's range: INTEGER reaches 2147483647,
        /// which is 10 digits; SMALLINT reaches 32767, 5 digits; TINYINT reaches 255, 3 digits.
        /// Non-numeric columns and unknown names get -1.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
            switch (propName)
            {
                case "StartDay":
                    return 10;
                case "EndDay":
                    return 10;
                case "RecurringStartVal":
                    return 5;
                case "MinAge":
                    return 5;
                case "MaxAge":
                    return 5;
                case "RoutineDoses":
                    return 5;
                case "CatchUpDoses":
                    return 5;
                case "DisplayOrder":
                    return 10;
                case "UserDefined":
                    // UserDefined has precision 3 because it is stored as TINYINT, although the
                    // property type is Int16.
                    return 3;
                default:
                    return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            // Empty or null names are answered before any lookup, so they never reach the
            // comparison below.
            if (propName == "" || propName == null)
            {
                return DateTimeBehavior.None;
            }

            // The equality test is case-sensitive, so "lastmodifieddate" falls through to None.
            if (propName == "LastModifiedDate")
            {
               // Only LastModifiedDate is treated as UTC; no other column is a date.
               return DateTimeBehavior.Utc;
            }

            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the SQL type name of each column, one case per entry in columns. A null name
        /// reaches default and throws too, with nothing appended to the message.
        /// </summary>
        public override string GetPropertyTypeName( string propName )
        {
            switch (propName)
            {
                case "VaccineUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "AgeGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "StartDay":
                    return "INTEGER";
                case "EndDay":
                    return "INTEGER";
                case "Recurring":
                    return "BIT";
                case "RecurringStartVal":
                    return "SMALLINT";
                case "RecurringDurationUid":
                    return "UNIQUEIDENTIFIER";
                case "MinAge":
                    return "SMALLINT";
                case "MinAgeSpanUid":
                    return "UNIQUEIDENTIFIER";
                case "MaxAge":
                    return "SMALLINT";
                case "MaxAgeSpanUid":
                    return "UNIQUEIDENTIFIER";
                case "RoutineDoses":
                    return "SMALLINT";
                case "CatchUpDoses":
                    return "SMALLINT";
                case "Schedule":
                    return "TEXT";
                case "SuppressSchedule":
                    return "BIT";
                case "DisplayOrder":
                    return "INTEGER";
                case "UserDefined":
                    return "TINYINT";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    // Unknown names throw here, whereas GetPropertyType defers to the base class
                    // for them.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Each case returns the same CLR type that WriteBasicSchema gives the column, so
        /// GetPropertyType("StartDay") is Int32 for the INTEGER column.
        /// </summary>
        public override System.Type GetPropertyType( string propName )
        {
            switch (propName)
            {
                case "VaccineUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(System.String);
                case "AgeGroupUid":
                    return typeof(System.Guid);
                case "StartDay":
                    return typeof(System.Int32);
                case "EndDay":
                    return typeof(System.Int32);
                case "Recurring":
                    return typeof(System.Boolean);
                case "RecurringStartVal":
                    return typeof(System.Int16);
                case "RecurringDurationUid":
                    return typeof(System.Guid);
                case "MinAge":
                    return typeof(System.Int16);
                case "MinAgeSpanUid":
                    return typeof(System.Guid);
                case "MaxAge":
                    return typeof(System.Int16);
                case "MaxAgeSpanUid":
                    return typeof(System.Guid);
                case "RoutineDoses":
                    return typeof(System.Int16);
                case "CatchUpDoses":
                    return typeof(System.Int16);
                case "Schedule":
                    return typeof(System.String);
                case "SuppressSchedule":
                    return typeof(System.Boolean);
                case "DisplayOrder":
                    return typeof(System.Int32);
                case "UserDefined":
                    // Int16 is used for the TINYINT column so values fit the property type; values
                    // above 255 would not fit the database column.
                    return typeof(System.Int16);
                case "Notes":
                    return typeof(System.String);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    // Names outside the table, such as the relation name AgeGroup, are passed on
                    // to EntityMap's own GetPropertyType.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Each call builds a new RelationInfo with the same arguments as the matching entry in
        /// GetRelationInfos, so a change to one of these four links has to be made in both methods.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo( string propName )
        {
            // Only the four foreign key columns of this table return a relation; the child links
            // such as ImmunizationHistoryVaccine are keyed on VaccineUid and return null here.
            if (propName == "AgeGroupUid")
            {
            	return new RelationInfo(Factory, typeof(ListAgeGroup), typeof(ListVaccine), "AgeGroupUid", "AgeGroupUid");
            }
            if (propName == "MaxAgeSpanUid")
            {
            	return new RelationInfo(Factory, typeof(ListMisc), typeof(ListVaccine), "MiscUid", "MaxAgeSpanUid");
            }
            if (propName == "MinAgeSpanUid")
            {
            	return new RelationInfo(Factory, typeof(ListMisc), typeof(ListVaccine), "MiscUid", "MinAgeSpanUid");
            }
            if (propName == "RecurringDurationUid")
            {
            	return new RelationInfo(Factory, typeof(ListMisc), typeof(ListVaccine), "MiscUid", "RecurringDurationUid");
            }
            else
            {
                // Reached only when none of the four names matched, because every earlier branch
                // returns; this includes a null name.
                return null;
            }
        }
        /// <summary>
        /// Unlike GetPropertyTypeName, which throws only for unknown names, this throws even for
        /// the 23 mapped columns, so callers must expect the exception for any name.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
        {
            // No property of this map has an XML root name, so every call throws.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
