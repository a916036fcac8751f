/*
 * Describes to the Neo mapping layer how RelCalendarCalendarTemplateHead objects map onto a table.
 * Each row links a calendar to an optional calendar template head, with a start date, an optional
 * end date, a z-index and an optional recurrence pattern. Fixed static arrays supply the column,
 * attribute and relation names, and the per-property methods answer type, requirement and size
 * questions by matching on those same literal names. GetRelationInfos declares the four relations
 * at object level. WriteBasicSchema builds the DataTable columns, and WriteRelations links that
 * table to whichever related tables are already in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Every answer this map gives is a constant or one of the static arrays below, so all
    /// instances behave the same and hold no state of their own.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelCalendarCalendarTemplateHeadMap : EntityMap
    {
        /// <summary>
        /// A null source gives an empty typed list rather than an error; otherwise the items are
        /// added in the order given.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelCalendarCalendarTemplateHead> l =
              new EntityObjectList<RelCalendarCalendarTemplateHead>();
            if (list != null)
                l.AddRange(list);
            return l;
        }

        /// <summary>
        /// The type reported here must match the element type of the list built in CreateEntityList
        /// and the type in ObjectTypeList.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(RelCalendarCalendarTemplateHead); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<RelCalendarCalendarTemplateHead>); }
        }

        /// <summary>
        /// WriteBasicSchema and WriteRelations look up this table under the same literal name, so
        /// renaming it means changing those strings too.
        /// </summary>
        public override string TableName
        {
            get { return "RelCalendarCalendarTemplateHead"; }
        }

        /// <summary>
        /// This single key column matches the DataTable primary key set at the end of
        /// WriteBasicSchema.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// columns and attributes hold the same nine names in the same order; HasColumn scans this
        /// one.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// These ids are exactly the keys added in GetRelationInfos.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// The map reports a plain table: not a view, not a UDF view, and no custom insert, update
        /// or delete command.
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

        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name, which is consistent with uniqueindexes being empty.
        /// </summary>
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

        // id->RelationInfo map
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 4 fits the four relations added below, each keyed by an id from the
            // relations array.
            IDictionary info = new Hashtable(4);

            // Here ListCalendar is the parent and this entity is the child, joined on CalendarUid
            // in both tables.
            info.Add("Calendar", new RelationInfo(Factory, typeof(ListCalendar), typeof(RelCalendarCalendarTemplateHead),
              "CalendarUid", "CalendarUid"));

            info.Add("CalendarTemplateHead", new RelationInfo(Factory, typeof(ListCalendarTemplateHead), typeof(RelCalendarCalendarTemplateHead),
              "CalendarTemplateHeadUid", "CalendarTemplateHeadUid"));

            // This relation uses the same CalendarUid column as the "Calendar" relation, so one
            // foreign-key value resolves against both ListCalendar and ViewFindCalendar.
            info.Add("ViewFindCalendar", new RelationInfo(Factory, typeof(ViewFindCalendar), typeof(RelCalendarCalendarTemplateHead),
              "CalendarUid", "CalendarUid"));

            // The direction is reversed here: this entity is the parent of
            // RelCalendarTemplateHeadDaySlotExclude rows. The cascade delete rule means deleting a
            // link row also removes its excludes.
            info.Add("RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead",
              new RelationInfo(Factory, typeof(RelCalendarCalendarTemplateHead), typeof(RelCalendarTemplateHeadDaySlotExclude),
              "RelCalendarCalendarTemplateHeadUid", "RelCalendarCalendarTemplateHeadUid", Rule.None, Rule.Cascade));
            return info;
        }

        /// <summary>
        /// Each new object gets a freshly generated Guid as its RelCalendarCalendarTemplateHeadUid
        /// key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the nine columns in the same order as the columns array. The columns marked
        /// AllowDBNull are exactly the four that IsRequired reports as optional. StartDate and
        /// EndDate are stored as DateTime here, while GetPropertyType reports them as NeoDate.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            col = table.Columns.Add("RelCalendarCalendarTemplateHeadUid", typeof(Guid));
            col.Unique = true;

            col = table.Columns.Add("CalendarUid", typeof(Guid));

            col = table.Columns.Add("CalendarTemplateHeadUid", typeof(Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add("StartDate", typeof(DateTime));

            col = table.Columns.Add("EndDate", typeof(DateTime));
            col.AllowDBNull = true;

            col = table.Columns.Add("ZIndex", typeof(int));

            col = table.Columns.Add("RecurrencePattern", typeof(string));
            col.AllowDBNull = true;

            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Setting the primary key also adds a unique constraint on the key column, on top of
            // the Unique flag set above.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelCalendarCalendarTemplateHeadUid"] };
        }

        /// <summary>
        /// Each relation is added only when its name is not already registered and the other table
        /// is already in the DataSet. Calling this for each table, in any order, therefore adds
        /// each relation once, as soon as both tables exist. Relation names follow the pattern
        /// "ParentTable*ChildTable.Column". Adding a relation this way creates its constraints, so
        /// ChildKeyConstraint is available for setting the rules.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation r;

            //relation #1 'Calendar'
            if (table.DataSet.Relations["ListCalendar*RelCalendarCalendarTemplateHead.CalendarUid"] == null && table.DataSet.Tables.Contains("ListCalendar"))
            {
                r = table.DataSet.Relations.Add("ListCalendar*RelCalendarCalendarTemplateHead.CalendarUid",
                  table.DataSet.Tables["ListCalendar"].Columns["CalendarUid"],
                  table.DataSet.Tables["RelCalendarCalendarTemplateHead"].Columns["CalendarUid"]);
                // With update rule None, a changed parent key is not pushed to child rows. With
                // delete rule Cascade, deleting a calendar row removes its link rows from the
                // DataSet.
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            //relation #2 'CalendarTemplateHead'
            if (table.DataSet.Relations["ListCalendarTemplateHead*RelCalendarCalendarTemplateHead.CalendarTemplateHeadUid"] == null && table.DataSet.Tables.Contains("ListCalendarTemplateHead"))
            {
                r = table.DataSet.Relations.Add("ListCalendarTemplateHead*RelCalendarCalendarTemplateHead.CalendarTemplateHeadUid",
                  table.DataSet.Tables["ListCalendarTemplateHead"].Columns["CalendarTemplateHeadUid"],
                  table.DataSet.Tables["RelCalendarCalendarTemplateHead"].Columns["CalendarTemplateHeadUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            //relation #3 'ViewFindCalendar'
            if (table.DataSet.Relations["ViewFindCalendar*RelCalendarCalendarTemplateHead.CalendarUid"] == null && table.DataSet.Tables.Contains("ViewFindCalendar"))
            {
                r = table.DataSet.Relations.Add("ViewFindCalendar*RelCalendarCalendarTemplateHead.CalendarUid",
                  table.DataSet.Tables["ViewFindCalendar"].Columns["CalendarUid"],
                  table.DataSet.Tables["RelCalendarCalendarTemplateHead"].Columns["CalendarUid"]);
                // Unlike the other three relations, the view relation does not cascade on delete.
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            //relation #4 'RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead'
            if (table.DataSet.Relations["RelCalendarCalendarTemplateHead*RelCalendarTemplateHeadDaySlotExclude.RelCalendarCalendarTemplateHeadUid"] == null && table.DataSet.Tables.Contains("RelCalendarTemplateHeadDaySlotExclude"))
            {
                // This table is the parent here, so the relation is added only once the exclude
                // table has been loaded into the DataSet.
                r = table.DataSet.Relations.Add("RelCalendarCalendarTemplateHead*RelCalendarTemplateHeadDaySlotExclude.RelCalendarCalendarTemplateHeadUid",
                  table.DataSet.Tables["RelCalendarCalendarTemplateHead"].Columns["RelCalendarCalendarTemplateHeadUid"],
                  table.DataSet.Tables["RelCalendarTemplateHeadDaySlotExclude"].Columns["RelCalendarCalendarTemplateHeadUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        /// <summary>
        /// A linear, case-sensitive scan of the nine column names; for example, "zindex" returns
        /// false while "ZIndex" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
                if (column == propName)
                    return true;
            return false;
        }

        /// <summary>
        /// Only the key, CalendarUid, StartDate, ZIndex and LastModifiedDate are required; every
        /// other name, including unknown ones, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelCalendarCalendarTemplateHeadUid": return true;
                case "CalendarUid": return true;
                case "StartDate": return true;
                case "ZIndex": return true;
                case "LastModifiedDate": return true;
                default: return false;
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

        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only ZIndex reports a precision (10); every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            if (propName == "ZIndex") { return 10; }
            return -1;
        }

        /// <summary>
        /// LastModifiedDate is treated as UTC; every other property, StartDate and EndDate
        /// included, is treated as local time.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate") { return DateTimeBehavior.Utc; }
            return DateTimeBehavior.Local;
        }

        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType hands unknown
        /// names to the base class. The two date columns map to DATE, but LastModifiedDate maps to
        /// DATETIME.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelCalendarCalendarTemplateHeadUid":
                    return @"UNIQUEIDENTIFIER";
                case "CalendarUid":
                    return @"UNIQUEIDENTIFIER";
                case "CalendarTemplateHeadUid":
                    return @"UNIQUEIDENTIFIER";
                case "StartDate":
                    return @"DATE";
                case "EndDate":
                    return @"DATE";
                case "ZIndex":
                    return @"INTEGER";
                case "RecurrencePattern":
                    return @"TEXT";
                case "LastModifiedByUid":
                    return @"UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return @"DATETIME";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelCalendarCalendarTemplateHeadUid":
                    return typeof(Guid);
                case "CalendarUid":
                    return typeof(Guid);
                case "CalendarTemplateHeadUid":
                    return typeof(Guid);
                case "StartDate":
                    return typeof(NeoDate);
                case "EndDate":
                    return typeof(NeoDate);
                case "ZIndex":
                    return typeof(int);
                case "RecurrencePattern":
                    return typeof(String);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns relation details only for the two foreign-key properties. A "CalendarUid"
        /// request matches the first test and so yields the ListCalendar relation; any other name
        /// returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "CalendarUid") { return new RelationInfo(Factory, typeof(ListCalendar), typeof(RelCalendarCalendarTemplateHead), "CalendarUid", "CalendarUid"); }
            if (propName == "CalendarTemplateHeadUid") { return new RelationInfo(Factory, typeof(ListCalendarTemplateHead), typeof(RelCalendarCalendarTemplateHead), "CalendarTemplateHeadUid", "CalendarTemplateHeadUid"); }
            if (propName == "CalendarUid") { return new RelationInfo(Factory, typeof(ViewFindCalendar), typeof(RelCalendarCalendarTemplateHead), "CalendarUid", "CalendarUid"); }
            return null;
        }

        /// <summary>
        /// No property in this map has an XML root name, so every name, valid or not, throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] { "RelCalendarCalendarTemplateHeadUid" };

        private static readonly string[]
          columns = new string[] {
              "RelCalendarCalendarTemplateHeadUid", 
              "CalendarUid", 
              "CalendarTemplateHeadUid", 
              "StartDate", 
              "EndDate", 
              "ZIndex", 
              "RecurrencePattern", 
              "LastModifiedByUid", 
              "LastModifiedDate" 
          };

        private static readonly string[]
          attributes = new string[] {
              "RelCalendarCalendarTemplateHeadUid", 
              "CalendarUid", 
              "CalendarTemplateHeadUid", 
              "StartDate", 
              "EndDate", 
              "ZIndex", 
              "RecurrencePattern", 
              "LastModifiedByUid", 
              "LastModifiedDate" 
          };

        private static readonly string[]
          relations = new string[] {
              "Calendar", 
              "CalendarTemplateHead", 
              "ViewFindCalendar", 
              "RelCalendarTemplateHeadDaySlotExcludeRelCalendarCalendarTemplateHead" 
          };

        private static readonly string[]
          uniqueindexes = new string[] { };

        private static readonly string[]
          largeProperties = new string[] { };

        private static readonly StringDictionary
          extendedProperties = new StringDictionary();

        /// <summary>
        /// Because this is null, ClassMaps returns null, just as ClassMapColumn does.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
