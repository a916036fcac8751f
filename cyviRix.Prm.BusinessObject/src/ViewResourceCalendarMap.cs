/*
 * Describes how the ViewResourceCalendar entity maps onto its database source, which this map
 * reports as a view rather than a table. Static string arrays list the key, the columns, the
 * attributes and the relation names, and the overrides hand these arrays out directly.
 * WriteBasicSchema builds the typed columns and primary key of a DataTable, and WriteRelations
 * links that table to parent tables already present in the same DataSet. WriteRelations looks up
 * the columns that WriteBasicSchema adds, so it only works once those columns exist and the table
 * sits in a DataSet under the name "ViewResourceCalendar". The remaining overrides answer
 * per-property questions by switching on the exact, case-sensitive property name.
 */
using System;
using System.Data;
using Neo.Core;
using System.Collections;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Map for the calendar view: key, columns, relations and per-property metadata, with no unique
    /// indexes, large properties or class-map column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewResourceCalendarMap : EntityMap
    {
        /// <summary>
        /// The single key column; the same array instance is returned by PrimaryKeyColumns, so
        /// callers must not change it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"CalendarUid"};

        /// <summary>
        /// Column names in schema order; HasColumn searches this array, and it holds the same names
        /// in the same order as the attributes array.
        /// </summary>
        private static readonly string[] columns = new string[] {"CalendarUid", "ExternalID", "Name", "Notes", "PatientCenterUid", "StartTime", "EndTime", "TimeZone", "DisplayInterval", "BookingLevel", "DefaultProviderUid", "DisplayProviderName", "DefaultServiceSiteUid", "AllowPatientRequest", "Color", "Inactive", "LastModifiedDate", "LastModifiedByUid"};

        private static readonly string[] attributes = new string[] {"CalendarUid", "ExternalID", "Name", "Notes", "PatientCenterUid", "StartTime", "EndTime", "TimeZone", "DisplayInterval", "BookingLevel", "DefaultProviderUid", "DisplayProviderName", "DefaultServiceSiteUid", "AllowPatientRequest", "Color", "Inactive", "LastModifiedDate", "LastModifiedByUid"};

        /// <summary>
        /// Relation names, which must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {"Calendar", "PatientCenter", "DefaultProvider", "DefaultServiceSite"};

        /// <summary>
        /// Empty, so UniqueIndexes yields an empty array and GetUniqueIndexColumns has nothing to
        /// look up.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];

        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// One static dictionary shared by every instance of this map and returned as is by
        /// ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null, as is ClassMapColumn, so the map exposes no class-map type lookup.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps the given objects in a list typed for ViewResourceCalendar; a null argument yields
        /// an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ViewResourceCalendar> objectList = new Neo.Framework.EntityObjectList<ViewResourceCalendar>();
            if (list != null)
                objectList.AddRange(list);
            return (IEntityObjectList) objectList;
        }

        public override Type ObjectType => typeof (ViewResourceCalendar);

        public override Type ObjectTypeList => typeof (Neo.Framework.EntityObjectList<ViewResourceCalendar>);

        public override string TableName => "ViewResourceCalendar";

        public override string[] PrimaryKeyColumns => pkcolumns;

        public override string[] Columns => columns;

        public override string[] Attributes => attributes;

        public override string[] Relations => relations;

        public override string[] LargeProperties => largeProperties;

        public override IDictionary<object, Type> ClassMaps => classMaps;

        public override bool IsView => true;

        public override bool IsUDFView => false;

        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix => "";

        public override string ClassMapColumn => (string) null;

        public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// There are no unique indexes, so every name gives null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return (string[]) null;
        }

        public override StringDictionary ExtendedProperties => extendedProperties;

        /// <summary>
        /// Builds the relation table keyed by relation name; the capacity of 4 matches the four
        /// entries.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = (IDictionary) new Hashtable(4);
            relationInfos.Add((object) "Calendar", (object) new RelationInfo(this.Factory, typeof (ListCalendar), typeof (ViewResourceCalendar), "CalendarUid", "CalendarUid"));
            relationInfos.Add((object) "PatientCenter", (object) new RelationInfo(this.Factory, typeof (ListPatientCenter), typeof (ViewResourceCalendar), "PatientCenterUid", "PatientCenterUid"));
            // Provider is joined on its PersonUid column, not on a column named after the
            // provider, so the key names differ on the two sides.
            relationInfos.Add((object) "DefaultProvider", (object) new RelationInfo(this.Factory, typeof (Provider), typeof (ViewResourceCalendar), "PersonUid", "DefaultProviderUid"));
            relationInfos.Add((object) "DefaultServiceSite", (object) new RelationInfo(this.Factory, typeof (ListServiceSite), typeof (ViewResourceCalendar), "ServiceSiteUid", "DefaultServiceSiteUid"));
            return relationInfos;
        }

        /// <summary>
        /// Returns a new initializer on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return (IPkInitializer) new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array, with .NET types matching
        /// GetPropertyType.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Unique is set on the key column before it also becomes the primary key below.
            DataColumn column = table.Columns.Add("CalendarUid", typeof (Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof (string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof (string));
            column = table.Columns.Add("Notes", typeof (string));
            column.AllowDBNull = true;
            column = table.Columns.Add("PatientCenterUid", typeof (Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("StartTime", typeof (short));
            column = table.Columns.Add("EndTime", typeof (short));
            column = table.Columns.Add("TimeZone", typeof (string));
            column.AllowDBNull = true;
            column = table.Columns.Add("DisplayInterval", typeof (short));
            column = table.Columns.Add("BookingLevel", typeof (short));
            column = table.Columns.Add("DefaultProviderUid", typeof (Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("DisplayProviderName", typeof (bool));
            column = table.Columns.Add("DefaultServiceSiteUid", typeof (Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("AllowPatientRequest", typeof (bool));
            column = table.Columns.Add("Color", typeof (string));
            column = table.Columns.Add("Inactive", typeof (bool));
            column = table.Columns.Add("LastModifiedDate", typeof (DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof (Guid));
            column.AllowDBNull = true;
            // The primary key is set only after CalendarUid has been added, since it refers to the
            // column by name.
            table.PrimaryKey = new DataColumn[1]
            {
                table.Columns["CalendarUid"]
            };
        }

        /// <summary>
        /// Each relation is added only when no relation of that name exists yet and the parent
        /// table is present, so calling this again or with some parent tables missing adds no
        /// duplicates and causes no lookup failure.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Relation names follow the pattern Parent*Child.ChildColumn; the duplicate check
            // depends on this exact string.
            if (table.DataSet.Relations["ListCalendar*ViewResourceCalendar.CalendarUid"] == null && table.DataSet.Tables.Contains("ListCalendar"))
            {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListCalendar*ViewResourceCalendar.CalendarUid", table.DataSet.Tables["ListCalendar"].Columns["CalendarUid"], table.DataSet.Tables["ViewResourceCalendar"].Columns["CalendarUid"]);
                // With Rule.None, edits to a parent key and deletes of a parent row are not
                // carried over to the matching rows of this view.
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListPatientCenter*ViewResourceCalendar.PatientCenterUid"] == null && table.DataSet.Tables.Contains("ListPatientCenter"))
            {
                DataRelation dataRelation = table.DataSet.Relations.Add("ListPatientCenter*ViewResourceCalendar.PatientCenterUid", table.DataSet.Tables["ListPatientCenter"].Columns["PatientCenterUid"], table.DataSet.Tables["ViewResourceCalendar"].Columns["PatientCenterUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // The Provider relation uses PersonUid as its parent column, matching the key used in
            // GetRelationInfos.
            if (table.DataSet.Relations["Provider*ViewResourceCalendar.DefaultProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                DataRelation dataRelation = table.DataSet.Relations.Add("Provider*ViewResourceCalendar.DefaultProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ViewResourceCalendar"].Columns["DefaultProviderUid"]);
                dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // The last relation uses an early return with the inverted test; the conditions are
            // the same as in the blocks above.
            if (table.DataSet.Relations["ListServiceSite*ViewResourceCalendar.DefaultServiceSiteUid"] != null || !table.DataSet.Tables.Contains("ListServiceSite"))
                return;
            DataRelation dataRelation1 = table.DataSet.Relations.Add("ListServiceSite*ViewResourceCalendar.DefaultServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewResourceCalendar"].Columns["DefaultServiceSiteUid"]);
            dataRelation1.ChildKeyConstraint.UpdateRule = Rule.None;
            dataRelation1.ChildKeyConstraint.DeleteRule = Rule.None;
        }

        /// <summary>
        /// Linear, case-sensitive search of the columns array; for example "name" returns false
        /// while "Name" returns true, and null returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Required properties are named explicitly; anything else, including LastModifiedByUid and
        /// any unknown name, is reported as not required.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "CalendarUid":
                case "Name":
                case "StartTime":
                case "EndTime":
                case "DisplayInterval":
                case "BookingLevel":
                case "DisplayProviderName":
                case "AllowPatientRequest":
                case "Color":
                case "Inactive":
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property of this view is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Always false, in line with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Length limits exist only for the four character properties, so "Color" gives 6,
        /// "ExternalID" gives 25, and Notes or any non-text property gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 255;
                case "TimeZone":
                    return 30;
                case "Color":
                    return 6;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No property has a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Precision exists only for the integer properties: "StartTime" and "EndTime" give 5,
        /// "DisplayInterval" and "BookingLevel" give 3, and every other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "StartTime":
                case "EndTime":
                    return 5;
                case "DisplayInterval":
                case "BookingLevel":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Every property, including LastModifiedDate, gets DateTimeBehavior.None.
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
        /// Returns the database type name for each property; unlike GetPropertyType, an unknown
        /// name throws ApplicationException instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "CalendarUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "PatientCenterUid":
                    return "UNIQUEIDENTIFIER";
                case "StartTime":
                    return "SMALLINT";
                case "EndTime":
                    return "SMALLINT";
                case "TimeZone":
                    return "VARCHAR";
                case "DisplayInterval":
                    return "TINYINT";
                case "BookingLevel":
                    return "TINYINT";
                case "DefaultProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "DisplayProviderName":
                    return "BIT";
                case "DefaultServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "AllowPatientRequest":
                    return "BIT";
                case "Color":
                    return "CHAR";
                case "Inactive":
                    return "BIT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Types here must match those used in WriteBasicSchema; a name not listed is passed to the
        /// base class implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "CalendarUid":
                    return typeof (Guid);
                case "ExternalID":
                    return typeof (string);
                case "Name":
                    return typeof (string);
                case "Notes":
                    return typeof (string);
                case "PatientCenterUid":
                    return typeof (Guid);
                case "StartTime":
                    return typeof (short);
                case "EndTime":
                    return typeof (short);
                case "TimeZone":
                    return typeof (string);
                case "DisplayInterval":
                    return typeof (short);
                case "BookingLevel":
                    return typeof (short);
                case "DefaultProviderUid":
                    return typeof (Guid);
                case "DisplayProviderName":
                    return typeof (bool);
                case "DefaultServiceSiteUid":
                    return typeof (Guid);
                case "AllowPatientRequest":
                    return typeof (bool);
                case "Color":
                    return typeof (string);
                case "Inactive":
                    return typeof (bool);
                case "LastModifiedDate":
                    return typeof (DateTime);
                case "LastModifiedByUid":
                    return typeof (Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Keyed by the foreign-key column rather than the relation name, and builds a new
        /// RelationInfo on each call with the same arguments as GetRelationInfos; a property that
        /// is not a foreign key yields null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "CalendarUid":
                    return new RelationInfo(this.Factory, typeof (ListCalendar), typeof (ViewResourceCalendar), "CalendarUid", "CalendarUid");
                case "PatientCenterUid":
                    return new RelationInfo(this.Factory, typeof (ListPatientCenter), typeof (ViewResourceCalendar), "PatientCenterUid", "PatientCenterUid");
                case "DefaultProviderUid":
                    return new RelationInfo(this.Factory, typeof (Provider), typeof (ViewResourceCalendar), "PersonUid", "DefaultProviderUid");
                case "DefaultServiceSiteUid":
                    return new RelationInfo(this.Factory, typeof (ListServiceSite), typeof (ViewResourceCalendar), "ServiceSiteUid", "DefaultServiceSiteUid");
                default:
                    return (RelationInfo) null;
            }
        }

        /// <summary>
        /// No property has an XML root name, so every call throws ApplicationException naming the
        /// property.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
