using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a ListCalendarTemplateHead.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCalendarTemplateHeadMap : EntityMap
    {

        /// <summary>
        /// Single-column key; GetPkInitializer fills it with a new Guid, so a new head never needs
        /// a key supplied by the caller.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] {"CalendarTemplateHeadUid"};
        /// <summary>
        /// Column order here must stay aligned with the attributes array below; HasColumn scans
        /// this array, so a name missing here reads as not a column.
        /// </summary>
        private static readonly String[] columns = new String[] {"CalendarTemplateHeadUid", "ExternalID", "Name", "Notes", "Color", "NumDays", "StartTime", "EndTime", "DisplayInterval", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly String[] attributes = new String[] {"CalendarTemplateHeadUid", "ExternalID", "Name", "Notes", "Color", "NumDays", "StartTime", "EndTime", "DisplayInterval", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
        /// <summary>
        /// These names must match the keys added in GetRelationInfos exactly, or a relation lookup
        /// by name finds nothing.
        /// </summary>
        private static readonly String[] relations = new String[] {"ListCalendarTemplateDayCalendarTemplateHead", "RelCalendarCalendarTemplateHeadCalendarTemplateHead"};
        private static readonly String[] uniqueindexes = new String[]{};
        private static readonly String[] largeProperties = new String[]{};

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null because ClassMapColumn is also null: every row maps to ListCalendarTemplateHead,
        /// with no per-row class switch.
        /// </summary>
        private static readonly IDictionary<Object, Type> classMaps = null;

        /// <summary>
        /// Creates a type-safe EntityObjectList for this object type.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListCalendarTemplateHead> entityList = new EntityObjectList<ListCalendarTemplateHead>();
            // A null source yields an empty typed list rather than null, so callers can enumerate
            // the result without a check.
            if (list != null)
            {
                entityList.AddRange(list);
            }
            return entityList;
        }
        /// <summary>
        /// Returns the .NET runtime type for this EntityObject.
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                  return typeof(ListCalendarTemplateHead);
            }
        }
        /// <summary>
        /// Returns the .NET runtime type for EntityObjectLists for this EntityObject.
        /// </summary>
        public override Type ObjectTypeList
        {
            get
            {
                  return typeof(EntityObjectList<ListCalendarTemplateHead>);
            }
        }
        /// <summary>
        /// The database table name.
        /// </summary>
        public override String TableName
        {
            get
            {
                return "ListCalendarTemplateHead";
            }
        }
        /// <summary>
        /// The columns which make up the primary key.
        /// </summary>
        public override String[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        /// <summary>
        /// The list of columns associated with this EntityObject
        /// </summary>
        public override String[] Columns
        {
            get
            {
                return columns;
            }
        }
        /// <summary>
        /// The list of attributes associated with this EntityObject.
        /// </summary>
        public override String[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        /// <summary>
        /// The names of the relationships defined for this EntityObject.
        /// </summary>
        public override String[] Relations
        {
            get 
            { 
                return relations; 
            }
        }
        /// <summary>
        /// The names of attributes containing large data (images don't count), like notes.
        /// </summary>
        public override String[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        /// <summary>
        /// If the EntityObject uses DbSchemaLoader, the class maps.
        /// </summary>
        public override IDictionary<Object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        /// <summary>
        /// Tells you if this EntityObject represents a view.
        /// </summary>
        public override Boolean IsView
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Tells you if this EntityObject represents a view.
        /// </summary>
        public override Boolean IsUDFView
        {
              get
              {
                   return false;
              }
        }
        /// <summary>
        /// Returns whether this object uses custom update commands to update the database
        /// or default Neo Update command.  Return false to use custom update commands and
        /// true to use the default Neo Update command.
        /// </summary>
        public override Boolean CustomUpdateCommand { 
            get {
                return false;
            }
        }
        /// <summary>
        /// Returns whether this object uses custom insert commands to update the database
        /// or default Neo Update command.  Return false to use custom insert commands and
        /// true to use the default Neo Update command.
        /// </summary>
        public override Boolean CustomInsertCommand { 
            get {
                return false;
            }
        }
        /// <summary>
        /// Returns whether this object uses custom delete commands to update the database
        /// or default Neo Update command.  Return false to use custom delete commands and
        /// true to use the default Neo Update command.
        /// </summary>
        public override Boolean CustomDeleteCommand { 
            get {
                return false;
            }
        }
        /// <summary>
        /// The database suffix.
        /// </summary>
        public override String DatabaseSuffix {
            get {
                return "";
            }
        }
        /// <summary>
        /// The column used to determine which class map to use.
        /// </summary>
        public override String ClassMapColumn {
            get {
                return null;
            }
        }
        /// <summary>
        /// The names of the unique indexes defined for this entity.
        /// </summary>
        public override String[] UniqueIndexes {
              get {
                   return uniqueindexes;
              }
        }
        /// <summary>
        /// The names of the columns for a given unique index.
        /// </summary>
        public override String[] GetUniqueIndexColumns(String uniqueIndex) {
                   // The uniqueindexes array is empty, so no index name is ever valid here and
                   // null is the only answer.
                   return null;
        }
        /// <summary>
        /// Any extended properties defined in the abstract schema.
        /// </summary>
        public override StringDictionary ExtendedProperties {
              get {
                   return extendedProperties;
              }
        }

        /// <summary>
        /// The relation information for entity object relations
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relInfo;
            relInfo = new Hashtable(2);
            // Deleting a head cascades to its template days; Rule.None for update means a changed
            // key is not pushed to the children.
            relInfo.Add("ListCalendarTemplateDayCalendarTemplateHead", new RelationInfo(Factory, typeof(ListCalendarTemplateHead),
                typeof(ListCalendarTemplateDay), "CalendarTemplateHeadUid", "CalendarTemplateHeadUid", Rule.None, Rule.Cascade));
            // Calendar links follow the same rule: they are removed with the head, and a key
            // change is not propagated.
            relInfo.Add("RelCalendarCalendarTemplateHeadCalendarTemplateHead", new RelationInfo(Factory, typeof(ListCalendarTemplateHead),
                typeof(RelCalendarCalendarTemplateHead), "CalendarTemplateHeadUid", "CalendarTemplateHeadUid", Rule.None, Rule.Cascade));
            return relInfo;
        }
        /// <summary>
        /// Returns an object which initializes the key values of a new entity.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Constructs the map.
        /// </summary>
        public ListCalendarTemplateHeadMap()
        {
        }
        /// <summary>
        /// Write table schema
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            // get the primary key columns
            col = table.Columns.Add("CalendarTemplateHeadUid", typeof(System.Guid));
            // Unique is set before PrimaryKey is assigned below; the key assignment also enforces
            // uniqueness, so both agree.
            col.Unique = true;

            // get the remaining columns
            col = table.Columns.Add("ExternalID", typeof(String));
            // Only ExternalID, Notes and LastModifiedByUid accept DBNull; these are exactly the
            // columns IsRequired reports as optional.
            col.AllowDBNull = true;

            col = table.Columns.Add("Name", typeof(String));

            col = table.Columns.Add("Notes", typeof(String));
            col.AllowDBNull = true;

            col = table.Columns.Add("Color", typeof(String));

            // Stored as short to match SMALLINT; GetPropertyPrecision gives 5 digits, so values
            // stay within the Int16 range.
            col = table.Columns.Add("NumDays", typeof(short));

            col = table.Columns.Add("StartTime", typeof(short));

            col = table.Columns.Add("EndTime", typeof(short));

            // The database type is TINYINT, yet the in-memory column is short; values above 255
            // fit here but not in the table.
            col = table.Columns.Add("DisplayInterval", typeof(short));

            col = table.Columns.Add("Inactive", typeof(Boolean));

            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;

            // Held in UTC per GetPropertyDateTimeBehavior, so readers must convert before showing
            // local time.
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

            // Primary keys
            table.PrimaryKey = new DataColumn[] {table.Columns["CalendarTemplateHeadUid"]};
         }
        /// <summary>
        /// Write table schema
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;


            // The relation is added only once per DataSet and only when the child table is already
            // loaded; a table loaded later gets the relation when this runs again.
            if (table.DataSet.Relations[ "ListCalendarTemplateHead*ListCalendarTemplateDay.CalendarTemplateHeadUid" ] == null && table.DataSet.Tables.Contains("ListCalendarTemplateDay"))
            {
                rel = table.DataSet.Relations.Add("ListCalendarTemplateHead*ListCalendarTemplateDay.CalendarTemplateHeadUid",
                            table.DataSet.Tables["ListCalendarTemplateHead"].Columns["CalendarTemplateHeadUid"],
                            table.DataSet.Tables["ListCalendarTemplateDay"].Columns["CalendarTemplateHeadUid"]);
                // These rules repeat the RelationInfo rules so the in-memory DataSet cascades
                // deletes the same way the map declares.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations[ "ListCalendarTemplateHead*RelCalendarCalendarTemplateHead.CalendarTemplateHeadUid" ] == null && table.DataSet.Tables.Contains("RelCalendarCalendarTemplateHead"))
            {
                rel = table.DataSet.Relations.Add("ListCalendarTemplateHead*RelCalendarCalendarTemplateHead.CalendarTemplateHeadUid",
                            table.DataSet.Tables["ListCalendarTemplateHead"].Columns["CalendarTemplateHeadUid"],
                            table.DataSet.Tables["RelCalendarCalendarTemplateHead"].Columns["CalendarTemplateHeadUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
         }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override Boolean HasColumn(String propName)
        {
            foreach (String col in columns)
            {
                // An exact, case-sensitive match: "name" does not match "Name".
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override Boolean IsRequired(String propName)
        {
            switch(propName) 
            {
                case "CalendarTemplateHeadUid" : return true;
                case "Name" : return true;
                case "Color" : return true;
                case "NumDays" : return true;
                case "StartTime" : return true;
                case "EndTime" : return true;
                case "DisplayInterval" : return true;
                case "Inactive" : return true;
                // LastModifiedByUid is left out, so a row can be saved without a modifying user
                // but not without a modified date.
                case "LastModifiedDate" : return true;
                default: return false;
            }
        }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override Boolean IsHidden(String propName)
        {
            switch(propName) 
            {
                default: return false;
            }
        }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override Boolean IsLargeProperty(String propName)
        {
            switch(propName) 
            {
                default: return false;
            }
        }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override Int32 GetPropertyMaxSize(String propName)
        {
            switch(propName) 
            {
                case "ExternalID" : return 50;
                case "Name" : return 255;
                // Color is a fixed six-character CHAR, so shorter values come back space-padded
                // from the database.
                case "Color" : return 6;
                
                // -1 means no length limit applies, as for Notes (TEXT), numbers, Guids and dates.
                default: return -1;
            }
        }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override Int32 GetPropertyScale(String propName)
        {
            switch(propName) 
            {
                default: return -1;
            }
        }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override Int32 GetPropertyPrecision(String propName)
        {
            switch(propName) 
            {
                case "NumDays" : return 5;
                case "StartTime" : return 5;
                case "EndTime" : return 5;
                // Three digits matches the TINYINT range 0 to 255.
                case "DisplayInterval" : return 3;
                default: return -1;
            }
        }
        /// <summary>
        /// Describes how DataObj values are saved to the database
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName) {
            switch(propName) {
                // LastModifiedDate is stored as UTC; every other property follows the database's
                // own behavior.
                case "LastModifiedDate" : return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override System.String GetPropertyTypeName(String propName)
        {
            switch (propName)
            {
                case "CalendarTemplateHeadUid" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                case "Name" : return "VARCHAR";
                case "Notes" : return "TEXT";
                case "Color" : return "CHAR";
                case "NumDays" : return "SMALLINT";
                case "StartTime" : return "SMALLINT";
                case "EndTime" : return "SMALLINT";
                case "DisplayInterval" : return "TINYINT";
                case "Inactive" : return "BIT";
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                case "LastModifiedDate" : return "DATETIME";
                // An unknown name throws here, whereas GetPropertyType falls back to the base
                // class, so the two lookups differ on bad input.
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }

        }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override System.Type GetPropertyType(String propName)
        {
            switch (propName)
            {
                case "CalendarTemplateHeadUid" : return typeof(System.Guid);
                case "ExternalID" : return typeof(System.String);
                case "Name" : return typeof(System.String);
                case "Notes" : return typeof(System.String);
                case "Color" : return typeof(System.String);
                case "NumDays" : return typeof(System.Int16);
                case "StartTime" : return typeof(System.Int16);
                case "EndTime" : return typeof(System.Int16);
                case "DisplayInterval" : return typeof(System.Int16);
                case "Inactive" : return typeof(System.Boolean);
                case "LastModifiedByUid" : return typeof(System.Guid);
                case "LastModifiedDate" : return typeof(System.DateTime);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            return null;
        }
        /// <summary>
        /// GetMetaInfo methods 
        /// </summary>
        public override String GetXmlPropertyRootName(String propName)
        {
            switch (propName)
            {
                // No property has an XML root name, so every call throws, even for a real column.
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
