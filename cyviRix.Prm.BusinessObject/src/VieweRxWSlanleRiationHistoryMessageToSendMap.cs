/*
 * Describes the VieweRxWSlanleRiationHistoryMessageToSend view to the EntityMap machinery: table
 * name, primary key, columns, database type names, CLR types, size and precision limits, and date
 * handling. WriteBasicSchema builds a DataTable with the same nineteen columns, in the same order,
 * as the columns and attributes arrays. The switches in IsRequired, GetPropertyTypeName and
 * GetPropertyType key on those same names, so changing a column means changing every one of these
 * places. The view declares no relations, unique indexes or class maps, and new keys come from
 * NewGuidPkInitializer.
 */
namespace cyviRix.Prm.BusinessObject {

    using System;
    using System.Collections;
    using System.Data;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    /// <summary>
    /// Metadata map for a view: IsView returns true, IsUDFView returns false, and every
    /// Custom*Command override returns false.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VieweRxWSlanleRiationHistoryMessageToSendMap : EntityMap {
        #region Overridden Methods
        /// <summary>
        /// Copies the given entities into a new typed list; a null argument gives an empty list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend> eoList = new EntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend>();
            if (list != null) eoList.AddRange(list);
            return eoList;
        }
        
        /// <summary>
        /// Entity type this map builds; ObjectTypeList is the matching EntityObjectList type that
        /// CreateEntityList returns.
        /// </summary>
        public override Type ObjectType {
            get { return typeof(VieweRxWSlanleRiationHistoryMessageToSend); }
        }
        
        public override Type ObjectTypeList {
            get { return typeof(EntityObjectList<VieweRxWSlanleRiationHistoryMessageToSend>); }
        }
        
        public override string TableName {
            get { return "VieweRxWSlanleRiationHistoryMessageToSend"; }
        }
        
        /// <summary>
        /// These properties return the shared static arrays themselves, so changing an element
        /// changes it for every use of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns; }
        }
        
        public override string[] Columns { 
            get { return columns; }
        }
        
        public override string[] Attributes {
            get { return attributes; }
        }
        
        public override string[] Relations {
            get { return relations; }
        }
        
        public override string[] LargeProperties {
            get { return largeProperties; }
        }
        
        public override IDictionary<object, Type> ClassMaps {
            get { return classMaps; }
        }
        
        public override bool IsView { get { return true; } }
        
        public override bool IsUDFView { get { return false; } }
        
        public override bool CustomUpdateCommand { get { return false; } } 
        
        public override bool CustomInsertCommand { get { return false; } }
        
        public override bool CustomDeleteCommand { get { return false; } }
                
        public override string DatabaseSuffix { get { return ""; } }
        
        public override string ClassMapColumn { get { return null; } }
        
        public override string[] UniqueIndexes {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Returns null for any name, which matches the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }
        
        public override StringDictionary ExtendedProperties {
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// An empty Hashtable, consistent with the empty relations array and
        /// GetPropertyRelationInfo returning null.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            return new Hashtable(0);
        }
        
        /// <summary>
        /// Creates a new NewGuidPkInitializer on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the columns in the same order as the columns array, and makes the GUID key column
        /// both Unique and the table's primary key. The ten columns set to AllowDBNull = true are
        /// the ones IsRequired reports false. The nine left at the DataColumn default are the ones
        /// IsRequired reports true, so keep the two in step.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            table.Columns.Add("eRxWSlanleRiationHistoryMessageUid", typeof(System.Guid)).Unique = true;
            table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid));
            table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid));
            table.Columns.Add("eRxWSMessageTypeUid", typeof(System.Guid));
            table.Columns.Add("MessageID", typeof(string));
            table.Columns.Add("MessageXML", typeof(string));
            table.Columns.Add("DateTimeReceived", typeof(System.DateTime)).AllowDBNull = true;
            table.Columns.Add("InterfaceDetails", typeof(string));
            table.Columns.Add("TranslatorAQN", typeof(string)).AllowDBNull = true;
            table.Columns.Add("TransmissionAQN", typeof(string)).AllowDBNull = true;
            table.Columns.Add("Processed", typeof(short));
            table.Columns.Add("LastProcessAttempt", typeof(System.DateTime)).AllowDBNull = true;
            table.Columns.Add("InterfaceDetailsAQN", typeof(string)).AllowDBNull = true;
            table.Columns.Add("MessageFunction", typeof(string)).AllowDBNull = true;
            table.Columns.Add("GeneratorAQN", typeof(string)).AllowDBNull = true;
            table.Columns.Add("RestrictTo", typeof(short)).AllowDBNull = true;
            table.Columns.Add("eMedHx_ClaimData", typeof(short)).AllowDBNull = true;
            table.Columns.Add("eMedHx_FillData", typeof(short)).AllowDBNull = true;
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSlanleRiationHistoryMessageUid"] };
        }
        /// <summary>
        /// Linear, case-sensitive scan of the columns array: at most 19 string comparisons, and
        /// false for any name not in it.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string p in columns) {
                if (p == propName) return true;
            }
            return false;
        }
        
        /// <summary>
        /// Exactly nine names are required, matching the columns without AllowDBNull = true in
        /// WriteBasicSchema. Every other name, including unknown ones, reports false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "eRxWSlanleRiationHistoryMessageUid" : return true;
                case "eRxWSPharmacyClearinghouseUid" : return true;
                case "eRxWSClinicCenterUid" : return true;
                case "eRxWSMessageTypeUid" : return true;
                case "MessageID" : return true;
                case "MessageXML" : return true;
                case "InterfaceDetails" : return true;
                case "Processed" : return true;
                case "LastModifiedDate" : return true;
                default : return false;                
            }
        }
        
        /// <summary>
        /// Reports false for every name, so no column is marked hidden or large; this matches the
        /// empty largeProperties array.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }
        
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>
        /// Only the six VARCHAR columns get a size: 35 for MessageID, 50 for MessageFunction and
        /// 1024 for each AQN column. Every other name, including the XML and GUID columns, returns
        /// -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "MessageID" : return 35;
                case "TranslatorAQN" : return 1024;
                case "TransmissionAQN" : return 1024;
                case "InterfaceDetailsAQN" : return 1024;
                case "MessageFunction" : return 50;
                case "GeneratorAQN" : return 1024;
                default : return -1;
            }
        }
        
        /// <summary>
        /// Returns -1 for every name; no column reports a scale.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }
        
        /// <summary>
        /// The four SMALLINT columns report precision 5, the number of digits in the short maximum
        /// of 32767; all other names return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "Processed" : return 5;
                case "RestrictTo" : return 5;
                case "eMedHx_ClaimData" : return 5;
                case "eMedHx_FillData" : return 5;
                default : return -1;
            }
        }
        
        /// <summary>
        /// Only the three DATETIME columns get DateTimeBehavior.None. Every other name, including
        /// non-date and unknown names, falls through to Local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if (propName == "DateTimeReceived") return DateTimeBehavior.None;
            if (propName == "LastProcessAttempt") return DateTimeBehavior.None;
            if (propName == "LastModifiedDate") return DateTimeBehavior.None;
            return DateTimeBehavior.Local;
        }
        
        /// <summary>
        /// Maps each column to its SQL type name. An unknown name throws ApplicationException,
        /// whereas GetPropertyType passes unknown names to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "eRxWSlanleRiationHistoryMessageUid" : return "UNIQUEIDENTIFIER";
                case "eRxWSPharmacyClearinghouseUid" : return "UNIQUEIDENTIFIER";
                case "eRxWSClinicCenterUid" : return "UNIQUEIDENTIFIER";
                case "eRxWSMessageTypeUid" : return "UNIQUEIDENTIFIER";
                case "MessageID" : return "VARCHAR";
                case "MessageXML" : return "XML";
                case "DateTimeReceived" : return "DATETIME";
                case "InterfaceDetails" : return "XML";
                case "TranslatorAQN" : return "VARCHAR";
                case "TransmissionAQN" : return "VARCHAR";
                case "Processed" : return "SMALLINT";
                case "LastProcessAttempt" : return "DATETIME";
                case "InterfaceDetailsAQN" : return "VARCHAR";
                case "MessageFunction" : return "VARCHAR";
                case "GeneratorAQN" : return "VARCHAR";
                case "RestrictTo" : return "SMALLINT";
                case "eMedHx_ClaimData" : return "SMALLINT";
                case "eMedHx_FillData" : return "SMALLINT";
                case "LastModifiedDate" : return "DATETIME";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// The CLR types match the DataTable columns built in WriteBasicSchema: SMALLINT becomes
        /// short, and XML and VARCHAR both become string.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "eRxWSlanleRiationHistoryMessageUid" : return typeof(System.Guid);
                case "eRxWSPharmacyClearinghouseUid" : return typeof(System.Guid);
                case "eRxWSClinicCenterUid" : return typeof(System.Guid);
                case "eRxWSMessageTypeUid" : return typeof(System.Guid);
                case "MessageID" : return typeof(string);
                case "MessageXML" : return typeof(string);
                case "DateTimeReceived" : return typeof(System.DateTime);
                case "InterfaceDetails" : return typeof(string);
                case "TranslatorAQN" : return typeof(string);
                case "TransmissionAQN" : return typeof(string);
                case "Processed" : return typeof(short);
                case "LastProcessAttempt" : return typeof(System.DateTime);
                case "InterfaceDetailsAQN" : return typeof(string);
                case "MessageFunction" : return typeof(string);
                case "GeneratorAQN" : return typeof(string);
                case "RestrictTo" : return typeof(short);
                case "eMedHx_ClaimData" : return typeof(short);
                case "eMedHx_FillData" : return typeof(short);
                case "LastModifiedDate" : return typeof(System.DateTime);
                default : return base.GetPropertyType(propName);
            }
        }
        
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
        }
        
        /// <summary>
        /// Throws for every name, including the two columns typed XML.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion
        
        #region Private Fields
        /// <summary>
        /// Single-column key; it must name the same column that WriteBasicSchema sets as the
        /// table's PrimaryKey.
        /// </summary>
        static readonly string[] pkcolumns = new string[] { "eRxWSlanleRiationHistoryMessageUid" };
        /// <summary>
        /// Same order as in WriteBasicSchema; HasColumn searches this array.
        /// </summary>
        static readonly string[] columns = new string[] {
            "eRxWSlanleRiationHistoryMessageUid",
            "eRxWSPharmacyClearinghouseUid",
            "eRxWSClinicCenterUid",
            "eRxWSMessageTypeUid",
            "MessageID",
            "MessageXML",
            "DateTimeReceived",
            "InterfaceDetails",
            "TranslatorAQN",
            "TransmissionAQN",
            "Processed",
            "LastProcessAttempt",
            "InterfaceDetailsAQN",
            "MessageFunction",
            "GeneratorAQN",
            "RestrictTo",
            "eMedHx_ClaimData",
            "eMedHx_FillData",
            "LastModifiedDate"
        };
        /// <summary>
        /// The same nineteen names, in the same order, as the columns array.
        /// </summary>
        static readonly string[] attributes = new string[] {
            "eRxWSlanleRiationHistoryMessageUid",
            "eRxWSPharmacyClearinghouseUid",
            "eRxWSClinicCenterUid",
            "eRxWSMessageTypeUid",
            "MessageID",
            "MessageXML",
            "DateTimeReceived",
            "InterfaceDetails",
            "TranslatorAQN",
            "TransmissionAQN",
            "Processed",
            "LastProcessAttempt",
            "InterfaceDetailsAQN",
            "MessageFunction",
            "GeneratorAQN",
            "RestrictTo",
            "eMedHx_ClaimData",
            "eMedHx_FillData",
            "LastModifiedDate"
        };
        /// <summary>
        /// Kept empty, in line with GetRelationInfos and GetPropertyRelationInfo, which also
        /// describe no relations.
        /// </summary>
        static readonly string[] relations = new string[] { };
        static readonly string[] uniqueindexes = new string[] { };
        static readonly string[] largeProperties = new string[] { };
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, as is ClassMapColumn, so this map describes no class-map lookup.
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;
        #endregion
    }
}
