/*
 * Describes to the Neo framework how the ViewTransmissionOutbound_ReadyToSend entity maps onto the
 * database view of the same name. It covers the view's column names, key, CLR types, SQL type
 * names, sizes and precisions. The property getters hand back static arrays and dictionaries that
 * every instance shares. WriteBasicSchema builds the in-memory DataTable shape, with a Guid
 * primary key. The per-property lookup methods each switch on the column name and answer with -1,
 * null or false, or throw, for names they do not list. The same 33 names must stay in step across
 * the arrays, the schema and every switch.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity map for a view with no relations, unique indexes, large properties or class maps. All
    /// of its metadata is fixed and held in static fields at the bottom of the class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewTransmissionOutbound_ReadyToSendMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps the supplied entities in a list typed to this map's entity, so the result matches
        /// ObjectTypeList.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            var lls = new Neo.Framework.EntityObjectList<ViewTransmissionOutbound_ReadyToSend>();
            // A null input gives back an empty list rather than null, so callers can always
            // enumerate the result.
            if ( list != null )
                lls.AddRange(list);
            return lls;
        }
            
        /// <summary>
        /// ObjectType, ObjectTypeList and the list built in CreateEntityList must name the same
        /// entity type, or the framework's casts between them would not line up.
        /// </summary>
        public override Type ObjectType
        { 
            get
            {
                return typeof( ViewTransmissionOutbound_ReadyToSend );
            }
        }
    
        public override Type ObjectTypeList
        { 
            get
            {
                return typeof( Neo.Framework.EntityObjectList<ViewTransmissionOutbound_ReadyToSend> );
            }
        }
    
        /// <summary>
        /// The view name the framework targets for this entity; it has to match the database object
        /// exactly.
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ViewTransmissionOutbound_ReadyToSend";
            }
        }
    
        /// <summary>
        /// Returns the shared static array itself, not a copy, so every caller sees the same
        /// single-entry key list.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
    
        /// <summary>
        /// Columns and Attributes return arrays with identical contents in identical order. That
        /// order is also the order in which WriteBasicSchema adds the DataTable columns.
        /// </summary>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
    
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
    
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
    
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        /// <summary>
        /// classMaps is null, so this returns null rather than an empty dictionary. ClassMapColumn
        /// below also returns null.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
    
        /// <summary>
        /// Marks the mapped object as a view; IsUDFView below returns false.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }
    
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// All three Custom*Command flags return false for this map.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
    
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
    
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
    
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }
    
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }        
    
        /// <summary>
        /// Returns an empty array because uniqueindexes has no entries. GetUniqueIndexColumns
        /// accordingly returns null for any name passed to it.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
    
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {          
                return null;
        }
    
        /// <summary>
        /// One static, empty StringDictionary is shared by every instance of this map.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
    
        /// <summary>
        /// Builds a fresh, empty Hashtable with capacity 0 on each call, which agrees with the
        /// empty relations array.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary t = new System.Collections.Hashtable( 0 );            
            return t;
        }
    
        /// <summary>
        /// A new NewGuidPkInitializer is created per call, matching the single Guid key column
        /// TransmissionOutboundUid.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the 33 columns in the same order as the columns array, with the same CLR types that
        /// GetPropertyType reports, and then sets the primary key.
        /// </summary>
        protected override void WriteBasicSchema( System.Data.DataTable table )
        {
            System.Data.DataColumn co;
            
            // The key column is also made unique here, before it becomes the primary key at the
            // end of the method.
            co = table.Columns.Add( "TransmissionOutboundUid", typeof( System.Guid ) );
            co.Unique = true;
            
            // IsRequired lists exactly seven columns. They are the seven here that get no
            // AllowDBNull assignment: this one, the key, Status, EnqueuedTimestamp,
            // NumberOfTransmissionAttempts, MaxSendAttempts and NextSendAttempt.
            co = table.Columns.Add( "TransmissionType", typeof( System.String ) );
                
            // Int16 here lines up with the SMALLINT type name and the precision of 5 reported for
            // Status.
            co = table.Columns.Add( "Status", typeof( System.Int16 ) );
                
            co = table.Columns.Add( "Description", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "RawMessage", typeof( System.String ) );
            co.AllowDBNull = true;
                
            // Held as a plain String even though GetPropertyTypeName reports XML for this column.
            co = table.Columns.Add( "TransmissionControlXML", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "EnqueuedTimestamp", typeof( System.DateTime ) );
                
            co = table.Columns.Add( "LastTransmissionAttempt", typeof( System.DateTime ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "NumberOfTransmissionAttempts", typeof( System.Int32 ) );
                
            co = table.Columns.Add( "SuccessfulTransmissionTimestamp", typeof( System.DateTime ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "LastError", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "CorepointClientID", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "CorepointMachineID", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "CorepointInboundConnectionID", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "CorepointOutboundConnectionID", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "CorepointUsername", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "CorepointPassword", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "AdditionalOutboundXML", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "AutoSend", typeof( System.Boolean ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "AutoDownload", typeof( System.Boolean ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "CorepointDataExportGeneratorAQN", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "CorepointSenderAQN", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "ExportXMLLayout", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "ExportBusinessObjectName", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "ExportKeyLookupFieldName", typeof( System.String ) );
            co.AllowDBNull = true;
                
            // Int32, matching the INTEGER type name and the precision of 10 reported below.
            co = table.Columns.Add( "MaxSendAttempts", typeof( System.Int32 ) );
                
            co = table.Columns.Add( "TransmissionConfigurationUid", typeof( System.Guid ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "NextSendAttempt", typeof( System.DateTime ) );
                
            co = table.Columns.Add( "TestMode", typeof( System.Boolean ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "DralanoVaultURL", typeof( System.String ) );
            co.AllowDBNull = true;
                
            co = table.Columns.Add( "DralanoVaultSubmissionURL", typeof( System.String ) );
            co.AllowDBNull = true;
            // Runs last because indexing Columns by name needs the column to exist. Setting
            // PrimaryKey makes the DataTable enforce uniqueness and reject nulls on that column.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns[ "TransmissionOutboundUid" ] };
        }
            	
        /// <summary>
        /// Scans columns linearly with ordinal, case-sensitive string equality. For example,
        /// "Status" returns true, but "status" returns false, and so does a null name.
        /// </summary>
        public override bool HasColumn( string propName )
        {
            foreach ( string col in columns )
            {
                if ( col == propName )
                    return true;
            }
            return false;
        }
    
        /// <summary>
        /// Reports the seven required columns. Any other name, including one that is not a column
        /// at all, gives false.
        /// </summary>
        public override bool IsRequired( string propName )
        {
            switch ( propName )
            {
                case "TransmissionOutboundUid":
                    return true;
                case "TransmissionType":
                    return true;
                case "Status":
                    return true;
                case "EnqueuedTimestamp":
                    return true;
                case "NumberOfTransmissionAttempts":
                    return true;
                case "MaxSendAttempts":
                    return true;
                case "NextSendAttempt":
                    return true;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Every name gives false here, and IsLargeProperty below does the same, which agrees with
        /// the empty largeProperties array.
        /// </summary>
        public override bool IsHidden( string propName )
        {
            return false;
        }
    
        public override bool IsLargeProperty( string propName )
        {
            return false;
        }
    
        /// <summary>
        /// Only the VARCHAR columns have a size: "Description" gives 1000 and "TransmissionType"
        /// gives 50. TEXT and XML columns such as "RawMessage", every non-string column and unknown
        /// names all fall through to -1.
        /// </summary>
        public override int GetPropertyMaxSize( string propName )
        {
            switch ( propName )
            {
                case "TransmissionType":
                    return 50;
                case "Description":
                    return 1000;
                case "CorepointClientID":
                    return 100;
                case "CorepointMachineID":
                    return 100;
                case "CorepointInboundConnectionID":
                    return 100;
                case "CorepointOutboundConnectionID":
                    return 100;
                case "CorepointUsername":
                    return 100;
                case "CorepointPassword":
                    return 100;
                case "CorepointDataExportGeneratorAQN":
                    return 512;
                case "CorepointSenderAQN":
                    return 512;
                case "ExportBusinessObjectName":
                    return 250;
                case "ExportKeyLookupFieldName":
                    return 250;
                case "DralanoVaultURL":
                    return 512;
                case "DralanoVaultSubmissionURL":
                    return 512;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// No column has a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale( string propName )
        {
            return -1;
        }

        /// <summary>
        /// The digit counts follow the integer ranges. SMALLINT's maximum, 32767, has 5 digits, and
        /// INTEGER's, 2147483647, has 10. Every other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision( string propName )
        {
            switch ( propName )
            {
                case "Status":
                    return 5;
                case "NumberOfTransmissionAttempts":
                    return 10;
                case "MaxSendAttempts":
                    return 10;
                default:
                    return -1;
            }
        }
    
        /// <summary>
        /// Each named check and the fall-through return DateTimeBehavior.None, so the result is
        /// None for any input.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
            if ( propName == "EnqueuedTimestamp" )
                return DateTimeBehavior.None;
            if ( propName == "LastTransmissionAttempt" )
                return DateTimeBehavior.None;
            if ( propName == "SuccessfulTransmissionTimestamp" )
                return DateTimeBehavior.None;
            if ( propName == "LastModifiedDate" )
                return DateTimeBehavior.None;
            if ( propName == "NextSendAttempt" )
                return DateTimeBehavior.None;
            return DateTimeBehavior.None;
        }
                
        /// <summary>
        /// Returns the database type name for each of the 33 columns. An unknown or null name
        /// throws ApplicationException, while GetPropertyType instead defers to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "TransmissionOutboundUid":
                    return "UNIQUEIDENTIFIER";
                case "TransmissionType":
                    return "VARCHAR";
                case "Status":
                    return "SMALLINT";
                case "Description":
                    return "VARCHAR";
                case "RawMessage":
                    return "TEXT";
                case "TransmissionControlXML":
                    return "XML";
                case "EnqueuedTimestamp":
                    return "DATETIME";
                case "LastTransmissionAttempt":
                    return "DATETIME";
                case "NumberOfTransmissionAttempts":
                    return "INTEGER";
                case "SuccessfulTransmissionTimestamp":
                    return "DATETIME";
                case "LastError":
                    return "TEXT";
                case "CorepointClientID":
                    return "VARCHAR";
                case "CorepointMachineID":
                    return "VARCHAR";
                case "CorepointInboundConnectionID":
                    return "VARCHAR";
                case "CorepointOutboundConnectionID":
                    return "VARCHAR";
                case "CorepointUsername":
                    return "VARCHAR";
                case "CorepointPassword":
                    return "VARCHAR";
                case "AdditionalOutboundXML":
                    return "TEXT";
                case "AutoSend":
                    return "BIT";
                case "AutoDownload":
                    return "BIT";
                case "CorepointDataExportGeneratorAQN":
                    return "VARCHAR";
                case "CorepointSenderAQN":
                    return "VARCHAR";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "ExportXMLLayout":
                    return "TEXT";
                case "ExportBusinessObjectName":
                    return "VARCHAR";
                case "ExportKeyLookupFieldName":
                    return "VARCHAR";
                case "MaxSendAttempts":
                    return "INTEGER";
                case "TransmissionConfigurationUid":
                    return "UNIQUEIDENTIFIER";
                case "NextSendAttempt":
                    return "DATETIME";
                case "TestMode":
                    return "BIT";
                case "DralanoVaultURL":
                    return "VARCHAR";
                case "DralanoVaultSubmissionURL":
                    return "VARCHAR";
                default:
                    // With a null name the message ends with the fixed text, since concatenating
                    // null adds nothing.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    
        /// <summary>
        /// Must stay consistent with the column types in WriteBasicSchema; the TEXT and XML columns
        /// map to String as well.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "TransmissionOutboundUid":
                    return typeof(System.Guid);
                case "TransmissionType":
                    return typeof(System.String);
                case "Status":
                    return typeof(System.Int16);
                case "Description":
                    return typeof(System.String);
                case "RawMessage":
                    return typeof(System.String);
                case "TransmissionControlXML":
                    return typeof(System.String);
                case "EnqueuedTimestamp":
                    return typeof(System.DateTime);
                case "LastTransmissionAttempt":
                    return typeof(System.DateTime);
                case "NumberOfTransmissionAttempts":
                    return typeof(System.Int32);
                case "SuccessfulTransmissionTimestamp":
                    return typeof(System.DateTime);
                case "LastError":
                    return typeof(System.String);
                case "CorepointClientID":
                    return typeof(System.String);
                case "CorepointMachineID":
                    return typeof(System.String);
                case "CorepointInboundConnectionID":
                    return typeof(System.String);
                case "CorepointOutboundConnectionID":
                    return typeof(System.String);
                case "CorepointUsername":
                    return typeof(System.String);
                case "CorepointPassword":
                    return typeof(System.String);
                case "AdditionalOutboundXML":
                    return typeof(System.String);
                case "AutoSend":
                    return typeof(System.Boolean);
                case "AutoDownload":
                    return typeof(System.Boolean);
                case "CorepointDataExportGeneratorAQN":
                    return typeof(System.String);
                case "CorepointSenderAQN":
                    return typeof(System.String);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "ExportXMLLayout":
                    return typeof(System.String);
                case "ExportBusinessObjectName":
                    return typeof(System.String);
                case "ExportKeyLookupFieldName":
                    return typeof(System.String);
                case "MaxSendAttempts":
                    return typeof(System.Int32);
                case "TransmissionConfigurationUid":
                    return typeof(System.Guid);
                case "NextSendAttempt":
                    return typeof(System.DateTime);
                case "TestMode":
                    return typeof(System.Boolean);
                case "DralanoVaultURL":
                    return typeof(System.String);
                case "DralanoVaultSubmissionURL":
                    return typeof(System.String);
                default:
                    // Unlisted names are passed to the base map rather than throwing.
                    return base.GetPropertyType( propName );
            }
        }    
        
        /// <summary>
        /// No column carries relation info, so every name gives null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
        {
                return null;
        }

        /// <summary>
        /// Throws for every name, including the mapped columns.
        /// </summary>
        public override string GetXmlPropertyRootName( string propName )
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// The single key name must match the column passed to table.PrimaryKey in
        /// WriteBasicSchema.
        /// </summary>
        static private readonly string[] pkcolumns = new string[]{
"TransmissionOutboundUid"};
        /// <summary>
        /// The order here matches the order of the Columns.Add calls; HasColumn searches this
        /// array.
        /// </summary>
        static private readonly string[] columns = new string[]{
"TransmissionOutboundUid",
"TransmissionType",
"Status",
"Description",
"RawMessage",
"TransmissionControlXML",
"EnqueuedTimestamp",
"LastTransmissionAttempt",
"NumberOfTransmissionAttempts",
"SuccessfulTransmissionTimestamp",
"LastError",
"CorepointClientID",
"CorepointMachineID",
"CorepointInboundConnectionID",
"CorepointOutboundConnectionID",
"CorepointUsername",
"CorepointPassword",
"AdditionalOutboundXML",
"AutoSend",
"AutoDownload",
"CorepointDataExportGeneratorAQN",
"CorepointSenderAQN",
"LastModifiedDate",
"LastModifiedByUid",
"ExportXMLLayout",
"ExportBusinessObjectName",
"ExportKeyLookupFieldName",
"MaxSendAttempts",
"TransmissionConfigurationUid",
"NextSendAttempt",
"TestMode",
"DralanoVaultURL",
"DralanoVaultSubmissionURL"};
        /// <summary>
        /// Same names and order as columns; backs the Attributes property.
        /// </summary>
        static private readonly string[] attributes = new string[]{
"TransmissionOutboundUid",
"TransmissionType",
"Status",
"Description",
"RawMessage",
"TransmissionControlXML",
"EnqueuedTimestamp",
"LastTransmissionAttempt",
"NumberOfTransmissionAttempts",
"SuccessfulTransmissionTimestamp",
"LastError",
"CorepointClientID",
"CorepointMachineID",
"CorepointInboundConnectionID",
"CorepointOutboundConnectionID",
"CorepointUsername",
"CorepointPassword",
"AdditionalOutboundXML",
"AutoSend",
"AutoDownload",
"CorepointDataExportGeneratorAQN",
"CorepointSenderAQN",
"LastModifiedDate",
"LastModifiedByUid",
"ExportXMLLayout",
"ExportBusinessObjectName",
"ExportKeyLookupFieldName",
"MaxSendAttempts",
"TransmissionConfigurationUid",
"NextSendAttempt",
"TestMode",
"DralanoVaultURL",
"DralanoVaultSubmissionURL"};
        /// <summary>
        /// The empty relations, uniqueindexes and largeProperties arrays are what Relations,
        /// UniqueIndexes and LargeProperties return.
        /// </summary>
        static private readonly string[] relations = new string[]{
            };
        static private readonly string[] uniqueindexes = new string[] {
            };
        static private readonly string[] largeProperties = new string[] {
            };
        /// <summary>
        /// Never filled in this class, so ExtendedProperties is always empty here.
        /// </summary>
        static private readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Left null, so ClassMaps returns null.
        /// </summary>
        static private readonly System.Collections.Generic.IDictionary<object,Type> classMaps = null;
    }
}
