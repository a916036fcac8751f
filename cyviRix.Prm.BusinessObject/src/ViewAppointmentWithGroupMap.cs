/*
 * Describes the ViewAppointmentWithGroup view to the Neo entity framework so that its rows load as
 * ViewAppointmentWithGroup objects. The property getters return shared static arrays.
 * WriteBasicSchema builds the DataTable columns and makes AppointmentUid the key. WriteRelations
 * then links that table to Appointment, Visit and four lookup tables that are already in the same
 * DataSet. GetRelationInfos and GetPropertyRelationInfo describe the same links as RelationInfo
 * objects, and per-property switches supply SQL type names, .NET types, sizes, precision, date
 * handling and XML root names. Everything is keyed by exact, case-sensitive column names, and the
 * view's columns must exist before WriteRelations runs.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region ViewAppointmentWithGroupMap
    
    /// <summary>
    /// Mapping for the ViewAppointmentWithGroup view: column schema, SQL type names, sizes,
    /// required flags and six relations. IsView is true, so this describes rows that are read. Keep
    /// the column list, WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType in
    /// step when a view column is added or renamed.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewAppointmentWithGroupMap : global::Neo.Framework.EntityMap
    {
        /// <summary>
        /// A null input yields an empty list, never null. Items are added as given.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // The list is typed to ViewAppointmentWithGroup, the same type that ObjectTypeList
            // reports, so the list built here and the type the map advertises agree.
            Neo.Framework.EntityObjectList<ViewAppointmentWithGroup> ts = new Neo.Framework.EntityObjectList<ViewAppointmentWithGroup>();

            if (list != null)
            {
                // The caller's sequence is added in its own order. An empty sequence leaves the
                // new list empty, just as a null one does.
                ts.AddRange(list);
            }

            // A new list is returned on every call, so callers never share it with one another.
            return ts;
        }
        
        /// <summary>
        /// ObjectType, ObjectTypeList and CreateEntityList all name ViewAppointmentWithGroup.
        /// Changing one of them alone would make the reported type differ from the list the map
        /// builds.
        /// </summary>
        public override global::System.Type ObjectType
        {
            get { return typeof(ViewAppointmentWithGroup); }
        }
        
        public override global::System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<ViewAppointmentWithGroup>); }
        }
        
        /// <summary>
        /// WriteRelations looks up this same literal in the DataSet and uses it in four relation
        /// names, so renaming the view means changing those strings as well.
        /// </summary>
        public override string TableName
        {
            get { return "ViewAppointmentWithGroup"; }
        }

        /// <summary>
        /// There is a single key column, AppointmentUid. WriteBasicSchema also sets it as the
        /// DataTable primary key, and GetPkInitializer fills it with a new Guid.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// This returns a separate array from Columns, although it holds the same names in the same
        /// order.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }
        
        /// <summary>
        /// These six short names key GetRelationInfos. WriteRelations uses longer DataSet relation
        /// names shaped as Parent*Child.Column, for example
        /// ListMisc*ViewAppointmentWithGroup.CallConfirmStatusUid.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }
        
        /// <summary>
        /// The array is empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }
        
        /// <summary>
        /// This returns null, not an empty dictionary. Any code that reads it has to allow for a
        /// null value.
        /// </summary>
        public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get { return true; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// All three Custom...Command flags are false, so this map declares no command text of its
        /// own for insert, update or delete.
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

        /// <summary>
        /// An empty suffix means the view name is used as is.
        /// </summary>
        public override string DatabaseSuffix
        {
            // The value is an empty string, not null.
            get { return ""; }
        }

        /// <summary>
        /// A null column and null classMaps mean rows are never split into subclasses; every row
        /// maps to ViewAppointmentWithGroup.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            // This is an empty array rather than null. Uniqueness of AppointmentUid comes from the
            // primary key set in WriteBasicSchema, not from an index listed here.
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for every name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        /// <summary>
        /// The returned StringDictionary is one static object. An entry added through this property
        /// by any caller would be seen by every instance of the map.
        /// </summary>
        public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// These entries must match the relations array by name. The initial capacity of 6 is the
        /// number of entries. Here Appointment and VisitAppointment have the view as parent; the
        /// other four have it as child.
        /// </summary>
        protected override global::System.Collections.IDictionary GetRelationInfos()
        {
            // Hashtable.Add throws ArgumentException on a duplicate key, so each relation name can
            // be added only once here.
            global::System.Collections.IDictionary dict = new global::System.Collections.Hashtable(6);
            // Both rules are None, matching the rules set on the DataSet relation in
            // WriteRelations.
            dict.Add("Appointment", new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), typeof(global::cyviRix.Prm.BusinessObject.Appointment), "AppointmentUid", "AppointmentUid", System.Data.Rule.None, System.Data.Rule.None));
            // In the lookup relations the list type comes first as parent and the view second as
            // child. No rules are passed here, unlike the two relations where the view is the
            // parent.
            dict.Add("AppointmentStatus", new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListAppointmentStatus), typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), "AppointmentStatusUid", "AppointmentStatusUid"));
            dict.Add("AppointmentType", new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListAppointmentType), typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), "AppointmentTypeUid", "AppointmentTypeUid"));
            // Key names differ: MiscUid on ListMisc, CallConfirmStatusUid on the view.
            dict.Add("CallConfirmStatus", new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListMisc), typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), "MiscUid", "CallConfirmStatusUid"));
            // ListServiceSite is the parent and the view's nullable ServiceSiteUid is the child
            // key, with the same column name on both sides.
            dict.Add("ServiceSite", new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListServiceSite), typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), "ServiceSiteUid", "ServiceSiteUid"));
            // VisitAppointment treats the view as parent of Visit through AppointmentUid, like the
            // Appointment entry, and also passes None for both rules.
            dict.Add("VisitAppointment", new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), typeof(global::cyviRix.Prm.BusinessObject.Visit), "AppointmentUid", "AppointmentUid", System.Data.Rule.None, System.Data.Rule.None));
            // A new dictionary and new RelationInfo objects are built on each call, so a caller
            // can keep the result without it changing later.
            return dict;
        }

        /// <summary>
        /// Supplies a new Guid for AppointmentUid when a key is initialised through this map.
        /// </summary>
        public override global::Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new global::Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Column order and types must match the columns array. XML-backed properties (Phone,
        /// Address1, Phone1, Phone2) are stored as strings here, while GetPropertyType reports
        /// Phone or Address for them. ReferringDate and Birthdate are DateTime here but NeoDate in
        /// GetPropertyType.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // DataColumnCollection.Add(name, type) returns the new column, and col holds it so
            // that its flags can be set on the same line.
            System.Data.DataColumn col;
            // Setting the primary key below also makes this column unique and non-null.
            col = table.Columns.Add("AppointmentUid", typeof(global::System.Guid)); col.Unique = true;
            // The lookup foreign keys (AppointmentTypeUid, AppointmentStatusUid, ServiceSiteUid,
            // CallConfirmStatusUid) are nullable. A DataSet foreign key constraint does not check
            // a row whose child key is null, so such a row needs no parent.
            col = table.Columns.Add("AppointmentTypeUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("AppointmentStatusUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            // CheckinDateTime and DischargeDateTime are DATETIME. GetPropertyDateTimeBehavior
            // gives them Local, so they keep their time of day.
            col = table.Columns.Add("CheckinDateTime", typeof(global::System.DateTime)); col.AllowDBNull = true;
            col = table.Columns.Add("DischargeDateTime", typeof(global::System.DateTime)); col.AllowDBNull = true;
            col = table.Columns.Add("PatientCaseUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("PatientUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("AccountUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            // DataColumn.AllowDBNull defaults to true, so columns added without the setter still
            // accept DBNull in this table. They are marked required only through IsRequired.
            col = table.Columns.Add("CalendarUid", typeof(global::System.Guid));
            col = table.Columns.Add("ServiceSiteUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("VisitLocationUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            // The limits from GetPropertyMaxSize are not copied to DataColumn.MaxLength, which
            // stays at its default of -1. As a result, this table does not reject a 101-character
            // VisitLocationName.
            col = table.Columns.Add("VisitLocationName", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("VisitLocationAddress1", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("VisitLocationCity", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("VisitLocationState", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("VisitLocationZip", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("VisitLocationPhoneNumber", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("VisitLocationPhoneType", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("FinancialCenterUid", typeof(global::System.Guid));
            col = table.Columns.Add("ProviderUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("ProviderCareTypeUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("BillingProviderUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("ReferredbyProviderUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("ReferringDate", typeof(global::System.DateTime)); col.AllowDBNull = true;
            // The column holds the XML text as a string, and GetXmlPropertyRootName gives the
            // element name for it, PhoneBase.RootName.
            col = table.Columns.Add("Phone", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("CallConfirmStatusUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("CallConfirmStatusDetail", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("Reason", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("AuthorizationReminder", typeof(bool));
            col = table.Columns.Add("AuthorizationCode", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("StartDateTime", typeof(global::System.DateTime)); col.AllowDBNull = true;
            col = table.Columns.Add("EndDateTime", typeof(global::System.DateTime)); col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("CreatedByUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("CreatedDateTime", typeof(global::System.DateTime)); col.AllowDBNull = true;
            // LastModifiedDate is the only column that is both required in IsRequired and one of
            // the six Local timestamps.
            col = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("TriggerOverride", typeof(bool));
            col = table.Columns.Add("ReferralSrcUid", typeof(global::System.Guid)); col.AllowDBNull = true;
            // The table uses short because TINYINT values 0..255 fit in it. GetPropertyPrecision
            // reports 3 digits for this column.
            col = table.Columns.Add("ScheduleType", typeof(short));
            // Calendar, Provider, FullName and the other text columns that follow are all nullable
            // strings. Their limits are set only in GetPropertyMaxSize.
            col = table.Columns.Add("Calendar", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("TimeZone", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("Provider", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("ProviderFullName", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("FullName", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("Birthdate", typeof(global::System.DateTime)); col.AllowDBNull = true;
            col = table.Columns.Add("MedicalRecordNumber", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumber", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("Address1", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("AddressString", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("Phone1", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("Phone2", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(string)); col.AllowDBNull = true;
            // Inactive is an int, not a bool, which matches INTEGER with precision 10 elsewhere.
            // Code that reads it compares a number, not true or false.
            col = table.Columns.Add("Inactive", typeof(int));
            col = table.Columns.Add("ShowOnSchedule", typeof(bool)); col.AllowDBNull = true;
            col = table.Columns.Add("ShowOnDesktop", typeof(bool)); col.AllowDBNull = true;
            col = table.Columns.Add("ApptTypeColor", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("AppointmentTypeName", typeof(string)); col.AllowDBNull = true;
            // AppointmentTypeDuration is a nullable int. A view row may therefore carry DBNull
            // here even when AppointmentTypeUid is set.
            col = table.Columns.Add("AppointmentTypeDuration", typeof(int)); col.AllowDBNull = true;
            col = table.Columns.Add("AppointmentTypeExternalId", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("AppointmentTypeGroupVisit", typeof(bool)); col.AllowDBNull = true;
            // ApptStatusColor is an INTEGER, while ApptTypeColor is a six-character CHAR string,
            // so the two color columns use different formats.
            col = table.Columns.Add("ApptStatusColor", typeof(int)); col.AllowDBNull = true;
            col = table.Columns.Add("AppointmentStatusName", typeof(string)); col.AllowDBNull = true;
            col = table.Columns.Add("AppointmentStatusExternalId", typeof(string)); col.AllowDBNull = true;
            // EligibilityStatus is a SMALLINT held as short. Its range of -32768 to 32767 fits
            // short exactly, and precision 5 covers the five digits of 32767.
            col = table.Columns.Add("EligibilityStatus", typeof(short)); col.AllowDBNull = true;
            // The name starts with a lowercase i in columns, attributes and every switch here. All
            // of them must keep this exact spelling, because matching is case-sensitive.
            col = table.Columns.Add("isCommitted", typeof(bool)); col.AllowDBNull = true;
            col = table.Columns.Add("AssociatedWithVisit", typeof(bool)); col.AllowDBNull = true;
            // A new column belongs at the same position in the columns and attributes arrays as
            // here, and it needs a case in GetPropertyTypeName and GetPropertyType.
            col = table.Columns.Add("CanCreateGroupVisit", typeof(bool)); col.AllowDBNull = true;

            // The key must be AppointmentUid to agree with pkcolumns and with the relations that
            // use the view as parent.
            table.PrimaryKey = new System.Data.DataColumn[]
			{
				table.Columns["AppointmentUid"]
			};
        }

        /// <summary>
        /// The table must already belong to a DataSet that holds it under the name
        /// ViewAppointmentWithGroup, because the view's columns are looked up through that name.
        /// The columns built by WriteBasicSchema must exist on both sides of each relation. Adding
        /// a relation also adds a unique constraint on the parent column if it has none. It also
        /// adds a foreign key constraint, and while constraints are enforced that Add throws if
        /// loaded child rows have a key with no parent.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            // Each relation is added only when no relation of that name exists yet and the other
            // table is already in the DataSet. Adding a duplicate name to DataSet.Relations
            // throws, and indexing a missing table returns null. If the other table is loaded
            // later, the relation appears only when this method runs again.
            if (table.DataSet.Relations["ViewAppointmentWithGroup*Appointment.AppointmentUid"] == null
                    && table.DataSet.Tables.Contains("Appointment"))
            {
                // One-to-One Relation
                System.Data.DataRelation rel = table.DataSet.Relations.Add("ViewAppointmentWithGroup*Appointment.AppointmentUid",
                    table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["AppointmentUid"],
                    table.DataSet.Tables["Appointment"].Columns["AppointmentUid"]);
                // Rule.None stops an AppointmentUid change or a deleted view row from cascading
                // into Appointment rows. The child key constraint still rejects child rows whose
                // key has no parent row here.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // The same pair of rules is set on all six relations, which matches the None rules
                // given in GetRelationInfos for the two view-parent entries.
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This view is the child here, so every non-null AppointmentStatusUid must match a
            // loaded ListAppointmentStatus row while constraints are enforced.
            if (table.DataSet.Relations["ListAppointmentStatus*ViewAppointmentWithGroup.AppointmentStatusUid"] == null
                    && table.DataSet.Tables.Contains("ListAppointmentStatus"))
            {
                // One-to-One Relation
                System.Data.DataRelation rel = table.DataSet.Relations.Add("ListAppointmentStatus*ViewAppointmentWithGroup.AppointmentStatusUid",
                    table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
                    table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["AppointmentStatusUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // If ListAppointmentStatus is loaded after this method has run, no relation exists
                // until WriteRelations is called again, so status lookups through the DataSet see
                // no parent rows until then.
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This has the same shape as the status relation: ListAppointmentType is the parent,
            // and the view's nullable AppointmentTypeUid is the child key.
            if (table.DataSet.Relations["ListAppointmentType*ViewAppointmentWithGroup.AppointmentTypeUid"] == null
                    && table.DataSet.Tables.Contains("ListAppointmentType"))
            {
                // One-to-One Relation
                System.Data.DataRelation rel = table.DataSet.Relations.Add("ListAppointmentType*ViewAppointmentWithGroup.AppointmentTypeUid",
                    table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"],
                    table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["AppointmentTypeUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // The parent column is MiscUid, not CallConfirmStatusUid, because the status comes
            // from the shared ListMisc table. The same column pair appears in GetRelationInfos and
            // GetPropertyRelationInfo and must match there.
            if (table.DataSet.Relations["ListMisc*ViewAppointmentWithGroup.CallConfirmStatusUid"] == null
                    && table.DataSet.Tables.Contains("ListMisc"))
            {
                // One-to-One Relation
                System.Data.DataRelation rel = table.DataSet.Relations.Add("ListMisc*ViewAppointmentWithGroup.CallConfirmStatusUid",
                    table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
                    table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["CallConfirmStatusUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // ListServiceSite is the parent here. Its ServiceSiteUid gets a unique constraint if
            // it lacks one, so duplicate ServiceSiteUid values in that table would make this Add
            // fail.
            if (table.DataSet.Relations["ListServiceSite*ViewAppointmentWithGroup.ServiceSiteUid"] == null
                    && table.DataSet.Tables.Contains("ListServiceSite"))
            {
                // One-to-One Relation
                System.Data.DataRelation rel = table.DataSet.Relations.Add("ListServiceSite*ViewAppointmentWithGroup.ServiceSiteUid",
                    table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
                    table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["ServiceSiteUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Like the Appointment relation, this treats the view as parent of Visit through
            // AppointmentUid. Removing the view's primary key would break this relation.
            if (table.DataSet.Relations["ViewAppointmentWithGroup*Visit.AppointmentUid"] == null
                    && table.DataSet.Tables.Contains("Visit"))
            {
                // One-to-One Relation
                System.Data.DataRelation rel = table.DataSet.Relations.Add("ViewAppointmentWithGroup*Visit.AppointmentUid",
                    table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["AppointmentUid"],
                    table.DataSet.Tables["Visit"].Columns["AppointmentUid"]);
                // This uses the same rules as the Appointment relation, which is the other
                // relation with the view as parent.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        
        /// <summary>
        /// This is a case-sensitive linear scan over columns, so "iscommitted" does not match
        /// "isCommitted".
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // The method walks the static columns array, which holds 69 names, and stops at the
            // first match.
            foreach (string col in columns)
            {
                // C# string equality is ordinal. A null propName matches nothing, because no entry
                // in columns is null, so the method returns false.
                if (col == propName)
                    return true;
            }
            
            // This is reached only after every name has been compared without a match.
            return false;
        }

        /// <summary>
        /// Exactly the eight columns added in WriteBasicSchema without AllowDBNull = true. Every
        /// other name, unknown ones included, is optional.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // A null propName goes to the default branch, as it does in every switch on the name
            // in this class, so it is not required.
            switch (propName)
            {
                case "AppointmentUid":
                    return true;
                case "CalendarUid":
                    return true;
                case "FinancialCenterUid":
                    return true;
                case "AuthorizationReminder":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "TriggerOverride":
                    return true;
                case "ScheduleType":
                    return true;
                case "Inactive":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// There is only a default branch, so every name, null and unknown names included, is
        /// reported as not hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// This returns false for all names, consistent with the empty largeProperties array.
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
        /// Sizes are character limits for VARCHAR and CHAR columns. -1 means no limit is declared,
        /// which covers TEXT, XML, Guid, numeric and bool columns. For example, ApptTypeColor holds
        /// exactly 6 characters (CHAR) and AddressString up to 1280.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Example: VisitLocationName returns 100 while the other VisitLocation text columns
            // return 255, and PhoneNumber returns 50. TEXT and XML columns such as Notes or Phone
            // fall to -1.
            switch (propName)
            {
                case "VisitLocationName":
                    return 100;
                case "VisitLocationAddress1":
                    return 255;
                case "VisitLocationCity":
                    return 255;
                case "VisitLocationState":
                    return 255;
                case "VisitLocationZip":
                    return 255;
                case "VisitLocationPhoneNumber":
                    return 255;
                case "VisitLocationPhoneType":
                    return 255;
                case "AuthorizationCode":
                    return 30;
                case "ExternalID":
                    return 50;
                case "Calendar":
                    return 255;
                case "TimeZone":
                    return 30;
                case "Provider":
                    return 250;
                case "ProviderFullName":
                    return 225;
                case "FullName":
                    return 102;
                case "MedicalRecordNumber":
                    return 25;
                case "PhoneNumber":
                    return 50;
                case "AddressString":
                    return 1280;
                case "Name":
                    return 124;
                case "ApptTypeColor":
                    return 6;
                case "AppointmentTypeName":
                    return 50;
                case "AppointmentTypeExternalId":
                    return 25;
                case "AppointmentStatusName":
                    return 50;
                case "AppointmentStatusExternalId":
                    return 25;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Every name returns -1. None of the type names in GetPropertyTypeName is DECIMAL or
        /// NUMERIC, so no column has a scale.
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
        /// Precision is a digit count: TINYINT 3, SMALLINT 5, INTEGER 10. -1 means none is
        /// declared.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "ScheduleType":
                    return 3;
                // Inactive, AppointmentTypeDuration and ApptStatusColor are the INTEGER columns.
                // Their 10 digits cover int values up to 2147483647.
                case "Inactive":
                    return 10;
                case "AppointmentTypeDuration":
                    return 10;
                case "ApptStatusColor":
                    return 10;
                case "EligibilityStatus":
                    return 5;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Only the six listed timestamps keep time of day. Every other name falls to DateOnly,
        /// including ReferringDate and Birthdate and also properties that are not dates.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // A new DATETIME column needs its own Local case here. Without one it falls to
            // DateOnly and loses its time of day.
            switch (propName)
            {
                case "CheckinDateTime":
                    return Neo.Core.DateTimeBehavior.Local;
                case "DischargeDateTime":
                    return Neo.Core.DateTimeBehavior.Local;
                case "StartDateTime":
                    return Neo.Core.DateTimeBehavior.Local;
                case "EndDateTime":
                    return Neo.Core.DateTimeBehavior.Local;
                case "CreatedDateTime":
                    return Neo.Core.DateTimeBehavior.Local;
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.Local;
                default:
                    return Neo.Core.DateTimeBehavior.DateOnly;
            }
        }

        /// <summary>
        /// Unknown names throw ApplicationException rather than returning a default, so every entry
        /// in columns needs a case here.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            // The cases follow the order of the columns array, so a column missing here is easiest
            // to spot by comparing the two lists.
            switch (propName)
            {
                // Each UNIQUEIDENTIFIER here pairs with System.Guid in both WriteBasicSchema and
                // GetPropertyType.
                case "AppointmentUid":
                    return "UNIQUEIDENTIFIER";
                case "AppointmentTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "AppointmentStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "CheckinDateTime":
                    return "DATETIME";
                case "DischargeDateTime":
                    return "DATETIME";
                case "PatientCaseUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "AccountUid":
                    return "UNIQUEIDENTIFIER";
                case "CalendarUid":
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitLocationUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitLocationName":
                    return "VARCHAR";
                case "VisitLocationAddress1":
                    return "VARCHAR";
                case "VisitLocationCity":
                    return "VARCHAR";
                case "VisitLocationState":
                    return "VARCHAR";
                case "VisitLocationZip":
                    return "VARCHAR";
                case "VisitLocationPhoneNumber":
                    return "VARCHAR";
                case "VisitLocationPhoneType":
                    return "VARCHAR";
                case "FinancialCenterUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderCareTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "BillingProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "ReferredbyProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "ReferringDate":
                    // ReferringDate and Birthdate are the only DATE columns. Both map to NeoDate
                    // in GetPropertyType and to DateOnly behaviour.
                    return "DATE";
                // XML columns carry a serialised Phone or Address object. GetXmlPropertyRootName
                // supplies the root element name for each one.
                case "Phone":
                    return "XML";
                case "CallConfirmStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "CallConfirmStatusDetail":
                    // CallConfirmStatusDetail, Reason and Notes are TEXT, and GetPropertyMaxSize
                    // gives each of them -1, not a length.
                    return "TEXT";
                case "Reason":
                    return "TEXT";
                case "AuthorizationReminder":
                    return "BIT";
                case "AuthorizationCode":
                    return "VARCHAR";
                case "StartDateTime":
                    return "DATETIME";
                case "EndDateTime":
                    return "DATETIME";
                case "ExternalID":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "CreatedByUid":
                    return "UNIQUEIDENTIFIER";
                case "CreatedDateTime":
                    return "DATETIME";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "TriggerOverride":
                    return "BIT";
                case "ReferralSrcUid":
                    return "UNIQUEIDENTIFIER";
                // TINYINT is exposed as short, see WriteBasicSchema.
                case "ScheduleType":
                    return "TINYINT";
                case "Calendar":
                    return "VARCHAR";
                case "TimeZone":
                    return "VARCHAR";
                case "Provider":
                    return "VARCHAR";
                case "ProviderFullName":
                    return "VARCHAR";
                case "FullName":
                    return "VARCHAR";
                case "Birthdate":
                    return "DATE";
                case "MedicalRecordNumber":
                    return "VARCHAR";
                case "PhoneNumber":
                    return "VARCHAR";
                case "Address1":
                    return "XML";
                case "AddressString":
                    return "VARCHAR";
                case "Phone1":
                    return "XML";
                case "Phone2":
                    return "XML";
                case "Name":
                    return "VARCHAR";
                case "Inactive":
                    return "INTEGER";
                case "ShowOnSchedule":
                    return "BIT";
                case "ShowOnDesktop":
                    return "BIT";
                case "ApptTypeColor":
                    // CHAR is fixed length: ApptTypeColor has size 6 in GetPropertyMaxSize.
                    return "CHAR";
                case "AppointmentTypeName":
                    return "VARCHAR";
                case "AppointmentTypeDuration":
                    return "INTEGER";
                case "AppointmentTypeExternalId":
                    return "VARCHAR";
                case "AppointmentTypeGroupVisit":
                    return "BIT";
                case "ApptStatusColor":
                    return "INTEGER";
                case "AppointmentStatusName":
                    return "VARCHAR";
                case "AppointmentStatusExternalId":
                    return "VARCHAR";
                case "EligibilityStatus":
                    // SMALLINT pairs with short in both schema methods, with precision 5.
                    return "SMALLINT";
                case "isCommitted":
                    return "BIT";
                case "AssociatedWithVisit":
                    return "BIT";
                case "CanCreateGroupVisit":
                    return "BIT";
                default:
                    // For a null propName the message ends right after the word property, because
                    // concatenating null adds nothing.
                    throw new global::System.ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// Unlike GetPropertyTypeName, unknown names fall back to the base class here instead of
        /// throwing.
        /// </summary>
        public override global::System.Type GetPropertyType(string propName)
        {
            // Names that are handled here must return the same .NET type as their column in
            // WriteBasicSchema, except for the NeoDate and XML-backed columns, which differ on
            // purpose.
            switch (propName)
            {
                case "AppointmentUid":
                    return typeof(System.Guid);
                case "AppointmentTypeUid":
                    return typeof(System.Guid);
                case "AppointmentStatusUid":
                    return typeof(System.Guid);
                case "CheckinDateTime":
                    return typeof(System.DateTime);
                case "DischargeDateTime":
                    return typeof(System.DateTime);
                case "PatientCaseUid":
                    return typeof(System.Guid);
                case "PatientUid":
                    return typeof(System.Guid);
                case "AccountUid":
                    return typeof(System.Guid);
                case "CalendarUid":
                    return typeof(System.Guid);
                case "ServiceSiteUid":
                    return typeof(System.Guid);
                case "VisitLocationUid":
                    return typeof(System.Guid);
                case "VisitLocationName":
                    return typeof(string);
                case "VisitLocationAddress1":
                    return typeof(string);
                case "VisitLocationCity":
                    return typeof(string);
                case "VisitLocationState":
                    return typeof(string);
                case "VisitLocationZip":
                    return typeof(string);
                case "VisitLocationPhoneNumber":
                    return typeof(string);
                case "VisitLocationPhoneType":
                    return typeof(string);
                case "FinancialCenterUid":
                    return typeof(System.Guid);
                case "ProviderUid":
                    return typeof(System.Guid);
                case "ProviderCareTypeUid":
                    return typeof(System.Guid);
                case "BillingProviderUid":
                    return typeof(System.Guid);
                case "ReferredbyProviderUid":
                    return typeof(System.Guid);
                // This is NeoDate rather than DateTime, while the DataTable column is DateTime.
                // Birthdate follows the same split.
                case "ReferringDate":
                    return typeof(Neo.Core.NeoDate);
                case "Phone":
                    // Phone's XML type name, this type and its root name in GetXmlPropertyRootName
                    // go together, so changing how Phone is stored means changing all three.
                    return typeof(cyviRix.Prm.BusinessObject.Phone);
                case "CallConfirmStatusUid":
                    return typeof(System.Guid);
                case "CallConfirmStatusDetail":
                    return typeof(string);
                case "Reason":
                    return typeof(string);
                case "AuthorizationReminder":
                    return typeof(bool);
                case "AuthorizationCode":
                    return typeof(string);
                case "StartDateTime":
                    return typeof(System.DateTime);
                case "EndDateTime":
                    return typeof(System.DateTime);
                case "ExternalID":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "CreatedByUid":
                    return typeof(System.Guid);
                case "CreatedDateTime":
                    return typeof(System.DateTime);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "TriggerOverride":
                    return typeof(bool);
                case "ReferralSrcUid":
                    return typeof(System.Guid);
                case "ScheduleType":
                    // TINYINT maps to short, the same as the DataTable column type.
                    return typeof(short);
                case "Calendar":
                    return typeof(string);
                case "TimeZone":
                    return typeof(string);
                case "Provider":
                    return typeof(string);
                case "ProviderFullName":
                    return typeof(string);
                case "FullName":
                    return typeof(string);
                case "Birthdate":
                    return typeof(Neo.Core.NeoDate);
                case "MedicalRecordNumber":
                    return typeof(string);
                case "PhoneNumber":
                    return typeof(string);
                case "Address1":
                    // Address1 is the only column that reports Address. Its root name comes from
                    // AddressBase rather than PhoneBase.
                    return typeof(cyviRix.Prm.BusinessObject.Address);
                case "AddressString":
                    return typeof(string);
                case "Phone1":
                    return typeof(cyviRix.Prm.BusinessObject.Phone);
                case "Phone2":
                    return typeof(cyviRix.Prm.BusinessObject.Phone);
                case "Name":
                    return typeof(string);
                case "Inactive":
                    // Inactive reports int to match the INTEGER column type.
                    return typeof(int);
                case "ShowOnSchedule":
                    return typeof(bool);
                case "ShowOnDesktop":
                    return typeof(bool);
                case "ApptTypeColor":
                    return typeof(string);
                case "AppointmentTypeName":
                    return typeof(string);
                case "AppointmentTypeDuration":
                    return typeof(int);
                case "AppointmentTypeExternalId":
                    return typeof(string);
                case "AppointmentTypeGroupVisit":
                    return typeof(bool);
                case "ApptStatusColor":
                    return typeof(int);
                case "AppointmentStatusName":
                    return typeof(string);
                case "AppointmentStatusExternalId":
                    return typeof(string);
                case "EligibilityStatus":
                    // EligibilityStatus reports short, matching its nullable short column.
                    return typeof(short);
                case "isCommitted":
                    return typeof(bool);
                case "AssociatedWithVisit":
                    return typeof(bool);
                case "CanCreateGroupVisit":
                    return typeof(bool);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns only the four relations where a column of this view points to a lookup table.
        /// AppointmentUid returns null because the view is the parent in the Appointment and Visit
        /// relations. Any other name also yields null.
        /// </summary>
        public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Each call builds a new RelationInfo, and the arguments match the GetRelationInfos
            // entry for the same relation. For example, AppointmentTypeUid pairs with the
            // AppointmentType entry.
            switch (propName)
            {
                case "AppointmentStatusUid":
                    return new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListAppointmentStatus), typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), "AppointmentStatusUid", "AppointmentStatusUid");
                case "AppointmentTypeUid":
                    return new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListAppointmentType), typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), "AppointmentTypeUid", "AppointmentTypeUid");
                case "CallConfirmStatusUid":
                    // The parent key is MiscUid on ListMisc, while the child key is the view's
                    // CallConfirmStatusUid.
                    return new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListMisc), typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), "MiscUid", "CallConfirmStatusUid");
                case "ServiceSiteUid":
                    return new global::Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListServiceSite), typeof(global::cyviRix.Prm.BusinessObject.ViewAppointmentWithGroup), "ServiceSiteUid", "ServiceSiteUid");
                default:
                    // The default also covers AppointmentUid and every column that is not a
                    // foreign key to a lookup table.
                    return null;
            }
        }

        /// <summary>
        /// Only the four XML properties have a root name. Any other property throws
        /// ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Phone, Phone1 and Phone2 share PhoneBase.RootName, so any change to that name
            // affects all three columns.
            switch (propName)
            {
                case "Phone":
                    return global::cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                case "Address1":
                    return global::cyviRix.Prm.BusinessObject.AddressBase.RootName;
                case "Phone1":
                    return global::cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                case "Phone2":
                    return global::cyviRix.Prm.BusinessObject.PhoneBase.RootName;
                default:
                    throw new global::System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// These static arrays are returned directly by the properties above and are shared by
        /// every instance. Callers must not modify them.
        /// </summary>
        static readonly string[] pkcolumns = new string[]{"AppointmentUid"};

        /// <summary>
        /// This list and attributes are identical and in WriteBasicSchema order; a change to one
        /// needs the same change to the other.
        /// </summary>
        static readonly string[] columns = new string[]{"AppointmentUid", "AppointmentTypeUid", "AppointmentStatusUid", "CheckinDateTime", "DischargeDateTime", "PatientCaseUid", "PatientUid", "AccountUid", "CalendarUid", "ServiceSiteUid", "VisitLocationUid", "VisitLocationName", "VisitLocationAddress1", "VisitLocationCity", "VisitLocationState", "VisitLocationZip", "VisitLocationPhoneNumber", "VisitLocationPhoneType", "FinancialCenterUid", "ProviderUid", "ProviderCareTypeUid", "BillingProviderUid", "ReferredbyProviderUid", "ReferringDate", "Phone", "CallConfirmStatusUid", "CallConfirmStatusDetail", "Reason", "AuthorizationReminder", "AuthorizationCode", "StartDateTime", "EndDateTime", "ExternalID", "Notes", "CreatedByUid", "CreatedDateTime", "LastModifiedDate", "LastModifiedByUid", "TriggerOverride", "ReferralSrcUid", "ScheduleType", "Calendar", "TimeZone", "Provider", "ProviderFullName", "FullName", "Birthdate", "MedicalRecordNumber", "PhoneNumber", "Address1", "AddressString", "Phone1", "Phone2", "Name", "Inactive", "ShowOnSchedule", "ShowOnDesktop", "ApptTypeColor", "AppointmentTypeName", "AppointmentTypeDuration", "AppointmentTypeExternalId", "AppointmentTypeGroupVisit", "ApptStatusColor", "AppointmentStatusName", "AppointmentStatusExternalId", "EligibilityStatus", "isCommitted", "AssociatedWithVisit", "CanCreateGroupVisit"};
        
        /// <summary>
        /// This is a separate array with the same 69 names as columns, and it is returned by the
        /// Attributes property.
        /// </summary>
        static readonly string[] attributes = new string[]{"AppointmentUid", "AppointmentTypeUid", "AppointmentStatusUid", "CheckinDateTime", "DischargeDateTime", "PatientCaseUid", "PatientUid", "AccountUid", "CalendarUid", "ServiceSiteUid", "VisitLocationUid", "VisitLocationName", "VisitLocationAddress1", "VisitLocationCity", "VisitLocationState", "VisitLocationZip", "VisitLocationPhoneNumber", "VisitLocationPhoneType", "FinancialCenterUid", "ProviderUid", "ProviderCareTypeUid", "BillingProviderUid", "ReferredbyProviderUid", "ReferringDate", "Phone", "CallConfirmStatusUid", "CallConfirmStatusDetail", "Reason", "AuthorizationReminder", "AuthorizationCode", "StartDateTime", "EndDateTime", "ExternalID", "Notes", "CreatedByUid", "CreatedDateTime", "LastModifiedDate", "LastModifiedByUid", "TriggerOverride", "ReferralSrcUid", "ScheduleType", "Calendar", "TimeZone", "Provider", "ProviderFullName", "FullName", "Birthdate", "MedicalRecordNumber", "PhoneNumber", "Address1", "AddressString", "Phone1", "Phone2", "Name", "Inactive", "ShowOnSchedule", "ShowOnDesktop", "ApptTypeColor", "AppointmentTypeName", "AppointmentTypeDuration", "AppointmentTypeExternalId", "AppointmentTypeGroupVisit", "ApptStatusColor", "AppointmentStatusName", "AppointmentStatusExternalId", "EligibilityStatus", "isCommitted", "AssociatedWithVisit", "CanCreateGroupVisit"};

        /// <summary>
        /// Names must match the keys in GetRelationInfos.
        /// </summary>
        static readonly string[] relations = new string[]{"Appointment", "AppointmentStatus", "AppointmentType", "CallConfirmStatus", "ServiceSite", "VisitAppointment"};
        
        /// <summary>
        /// An empty array, returned as is by UniqueIndexes.
        /// </summary>
        static readonly string[] uniqueindexes = new string[]{};
        
        /// <summary>
        /// An empty array, matching IsLargeProperty, which returns false for every name.
        /// </summary>
        static readonly string[] largeProperties = new string[]{};
        
        /// <summary>
        /// This is created once and stays empty in this class. It is shared by every instance
        /// through ExtendedProperties.
        /// </summary>
        static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
        
        /// <summary>
        /// Null, so ClassMaps returns null, and ClassMapColumn is also null.
        /// </summary>
        static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
    }
    
    #endregion ViewAppointmentWithGroupMap
}
