/*
 * Tells an object-relational mapping framework how eRxMedicationHistoryOutbound objects are
 * stored: the table, its single Guid key, thirty columns with their types, sizes, required flags
 * and date handling, and eleven named relations. Nine relations go to parent tables and two to
 * child tables. The framework reads this through the overridden members, which mostly return
 * static readonly arrays shared by every instance of the map. The nine parent relations are
 * written three times, by name in GetRelationInfos, by column in GetPropertyRelationInfo and as
 * DataRelations in WriteRelations, so a change to one must be made in all three. For in-memory
 * tables WriteBasicSchema adds the columns, and WriteRelations then looks those columns up by name
 * through table.DataSet, so the table must already be in a DataSet and hold its columns.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;
using cyviRix.Framework.Types;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// eRXMedicationHistoryOutbounds persistence mapping.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxMedicationHistoryOutboundMap : EntityMap {
   
      
                
        /// <summary>
        /// A null input gives an empty list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            // The list built here has the type that ObjectTypeList reports, so a list made through
            // this method and one made from that type are the same kind.
            EntityObjectList<eRxMedicationHistoryOutbound> returnList = new EntityObjectList<eRxMedicationHistoryOutbound>();
            if (list != null) {
                // Items keep the order in which the enumerable yields them.
                returnList.AddRange(list);     
            }      
            return returnList;        
        }

        /// <summary>
        /// The entity class this map describes; it is the child type in the nine parent relations
        /// and the parent type in the two child relations.
        /// </summary>
        public override Type ObjectType {
            get { return typeof(eRxMedicationHistoryOutbound); }
        }
     
        /// <summary>
        /// Matches the list type that CreateEntityList builds.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<eRxMedicationHistoryOutbound>); }
        }
      
        /// <summary>
        /// WriteRelations repeats this literal when it looks the table up in the DataSet, so a
        /// rename here must also be made there.
        /// </summary>
        public override string TableName { 
            get { return "eRxMedicationHistoryOutbound"; }
        }

        /// <summary>
        /// One column: the key that WriteBasicSchema makes the DataTable primary key and that
        /// GetPkInitializer fills for new objects.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Returns the shared static array itself and not a copy, so callers must not write into it
        /// or every instance of the map sees the change.
        /// </summary>
        public override string[] Columns {
            get { return columns; }
        }

        /// <summary>
        /// Also the shared static array, with the same names in the same order as Columns.
        /// </summary>
        public override string[] Attributes {
            get { return attributes; }
        }

        /// <summary>
        /// Each name here is a key of the Hashtable that GetRelationInfos builds.
        /// </summary>
        public override string[] Relations {
            get { return relations; }
        }

        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        public override string[] LargeProperties {
            get { return largeProperties; }
        }
        
        /// <summary>
        /// Null; see the classMaps field.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get { return classMaps; }
        }


        // The following properties reflect database metadata.
        public override bool IsView {
            // Maps to a real table, so inserts, updates and deletes go through the standard
            // generated commands below.
            get { return false; }
        }

        /// <summary>
        /// False, like IsView: the table is neither a plain view nor a function-based one.
        /// </summary>
        public override bool IsUDFView {
            get { return false; }
        }

        /// <summary>
        /// All three custom-command flags return false, so no hand-written insert, update or delete
        /// command is expected for this table.
        /// </summary>
        public override bool CustomUpdateCommand {
            get { return false; }
        }

        public override bool CustomInsertCommand {
            get { return false; }
        }

        public override bool CustomDeleteCommand {
            get { return false; }
        }

        public override string DatabaseSuffix {
            get { return ""; }
        }

        public override string ClassMapColumn {
            // Null means no class-map column, so every row maps to the single type
            // eRxMedicationHistoryOutbound.
            get { return null; }
        }

        /// <summary>
        /// An empty array, not null, so callers can loop over it without a null check.
        /// </summary>
        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// The parameter is ignored, even for a name that is not in UniqueIndexes.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // Always null, in step with the empty unique index list.
            return null;
        }

        /// <summary>
        /// The dictionary is a shared static field, so any entry added through this property is
        /// seen by every instance of the map.
        /// </summary>
        public override StringDictionary ExtendedProperties { 
            get { return extendedProperties; } 
        }

        protected override IDictionary GetRelationInfos() {
            // Holds eleven entries: nine lookups from this record to its parents and two to child
            // tables.
            IDictionary relationInfo = new Hashtable(11);
            // Each RelationInfo takes the parent type, the child type, the parent key column and
            // the child column, as the Patient entry below shows by pairing PersonUid with
            // PatientUid.
            relationInfo.Add(
                "eRxMessageType", 
                new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxMedicationHistoryOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid")
                );
            // Hashtable.Add throws on a duplicate key, so every relation name added here must be
            // distinct.
            relationInfo.Add(
                "eRxStatus", 
                new RelationInfo(Factory, typeof(ListeRxStatus), typeof(eRxMedicationHistoryOutbound), "eRxStatusUid", "eRxStatusUid")
                );
            relationInfo.Add(
                "PharmacyClearinghouse", 
                new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxMedicationHistoryOutbound), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid")
                );
            // ServiceSiteUid is nullable in WriteBasicSchema, so a record can exist without a
            // service site.
            relationInfo.Add(
                "ServiceSite", 
                new RelationInfo(Factory, typeof(ListServiceSite), typeof(eRxMedicationHistoryOutbound), "ServiceSiteUid", "ServiceSiteUid")
                );
            // Patient, SubmitBy and Provider all point at a PersonUid key, each through a
            // different local column.
            relationInfo.Add(
                "Patient", 
                new RelationInfo(Factory, typeof(Patient), typeof(eRxMedicationHistoryOutbound), "PersonUid", "PatientUid")
                );
            // PatienteRxEligibilityUid is optional, unlike PatientUid, which IsRequired marks as
            // required.
            relationInfo.Add(
                "PatienteRxEligibility", 
                new RelationInfo(Factory, typeof(PatienteRxEligibility), typeof(eRxMedicationHistoryOutbound), "PatienteRxEligibilityUid", "PatienteRxEligibilityUid")
                );
            relationInfo.Add(
                "SubmitBy", 
                new RelationInfo(Factory, typeof(Person), typeof(eRxMedicationHistoryOutbound), "PersonUid", "SubmitByUid")
                );
            relationInfo.Add(
                "Provider", 
                new RelationInfo(Factory, typeof(Provider), typeof(eRxMedicationHistoryOutbound), "PersonUid", "ProviderUid")
                );
            // TransmissionConfiguration is the one parent whose DataRelation in WriteRelations
            // uses SetNull on delete.
            relationInfo.Add(
                "TransmissionConfiguration", 
                new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxMedicationHistoryOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid")
                );
            // The last two are one-to-many: the outbound record is the parent and the child tables
            // carry its key.
            relationInfo.Add("MessageeRxMedicationHistoryeRxMedicationHistoryOutbound", new RelationInfo(Factory, typeof(eRxMedicationHistoryOutbound), typeof(MessageeRxMedicationHistory), "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid", Rule.None, Rule.None));
            // Both child relations pass Rule.None for both rule arguments, the same rules
            // WriteRelations gives them.
            relationInfo.Add("VieweRxMedicationHistoryOutboundeRxMedicationHistoryOutbound", new RelationInfo(Factory, typeof(eRxMedicationHistoryOutbound), typeof(VieweRxMedicationHistoryOutbound), "eRxMedicationHistoryOutboundUid", "eRxMedicationHistoryOutboundUid", Rule.None, Rule.None));
            // A new Hashtable is built on every call, so callers do not share one instance.
            return relationInfo;                                 
        }

     

        public override IPkInitializer GetPkInitializer() {
            // New objects get a fresh Guid as their primary key unless the caller passes one to
            // CreateObject.
            return new NewGuidPkInitializer();
        }

        // Write schemas for in memory tables (unit tests).
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity"), SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")] 
        protected override void WriteBasicSchema(DataTable table) {
            // One variable is reused for each column so that the optional ones can be flagged
            // right after they are added.
            DataColumn col;
            // The key column, marked unique and set as the table's primary key at the end of this
            // method.
            col = table.Columns.Add("eRxMedicationHistoryOutboundUid", typeof(Guid));
            // The key must be unique even before the primary key is set at the end of the method.
            col.Unique = true;
            col = table.Columns.Add("ProviderUid", typeof(Guid));
            col = table.Columns.Add("PharmacyClearinghouseUid", typeof(Guid));
            col = table.Columns.Add("eRxMessageTypeUid", typeof(Guid));
            // Columns that set AllowDBNull match those IsRequired leaves out; the rest keep the
            // DataColumn default and are only enforced through IsRequired.
            col = table.Columns.Add("eRxStatusUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientUid", typeof(Guid));
            // PatientConsent is a required bool, so every row must state consent as either true or
            // false.
            col = table.Columns.Add("PatientConsent", typeof(bool));
            // The request date range columns are both nullable, so an open-ended range is allowed.
            col = table.Columns.Add("RequestDateFrom", typeof(DateTime));
            col.AllowDBNull = true;
            // In memory these two are plain DateTime columns, though GetPropertyType reports
            // PrmDateTime for them.
            col = table.Columns.Add("RequestDateTo", typeof(DateTime));
            col.AllowDBNull = true;
            // MessageXML is required; MessageSent and SendResponse after it may be null.
            col = table.Columns.Add("MessageXML", typeof(string));
            col = table.Columns.Add("MessageSent", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("SendResponse", typeof(string));
            col.AllowDBNull = true;
            // Processed is required but Successful may be null, so a row can carry a Processed
            // value with no outcome recorded.
            col = table.Columns.Add("Processed", typeof(bool));
            col = table.Columns.Add("Successful", typeof(bool));
            col.AllowDBNull = true;
            // No MaxLength is set on the in-memory column, so the 35-character size from
            // GetPropertyMaxSize is not checked here.
            col = table.Columns.Add("OrderNumber", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("OrderDateTime", typeof(DateTime));
            col.AllowDBNull = true;
            // eMedHxSource is the only required VARCHAR column, with a size of 80.
            col = table.Columns.Add("eMedHxSource", typeof(string));
            col = table.Columns.Add("eMedHxRequestType", typeof(string));
            col.AllowDBNull = true;
            // SubmitByUid may be null, whereas ProviderUid and PatientUid may not.
            col = table.Columns.Add("SubmitByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatienteRxEligibilityUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("RelatesToMessageID", typeof(string));
            col.AllowDBNull = true;
            // RequestXML and ResponseXML hold strings in memory, though GetPropertyTypeName
            // reports XML for them.
            col = table.Columns.Add("RequestXML", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("RequestNCPDP", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ResponseXML", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ResponseNCPDP", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcessStatus", typeof(string));
            col.AllowDBNull = true;
            // This column must stay nullable, because WriteRelations gives its relation a SetNull
            // delete rule.
            col = table.Columns.Add("TransmissionConfigurationUid", typeof(Guid));
            col.AllowDBNull = true;
            // LastModifiedDate is required, while LastModifiedByUid may be null.
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            // Set last, after every column exists.
            table.PrimaryKey = new DataColumn[]{table.Columns["eRxMedicationHistoryOutboundUid"]};
        }
        /// <summary>
        /// table.DataSet is read on every line, so the table must already be in a DataSet or the
        /// first check throws a NullReferenceException. Relation names follow
        /// Parent*Child.ChildColumn.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")] [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")] protected override void WriteRelations(DataTable table) {
            System.Data.DataRelation relation;
            // Each relation is added only if it is not already there and the parent table is
            // loaded, so calling this again or with a partial schema does not fail.
            if (table.DataSet.Relations["ListeRxMessageType*eRxMedicationHistoryOutbound.eRxMessageTypeUid"] == null && table.DataSet.Tables.Contains("ListeRxMessageType"))
            {
                // This Relations.Add overload also creates a ForeignKeyConstraint on the child
                // column, which is why ChildKeyConstraint can be set next; with Rule.None,
                // updating or deleting a parent row makes no change to its child rows.
                relation = table.DataSet.Relations.Add("ListeRxMessageType*eRxMedicationHistoryOutbound.eRxMessageTypeUid", table.DataSet.Tables["ListeRxMessageType"].Columns["eRxMessageTypeUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["eRxMessageTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListeRxStatus*eRxMedicationHistoryOutbound.eRxStatusUid"] == null && table.DataSet.Tables.Contains("ListeRxStatus"))
            {
                // eRxStatusUid is nullable, and a foreign key constraint ignores null child
                // values, so rows without a status need no matching parent row.
                relation = table.DataSet.Relations.Add("ListeRxStatus*eRxMedicationHistoryOutbound.eRxStatusUid", table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["eRxStatusUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListPharmacyClearinghouse*eRxMedicationHistoryOutbound.PharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListPharmacyClearinghouse"))
            {
                // The parent column has the same name as the child column, as in the two relations
                // above.
                relation = table.DataSet.Relations.Add("ListPharmacyClearinghouse*eRxMedicationHistoryOutbound.PharmacyClearinghouseUid", table.DataSet.Tables["ListPharmacyClearinghouse"].Columns["PharmacyClearinghouseUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["PharmacyClearinghouseUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListServiceSite*eRxMedicationHistoryOutbound.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
            {
                // The ServiceSite relation has the same shape; like eRxStatusUid, its child column
                // may be null.
                relation = table.DataSet.Relations.Add("ListServiceSite*eRxMedicationHistoryOutbound.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["ServiceSiteUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["Patient*eRxMedicationHistoryOutbound.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
            {
                // The parent column is PersonUid on Patient, not PatientUid.
                relation = table.DataSet.Relations.Add("Patient*eRxMedicationHistoryOutbound.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["PatientUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["PatienteRxEligibility*eRxMedicationHistoryOutbound.PatienteRxEligibilityUid"] == null && table.DataSet.Tables.Contains("PatienteRxEligibility"))
            {
                // When the PatienteRxEligibility table is not in the DataSet this relation is
                // skipped, so the other relations are still built.
                relation = table.DataSet.Relations.Add("PatienteRxEligibility*eRxMedicationHistoryOutbound.PatienteRxEligibilityUid", table.DataSet.Tables["PatienteRxEligibility"].Columns["PatienteRxEligibilityUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["PatienteRxEligibilityUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["Person*eRxMedicationHistoryOutbound.SubmitByUid"] == null && table.DataSet.Tables.Contains("Person"))
            {
                // Person and Provider both use PersonUid as the parent column, so SubmitByUid and
                // ProviderUid point at keys named the same way in two tables.
                relation = table.DataSet.Relations.Add("Person*eRxMedicationHistoryOutbound.SubmitByUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["SubmitByUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["Provider*eRxMedicationHistoryOutbound.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                // ProviderUid is not nullable, so every row must match a Provider row once this
                // constraint is in place.
                relation = table.DataSet.Relations.Add("Provider*eRxMedicationHistoryOutbound.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["ProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["TransmissionConfiguration*eRxMedicationHistoryOutbound.TransmissionConfigurationUid"] == null && table.DataSet.Tables.Contains("TransmissionConfiguration"))
            {
                // SetNull writes DBNull into TransmissionConfigurationUid when the parent is
                // deleted; this works only while WriteBasicSchema keeps that column nullable, and
                // would fail if it were made required.
                relation = table.DataSet.Relations.Add("TransmissionConfiguration*eRxMedicationHistoryOutbound.TransmissionConfigurationUid", table.DataSet.Tables["TransmissionConfiguration"].Columns["TransmissionConfigurationUid"], table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["TransmissionConfigurationUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // This is the only relation that clears the child key when the parent is deleted;
                // all others leave it as is.
                relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if (table.DataSet.Relations["eRxMedicationHistoryOutbound*MessageeRxMedicationHistory.eRxMedicationHistoryOutboundUid"] == null && table.DataSet.Tables.Contains("MessageeRxMedicationHistory"))
            {
                // Here this table is the parent, so both child tables must already exist in the
                // DataSet when the relation is added.
                relation = table.DataSet.Relations.Add("eRxMedicationHistoryOutbound*MessageeRxMedicationHistory.eRxMedicationHistoryOutboundUid", table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["eRxMedicationHistoryOutboundUid"], table.DataSet.Tables["MessageeRxMedicationHistory"].Columns["eRxMedicationHistoryOutboundUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Same as the relation above, with the second child table; that table must have its
            // own eRxMedicationHistoryOutboundUid column.
            if (table.DataSet.Relations["eRxMedicationHistoryOutbound*VieweRxMedicationHistoryOutbound.eRxMedicationHistoryOutboundUid"] == null && table.DataSet.Tables.Contains("VieweRxMedicationHistoryOutbound"))
            {
                relation = table.DataSet.Relations.Add("eRxMedicationHistoryOutbound*VieweRxMedicationHistoryOutbound.eRxMedicationHistoryOutboundUid", table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["eRxMedicationHistoryOutboundUid"], table.DataSet.Tables["VieweRxMedicationHistoryOutbound"].Columns["eRxMedicationHistoryOutboundUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        // Metadata access methods

        public override bool HasColumn(string propName) {
            // A linear, case-sensitive search over the column names.
            foreach (string column in columns) {
                // The string == comparison is ordinal and case-sensitive, so "processed" gives
                // false; a null name matches no column and also gives false.
                if (column == propName) return true;
            }
            return false;
        }
        
        /// <summary>
        /// For example, IsRequired("ProviderUid") gives true and IsRequired("SubmitByUid") gives
        /// false.
        /// </summary>
        public override bool IsRequired(string propName) {
        	 // These ten columns must hold a value; a name not listed, including an unknown one,
        	 // is reported as optional.
        	 switch (propName) {
             case "eRxMedicationHistoryOutboundUid": 
                return true;
             case "ProviderUid": 
                return true;
             case "PharmacyClearinghouseUid": 
                return true;
             case "eRxMessageTypeUid": 
                return true;
             case "PatientUid": 
                return true;
             case "PatientConsent": 
                return true;
             case "MessageXML": 
                return true;
             case "Processed": 
                return true;
             case "eMedHxSource": 
                return true;
             // LastModifiedDate is required but LastModifiedByUid is not.
             case "LastModifiedDate": 
                return true;
             }
            // A null name matches no case in a string switch and falls through to here.
            return false;        
        }

        /// <summary>
        /// The switch is empty, so no property is hidden.
        /// </summary>
        public override bool IsHidden(string propName) {
        	 switch (propName) {
             }
            return false;        
        }
        
        /// <summary>
        /// Also an empty switch, in step with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
        	 switch (propName) {
             }
            return false;        
        }
        /// <summary>
        /// Lengths in characters for the VARCHAR columns; -1 means no limit is declared here, as
        /// for the TEXT and XML columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
        	 // For example, "eMedHxRequestType" gives 8, while "MessageXML" (TEXT) and
        	 // "ProviderUid" (Guid) both fall through to -1.
        	 switch (propName) {
             case "OrderNumber": return 35;
             case "eMedHxSource": return 80;
             case "eMedHxRequestType": return 8;
             case "RelatesToMessageID": return 35;
             }
            return -1;        
        }

        /// <summary>
        /// Always -1; no column has a numeric type that takes a scale.
        /// </summary>
        public override int GetPropertyScale(string propName) {
        	 switch (propName) {
             }
            return -1;        
        } 	

        /// <summary>
        /// Always -1, for the same reason as the scale.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
        	 switch (propName) {
             }
            return -1;        
        }       
        
        /// <summary>
        /// These two DATETIME columns are kept as stored with no time zone conversion; every other
        /// name, including the PrmDateTime request dates, is treated as local time.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // The comparisons are exact and case-sensitive, so "orderdatetime" falls through to
            // Local.
            if (propName == "OrderDateTime")
            {
                // OrderDateTime and LastModifiedDate, the two DATETIME columns, are the only ones
                // GetPropertyType gives as System.DateTime.
                return DateTimeBehavior.None;
            }
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.None;
            }
            return DateTimeBehavior.Local;
        }
        
        public override string GetPropertyTypeName(string propName) {
        	// Unlike IsRequired, an unknown name here throws instead of returning a default.
        	switch (propName) {
            case "eRxMedicationHistoryOutboundUid": 
                return "UNIQUEIDENTIFIER";
            case "ProviderUid": 
                return "UNIQUEIDENTIFIER";
            case "PharmacyClearinghouseUid": 
                return "UNIQUEIDENTIFIER";
            case "eRxMessageTypeUid": 
                return "UNIQUEIDENTIFIER";
            case "eRxStatusUid": 
                return "UNIQUEIDENTIFIER";
            case "ServiceSiteUid": 
                return "UNIQUEIDENTIFIER";
            case "PatientUid": 
                return "UNIQUEIDENTIFIER";
            case "PatientConsent": 
                return "BIT";
            case "RequestDateFrom": 
                // The request dates are the only columns with this type name.
                return "PRMDATETIMEUNCONVERTED";
            case "RequestDateTo": 
                return "PRMDATETIMEUNCONVERTED";
            case "MessageXML": 
                return "TEXT";
            case "MessageSent": 
                return "TEXT";
            case "SendResponse": 
                return "TEXT";
            case "Processed": 
                return "BIT";
            case "Successful": 
                return "BIT";
            case "OrderNumber": 
                return "VARCHAR";
            case "OrderDateTime": 
                return "DATETIME";
            case "eMedHxSource": 
                return "VARCHAR";
            case "eMedHxRequestType": 
                return "VARCHAR";
            case "SubmitByUid": 
                return "UNIQUEIDENTIFIER";
            case "PatienteRxEligibilityUid": 
                return "UNIQUEIDENTIFIER";
            case "RelatesToMessageID": 
                return "VARCHAR";
            case "RequestXML": 
                // RequestXML and ResponseXML report XML, while MessageXML reports TEXT, though
                // GetPropertyType gives string for all three.
                return "XML";
            case "RequestNCPDP": 
                return "TEXT";
            case "ResponseXML": 
                return "XML";
            case "ResponseNCPDP": 
                return "TEXT";
            case "ProcessStatus": 
                return "TEXT";
            case "TransmissionConfigurationUid": 
                return "UNIQUEIDENTIFIER";
            case "LastModifiedDate": 
                return "DATETIME";
            case "LastModifiedByUid": 
                return "UNIQUEIDENTIFIER";
            default:
                // A null name also reaches default and throws, with nothing after the message
                // text.
                throw new ApplicationException("Unable to find property " + propName);
            }
        }
      
        /// <summary>
        /// The cases cover the same thirty names as the columns array, so only names outside it
        /// reach the base class.
        /// </summary>
        public override Type GetPropertyType(string propName) {
        	switch (propName) {
            case "eRxMedicationHistoryOutboundUid" : return typeof(System.Guid);
            case "ProviderUid" : return typeof(System.Guid);
            case "PharmacyClearinghouseUid" : return typeof(System.Guid);
            case "eRxMessageTypeUid" : return typeof(System.Guid);
            case "eRxStatusUid" : return typeof(System.Guid);
            case "ServiceSiteUid" : return typeof(System.Guid);
            case "PatientUid" : return typeof(System.Guid);
            case "PatientConsent" : return typeof(bool);
            // The request dates use the framework PrmDateTime type, matching the
            // PRMDATETIMEUNCONVERTED type name, rather than DateTime.
            case "RequestDateFrom" : return typeof(cyviRix.Framework.Types.PrmDateTime);
            case "RequestDateTo" : return typeof(cyviRix.Framework.Types.PrmDateTime);
            case "MessageXML" : return typeof(string);
            case "MessageSent" : return typeof(string);
            case "SendResponse" : return typeof(string);
            case "Processed" : return typeof(bool);
            case "Successful" : return typeof(bool);
            case "OrderNumber" : return typeof(string);
            // The two DATETIME columns map to System.DateTime, which matches their None behavior
            // in GetPropertyDateTimeBehavior.
            case "OrderDateTime" : return typeof(System.DateTime);
            case "eMedHxSource" : return typeof(string);
            case "eMedHxRequestType" : return typeof(string);
            case "SubmitByUid" : return typeof(System.Guid);
            case "PatienteRxEligibilityUid" : return typeof(System.Guid);
            case "RelatesToMessageID" : return typeof(string);
            // The XML and TEXT columns are all handled as plain strings.
            case "RequestXML" : return typeof(string);
            case "RequestNCPDP" : return typeof(string);
            case "ResponseXML" : return typeof(string);
            case "ResponseNCPDP" : return typeof(string);
            case "ProcessStatus" : return typeof(string);
            case "TransmissionConfigurationUid" : return typeof(System.Guid);
            case "LastModifiedDate" : return typeof(System.DateTime);
            case "LastModifiedByUid" : return typeof(System.Guid);
            // Unknown names are passed to the base class rather than throwing.
            default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Only foreign key columns give a relation; every other name, including the primary key,
        /// gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
        	// Builds a new RelationInfo on each call, with the same arguments as the matching
        	// parent entry in GetRelationInfos; for example, "PatientUid" gives Patient joined
        	// through PersonUid.
        	switch (propName) {
            case "eRxMessageTypeUid" : return new RelationInfo(Factory, typeof(ListeRxMessageType), typeof(eRxMedicationHistoryOutbound), "eRxMessageTypeUid", "eRxMessageTypeUid");
            case "eRxStatusUid" : return new RelationInfo(Factory, typeof(ListeRxStatus), typeof(eRxMedicationHistoryOutbound), "eRxStatusUid", "eRxStatusUid");
            case "PharmacyClearinghouseUid" : return new RelationInfo(Factory, typeof(ListPharmacyClearinghouse), typeof(eRxMedicationHistoryOutbound), "PharmacyClearinghouseUid", "PharmacyClearinghouseUid");
            case "ServiceSiteUid" : return new RelationInfo(Factory, typeof(ListServiceSite), typeof(eRxMedicationHistoryOutbound), "ServiceSiteUid", "ServiceSiteUid");
            case "PatientUid" : return new RelationInfo(Factory, typeof(Patient), typeof(eRxMedicationHistoryOutbound), "PersonUid", "PatientUid");
            case "PatienteRxEligibilityUid" : return new RelationInfo(Factory, typeof(PatienteRxEligibility), typeof(eRxMedicationHistoryOutbound), "PatienteRxEligibilityUid", "PatienteRxEligibilityUid");
            case "SubmitByUid" : return new RelationInfo(Factory, typeof(Person), typeof(eRxMedicationHistoryOutbound), "PersonUid", "SubmitByUid");
            case "ProviderUid" : return new RelationInfo(Factory, typeof(Provider), typeof(eRxMedicationHistoryOutbound), "PersonUid", "ProviderUid");
            case "TransmissionConfigurationUid" : return new RelationInfo(Factory, typeof(TransmissionConfiguration), typeof(eRxMedicationHistoryOutbound), "TransmissionConfigurationUid", "TransmissionConfigurationUid");
            // The two child relations have no local column, so they can only be reached by name
            // through GetRelationInfos.
            default: return null;
            }
        }

        /// <summary>
        /// No property here has an XML root name, so every call throws.
        /// </summary>
        public override String GetXmlPropertyRootName(string propName) {
            switch (propName) {
            default:
                throw new ApplicationException("Unable to find property " + propName);            
            }
        }

        /// <summary>
        /// Must name the same column that WriteBasicSchema sets as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{ 
             "eRxMedicationHistoryOutboundUid"};

        /// <summary>
        /// Must list the same names, in the same order, as the columns WriteBasicSchema builds.
        /// </summary>
        private static readonly string[] columns = new string[]{ 
             "eRxMedicationHistoryOutboundUid"
             , "ProviderUid"
             , "PharmacyClearinghouseUid"
             , "eRxMessageTypeUid"
             , "eRxStatusUid"
             , "ServiceSiteUid"
             , "PatientUid"
             , "PatientConsent"
             , "RequestDateFrom"
             , "RequestDateTo"
             , "MessageXML"
             , "MessageSent"
             , "SendResponse"
             , "Processed"
             , "Successful"
             , "OrderNumber"
             , "OrderDateTime"
             , "eMedHxSource"
             , "eMedHxRequestType"
             , "SubmitByUid"
             , "PatienteRxEligibilityUid"
             , "RelatesToMessageID"
             , "RequestXML"
             , "RequestNCPDP"
             , "ResponseXML"
             , "ResponseNCPDP"
             , "ProcessStatus"
             , "TransmissionConfigurationUid"
             , "LastModifiedDate"
             , "LastModifiedByUid"            
        };

        /// <summary>
        /// Same names as the columns, so every column is also exposed as an attribute.
        /// </summary>
        private static readonly string[] attributes = new string[]{ 
             "eRxMedicationHistoryOutboundUid"
             , "ProviderUid"
             , "PharmacyClearinghouseUid"
             , "eRxMessageTypeUid"
             , "eRxStatusUid"
             , "ServiceSiteUid"
             , "PatientUid"
             , "PatientConsent"
             , "RequestDateFrom"
             , "RequestDateTo"
             , "MessageXML"
             , "MessageSent"
             , "SendResponse"
             , "Processed"
             , "Successful"
             , "OrderNumber"
             , "OrderDateTime"
             , "eMedHxSource"
             , "eMedHxRequestType"
             , "SubmitByUid"
             , "PatienteRxEligibilityUid"
             , "RelatesToMessageID"
             , "RequestXML"
             , "RequestNCPDP"
             , "ResponseXML"
             , "ResponseNCPDP"
             , "ProcessStatus"
             , "TransmissionConfigurationUid"
             , "LastModifiedDate"
             , "LastModifiedByUid"             
		     };
        
        /// <summary>
        /// Each name must be a key in GetRelationInfos, or relation lookups by that name fail.
        /// </summary>
        private static readonly string[] relations = new string[]{ 
             "eRxMessageType"
             , "eRxStatus"
             , "PharmacyClearinghouse"
             , "ServiceSite"
             , "Patient"
             , "PatienteRxEligibility"
             , "SubmitBy"
             , "Provider"
             , "TransmissionConfiguration"
             , "MessageeRxMedicationHistoryeRxMedicationHistoryOutbound"
             , "VieweRxMedicationHistoryOutboundeRxMedicationHistoryOutbound"             
        };

        /// <summary>
        /// Empty, so GetUniqueIndexColumns is never asked for a real index.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]
                                                         {
                                                         };
                                        
         /// <summary>
         /// Empty; see IsLargeProperty.
         /// </summary>
         private static readonly string[] largeProperties = new string[]{
        };

        /// <summary>
        /// StringDictionary treats keys without regard to case and stores them in lowercase, so the
        /// keys read back may differ in case from those added.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        #pragma warning disable 1591, 1572, 1573      
     	/// <summary>
     	/// Null, in step with the null ClassMapColumn, since this table maps to one type only.
     	/// </summary>
     	private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
       	#pragma warning restore 1591, 1572, 1573           
      
    }
}
