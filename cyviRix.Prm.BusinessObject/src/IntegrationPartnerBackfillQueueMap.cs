using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    ///<summary>A Map representing object IntegrationPartnerBackfillQueue in the database.  This is often used to create objects, retrieve lists, and performs other meta-data level operations related to IntegrationPartnerBackfillQueue.</summary> 
    public class IntegrationPartnerBackfillQueueMap : EntityMap
    {
        /// <summary>Creates a generic IEntityObjectList of IEntityObject, used by code that creates this Map dynamically.</summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<IntegrationPartnerBackfillQueue> l = new EntityObjectList<IntegrationPartnerBackfillQueue>();
            if (list != null) { l.AddRange(list); }
            return l;
        }


        ///<summary>The type of object that the Map represents.</summary>
        public override System.Type ObjectType { get { return typeof(IntegrationPartnerBackfillQueue); } }

        ///<summary>The type of generic list that should be used when creating lists of this object.</summary>
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<IntegrationPartnerBackfillQueue>); } }

        ///<summary>The name of the table in the database that backs the object.  Can be a table or a view.</summary>
        public override string TableName { get { return "IntegrationPartnerBackfillQueue"; } }

        ///<summary>The list of PK column names, or the empty list (not null) if there isn't one..</summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        ///<summary>The complete list of columns on the object.</summary> 
        public override string[] Columns { get { return columns; } }

        ///<summary>The list of exposed properties on the object that may or may not directly map to a column in the database</summary>
        public override string[] Attributes { get { return attributes; } }

        ///<summary>The list of one-to-one or many-to-one relations on the object.</summary>
        public override string[] Relations { get {    return relations; } }

        ///<summary>Gets the list of columns that are considered large and should only be sent to a client when requested.</summary>
        public override string[] LargeProperties { get {return largeProperties;} }

        ///<summary>The mapping between a object type name in the database and the class of object that will be created.  Often used for finder methods that return polymorphic lists.</summary> 
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }


        ///<summary>True if the object is backed by a view and is read-only and cannot be deleted, inserted or updated.</summary>
        public override bool IsView { get { return false; } }

        ///<summary>False if the object is backed by a view, and is dynamically constructed from extended properties.</summary>
        public override bool IsUDFView { get { return false; } }

        ///<summary>True if the object's update statement is handled by a <see cref="PersistenceCustomizer&lt;IntegrationPartnerBackfillQueue&gt;">customizer</see>.</summary>
        public override bool CustomUpdateCommand { get { return false; } }

        ///<summary>True if the object's insert statement is handled by a <see cref="PersistenceCustomizer&lt;IntegrationPartnerBackfillQueue&gt;">customizer</see>.</summary>
        public override bool CustomInsertCommand { get { return false; } }

        ///<summary>True if the object's delete statement is handled by a <see cref="PersistenceCustomizer&lt;IntegrationPartnerBackfillQueue&gt;">customizer</see>.</summary>
        public override bool CustomDeleteCommand { get { return false; } }		

        /// <summary>The suffix added when generating a database name for this object's view.</summary>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>The column used to separate obects in this table based on type.</summary>
        public override string ClassMapColumn { get { return null; } }		

        /// <summary>Available unique indexes of this object</summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; }}

        /// <summary>Returns column names of the unique index specified in parameter key</summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) 
        {
            return null;
        }

        /// <summary>Property/value pairs from Metadata Schema extended properties</summary>
        /// <remarks>Extended properties under Neo directly refer to entity obejct property.
        /// Extended properties prefixed with Assembly.Neo. refers to specific framework
        /// mechanism requirement such as Assembly.Neo.CacheLevel.</remarks>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// See documentation for <see cref="EntityMap.GetRelationInfos">
        /// EntityMap.GetRelationInfos</see>.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
            return relationInfos;
        }

        /// <summary>This method gets the pk initializer for a new record of the type for this map. Defaults to a new GuidPkInitializer. You may override if you need your Maps to use different pk initializing techniques.</summary>
        /// <returns>The initializer.</returns>
        public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// This method is used to create a table in the database for object that is
        /// a SqlTable.  It should only be called by framework code.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            // Primary key column; the table's PrimaryKey is set to this column at the end, and its
            // Unique flag matches that key. New values come from the Guid initializer returned by
            // GetPkInitializer.
            col = table.Columns.Add("IntegrationPartnerBackfillQueueUid", typeof(System.Guid));
            col.Unique = true;
            
            // Columns that set AllowDBNull to true are the optional ones; each column left at the
            // DataColumn default and not part of the key is listed as required in IsRequired.
            col = table.Columns.Add("TransmissionOutboundUid", typeof(System.Guid));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("TransmissionType", typeof(string));
            
            // Stored as Int16 to match the SMALLINT type name and the precision of 5 given for
            // this column below; values outside -32768 to 32767 cannot be held.
            col = table.Columns.Add("Status", typeof(System.Int16));
            
            col = table.Columns.Add("Description", typeof(string));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("RawMessage", typeof(string));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("TransmissionControlXML", typeof(string));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("ForeignObjectUid", typeof(System.Guid));
            col.AllowDBNull = true;
            
            // EnqueuedTimestamp and NextSendAttempt are both required and both populated with the
            // current UTC time, so a new item's next send attempt defaults to the moment it was
            // enqueued.
            col = table.Columns.Add("EnqueuedTimestamp", typeof(System.DateTime));
            
            col = table.Columns.Add("NextSendAttempt", typeof(System.DateTime));
            
            col = table.Columns.Add("LastTransmissionAttempt", typeof(System.DateTime));
            col.AllowDBNull = true;
            
            // Required int with precision 10, matching the INTEGER type name given below.
            col = table.Columns.Add("NumberOfTransmissionAttempts", typeof(int));
            
            col = table.Columns.Add("SuccessfulTransmissionTimestamp", typeof(System.DateTime));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("LastError", typeof(string));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("IntermediateGenerationData", typeof(string));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("StatusHistory", typeof(string));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("ExternalStatus", typeof(string));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("ExternalStatusDescription", typeof(string));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("ProviderUid", typeof(System.Guid));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("PatientUid", typeof(System.Guid));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
            col.AllowDBNull = true;

            // Set after every column has been added, because the key must refer to a column that
            // already exists in the table.
            table.PrimaryKey = new DataColumn[] { table.Columns["IntegrationPartnerBackfillQueueUid"] };
        }

        ///<summary>Returns true if the map contains a mapping for the specified prop.</summary>
        public override bool HasColumn(string propName)
        {
            // Exact, case-sensitive match against the columns array, so a property name spelled
            // with a different case is reported as missing.
            for (int i = 0; i < columns.Length; i++)
                if (columns[i] == propName)
                    return true;

            return false;
        }

        /// <summary>Returns a bool value wheter the property is a required proerty.</summary>
        public override bool IsRequired(string propName)
        {
            // These six names match the columns that WriteBasicSchema leaves without AllowDBNull;
            // when a column's nullability changes, both places must change together. Any other
            // name, including an unknown one, returns false.
            switch (propName)
            {
                case "IntegrationPartnerBackfillQueueUid":
                    return true;
                break;
                
                case "TransmissionType":
                    return true;
                break;
                
                case "Status":
                    return true;
                break;
                
                case "EnqueuedTimestamp":
                    return true;
                break;
                
                case "NextSendAttempt":
                    return true;
                break;
                
                case "NumberOfTransmissionAttempts":
                    return true;
                break;
                
            }

            return false;
        }

        // <summary>Returns a bool value wheter the property is a hidden property.</summary>
        public override bool IsHidden(string propName)
        {
            // No property is hidden, so every name, known or unknown, returns false.
            switch (propName)
            {
            }

            return false;
        }


        public override bool IsLargeProperty(string propName)
        {
            // No property is marked large, consistent with the empty largeProperties array.
            switch (propName)
            {
            }

            return false;
        }
    
        public override int GetPropertyMaxSize(string propName)
        {
            // Only the three VARCHAR columns have a size limit here. TransmissionType allows 50
            // characters, and Description and ExternalStatus allow 1000 each. Any other name
            // returns -1, which means no limit is declared.
            switch (propName)
            {
                case "TransmissionType":
                    return 50;
                break;
                
                case "Description":
                    return 1000;
                break;
                
                case "ExternalStatus":
                    return 1000;
                break;
                
            }

            return -1;
        }

        /// <summary>
        /// No column is declared with a scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }

            return -1;
        }    

        public override int GetPropertyPrecision(string propName)
        {
            // Precision is declared only for the two integer columns: 5 digits for the SMALLINT
            // Status and 10 for the INTEGER attempt counter. Any other name returns -1.
            switch (propName)
            {
                case "Status":
                    return  5;
                break;
                
                case "NumberOfTransmissionAttempts":
                    return  10;
                break;
                
            }

            return -1;
        }

        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // All five DateTime columns are populated with the current UTC time, including the
            // nullable ones. Any value compared with these columns must therefore also be in UTC.
            switch (propName)
            {
                case "EnqueuedTimestamp":
                    return Neo.Core.DateTimeBehavior.Utc;
                break;
                
                case "NextSendAttempt":
                    return Neo.Core.DateTimeBehavior.Utc;
                break;
                
                case "LastTransmissionAttempt":
                    return Neo.Core.DateTimeBehavior.Utc;
                break;
                
                case "SuccessfulTransmissionTimestamp":
                    return Neo.Core.DateTimeBehavior.Utc;
                break;
                
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.Utc;
                break;
                
            }

            return Neo.Core.DateTimeBehavior.None;
        }
    
        public override string GetPropertyTypeName(string propName)
        {
            // Each name maps to its database type name, which must stay consistent with the CLR
            // type returned by GetPropertyType and with the column added in WriteBasicSchema.
            switch (propName)
            {
                case "IntegrationPartnerBackfillQueueUid":
                    return "UNIQUEIDENTIFIER";
                break;

                case "TransmissionOutboundUid":
                    return "UNIQUEIDENTIFIER";
                break;

                case "TransmissionType":
                    return "VARCHAR";
                break;

                case "Status":
                    return "SMALLINT";
                break;

                case "Description":
                    return "VARCHAR";
                break;

                case "RawMessage":
                    return "TEXT";
                break;

                case "TransmissionControlXML":
                    return "XML";
                break;

                case "ForeignObjectUid":
                    return "UNIQUEIDENTIFIER";
                break;

                case "EnqueuedTimestamp":
                    return "DATETIME";
                break;

                case "NextSendAttempt":
                    return "DATETIME";
                break;

                case "LastTransmissionAttempt":
                    return "DATETIME";
                break;

                case "NumberOfTransmissionAttempts":
                    return "INTEGER";
                break;

                case "SuccessfulTransmissionTimestamp":
                    return "DATETIME";
                break;

                case "LastError":
                    return "TEXT";
                break;

                case "IntermediateGenerationData":
                    return "TEXT";
                break;

                case "StatusHistory":
                    return "TEXT";
                break;

                case "ExternalStatus":
                    return "VARCHAR";
                break;

                case "ExternalStatusDescription":
                    return "TEXT";
                break;

                case "LastModifiedDate":
                    return "DATETIME";
                break;

                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                break;

                case "ProviderUid":
                    return "UNIQUEIDENTIFIER";
                break;

                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                break;

                case "ServiceSiteUid":
                    return "UNIQUEIDENTIFIER";
                break;

            }
            
            // An unknown name throws here, whereas GetPropertyType passes unknown names on to the
            // base class instead.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the <see cref="System.Type">type</see> associated with the given propName that the map represents.
        /// </summary>
        /// <param name="propName">The name of the property on the object.</param>
        public override System.Type GetPropertyType(string propName)
        {
            // Every nullable Guid and DateTime column is still reported as its non-nullable CLR
            // type; whether a column accepts nulls is given by AllowDBNull in the schema, not by
            // this type.
            switch (propName)
            {
                case "IntegrationPartnerBackfillQueueUid":
                    return typeof(System.Guid);
                break;

                case "TransmissionOutboundUid":
                    return typeof(System.Guid);
                break;

                case "TransmissionType":
                    return typeof(System.String);
                break;

                case "Status":
                    return typeof(System.Int16);
                break;

                case "Description":
                    return typeof(System.String);
                break;

                case "RawMessage":
                    return typeof(System.String);
                break;

                case "TransmissionControlXML":
                    return typeof(System.String);
                break;

                case "ForeignObjectUid":
                    return typeof(System.Guid);
                break;

                case "EnqueuedTimestamp":
                    return typeof(System.DateTime);
                break;

                case "NextSendAttempt":
                    return typeof(System.DateTime);
                break;

                case "LastTransmissionAttempt":
                    return typeof(System.DateTime);
                break;

                case "NumberOfTransmissionAttempts":
                    return typeof(int);
                break;

                case "SuccessfulTransmissionTimestamp":
                    return typeof(System.DateTime);
                break;

                case "LastError":
                    return typeof(System.String);
                break;

                case "IntermediateGenerationData":
                    return typeof(System.String);
                break;

                case "StatusHistory":
                    return typeof(System.String);
                break;

                case "ExternalStatus":
                    return typeof(System.String);
                break;

                case "ExternalStatusDescription":
                    return typeof(System.String);
                break;

                case "LastModifiedDate":
                    return typeof(System.DateTime);
                break;

                case "LastModifiedByUid":
                    return typeof(System.Guid);
                break;

                case "ProviderUid":
                    return typeof(System.Guid);
                break;

                case "PatientUid":
                    return typeof(System.Guid);
                break;

                case "ServiceSiteUid":
                    return typeof(System.Guid);
                break;

                default:
                    // Names not listed here are resolved by the base map rather than rejected.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>Used to find out if the property (attribute) is a one-to-one or many-to-one relation. 
        /// If it is a one-to-one or many-to-one relation then the information about the relation is returned else it returns null.</summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // The map has no relations, so every name returns null, consistent with the empty
            // relations array and relation infos.
            switch (propName)
            {
                default:
                    return null;
            }
        }


        /// <summary>Returns the XML root name for a collection, e.g. GeneralLedger for Students. Returns null if propName is not a collection.</summary>
        public override string GetXmlPropertyRootName(string propName)
        {
			// This throws for every name, including collections, because the object has no
			// collection properties.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		private static readonly string[] pkcolumns = {"IntegrationPartnerBackfillQueueUid"};
		
		/// <summary>
		/// The order and names here must match the columns added in WriteBasicSchema; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = {"IntegrationPartnerBackfillQueueUid", "TransmissionOutboundUid", "TransmissionType", "Status", "Description", "RawMessage", "TransmissionControlXML", "ForeignObjectUid", "EnqueuedTimestamp", "NextSendAttempt", "LastTransmissionAttempt", "NumberOfTransmissionAttempts", "SuccessfulTransmissionTimestamp", "LastError", "IntermediateGenerationData", "StatusHistory", "ExternalStatus", "ExternalStatusDescription", "LastModifiedDate", "LastModifiedByUid", "ProviderUid", "PatientUid", "ServiceSiteUid"};
		
		/// <summary>
		/// Every attribute maps directly to a column, so this array holds the same names as
		/// columns.
		/// </summary>
		private static readonly string[] attributes = {"IntegrationPartnerBackfillQueueUid", "TransmissionOutboundUid", "TransmissionType", "Status", "Description", "RawMessage", "TransmissionControlXML", "ForeignObjectUid", "EnqueuedTimestamp", "NextSendAttempt", "LastTransmissionAttempt", "NumberOfTransmissionAttempts", "SuccessfulTransmissionTimestamp", "LastError", "IntermediateGenerationData", "StatusHistory", "ExternalStatus", "ExternalStatusDescription", "LastModifiedDate", "LastModifiedByUid", "ProviderUid", "PatientUid", "ServiceSiteUid"};
		
		private static readonly string[] relations = {};
		
		private static readonly string[] uniqueindexes = {};
		
		private static readonly string[] largeProperties = {};
		
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Left null rather than empty, consistent with ClassMapColumn being null, because no
		/// per-row type column selects a class.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

	}
}
