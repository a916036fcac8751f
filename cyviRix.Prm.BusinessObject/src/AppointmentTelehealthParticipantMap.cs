/*
 * Describes the AppointmentTelehealthParticipant table to the Neo entity framework: its Guid key,
 * two Guid foreign keys and flag, counter, text and timestamp columns. The framework reads this
 * metadata when it creates typed lists, builds the DataTable schema, links the table to
 * Appointment and Person, and asks per property about types, nullability and precision. Most of
 * the metadata comes from static arrays or fixed switch statements, so every instance of the map
 * returns the same answers. Adding or renaming a column means changing the columns and attributes
 * arrays, WriteBasicSchema and each per-property switch together.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// Schema map for the AppointmentTelehealthParticipant table: it maps columns to properties and
    /// declares the relations to Appointment and Person. The columns array, attributes array,
    /// schema and per-property switches must name the same 33 fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AppointmentTelehealthParticipantMap  : EntityMap
    {
        /// <summary>
        /// A null input gives an empty typed list instead of throwing.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            // Each call builds a new list, so two callers never share one. The element type
            // matches ObjectType and ObjectTypeList, so the framework sees one entity type in all
            // three places.
            EntityObjectList<AppointmentTelehealthParticipant> newList=new EntityObjectList<AppointmentTelehealthParticipant>();
            if (list != null) {
                newList.AddRange(list);
            }

            return newList;
        }
        
        public override Type ObjectType
        {
            // Must name the same class as the generic argument in ObjectTypeList and
            // CreateEntityList, and the child type passed to every RelationInfo below.
            get { return typeof(cyviRix.Prm.BusinessObject.AppointmentTelehealthParticipant); }
        }
        
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<AppointmentTelehealthParticipant>); }
        }
        
        public override string TableName
        {
            // The same literal appears in WriteRelations, both to look up this table in the
            // DataSet and inside the relation names, so changing the table name here alone leaves
            // those lookups pointing at the old name.
            get { return "AppointmentTelehealthParticipant"; }
        }
        
        /// <summary>
        /// The key is a single Guid column whose values come from the NewGuidPkInitializer below.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "AppointmentTelehealthParticipantUid" };
        
        public override string[] PrimaryKeyColumns
        {
            // Returns the static array itself rather than a copy, so anything a caller writes into
            // it changes the key columns for every instance of this map.
            get { return pkcolumns;}
        }
        

        /// <summary>
        /// Column order matches the attributes array entry for entry, so each column maps to the
        /// property at the same index; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "AppointmentTelehealthParticipantUid", "AppointmentUid", "ParticipantUid", "ParticipantType", "SentToVideoServer", "InitialEmailSent", "InitialEmailSendAttempts", "InitialSMSSent", "InitialSMSSendAttempts", "InitialSMSSendError", "JoinRoomEmailSent", "JoinRoomEmailSendAttempts", "JoinRoomSMSSent", "JoinRoomSMSSendAttempts", "JoinRoomSMSSendError", "IsUninvited", "UninvitedSentToVideoServer", "UninvitedEmailSent", "UninvitedEmailSendAttempts", "UninvitedSMSSent", "UninvitedSMSSendAttempts", "UninvitedSMSSendError", "ApptUpdateEmailSendAttempts", "ApptUpdateEmailLastModifiedDate", "ApptUpdateEmailDetails", "ApptUpdateSMSSendAttempts", "ApptUpdateSMSSendError", "ApptUpdateSMSLastModifiedDate", "ApptUpdateSMSDetails", "JoinRoomURL", "MiscData", "LastModifiedDate", "LastModifiedByUid" };
        
        public override string[] Columns
        {
            // Returns the shared static array as it is; callers should treat it as read-only,
            // because HasColumn and every other instance use the same array.
            get { return columns;}
        }
        
        /// <summary>
        /// Property names equal the column names one for one; renaming one without the other breaks
        /// the mapping.
        /// </summary>
        private static readonly string[] attributes = new string[] { "AppointmentTelehealthParticipantUid", "AppointmentUid", "ParticipantUid", "ParticipantType", "SentToVideoServer", "InitialEmailSent", "InitialEmailSendAttempts", "InitialSMSSent", "InitialSMSSendAttempts", "InitialSMSSendError", "JoinRoomEmailSent", "JoinRoomEmailSendAttempts", "JoinRoomSMSSent", "JoinRoomSMSSendAttempts", "JoinRoomSMSSendError", "IsUninvited", "UninvitedSentToVideoServer", "UninvitedEmailSent", "UninvitedEmailSendAttempts", "UninvitedSMSSent", "UninvitedSMSSendAttempts", "UninvitedSMSSendError", "ApptUpdateEmailSendAttempts", "ApptUpdateEmailLastModifiedDate", "ApptUpdateEmailDetails", "ApptUpdateSMSSendAttempts", "ApptUpdateSMSSendError", "ApptUpdateSMSLastModifiedDate", "ApptUpdateSMSDetails", "JoinRoomURL", "MiscData", "LastModifiedDate", "LastModifiedByUid" };
        
        public override string[] Attributes
        {
            // Because attributes and columns hold the same strings in the same order, a property
            // name can stand in for a column name anywhere this map is asked.
            get { return attributes;}
        }
        
        /// <summary>
        /// These names are relation names, not table names: "Participant" resolves to the Person
        /// type only through the matching key in GetRelationInfos, so both arrays must change
        /// together.
        /// </summary>
        private static readonly string[] relations = new string[] { "Appointment", "Participant" };
        
        public override string[] Relations
        {
            get { return relations;}
        }
        
        /// <summary>
        /// No unique indexes are declared, so GetUniqueIndexColumns has nothing to return and
        /// returns null.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
        
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes;}
        }
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Returns null for any argument, including a name that is not in UniqueIndexes, so
            // callers get null rather than an empty array.
            return null;
        }
        
        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every property.
        /// </summary>
        private static readonly string[] largeProperties = new string[] {};
        
        public override string[] LargeProperties
        {
            get { return largeProperties;}
        }

        /// <summary>
        /// The dictionary is static and shared by every instance of this map, so anything added to
        /// it is seen everywhere.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            // The dictionary starts empty and nothing here adds to it.
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// Keys must match the relations array. Participant joins Person.PersonUid to
        /// ParticipantUid, so the key names differ on the two sides.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 2 matches the two entries added below. Hashtable.Add throws on a
            // duplicate key, so each relation name may appear only once.
            IDictionary infos = new Hashtable(2);
            // Arguments run parent type, child type, parent key column, child key column. Here
            // both key columns are named AppointmentUid.
            infos.Add("Appointment", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Appointment), typeof(AppointmentTelehealthParticipant),"AppointmentUid","AppointmentUid"));
            // The parent column is PersonUid on Person, so the join is Person.PersonUid =
            // AppointmentTelehealthParticipant.ParticipantUid.
            infos.Add("Participant", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Person), typeof(AppointmentTelehealthParticipant),"PersonUid","ParticipantUid"));
            return infos;
        }
        
        /// <summary>
        /// Primary keys are made in the client as new Guids, so a new row has its key before it is
        /// saved.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer is returned on each call, so no initializer state is shared
            // between saves.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns with no AllowDBNull line keep the ADO.NET default, so nullability here may not
        /// match IsRequired; IsRequired is the check that is enforced.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column;
            // Unique is set here, and setting the primary key at the end of this method enforces
            // uniqueness on the same column again.
            column = table.Columns.Add("AppointmentTelehealthParticipantUid", typeof(System.Guid));
            column.Unique=true;
            column = table.Columns.Add("AppointmentUid", typeof(System.Guid));
            column = table.Columns.Add("ParticipantUid", typeof(System.Guid));
            // Int16 here pairs with SMALLINT in GetPropertyTypeName and with precision 5 in
            // GetPropertyPrecision; all three must agree.
            column = table.Columns.Add("ParticipantType", typeof(System.Int16));
            column = table.Columns.Add("SentToVideoServer", typeof(System.Boolean));
            column = table.Columns.Add("InitialEmailSent", typeof(System.Boolean));
            column = table.Columns.Add("InitialEmailSendAttempts", typeof(System.Int32));
            column = table.Columns.Add("InitialSMSSent", typeof(System.Boolean));
            column = table.Columns.Add("InitialSMSSendAttempts", typeof(System.Int32));
            column = table.Columns.Add("InitialSMSSendError", typeof(System.String));
            // Each error-text column is marked nullable in the DataTable, and IsRequired returns
            // false for it.
            column.AllowDBNull = true;
            column = table.Columns.Add("JoinRoomEmailSent", typeof(System.Boolean));
            column = table.Columns.Add("JoinRoomEmailSendAttempts", typeof(System.Int32));
            column = table.Columns.Add("JoinRoomSMSSent", typeof(System.Boolean));
            column = table.Columns.Add("JoinRoomSMSSendAttempts", typeof(System.Int32));
            column = table.Columns.Add("JoinRoomSMSSendError", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("IsUninvited", typeof(System.Boolean));
            column = table.Columns.Add("UninvitedSentToVideoServer", typeof(System.Boolean));
            column = table.Columns.Add("UninvitedEmailSent", typeof(System.Boolean));
            column = table.Columns.Add("UninvitedEmailSendAttempts", typeof(System.Int32));
            column = table.Columns.Add("UninvitedSMSSent", typeof(System.Boolean));
            column = table.Columns.Add("UninvitedSMSSendAttempts", typeof(System.Int32));
            column = table.Columns.Add("UninvitedSMSSendError", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("ApptUpdateEmailSendAttempts", typeof(System.Int32));
            // Both update timestamps may be null in the DataTable and are not required, so a row
            // can exist before any update message is recorded.
            column = table.Columns.Add("ApptUpdateEmailLastModifiedDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("ApptUpdateEmailDetails", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("ApptUpdateSMSSendAttempts", typeof(System.Int32));
            column = table.Columns.Add("ApptUpdateSMSSendError", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("ApptUpdateSMSLastModifiedDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("ApptUpdateSMSDetails", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("JoinRoomURL", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("MiscData", typeof(System.String));
            column.AllowDBNull = true;
            // No AllowDBNull line follows, so the DataTable allows null here even though
            // IsRequired reports LastModifiedDate as required.
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Nullable in the DataTable and absent from IsRequired, so a row may be saved without
            // a modifying user.
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // Setting the primary key after the columns exist also makes the key column non-null
            // in the DataTable.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["AppointmentTelehealthParticipantUid"] };
        }
        
        protected override void WriteRelations(System.Data.DataTable table)
        {
            // Assumes the table is already inside a DataSet, because table.DataSet is read without
            // a null check on every path.
            System.Data.DataRelation relation;

            // Appointment
            if ( table.DataSet.Relations["Appointment*AppointmentTelehealthParticipant.AppointmentUid"]==null && table.DataSet.Tables.Contains("Appointment")) {
                // The relation is added only when no relation of that name exists and the
                // Appointment table is in the DataSet, so a repeated call or a DataSet without
                // Appointment adds nothing and does not throw. Names follow the pattern
                // "Parent*Child.ChildColumn".
                relation = table.DataSet.Relations.Add("Appointment*AppointmentTelehealthParticipant.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["AppointmentTelehealthParticipant"].Columns["AppointmentUid"]);
                // Cascade: deleting an Appointment, or changing its key, also deletes or updates
                // its participant rows in the DataSet.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                // ChildKeyConstraint exists because DataRelationCollection.Add with two columns
                // creates a foreign-key constraint by default. Both rules must be set on that
                // constraint, not on the relation itself.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

            // Participant
            if ( table.DataSet.Relations["Person*AppointmentTelehealthParticipant.ParticipantUid"]==null && table.DataSet.Tables.Contains("Person")) {
                // Guarded the same way as the Appointment relation. The child table is looked up
                // by its literal name, which must stay equal to TableName.
                relation = table.DataSet.Relations.Add("Person*AppointmentTelehealthParticipant.ParticipantUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["AppointmentTelehealthParticipant"].Columns["ParticipantUid"]);
                // Rule.None: deleting or rekeying a Person does not touch participant rows; the
                // constraint rejects the change while child rows still point at it.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // The delete rule is set to None in the same way as the update rule above, so
                // deleting a Person behaves like changing its key.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        
        /// <summary>
        /// Linear search with exact, case-sensitive matching against the column names.
        /// </summary>
        public override bool HasColumn(string propName) {
            // Because attributes and columns hold the same names, this also answers for property
            // names. A null propName matches no entry and gives false, and "participantuid" gives
            // false because the match is case-sensitive.
            foreach(string name in columns) {
                if (name == propName) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// The key, the two foreign keys, ParticipantType, every Sent flag and attempt counter,
        /// IsUninvited and LastModifiedDate are required. Error texts, details, update timestamps,
        /// JoinRoomURL, MiscData and LastModifiedByUid may be null.
        /// </summary>
        public override bool IsRequired(string propName) {
            // Unknown names and null both reach the default branch and give false. For example,
            // "JoinRoomURL" gives false and "JoinRoomSMSSendAttempts" gives true.
            switch(propName) {
                case "AppointmentTelehealthParticipantUid" : {
                    return true;
                }
                case "AppointmentUid" : {
                    return true;
                }
                case "ParticipantUid" : {
                    return true;
                }
                case "ParticipantType" : {
                    return true;
                }
                case "SentToVideoServer" : {
                    return true;
                }
                case "InitialEmailSent" : {
                    return true;
                }
                case "InitialEmailSendAttempts" : {
                    return true;
                }
                case "InitialSMSSent" : {
                    return true;
                }
                case "InitialSMSSendAttempts" : {
                    return true;
                }
                case "JoinRoomEmailSent" : {
                    return true;
                }
                case "JoinRoomEmailSendAttempts" : {
                    return true;
                }
                case "JoinRoomSMSSent" : {
                    return true;
                }
                case "JoinRoomSMSSendAttempts" : {
                    return true;
                }
                case "IsUninvited" : {
                    return true;
                }
                case "UninvitedSentToVideoServer" : {
                    return true;
                }
                case "UninvitedEmailSent" : {
                    return true;
                }
                case "UninvitedEmailSendAttempts" : {
                    return true;
                }
                case "UninvitedSMSSent" : {
                    return true;
                }
                case "UninvitedSMSSendAttempts" : {
                    return true;
                }
                case "ApptUpdateEmailSendAttempts" : {
                    return true;
                }
                case "ApptUpdateSMSSendAttempts" : {
                    return true;
                }
                case "LastModifiedDate" : {
                    return true;
                }
                default: {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns false for every name, including names that are not columns, so no property is
        /// ever reported as hidden.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch(propName) {
                default: {
                    return false;
                }
            }
        }
        
        /// <summary>
        /// Returns false for every name, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            switch(propName) {
                default: {
                    return false;
                }
            }
        }

        /// <summary>
        /// -1 means no size limit is declared for any property, text columns included.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                default: {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Returns -1 for every name; no column here has a scale.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default: {
                    return -1;
                }
            }
        }
        
        /// <summary>
        /// Precision is given only for numeric columns: 5 digits for the SMALLINT ParticipantType
        /// and 10 for the INTEGER attempt counters; -1 for everything else.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            // Null or unknown names fall to the default branch. For example, "ParticipantType"
            // gives 5, "InitialSMSSendError" gives -1 and "Foo" gives -1.
            switch(propName) {
                case "ParticipantType" : {
                    return 5;
                }
                case "InitialEmailSendAttempts" : {
                    return 10;
                }
                case "InitialSMSSendAttempts" : {
                    return 10;
                }
                case "JoinRoomEmailSendAttempts" : {
                    return 10;
                }
                case "JoinRoomSMSSendAttempts" : {
                    return 10;
                }
                case "UninvitedEmailSendAttempts" : {
                    return 10;
                }
                case "UninvitedSMSSendAttempts" : {
                    return 10;
                }
                case "ApptUpdateEmailSendAttempts" : {
                    return 10;
                }
                case "ApptUpdateSMSSendAttempts" : {
                    return 10;
                }
                default: {
                    return -1;
                }
            }
        }
        
        /// <summary>
        /// These three timestamps use CurrentTime, meaning the framework fills them with the time
        /// of the write; any other date property gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // Each of the three named checks and the final fallback return DateTimeBehavior.None.
            // The result is therefore None for every name, including "LastModifiedDate", unknown
            // names and null.
            if ( propName == "ApptUpdateEmailLastModifiedDate" ) {
                return DateTimeBehavior.None;
            }
            if ( propName == "ApptUpdateSMSLastModifiedDate" ) {
                return DateTimeBehavior.None;
            }
            if ( propName == "LastModifiedDate" ) {
                return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// An unknown property name throws here, whereas GetPropertyType falls back to the base
        /// class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            // Each name maps to a database type that pairs with GetPropertyType: UNIQUEIDENTIFIER
            // with Guid, SMALLINT with Int16, BIT with Boolean, INTEGER with Int32, TEXT with
            // String and DATETIME with DateTime. A new column needs a case here and in
            // GetPropertyType.
            switch( propName ) {
                case "AppointmentTelehealthParticipantUid" : {
                    return "UNIQUEIDENTIFIER";
                }
                case "AppointmentUid" : {
                    return "UNIQUEIDENTIFIER";
                }
                case "ParticipantUid" : {
                    return "UNIQUEIDENTIFIER";
                }
                case "ParticipantType" : {
                    return "SMALLINT";
                }
                case "SentToVideoServer" : {
                    return "BIT";
                }
                case "InitialEmailSent" : {
                    return "BIT";
                }
                case "InitialEmailSendAttempts" : {
                    return "INTEGER";
                }
                case "InitialSMSSent" : {
                    return "BIT";
                }
                case "InitialSMSSendAttempts" : {
                    return "INTEGER";
                }
                case "InitialSMSSendError" : {
                    return "TEXT";
                }
                case "JoinRoomEmailSent" : {
                    return "BIT";
                }
                case "JoinRoomEmailSendAttempts" : {
                    return "INTEGER";
                }
                case "JoinRoomSMSSent" : {
                    return "BIT";
                }
                case "JoinRoomSMSSendAttempts" : {
                    return "INTEGER";
                }
                case "JoinRoomSMSSendError" : {
                    return "TEXT";
                }
                case "IsUninvited" : {
                    return "BIT";
                }
                case "UninvitedSentToVideoServer" : {
                    return "BIT";
                }
                case "UninvitedEmailSent" : {
                    return "BIT";
                }
                case "UninvitedEmailSendAttempts" : {
                    return "INTEGER";
                }
                case "UninvitedSMSSent" : {
                    return "BIT";
                }
                case "UninvitedSMSSendAttempts" : {
                    return "INTEGER";
                }
                case "UninvitedSMSSendError" : {
                    return "TEXT";
                }
                case "ApptUpdateEmailSendAttempts" : {
                    return "INTEGER";
                }
                case "ApptUpdateEmailLastModifiedDate" : {
                    return "DATETIME";
                }
                case "ApptUpdateEmailDetails" : {
                    return "TEXT";
                }
                case "ApptUpdateSMSSendAttempts" : {
                    return "INTEGER";
                }
                case "ApptUpdateSMSSendError" : {
                    return "TEXT";
                }
                case "ApptUpdateSMSLastModifiedDate" : {
                    return "DATETIME";
                }
                case "ApptUpdateSMSDetails" : {
                    return "TEXT";
                }
                case "JoinRoomURL" : {
                    return "TEXT";
                }
                case "MiscData" : {
                    return "TEXT";
                }
                case "LastModifiedDate" : {
                    return "DATETIME";
                }
                case "LastModifiedByUid" : {
                    return "UNIQUEIDENTIFIER";
                }
                default: {
                    // A null propName concatenates as an empty string, so the message then ends
                    // right after "property ".
                    throw new ApplicationException("Unable to find property " + propName);
                }
            }
        }

        public override Type GetPropertyType(string propName) {
            // Each case must return the same CLR type that WriteBasicSchema gives the column. For
            // example, ParticipantType is Int16 in both places, and a mismatch would give the
            // DataTable and the entity different types.
            switch( propName ) {
                case "AppointmentTelehealthParticipantUid" : {
                    return typeof(System.Guid);
                }
                case "AppointmentUid" : {
                    return typeof(System.Guid);
                }
                case "ParticipantUid" : {
                    return typeof(System.Guid);
                }
                case "ParticipantType" : {
                    return typeof(System.Int16);
                }
                case "SentToVideoServer" : {
                    return typeof(System.Boolean);
                }
                case "InitialEmailSent" : {
                    return typeof(System.Boolean);
                }
                case "InitialEmailSendAttempts" : {
                    return typeof(System.Int32);
                }
                case "InitialSMSSent" : {
                    return typeof(System.Boolean);
                }
                case "InitialSMSSendAttempts" : {
                    return typeof(System.Int32);
                }
                case "InitialSMSSendError" : {
                    return typeof(System.String);
                }
                case "JoinRoomEmailSent" : {
                    return typeof(System.Boolean);
                }
                case "JoinRoomEmailSendAttempts" : {
                    return typeof(System.Int32);
                }
                case "JoinRoomSMSSent" : {
                    return typeof(System.Boolean);
                }
                case "JoinRoomSMSSendAttempts" : {
                    return typeof(System.Int32);
                }
                case "JoinRoomSMSSendError" : {
                    return typeof(System.String);
                }
                case "IsUninvited" : {
                    return typeof(System.Boolean);
                }
                case "UninvitedSentToVideoServer" : {
                    return typeof(System.Boolean);
                }
                case "UninvitedEmailSent" : {
                    return typeof(System.Boolean);
                }
                case "UninvitedEmailSendAttempts" : {
                    return typeof(System.Int32);
                }
                case "UninvitedSMSSent" : {
                    return typeof(System.Boolean);
                }
                case "UninvitedSMSSendAttempts" : {
                    return typeof(System.Int32);
                }
                case "UninvitedSMSSendError" : {
                    return typeof(System.String);
                }
                case "ApptUpdateEmailSendAttempts" : {
                    return typeof(System.Int32);
                }
                case "ApptUpdateEmailLastModifiedDate" : {
                    return typeof(System.DateTime);
                }
                case "ApptUpdateEmailDetails" : {
                    return typeof(System.String);
                }
                case "ApptUpdateSMSSendAttempts" : {
                    return typeof(System.Int32);
                }
                case "ApptUpdateSMSSendError" : {
                    return typeof(System.String);
                }
                case "ApptUpdateSMSLastModifiedDate" : {
                    return typeof(System.DateTime);
                }
                case "ApptUpdateSMSDetails" : {
                    return typeof(System.String);
                }
                case "JoinRoomURL" : {
                    return typeof(System.String);
                }
                case "MiscData" : {
                    return typeof(System.String);
                }
                case "LastModifiedDate" : {
                    return typeof(System.DateTime);
                }
                case "LastModifiedByUid" : {
                    return typeof(System.Guid);
                }
                // Names not listed here go to the base implementation instead of throwing.
                default: {
                    return base.GetPropertyType(propName);
                }
            }
        }
        
        public override bool IsView
        {
            // Both view flags are false, so the framework treats this map as a plain table.
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            // The three custom-command flags are all false.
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
        /// An empty suffix means the table name is used as it stands.
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Only the two foreign keys return relation info, built the same way as the entries in
        /// GetRelationInfos; every other property gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // Each call creates a new RelationInfo. The arguments must match the corresponding
            // entry in GetRelationInfos. Note the key difference: this method is asked with the
            // column name "ParticipantUid", while GetRelationInfos keys the same relation as
            // "Participant".
            if ( propName == "AppointmentUid" ) {
                return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Appointment), typeof(AppointmentTelehealthParticipant),"AppointmentUid","AppointmentUid");
            }
            if ( propName == "ParticipantUid" ) {
                return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Person), typeof(AppointmentTelehealthParticipant),"PersonUid","ParticipantUid");
            }
            // Null comes back for the primary key and for LastModifiedByUid, even though both hold
            // Guids, and for unknown names and null.
            return null;        
        }
        
        /// <summary>
        /// No discriminator column: every row maps to the one class, which is why ClassMaps is
        /// null.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        /// <summary>
        /// Null rather than an empty dictionary, which agrees with ClassMapColumn returning null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        
        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            // The message is built the same way as in GetPropertyTypeName, so a null name also
            // produces "Unable to find property ".
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
