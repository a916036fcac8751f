using System;
using Neo.Core;
using Neo.Framework;
using System.Data;


namespace cyviRix.Prm.BusinessObject {

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    /// <summary>
    /// RelationClass
    /// </summary>
    public class ViewAppointmentRelation : ObjectRelationBase<ViewAppointment> {

        /// <summary>
        /// RelationClass
        /// </summary>
        public ViewAppointmentRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}

        /// <summary>
        /// RelationClass
        /// </summary>
        public ViewAppointmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

        /// <summary>
        /// Gets the list of ViewAppointment objects in read only mode.
        /// </summary>
        /// <returns>Read only list of ViewAppointment objects.</returns>
        public IEntityObjectList<ViewAppointment> GetReadOnlyList() {
            // The copy is filled and then made read-only, so the caller cannot add to or remove
            // from the relation through the result.
            IEntityObjectList<ViewAppointment> listReadonly = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointment>();
            CopyToListAndMakeReadOnly(listReadonly);
            return listReadonly;
        }

        /// <summary>
        /// Gets a new list containing ViewAppointment objects sorted by a property name and direction.
        /// </summary>
        /// <param name="propName">Name of the property by which to sort.</param>
        /// <param name="dir">SortDirection, either ascending or descending.</param>
        /// <returns>Sorted list of ViewAppointment objects.</returns>
        public IEntityObjectList<ViewAppointment> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewAppointment> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointment>();
            // Sorts a new list, leaving the order of the relation itself unchanged.
            CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }

        /// <summary>
        /// Gets a new list containing ViewAppointment objects sorted by a property name and direction.
        /// </summary>
        /// <param name="propertyNames">Names of the properties by which to sort, in descending order of precedence.</param>
        /// <param name="dir">SortDirection, either ascending or descending.</param>
        /// <returns>Sorted list of ViewAppointment objects.</returns>
        public IEntityObjectList<ViewAppointment> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewAppointment> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointment>();
            // Ties on the first property are broken by the next one, in array order.
            CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }

        /// <summary>
        /// Gets a new list containing ViewAppointment objects sorted with a comparer method.
        /// </summary>
        /// <param name="comparer">Comparer method used for sorting.</param>
        /// <returns>List sorted with comparer.</returns>
        public IEntityObjectList<ViewAppointment> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ViewAppointment> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewAppointment>();
            CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }

        /// <summary>
        /// Finds a list ViewAppointment objects using a qualifier format and parameters.
        /// </summary>
        /// <param name="qualifierFormat">Format of the qualifier.</param>
        /// <param name="parameters">Parameters of the qualifier.</param>
        /// <returns></returns>
        public IEntityObjectList<ViewAppointment> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ViewAppointment>) base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Summary description for ViewAppointmentFactory.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewAppointmentFactory : ObjectFactoryView<ViewAppointment>{
        /// <summary>
        /// Constructor for factory object.
        /// </summary>
        /// <param name="context">Context object for this factory to use.</param>
        public ViewAppointmentFactory(ObjectContext context) : base(context) {}

        /// <summary>
        /// Reloads the ViewAppointment object with the given key.
        /// </summary>
        /// <param name="arg0">Key value.</param>
        /// <returns>ViewAppointment object.</returns>
        public ViewAppointment ReplaceObject(System.Guid arg0){
            // Reloads from the data store, replacing the cached copy for this key. The key is
            // wrapped in a one-element array because the primary key has a single column.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds a ViewAppointment object with the given key.
        /// </summary>
        /// <param name="arg0">Key value.</param>
        /// <returns>ViewAppointment object for the key, or null if the key isn't found.</returns>
        public ViewAppointment FindObject(System.Guid arg0){
            // Returns null when no row has this key.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Finds a list ViewAppointment objects using a Qualifier.
        /// </summary>
        /// <param name="q">Qualifier object to use for find.</param>
        /// <returns></returns>
        public IEntityObjectList<ViewAppointment> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Finds a list ViewAppointment objects using a qualifier format and parameters.
        /// </summary>
        /// <param name="qualifierFormat">Format of the qualifier.</param>
        /// <param name="parameters">Parameters of the qualifier.</param>
        /// <returns></returns>
        public IEntityObjectList<ViewAppointment> Find(string qualifierFormat, params object[] parameters) {
            // The parameters are bound through Qualifier.Format, not pasted into the text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }

        /// <summary>
        /// Fetches a list of ViewAppointment objects using the stored procedure and its parameters.
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure..</param>
        /// <param name="args">Arguments of the stored procedure.</param>
        /// <returns></returns>
        public IEntityObjectList<ViewAppointment> FetchEntityList(string sSPName, params object[] args){
            // Every row the procedure returns must fit this map's columns.
            return (IEntityObjectList<ViewAppointment>) FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Finds all ViewAppointment objects in the DS, and returns a list of those objects.
        /// The Find method is preferable.
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<ViewAppointment> FindAllObjects() {
            return (IEntityObjectList<ViewAppointment>) base.FindAllObjects();
        }
    
        /// <summary>
        /// Fetches a list of ViewAppointment objects using the stored procedure and its parameters.
        /// If an object in this list exists in the datastore in read-write or readonly mode, it is added to the 
        /// datastore and discarded from this list; so, effectively, all objects in this list are readonly.
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure..</param>
        /// <param name="args">Arguments of the stored procedure.</param>
        /// <returns></returns>
        public IEntityObjectList<ViewAppointment>  ReplaceEntityList(string sSPName, params object[] args){
            // Goes through the context, not the factory. See the summary above for how objects
            // already held are handled.
            return (IEntityObjectList<ViewAppointment>) Context.ReplaceEntityList(sSPName, args);
        }
    }

    /// <summary>
    /// ViewAppointmentMap.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewAppointmentMap : EntityMap {
        /// <summary>
        /// Creates a new List of a defined type.
        /// </summary>
        /// <param name="list">IEnumerable list containing Entity objects.</param>
        /// <returns>IEntityObjectList object.</returns>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            // A null input yields an empty list, never null.
            var retList = new EntityObjectList<ViewAppointment>();
            if (list != null)
                (retList).AddRange(list);
            return retList;
        }

        /// <summary>
        /// Returns the underlying object type this map represents.
        /// </summary>
        /// <returns>Object Type.</returns>
        public override Type ObjectType {
           get { return typeof(ViewAppointment); }
        }

        /// <summary>
        /// Returns the underlying list type for the object type this map represents.
        /// </summary>
        /// <returns>List Type.</returns>
        public override Type ObjectTypeList {
           get { return typeof(EntityObjectList<ViewAppointment>); }
        }

        /// <summary>
        /// Returns underlying database table name this map references.
        /// </summary>
        /// <returns>Table name.</returns>
        public override string TableName {
           get { return "ViewAppointment"; }
        }

        /// <summary>
        /// Returns a list of primary key columns this map references.
        /// </summary>
        /// <returns>An array of primary key columns.</returns>
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Returns a list of columns this map references.
        /// </summary>
        /// <returns>An array of columns.</returns>
        public override string[] Columns {
            get { return columns; }
        }

        /// <summary>
        /// Returns a list of attributes this map references.
        /// </summary>
        public override string[] Attributes {
            get { return attributes; }
        }

        /// <summary>
        /// Returns a list of relations this map references.
        /// </summary>
        /// <returns>An array of relations.</returns>
        public override string[] Relations {
            get { return relations; }
        }

        /// <summary>
        /// Returns a list of large attributes this map references.
        /// </summary>
        /// <returns>An array of columns.</returns>
        public override string[] LargeProperties {
            get { return largeProperties; }
        }

        /// <summary>
        /// Returns the map of class value(s) to class for an entity map of object of types. The return is expected to 
        /// be in the form a IDictionary of class value(s) to class type(s).
        /// </summary>
        /// <returns>IDictionary of class value(s) to class type(s).</returns>
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
            get { return classMaps; }
        }

        /// <summary>
        /// Returns whether the underlying table is a view.
        /// </summary>
        public override bool IsView {
            // True, and the three custom-command flags below are false, so no stored procedures
            // are set up for insert, update or delete on this map.
            get { return true; }
        }

        /// <summary>
        /// Returns whether the underlying table is a UDF view.
        /// </summary>
        public override bool IsUDFView {
            get { return false; }
        }

        /// <summary>
        /// Returns whether the underlying table has a custom update command (stored proc). 
        /// </summary>
        public override bool CustomUpdateCommand {
            get { return false; }
        }

        /// <summary>
        /// Returns whether the underlying table has a custom insert command (stored proc). 
        /// </summary>
        public override bool CustomInsertCommand {
            get { return false; }
        }

        /// <summary>
        /// Returns whether the underlying table has a custom delete command (stored proc). 
        /// </summary>
        public override bool CustomDeleteCommand {
            get { return false; }
        }

        /// <summary>
        /// Returns the database suffix.
        /// </summary>
        public override string DatabaseSuffix {
            get { return string.Empty; }
        }

        /// <summary>
        /// Returns the class map column.
        /// </summary>
        public override string ClassMapColumn {
            get { return null; }
        }

        /// <summary>
        /// Gets all the constraints for the table.
        /// </summary>
        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Gets unique columns for a give unique index.
        /// </summary>
        /// <param name="uniqueIndex">The unique index for which to get columns.</param>
        /// <returns>String array of unique columns.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Returns null for every name, which matches the empty uniqueindexes list.
            return null;
        }
        
        /// <summary>
        /// Returns extended properties for the given entity object.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

        /// <summary>
        /// The keys are the relation names and must match the relations array. The capacity of 6 is
        /// the number of entries added below.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos() {
            // Sized for exactly the six relations added below.
            System.Collections.IDictionary retMap = new System.Collections.Hashtable(6);
            retMap.Add("Appointment", new Neo.Core.Util.RelationInfo(Factory, typeof(ViewAppointment), typeof(Appointment), 
                 "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
            retMap.Add("AppointmentStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAppointmentStatus), typeof(ViewAppointment), 
                 "AppointmentStatusUid", "AppointmentStatusUid"));
            retMap.Add("AppointmentType", new Neo.Core.Util.RelationInfo(Factory, typeof(ListAppointmentType), typeof(ViewAppointment), 
                 "AppointmentTypeUid", "AppointmentTypeUid"));
            // Unlike the other links, the parent key column (MiscUid in ListMisc) differs from the
            // child column (CallConfirmStatusUid). Keep this order of arguments, parent type and
            // column first.
            retMap.Add("CallConfirmStatus", new Neo.Core.Util.RelationInfo(Factory, typeof(ListMisc), typeof(ViewAppointment), 
                 "MiscUid", "CallConfirmStatusUid"));
            retMap.Add("ServiceSite", new Neo.Core.Util.RelationInfo(Factory, typeof(ListServiceSite), typeof(ViewAppointment), 
                 "ServiceSiteUid", "ServiceSiteUid"));
            // This link and "Appointment" both join on AppointmentUid with this view as the
            // parent. WriteRelations names the same pair "ViewAppointment*Visit.AppointmentUid",
            // and the two lists have to stay in step.
            retMap.Add("VisitAppointment", new Neo.Core.Util.RelationInfo(Factory, typeof(ViewAppointment), typeof(Visit), 
                 "AppointmentUid", "AppointmentUid", Rule.None, Rule.None));
            return retMap;
        }

        /// <summary>
        /// Gets the default pk initializer this map uses.
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes the basic schema to DataTable.
        /// </summary>
        /// <param name="table">Table to populate.</param>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col = null;
            // Unique together with the primary key set at the end of this method, so loading two
            // rows with the same AppointmentUid fails.
            col = table.Columns.Add("AppointmentUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("AppointmentTypeUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("AppointmentStatusUid", typeof(System.Guid));
            col.AllowDBNull = true;
            // CalendarUid, Inactive and ScheduleType leave AllowDBNull at its default. Together
            // with AppointmentUid they are the four columns IsRequired reports as true, so the two
            // lists must change together.
            col = table.Columns.Add("CalendarUid", typeof(System.Guid));
            col = table.Columns.Add("Calendar", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("TimeZone", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProviderUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Provider", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("StartDateTime", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("EndDateTime", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("FullName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Birthdate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("MedicalRecordNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Reason", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PhoneNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Address1", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("AddressString", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Phone1", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Phone2", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("CallConfirmStatusUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ApptStatusColor", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("ApptTypeColor", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("CheckinDateTime", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("DischargeDateTime", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(int));
            col = table.Columns.Add("ShowOnSchedule", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("ShowOnDesktop", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("AppointmentTypeName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("AppointmentStatusName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("AccountUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("EligibilityStatus", typeof(short));
            col.AllowDBNull = true;
            col = table.Columns.Add("HasArpBalance", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("isCommitted", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("AssociatedWithVisit", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("ScheduleType", typeof(short));
            col = table.Columns.Add("CanCreateGroupVisit", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("OtherPayerTypeCode", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PlanMemberID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("eligibilitySubscriberID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Gender", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("CollectionStatusUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("CollectionStatusName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("CollectionAlerted", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("RoomType", typeof(short));
            col.AllowDBNull = true;

            // A single-column key on AppointmentUid. It has to match pkcolumns and the Guid keys
            // taken by FindObject and ReplaceObject.
            table.PrimaryKey = new DataColumn[] { table.Columns["AppointmentUid"] };
        }

        protected override void WriteRelations(DataTable table) {
            DataRelation r;
            // Each relation is added only when it is not already in the DataSet and the other
            // table has been loaded. This allows the method to run for several tables in one
            // DataSet without a duplicate-name error, and it is skipped when the related table is
            // absent.
            if (table.DataSet.Relations["ViewAppointment*Appointment.AppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment")){
                r = table.DataSet.Relations.Add("ViewAppointment*Appointment.AppointmentUid", table.DataSet.Tables["ViewAppointment"].Columns["AppointmentUid"], table.DataSet.Tables["Appointment"].Columns["AppointmentUid"]);
                // Rule.None means that changing or deleting a parent key leaves the child rows as
                // they are, with no cascade and no nulling.
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListAppointmentStatus*ViewAppointment.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("ListAppointmentStatus")){
                r = table.DataSet.Relations.Add("ListAppointmentStatus*ViewAppointment.AppointmentStatusUid", table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"], table.DataSet.Tables["ViewAppointment"].Columns["AppointmentStatusUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListAppointmentType*ViewAppointment.AppointmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAppointmentType")){
                r = table.DataSet.Relations.Add("ListAppointmentType*ViewAppointment.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["ViewAppointment"].Columns["AppointmentTypeUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListMisc*ViewAppointment.CallConfirmStatusUid"] == null && table.DataSet.Tables.Contains("ListMisc")){
                // The parent column here is MiscUid, not a column of the same name. It matches the
                // "CallConfirmStatus" entry in GetRelationInfos.
                r = table.DataSet.Relations.Add("ListMisc*ViewAppointment.CallConfirmStatusUid", table.DataSet.Tables["ListMisc"].Columns["MiscUid"], table.DataSet.Tables["ViewAppointment"].Columns["CallConfirmStatusUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListServiceSite*ViewAppointment.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite")){
                r = table.DataSet.Relations.Add("ListServiceSite*ViewAppointment.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewAppointment"].Columns["ServiceSiteUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ViewAppointment*Visit.AppointmentUid"] == null && table.DataSet.Tables.Contains("Visit")){
                r = table.DataSet.Relations.Add("ViewAppointment*Visit.AppointmentUid", table.DataSet.Tables["ViewAppointment"].Columns["AppointmentUid"], table.DataSet.Tables["Visit"].Columns["AppointmentUid"]);
                r.ChildKeyConstraint.UpdateRule = Rule.None;
                r.ChildKeyConstraint.DeleteRule = Rule.None;
            }

        }
        /// <summary>
        /// A linear, case-sensitive search. A null or unknown name returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string c in columns) {
                if (c == propName) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Every column not listed here is optional. These match the columns left non-nullable in
        /// WriteBasicSchema.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName){
                case "AppointmentUid": return true;
                case "CalendarUid": return true;
                case "Inactive": return true;
                case "ScheduleType": return true;
                default: return false;
            }
        }

        public override bool IsHidden (string propName) {
            switch (propName){
                default: return false;
            }
        }

        public override bool IsLargeProperty (string propName) {
            switch (propName){
                default: return false;
            }
        }

        /// <summary>
        /// -1 means no size limit is recorded. This covers non-string columns and also Reason,
        /// Address1, Phone1 and Phone2.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "Calendar": return 255;
                case "TimeZone": return 30;
                case "Provider": return 250;
                case "FullName": return 102;
                case "MedicalRecordNumber": return 25;
                case "PhoneNumber": return 50;
                case "AddressString": return 254;
                case "Name": return 124;
                case "ApptTypeColor": return 6;
                case "AppointmentTypeName": return 50;
                case "AppointmentStatusName": return 50;
                case "OtherPayerTypeCode": return 2;
                case "PlanMemberID": return 50;
                case "eligibilitySubscriberID": return 80;
                case "Gender": return 50;
                case "CollectionStatusName": return 150;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default: return -1;
            }
        }

        /// <summary>
        /// Applies only to the numeric columns. For example, ScheduleType and RoomType have a
        /// precision of 3, matching their TINYINT store type, even though they are held as Int16.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "ApptStatusColor": return 10;
                case "Inactive": return 10;
                case "EligibilityStatus": return 5;
                case "ScheduleType": return 3;
                case "RoomType": return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Only the five timestamp columns carry a date-and-time behaviour. Birthdate returns None
        /// because it is typed as NeoDate.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "StartDateTime": return DateTimeBehavior.None;
                case "EndDateTime": return DateTimeBehavior.None;
                case "CheckinDateTime": return DateTimeBehavior.None;
                case "DischargeDateTime": return DateTimeBehavior.None;
                case "CreatedDateTime": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns the application database type name for the given property.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            // Unknown names throw instead of returning a default, so every new column must be
            // added here.
            switch (propName) {
                case "AppointmentUid": return "UNIQUEIDENTIFIER";
                case "AppointmentTypeUid": return "UNIQUEIDENTIFIER";
                case "AppointmentStatusUid": return "UNIQUEIDENTIFIER";
                case "CalendarUid": return "UNIQUEIDENTIFIER";
                case "Calendar": return "VARCHAR";
                case "TimeZone": return "VARCHAR";
                case "ProviderUid": return "UNIQUEIDENTIFIER";
                case "Provider": return "VARCHAR";
                case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
                case "PatientUid": return "UNIQUEIDENTIFIER";
                case "StartDateTime": return "DATETIME";
                case "EndDateTime": return "DATETIME";
                case "FullName": return "VARCHAR";
                case "Birthdate": return "DATE";
                case "MedicalRecordNumber": return "VARCHAR";
                // Stored as TEXT, yet not listed in largeProperties, and GetPropertyMaxSize gives
                // no limit for it.
                case "Reason": return "TEXT";
                case "PhoneNumber": return "VARCHAR";
                // The XML columns map to typed objects in GetPropertyType and need a matching case
                // in GetXmlPropertyRootName.
                case "Address1": return "XML";
                case "AddressString": return "VARCHAR";
                case "Phone1": return "XML";
                case "Phone2": return "XML";
                case "Name": return "VARCHAR";
                case "CallConfirmStatusUid": return "UNIQUEIDENTIFIER";
                case "ApptStatusColor": return "INTEGER";
                case "ApptTypeColor": return "CHAR";
                case "CheckinDateTime": return "DATETIME";
                case "DischargeDateTime": return "DATETIME";
                case "Inactive": return "INTEGER";
                case "ShowOnSchedule": return "BIT";
                case "ShowOnDesktop": return "BIT";
                case "CreatedDateTime": return "DATETIME";
                case "AppointmentTypeName": return "VARCHAR";
                case "AppointmentStatusName": return "VARCHAR";
                case "AccountUid": return "UNIQUEIDENTIFIER";
                case "EligibilityStatus": return "SMALLINT";
                case "HasArpBalance": return "BIT";
                case "isCommitted": return "BIT";
                case "AssociatedWithVisit": return "BIT";
                case "ScheduleType": return "TINYINT";
                case "CanCreateGroupVisit": return "BIT";
                case "OtherPayerTypeCode": return "VARCHAR";
                case "PlanMemberID": return "VARCHAR";
                case "eligibilitySubscriberID": return "VARCHAR";
                case "Gender": return "VARCHAR";
                case "CollectionStatusUid": return "UNIQUEIDENTIFIER";
                case "CollectionStatusName": return "VARCHAR";
                case "CollectionAlerted": return "BIT";
                case "RoomType": return "TINYINT";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the application database type .NET Framework type for the given property.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "AppointmentUid": return typeof(System.Guid);
                case "AppointmentTypeUid": return typeof(System.Guid);
                case "AppointmentStatusUid": return typeof(System.Guid);
                case "CalendarUid": return typeof(System.Guid);
                case "Calendar": return typeof(System.String);
                case "TimeZone": return typeof(System.String);
                case "ProviderUid": return typeof(System.Guid);
                case "Provider": return typeof(System.String);
                case "ServiceSiteUid": return typeof(System.Guid);
                case "PatientUid": return typeof(System.Guid);
                case "StartDateTime": return typeof(System.DateTime);
                case "EndDateTime": return typeof(System.DateTime);
                case "FullName": return typeof(System.String);
                // Birthdate is held as NeoDate, while the DataTable column is declared as
                // DateTime.
                case "Birthdate": return typeof(NeoDate);
                case "MedicalRecordNumber": return typeof(System.String);
                case "Reason": return typeof(System.String);
                case "PhoneNumber": return typeof(System.String);
                case "Address1": return typeof(Address);
                case "AddressString": return typeof(System.String);
                case "Phone1": return typeof(Phone);
                case "Phone2": return typeof(Phone);
                case "Name": return typeof(System.String);
                case "CallConfirmStatusUid": return typeof(System.Guid);
                case "ApptStatusColor": return typeof(System.Int32);
                case "ApptTypeColor": return typeof(System.String);
                case "CheckinDateTime": return typeof(System.DateTime);
                case "DischargeDateTime": return typeof(System.DateTime);
                case "Inactive": return typeof(System.Int32);
                case "ShowOnSchedule": return typeof(System.Boolean);
                case "ShowOnDesktop": return typeof(System.Boolean);
                case "CreatedDateTime": return typeof(System.DateTime);
                case "AppointmentTypeName": return typeof(System.String);
                case "AppointmentStatusName": return typeof(System.String);
                case "AccountUid": return typeof(System.Guid);
                case "EligibilityStatus": return typeof(System.Int16);
                case "HasArpBalance": return typeof(System.Boolean);
                case "isCommitted": return typeof(System.Boolean);
                case "AssociatedWithVisit": return typeof(System.Boolean);
                // ScheduleType and RoomType are Int16 here, which matches the DataTable columns
                // but is wider than their TINYINT store type.
                case "ScheduleType": return typeof(System.Int16);
                case "CanCreateGroupVisit": return typeof(System.Boolean);
                case "OtherPayerTypeCode": return typeof(System.String);
                case "PlanMemberID": return typeof(System.String);
                case "eligibilitySubscriberID": return typeof(System.String);
                case "Gender": return typeof(System.String);
                case "CollectionStatusUid": return typeof(System.Guid);
                case "CollectionStatusName": return typeof(System.String);
                case "CollectionAlerted": return typeof(System.Boolean);
                case "RoomType": return typeof(System.Int16);
                // Unlike GetPropertyTypeName, an unknown name falls through to the base class
                // instead of throwing.
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns the relation info for the property 
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
            // Only the four links where this view is the child are returned. "Appointment" and
            // "VisitAppointment" have this view as the parent, so those properties get null.
            switch (propName) {
                case "AppointmentStatusUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAppointmentStatus), typeof(ViewAppointment), "AppointmentStatusUid", "AppointmentStatusUid");
                case "AppointmentTypeUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAppointmentType), typeof(ViewAppointment), "AppointmentTypeUid", "AppointmentTypeUid");
                case "CallConfirmStatusUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(ListMisc), typeof(ViewAppointment), "MiscUid", "CallConfirmStatusUid");
                case "ServiceSiteUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(ListServiceSite), typeof(ViewAppointment), "ServiceSiteUid", "ServiceSiteUid");
                default: return null;
            }
        }

        /// <summary>
        /// Gets the XmlRoot element name for an XML property.
        /// </summary>
        public override string GetXmlPropertyRootName (string propName) {
            // Only the three XML columns are valid. Any other name throws.
            switch (propName) {
                case "Address1": return AddressBase.RootName;
                case "Phone1": return PhoneBase.RootName;
                case "Phone2": return PhoneBase.RootName;
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        private static readonly string[] pkcolumns = { "AppointmentUid" };
        /// <summary>
        /// The order follows WriteBasicSchema. HasColumn scans this array with an exact,
        /// case-sensitive match, so "isCommitted" and "eligibilitySubscriberID" must be spelled
        /// with their lower-case first letters.
        /// </summary>
        private static readonly string[] columns = { "AppointmentUid", "AppointmentTypeUid", "AppointmentStatusUid", "CalendarUid", "Calendar", "TimeZone", "ProviderUid", "Provider", "ServiceSiteUid", "PatientUid", "StartDateTime", "EndDateTime", "FullName", "Birthdate", "MedicalRecordNumber", "Reason", "PhoneNumber", "Address1", "AddressString", "Phone1", "Phone2", "Name", "CallConfirmStatusUid", "ApptStatusColor", "ApptTypeColor", "CheckinDateTime", "DischargeDateTime", "Inactive", "ShowOnSchedule", "ShowOnDesktop", "CreatedDateTime", "AppointmentTypeName", "AppointmentStatusName", "AccountUid", "EligibilityStatus", "HasArpBalance", "isCommitted", "AssociatedWithVisit", "ScheduleType", "CanCreateGroupVisit", "OtherPayerTypeCode", "PlanMemberID", "eligibilitySubscriberID", "Gender", "CollectionStatusUid", "CollectionStatusName", "CollectionAlerted", "RoomType" };
        /// <summary>
        /// Holds the same names as columns, since this view has no attribute that lacks a column.
        /// </summary>
        private static readonly string[] attributes = { "AppointmentUid", "AppointmentTypeUid", "AppointmentStatusUid", "CalendarUid", "Calendar", "TimeZone", "ProviderUid", "Provider", "ServiceSiteUid", "PatientUid", "StartDateTime", "EndDateTime", "FullName", "Birthdate", "MedicalRecordNumber", "Reason", "PhoneNumber", "Address1", "AddressString", "Phone1", "Phone2", "Name", "CallConfirmStatusUid", "ApptStatusColor", "ApptTypeColor", "CheckinDateTime", "DischargeDateTime", "Inactive", "ShowOnSchedule", "ShowOnDesktop", "CreatedDateTime", "AppointmentTypeName", "AppointmentStatusName", "AccountUid", "EligibilityStatus", "HasArpBalance", "isCommitted", "AssociatedWithVisit", "ScheduleType", "CanCreateGroupVisit", "OtherPayerTypeCode", "PlanMemberID", "eligibilitySubscriberID", "Gender", "CollectionStatusUid", "CollectionStatusName", "CollectionAlerted", "RoomType" };
        private static readonly string[] relations = { "Appointment", "AppointmentStatus", "AppointmentType", "CallConfirmStatus", "ServiceSite", "VisitAppointment" };
        private static readonly string[] uniqueindexes = {  };
        private static readonly string[] largeProperties = {  };
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null together with ClassMapColumn returning null means that every row maps to
        /// ViewAppointment, with no subtype chosen per row.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewAppointmentInformationBase : EntityObject<ViewAppointmentInformation> {
        public ViewAppointmentInformationBase(DataRow aRow, ObjectContext aContext ) 
            : base(aRow, aContext ){
            // The value is discarded; the property is read only for whatever side effect its
            // getter has on a freshly built row.
            var isCreated = this.IsCreated;
        }

        public virtual System.Guid AppointmentUid { 
          get {
             return GetRowValue<System.Guid>("AppointmentUid", false);
          }
        }

        public virtual System.Guid WaitingListUid { 
          get {
             return GetRowValue<System.Guid>("WaitingListUid", false);
          }
        }

        public virtual string WaitingList { 
          get {
             return GetRowValue<System.String>("WaitingList", false);
          }
        }

        public override bool IsDBNullValue(string propName) {
            // The row is read under the context's read lock, keyed by the map's table name, so the
            // DBNull check sees the row in one state. Names that are not listed return false
            // instead of throwing.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
                switch (propName) {
                    case "AppointmentUid": return base.Row["AppointmentUid"] == System.DBNull.Value;
                    case "WaitingListUid": return base.Row["WaitingListUid"] == System.DBNull.Value;
                    case "WaitingList": return base.Row["WaitingList"] == System.DBNull.Value;
                    default: return false;
                }
            });
        }
        public override bool IsComplete { 
           get {
              // AppointmentUid is the only column this check looks at, so a row counts as complete
              // once it has a key, even when WaitingListUid and WaitingList are DBNull.
              return !(base.Row["AppointmentUid"] == System.DBNull.Value ) ;
           }
        }
        public override object GetProperty (string propName) {
           switch (propName) {
              case "AppointmentUid": return AppointmentUid;
              case "WaitingListUid": return WaitingListUid;
              case "WaitingList": 
                // Checked before reading the property so a DBNull cell comes back as null rather
                // than going through the typed getter.
                if (base.Row["WaitingList"] == System.DBNull.Value ) {
                    return null;
                }
                else break;
              default: return base.GetProperty(propName);
           }
           // Reached only for "WaitingList" with a non-null cell; the switch breaks out to here,
           // while a DBNull cell has already returned null above.
           return WaitingList;
        }
    }
}
