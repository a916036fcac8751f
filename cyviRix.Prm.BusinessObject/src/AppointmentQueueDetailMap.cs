/*
 * Describes to the Neo framework how the AppointmentQueueDetail entity maps to the
 * AppointmentQueueDetail table, which is marked as a view. Static name arrays back the column,
 * attribute, key and relation properties, and they are shared by every instance. WriteBasicSchema
 * builds the ADO.NET columns and key, and WriteRelations then links them to an Appointment table
 * through AppointmentUid. Per-property switch methods supply SQL type names, CLR types, string
 * sizes and date handling. Adding or renaming a property means updating the arrays, the schema and
 * every switch together.
 */
namespace cyviRix.Prm.BusinessObject
{

    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Holds only metadata, no row data; everything it returns is either constant or built fresh on
    /// each call, so one instance can serve any number of entity objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AppointmentQueueDetailMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a list typed for AppointmentQueueDetail; a null argument is
        /// not an error and yields an empty list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var entityList = new EntityObjectList<AppointmentQueueDetail>();
            if (list != null) entityList.AddRange(list);
            return entityList;
        }

        public override Type ObjectType
        {
            get { return typeof(AppointmentQueueDetail); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<AppointmentQueueDetail>); }
        }

        public override string TableName
        {
            get { return "AppointmentQueueDetail"; }
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy, so a caller that writes into it
        /// changes the key columns for every map instance; readonly only stops the field being
        /// reassigned.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Holds the same 33 names as Attributes in the same order; HasColumn searches this array.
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
        /// The single entry "Appointment" matches the one key that GetRelationInfos puts in its
        /// table.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Null together with ClassMapColumn, so the entity has no subclass mapping keyed by a
        /// column value.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Reports the table as a view; the three Custom*Command flags below all return false.
        /// </summary>
        public override Boolean IsView
        {
            get { return true; }
        }

        public override Boolean IsUDFView
        {
            get { return false; }
        }

        public override Boolean CustomUpdateCommand
        {
            get { return false; }
        }

        public override Boolean CustomInsertCommand
        {
            get { return false; }
        }

        public override Boolean CustomDeleteCommand
        {
            get { return false; }
        }

        public override String DatabaseSuffix
        {
            get { return ""; }
        }

        public override String ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Empty, so GetUniqueIndexColumns below has no index name to answer for and returns null
        /// for every input.
        /// </summary>
        public override String[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Returns one static StringDictionary shared by all instances; an entry added through it
        /// would be seen by every caller.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a new one-entry table on each call, keyed "Appointment", with Appointment as
        /// parent, AppointmentQueueDetail as child and AppointmentUid as the column on both sides.
        /// This must stay in step with GetPropertyRelationInfo, which builds the same RelationInfo
        /// for AppointmentUid.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(1);
            relationInfos.Add("Appointment", new RelationInfo(Factory, typeof(Appointment), typeof(AppointmentQueueDetail), "AppointmentUid", "AppointmentUid"));
            return relationInfos;
        }

        /// <summary>
        /// returns default PKInitializer which initializes the primary key on creation of record.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer object is returned on every call rather than a cached one.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the 33 columns in the same order as the columns array; each is nullable, and each
        /// .NET type here should match GetPropertyType, except DateOfBirth.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;

            // AppointmentUid is both unique and nullable; it becomes the primary key below.
            c = table.Columns.Add("AppointmentUid", typeof(Guid));
            c.Unique = true;
            c.AllowDBNull = true;
            c = table.Columns.Add("CanceledDateTime", typeof(DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("CanCreateGroupVisit", typeof(Boolean));
            c.AllowDBNull = true;
            c = table.Columns.Add("CheckedInDateTimeLatest", typeof(DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("CollectionAlerted", typeof(Boolean));
            c.AllowDBNull = true;
            c = table.Columns.Add("CollectionStatusName", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("CollectionStatusUid", typeof(Guid));
            c.AllowDBNull = true;
            // The DataTable stores DateOfBirth as DateTime, while GetPropertyType reports NeoDate
            // and GetPropertyTypeName reports DATE, so conversion happens between the entity value
            // and this column.
            c = table.Columns.Add("DateOfBirth", typeof(DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("DerivedCheckedInDateTime", typeof(DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("DerivedDischargedDateTime", typeof(DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("DischargedDateTimeLatest", typeof(DateTime));
            c.AllowDBNull = true;
            // Int16 here matches SMALLINT in GetPropertyTypeName, as does RoomOccupancyStatus
            // further down.
            c = table.Columns.Add("EligibilityStatus", typeof(Int16));
            c.AllowDBNull = true;
            c = table.Columns.Add("EligibilitySubscriberID", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("GenderInitial", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("HasArpBalance", typeof(Boolean));
            c.AllowDBNull = true;
            c = table.Columns.Add("HasIncompleteVisit", typeof(Boolean));
            c.AllowDBNull = true;
            c = table.Columns.Add("InsuranceCarrierName", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("InsurancePlanName", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("LanguageUid", typeof(Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("LanguageName", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("OnCallUserInitials", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("OnCallUserName", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("OtherPayerTypeCode", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("PatientName", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("PatientAkaName", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("PatientUid", typeof(Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("PhoneNumber", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("PlanMemberID", typeof(String));
            c.AllowDBNull = true;
            c = table.Columns.Add("RoomOccupancyStatus", typeof(Int16));
            c.AllowDBNull = true;
            c = table.Columns.Add("ScheduledDateTimeLatest", typeof(DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("TranslatorRequired", typeof(Boolean));
            c.AllowDBNull = true;
            c = table.Columns.Add("InterpreterRequired", typeof(Boolean));
            c.AllowDBNull = true;
            c = table.Columns.Add("VisitUid", typeof(Guid));
            c.AllowDBNull = true;

            // Assigning DataTable.PrimaryKey makes ADO.NET set the key column's AllowDBNull to
            // false and Unique to true.
            table.PrimaryKey =
                new[] {
                table.Columns["AppointmentUid"],
            };

            // Undoes the AllowDBNull = false that setting PrimaryKey just applied, so rows with a
            // null AppointmentUid can still be loaded; moving this line above the PrimaryKey
            // assignment would have no effect.
            table.Columns["AppointmentUid"].AllowDBNull = true;
        }

        /// <summary>
        /// Requires the table to belong to a DataSet, and looks up the child table by the name
        /// "AppointmentQueueDetail" rather than using the table argument, so the table must carry
        /// that name. It also needs the AppointmentUid column created by WriteBasicSchema.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // The name check makes a second call a no-op instead of a duplicate-name error, and
            // the Contains check skips the relation entirely when no Appointment table is loaded.
            if (table.DataSet.Relations["Appointment*AppointmentQueueDetail.AppointmentUid"] == null &&
                table.DataSet.Tables.Contains("Appointment"))
            {
                // DataRelationCollection.Add(name, parent, child) also creates a
                // ForeignKeyConstraint on the child column, which is why ChildKeyConstraint is
                // non-null on the next lines.
                DataRelation rel = table.DataSet.Relations.Add("Appointment*AppointmentQueueDetail.AppointmentUid",
                   table.DataSet.Tables["Appointment"].Columns["AppointmentUid"],
                          table.DataSet.Tables["AppointmentQueueDetail"].Columns["AppointmentUid"]);
                // Replaces the default Cascade rules with None, so changing or deleting an
                // Appointment row's key does not cascade to the matching queue-detail rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Searches columns in order with a case-sensitive ordinal compare, so "appointmentuid"
        /// returns false; a null name matches nothing and also returns false.
        /// </summary>
        public override bool HasColumn(String propName)
        {
            foreach(String prop in columns)
            {
                if(prop==propName)
                     return true;
            }
            return false;
        }

        /// <summary>
        /// Every name, mapped or not, falls to the default, so no property is required.
        /// </summary>
        public override bool IsRequired(String propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden; any name returns false.
        /// </summary>
        public override bool IsHidden(String propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
        /// <summary>
        /// Agrees with the empty largeProperties array: no property is large.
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
        /// Only the 13 VARCHAR properties have a size; every other name, including unknown names,
        /// gets -1. For example "OtherPayerTypeCode" returns 2 and "PatientUid" returns -1.
        /// </summary>
        public override Int32 GetPropertyMaxSize(String propName)
        {
            switch (propName)
            {
                default:
                    return -1;
                case "CollectionStatusName":
                    return 150;
                case "EligibilitySubscriberID":
                    return 80;
                case "GenderInitial":
                    return 10;
                case "InsuranceCarrierName":
                    return 100;
                case "InsurancePlanName":
                    return 100;
                case "LanguageName":
                    return 50;
                case "OnCallUserInitials":
                    return 10;
                case "OnCallUserName":
                    return 60;
                case "OtherPayerTypeCode":
                    return 2;
                case "PatientName":
                    return 255;
                case "PatientAkaName":
                    return 255;
                case "PhoneNumber":
                    return 50;
                case "PlanMemberID":
                    return 50;
            }
        }

        /// <summary>
        /// No property defines a scale; -1 for every name.
        /// </summary>
        public override Int32 GetPropertyScale(String propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// No property defines a precision; -1 for every name.
        /// </summary>
        public override Int32 GetPropertyPrecision(String propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }
        /// <summary>
        /// The six DATETIME properties get Local. DateOfBirth, which is DATE, and every other name
        /// fall to None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch (propName)
            {
                case "CanceledDateTime":
                    return DateTimeBehavior.Local;
                case "CheckedInDateTimeLatest":
                    return DateTimeBehavior.Local;
                case "DerivedCheckedInDateTime":
                    return DateTimeBehavior.Local;
                case "DerivedDischargedDateTime":
                    return DateTimeBehavior.Local;
                case "DischargedDateTimeLatest":
                    return DateTimeBehavior.Local;
                case "ScheduledDateTimeLatest":
                    return DateTimeBehavior.Local;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyMaxSize, an unmapped name throws here; for example "Foo" raises an
        /// ApplicationException reading "Unable to find property Foo". Every name in the columns
        /// array has a case.
        /// </summary>
        public override string GetPropertyTypeName(String propName)
        {
            switch (propName)
            {
                default:
                    throw (new ApplicationException("Unable to find property " + propName));
                case "AppointmentUid":
                    return "UNIQUEIDENTIFIER";
                case "CanceledDateTime":
                    return "DATETIME";
                case "CanCreateGroupVisit":
                    return "BIT";
                case "CheckedInDateTimeLatest":
                    return "DATETIME";
                case "CollectionAlerted":
                    return "BIT";
                case "CollectionStatusName":
                    return "VARCHAR";
                case "CollectionStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "DateOfBirth":
                    return "DATE";
                case "DerivedCheckedInDateTime":
                    return "DATETIME";
                case "DerivedDischargedDateTime":
                    return "DATETIME";
                case "DischargedDateTimeLatest":
                    return "DATETIME";
                case "EligibilityStatus":
                    return "SMALLINT";
                case "EligibilitySubscriberID":
                    return "VARCHAR";
                case "GenderInitial":
                    return "VARCHAR";
                case "HasArpBalance":
                    return "BIT";
                case "HasIncompleteVisit":
                    return "BIT";
                case "InsuranceCarrierName":
                    return "VARCHAR";
                case "InsurancePlanName":
                    return "VARCHAR";
                case "LanguageUid":
                    return "UNIQUEIDENTIFIER";
                case "LanguageName":
                    return "VARCHAR";
                case "OnCallUserInitials":
                    return "VARCHAR";
                case "OnCallUserName":
                    return "VARCHAR";
                case "OtherPayerTypeCode":
                    return "VARCHAR";
                case "PatientName":
                    return "VARCHAR";
                case "PatientAkaName":
                    return "VARCHAR";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "PhoneNumber":
                    return "VARCHAR";
                case "PlanMemberID":
                    return "VARCHAR";
                case "RoomOccupancyStatus":
                    return "SMALLINT";
                case "ScheduledDateTimeLatest":
                    return "DATETIME";
                case "TranslatorRequired":
                    return "BIT";
                case "InterpreterRequired":
                    return "BIT";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
            }
        }
        /// <summary>
        /// Unmapped names are passed to the base map instead of throwing; DateOfBirth reports
        /// NeoDate although its DataTable column is DateTime.
        /// </summary>
        public override Type GetPropertyType(String propName)
        {
            switch (propName)
            {
                default:
                    return base.GetPropertyType(propName);
                case "AppointmentUid":
                    return typeof(Guid);
                case "CanceledDateTime":
                    return typeof(DateTime);
                case "CanCreateGroupVisit":
                    return typeof(Boolean);
                case "CheckedInDateTimeLatest":
                    return typeof(DateTime);
                case "CollectionAlerted":
                    return typeof(Boolean);
                case "CollectionStatusName":
                    return typeof(String);
                case "CollectionStatusUid":
                    return typeof(Guid);
                case "DateOfBirth":
                    return typeof(Neo.Core.NeoDate);
                case "DerivedCheckedInDateTime":
                    return typeof(DateTime);
                case "DerivedDischargedDateTime":
                    return typeof(DateTime);
                case "DischargedDateTimeLatest":
                    return typeof(DateTime);
                case "EligibilityStatus":
                    return typeof(Int16);
                case "EligibilitySubscriberID":
                    return typeof(String);
                case "GenderInitial":
                    return typeof(String);
                case "HasArpBalance":
                    return typeof(Boolean);
                case "HasIncompleteVisit":
                    return typeof(Boolean);
                case "InsuranceCarrierName":
                    return typeof(String);
                case "InsurancePlanName":
                    return typeof(String);
                case "LanguageUid":
                    return typeof(Guid);
                case "LanguageName":
                    return typeof(String);
                case "OnCallUserInitials":
                    return typeof(String);
                case "OnCallUserName":
                    return typeof(String);
                case "OtherPayerTypeCode":
                    return typeof(String);
                case "PatientName":
                    return typeof(String);
                case "PatientAkaName":
                    return typeof(String);
                case "PatientUid":
                    return typeof(Guid);
                case "PhoneNumber":
                    return typeof(String);
                case "PlanMemberID":
                    return typeof(String);
                case "RoomOccupancyStatus":
                    return typeof(Int16);
                case "ScheduledDateTimeLatest":
                    return typeof(DateTime);
                case "TranslatorRequired":
                    return typeof(Boolean);
                case "InterpreterRequired":
                    return typeof(Boolean);
                case "VisitUid":
                    return typeof(Guid);
            }
        }
        /// <summary>
        /// Only AppointmentUid has a relation, returned as a new object per call; any other name
        /// gets null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch (propName)
            {
                default:
                    return null;
                case "AppointmentUid":
                    return new RelationInfo(Factory, typeof(Appointment), typeof(AppointmentQueueDetail), "AppointmentUid", "AppointmentUid");
            }
        }

        /// <summary>
        /// Every name throws, including the mapped columns, so no property here has an XML root
        /// name.
        /// </summary>
        public override string GetXmlPropertyRootName(String propName)
        {
            switch (propName)
            {
                default:
                    throw (new ApplicationException("Unable to find property " + propName));
            }
        }

        /// <summary>
        /// The single key column, the same one set as DataTable.PrimaryKey in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns =
        {
            "AppointmentUid"
        };
        /// <summary>
        /// Order matches the columns that WriteBasicSchema adds, and HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns =
        {
            "AppointmentUid",
            "CanceledDateTime",
            "CanCreateGroupVisit",
            "CheckedInDateTimeLatest",
            "CollectionAlerted",
            "CollectionStatusName",
            "CollectionStatusUid",
            "DateOfBirth",
            "DerivedCheckedInDateTime",
            "DerivedDischargedDateTime",
            "DischargedDateTimeLatest",
            "EligibilityStatus",
            "EligibilitySubscriberID",
            "GenderInitial",
            "HasArpBalance",
            "HasIncompleteVisit",
            "InsuranceCarrierName",
            "InsurancePlanName",
            "LanguageUid",
            "LanguageName",
            "OnCallUserInitials",
            "OnCallUserName",
            "OtherPayerTypeCode",
            "PatientName",
            "PatientAkaName",
            "PatientUid",
            "PhoneNumber",
            "PlanMemberID",
            "RoomOccupancyStatus",
            "ScheduledDateTimeLatest",
            "TranslatorRequired",
            "InterpreterRequired",
            "VisitUid",
        };
        /// <summary>
        /// Entry for entry the same as columns; a new property must be added to both arrays.
        /// </summary>
        private static readonly string[] attributes =
        {
            "AppointmentUid",
            "CanceledDateTime",
            "CanCreateGroupVisit",
            "CheckedInDateTimeLatest",
            "CollectionAlerted",
            "CollectionStatusName",
            "CollectionStatusUid",
            "DateOfBirth",
            "DerivedCheckedInDateTime",
            "DerivedDischargedDateTime",
            "DischargedDateTimeLatest",
            "EligibilityStatus",
            "EligibilitySubscriberID",
            "GenderInitial",
            "HasArpBalance",
            "HasIncompleteVisit",
            "InsuranceCarrierName",
            "InsurancePlanName",
            "LanguageUid",
            "LanguageName",
            "OnCallUserInitials",
            "OnCallUserName",
            "OtherPayerTypeCode",
            "PatientName",
            "PatientAkaName",
            "PatientUid",
            "PhoneNumber",
            "PlanMemberID",
            "RoomOccupancyStatus",
            "ScheduledDateTimeLatest",
            "TranslatorRequired",
            "InterpreterRequired",
            "VisitUid",
        };
        /// <summary>
        /// The one relation name, matching the key used in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations =
        {
            "Appointment"
        };
        /// <summary>
        /// Empty, so the entity declares no unique indexes.
        /// </summary>
        private static readonly string[] uniqueindexes =
        {
        };
        /// <summary>
        /// Empty, matching IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties =
        {
        };

        /// <summary>
        /// A single instance shared by all map instances through ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null; returned as-is by ClassMaps.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
