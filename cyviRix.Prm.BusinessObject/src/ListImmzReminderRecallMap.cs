using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class represents an EntityMap for ListImmzReminderRecall
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListImmzReminderRecallMap : EntityMap
    {
        /// <summary>
        /// Get an CreateEntityList
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is built empty and then filled, so a null source yields an empty list
            // rather than an exception.
            EntityObjectList<ListImmzReminderRecall> lst = new EntityObjectList<ListImmzReminderRecall>();
            // The cast reaches AddRange on the collection base; every item in the source must be a
            // ListImmzReminderRecall or the add fails.
            if (list != null) ((EntityObjectCollection<ListImmzReminderRecall>)lst).AddRange(list);

            return lst;
        }

        /// <summary>
        /// Get an ObjectType
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(ListImmzReminderRecall); }
        }

        /// <summary>
        /// Get an ObjectTypeList
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListImmzReminderRecall>); }
        }
        /// <summary>
        /// Get TableName
        /// </summary>
        public override string TableName
        {
            get { return "ListImmzReminderRecall"; }
        }

        /// <summary>
        /// Get Primary Key Column(s)
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        /// <summary>
        /// Get Column(s)
        /// </summary>
        public override string[] Columns { get { return columns; } }
        /// <summary>
        /// Get Attribute(s)
        /// </summary>
        public override string[] Attributes { get { return attributes; } }
        /// <summary>
        /// Get Relation(s)
        /// </summary>
        public override string[] Relations { get { return relations; } }
        /// <summary>
        /// Get Large Properties
        /// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }
                /// <summary>
        /// Get Class Maps
        /// </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// Get IsView.  This means the underlying database structure is a view, not a table.
        /// </summary>
        public override bool IsView { get { return false; } }

        /// <summary>
        /// Get IsUDFView. UDF means "User Defined Function" and if TRUE then the stored procedures supporting this object have been wrapped
        /// with an in-line table valued function so they become simple views with no parameters for reporting and ad-hoc analysis.
        /// </summary>
        public override bool IsUDFView { get { return false; } }
        /// <summary>
        /// Get CustomUpdateCommand. This means the Update stored procedure is manually written and maintained by the database programmer.  It is not using
        /// the genStoredProcedures mechanism to create the stored procedures you need.   This is sometimes done when the underlying model is
        /// non-trivial (for instance a view is based on multiple tables and is not updatable).   A second reason to do this is 
        /// for a database/performance tune of the stored procedure.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }
        /// <summary>
        /// Get CustomInsertCommand. This means the update stored procedure is manually written and maintained by the database programmer, see CustomUpdateCommand for more details.
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }
        /// <summary>
        /// Get CustomDeleteCommand. This means the delete stored procedure is manually written and maintained by the database programmer, see CustomUpdateCommand for more details.
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }
        /// <summary>
        /// Get DatabaseSuffix.  This string will be appended to the database name for this object, so for instance if your project has been setup on multiple networks ss seperate instances
        /// you can append _TEST or _QA onto the name of the database to segregate them.  This string is set in the External Database Declarations in the modelClassic
        /// </summary>
        public override string DatabaseSuffix { get { return @""; } }

        /// <summary>
        /// Get ClassMapColumn.  This string is used to declare the classmap column.  In cascading-inheritance when you have abstract classes the classmap column
        /// reveals to the query engine what type of object is contained in the object.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }
        /// <summary>
        /// Get UniqueIndexes.  
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Get UniqueIndexColumns.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Get ExtendedProperties
        /// </summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// This methods is used during construction of the EntityMap and declares the fields used to define a relationship.
        /// </summary>
        /// <returns>The RelationInfo</returns>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(2);
            // Both relations join on ImmzReminderRecallUid in parent and child, and Rule.None
            // means updates and deletes of a reminder/recall entry are not cascaded to
            // immunization history rows.
            relationInfos.Add(@"ImmunizationHistoryImmzReminderRecall", new RelationInfo(Factory, typeof(ListImmzReminderRecall), typeof(ImmunizationHistory), @"ImmzReminderRecallUid", @"ImmzReminderRecallUid", Rule.None, Rule.None));
            // Patient rows reference the same key; with Rule.None, removing an entry still
            // referenced by a patient is left to the database to allow or refuse.
            relationInfos.Add(@"PatientImmzReminderRecall", new RelationInfo(Factory, typeof(ListImmzReminderRecall), typeof(Patient), @"ImmzReminderRecallUid", @"ImmzReminderRecallUid", Rule.None, Rule.None));

            return relationInfos;
        }
        /// <summary>
        /// This methods returns a Pk initializer if any for this class.  It should be overloaded and supplied in the class map.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // Keys are new GUIDs, so a created entry needs no database round trip to get its
            // primary key.
            return new NewGuidPkInitializer();
        }

                /// <summary>
        /// Write the schema for the underlying table or view that this object represents.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dataColumn;

            // Unique is set here and the column is made the primary key at the end of the method;
            // both must stay on ImmzReminderRecallUid.
            dataColumn = table.Columns.Add(@"ImmzReminderRecallUid", typeof(System.Guid));
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add(@"ExternalID", typeof(string));
            // Only ExternalID, Notes and LastModifiedByUid allow nulls, matching the three
            // properties IsRequired reports as optional.
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add(@"Code", typeof(string));
            dataColumn = table.Columns.Add(@"Name", typeof(string));
            dataColumn = table.Columns.Add(@"DisplayOrder", typeof(short));
            dataColumn = table.Columns.Add(@"Notes", typeof(string));
            dataColumn.AllowDBNull = true;
            // UserDefined is held as a short although the database type is TINYINT, so values are
            // limited to 0 to 255 only by the database.
            dataColumn = table.Columns.Add(@"UserDefined", typeof(short));
            dataColumn = table.Columns.Add(@"Inactive", typeof(bool));
            dataColumn = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
            dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
            // The primary key is set after all columns exist because it refers to a column by
            // name.
            table.PrimaryKey = new DataColumn[]{table.Columns["ImmzReminderRecallUid"]};
        }
        /// <summary>
        /// Write the relations into the schema
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation dataRelation;
            // The relation is added only once per DataSet and only when the child table is already
            // loaded, so calling this repeatedly or before ImmunizationHistory is present does
            // nothing.
            if (table.DataSet.Relations[@"ListImmzReminderRecall*ImmunizationHistory.ImmzReminderRecallUid"] == null && table.DataSet.Tables.Contains(@"ImmunizationHistory"))
            {
                dataRelation = table.DataSet.Relations.Add(@"ListImmzReminderRecall*ImmunizationHistory.ImmzReminderRecallUid", table.DataSet.Tables[@"ListImmzReminderRecall"].Columns[@"ImmzReminderRecallUid"], table.DataSet.Tables[@"ImmunizationHistory"].Columns[@"ImmzReminderRecallUid"]);
                // Rule.None on the constraint keeps the DataSet from cascading changes to child
                // rows, matching the relation info.
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Same guard for the Patient table: skipped if the relation exists or Patient is not
            // in the DataSet.
            if (table.DataSet.Relations[@"ListImmzReminderRecall*Patient.ImmzReminderRecallUid"] == null && table.DataSet.Tables.Contains(@"Patient"))
            {
                dataRelation = table.DataSet.Relations.Add(@"ListImmzReminderRecall*Patient.ImmzReminderRecallUid", table.DataSet.Tables[@"ListImmzReminderRecall"].Columns[@"ImmzReminderRecallUid"], table.DataSet.Tables[@"Patient"].Columns[@"ImmzReminderRecallUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

                /// <summary>
        /// Determine if there is a column for the given property
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // Linear scan over the ten column names; comparison is ordinal and case-sensitive.
            foreach (string col in columns)
            {
                if (col == propName) return true;
            }
            return false;
        }
        /// <summary>
        /// Test if this property is not-null constrained
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // This list must agree with the columns left without AllowDBNull in WriteBasicSchema.
            switch( propName )
            {
                case @"ImmzReminderRecallUid": return true;
                case @"Code": return true;
                case @"Name": return true;
                case @"DisplayOrder": return true;
                case @"UserDefined": return true;
                case @"Inactive": return true;
                case @"LastModifiedDate": return true;
            default:
                return false;
            }
        }

        /// <summary>
        /// Test if this property is an hidden
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch( propName )
            {
                case @"ImmzReminderRecallUid": return false;
                case @"ExternalID": return false;
                case @"Code": return false;
                case @"Name": return false;
                case @"DisplayOrder": return false;
                case @"Notes": return false;
                case @"UserDefined": return false;
                case @"Inactive": return false;
                case @"LastModifiedByUid": return false;
                case @"LastModifiedDate": return false;
            default:
                return false;
            }
        }
        /// <summary>
        /// Test if this property is a large property
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch( propName )
            {
            default:
                return false;
            }
        }
        /// <summary>
        /// Get maximum size of a given property
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes are in characters and match the VARCHAR columns; -1 means no size limit is
            // declared, including for the TEXT Notes column.
            switch( propName )
            {
                case @"ExternalID": return 25;
                case @"Code": return 50;
                case @"Name": return 255;
            default:
                return -1;
            }
        }
        /// <summary>
        /// Get scale of a given property.  Scale is a type of SQL decimal
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch( propName )
            {
            default:
                return -1;
            }
        }
        /// <summary>
        /// Get precision of a given property.  Precision is a type of SQL decimal
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch( propName )
            {
                // Precision 5 covers SMALLINT values up to 32767 and 3 covers TINYINT values up to
                // 255.
                case @"DisplayOrder": return 5;
                case @"UserDefined": return 3;
            default:
                return -1;
            }
        }
 
        /// <summary>
        /// Get DateTimeBehavior, which masks over whether this is a TIME or DATETIME
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch( propName )
            {
                // Only LastModifiedDate gets behaviour 1; all other properties use behaviour 0.
                case @"LastModifiedDate": return ( DateTimeBehavior ) 1;
            default:
                return ( DateTimeBehavior ) 0;
            }
        }

        /// <summary>
        /// Get the database type name of a given property
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch( propName )
            {
                case @"ImmzReminderRecallUid": return @"UNIQUEIDENTIFIER";
                case @"ExternalID": return @"VARCHAR";
                case @"Code": return @"VARCHAR";
                case @"Name": return @"VARCHAR";
                case @"DisplayOrder": return @"SMALLINT";
                case @"Notes": return @"TEXT";
                case @"UserDefined": return @"TINYINT";
                case @"Inactive": return @"BIT";
                case @"LastModifiedByUid": return @"UNIQUEIDENTIFIER";
                case @"LastModifiedDate": return @"DATETIME";
            default:
                // Unlike most lookups here, an unknown property name throws instead of returning a
                // default.
                throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch( propName )
            {
                case @"ImmzReminderRecallUid": return typeof(System.Guid);
                case @"ExternalID": return typeof(string);
                case @"Code": return typeof(string);
                case @"Name": return typeof(string);
                case @"DisplayOrder": return typeof(short);
                case @"Notes": return typeof(string);
                case @"UserDefined": return typeof(short);
                case @"Inactive": return typeof(bool);
                case @"LastModifiedByUid": return typeof(System.Guid);
                case @"LastModifiedDate": return typeof(System.DateTime);
            default:
                // Unknown names fall through to the base map rather than throwing.
                return base.GetPropertyType(propName);
            }
        }

                /// <summary>
        /// Get the associated RelationInfo object for this property, or null if it doesnt have one.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch( propName )
            {
                default: return null;
            }
        }



        public override string GetXmlPropertyRootName(string propName)
        {
            // No property has an XML root name, so every call throws.
            throw new ApplicationException( @"Unable to find property " + propName );
        }

        /// <summary>
        /// This class represents an EntityMap for ListImmzReminderRecall.
        /// </summary>
        public ListImmzReminderRecallMap() : base(){}
        private static readonly string[]  pkcolumns = new string[]{"ImmzReminderRecallUid"};
        /// <summary>
        /// Order here defines the order of columns and attributes; it matches the order in
        /// WriteBasicSchema.
        /// </summary>
        private static readonly string[]  columns = new string[]{"ImmzReminderRecallUid", "ExternalID", "Code", "Name", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"}; 
        private static readonly string[] attributes = new string[] {"ImmzReminderRecallUid", "ExternalID", "Code", "Name", "DisplayOrder", "Notes", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] relations = new string[] {"ImmunizationHistoryImmzReminderRecall", "PatientImmzReminderRecall"};
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because this type has no class-map column and no inheritance.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

    }

}
