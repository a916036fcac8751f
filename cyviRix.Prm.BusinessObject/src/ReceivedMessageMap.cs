/*
 * Describes the ReceivedMessage view to the Neo framework: its table name, its single key column
 * MessageId, its fourteen columns with their CLR and database type names, string sizes, date
 * behaviour, and the DataTable schema that fetched rows load into. ReceivedMessageBase reads
 * columns by these exact names and uses TableName as the key for its read locks, while ObjectType
 * and CreateEntityList tie rows and lists to ReceivedMessage. The map reports a view with no
 * relations, unique indexes, large properties or class maps. Each column name is repeated in the
 * arrays, in WriteBasicSchema and in every switch, and all of these must agree.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Map for the ReceivedMessage view. The columns array must stay in the same order as the
    /// schema written below.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ReceivedMessageMap : EntityMap
    {
        // note that data columns must be in the same order as schema
        static readonly string[] pkcolumns = new string[]{"MessageId"};
        /// <summary>
        /// Fourteen columns, in alphabetical order except for the grouped urgency and patient
        /// fields. A new column also needs a case in each property switch.
        /// </summary>
        static readonly string[] columns = new string[]{"CreatedDateTime","DateCompleted","MessageHeader","MessageId","MessageTypeId","MessageSubTypeId","MessageUrgencyUid","MessageUrgencyName","MessageUrgencyColorID","MessageUrgencyTypeID","MessageUrgencyIsDefault","PatientId","PatientFirstName","PatientLastName"};
        /// <summary>
        /// Property names here equal the column names one for one, in the same order as columns.
        /// </summary>
        static readonly string[] attributes = new string[]{"CreatedDateTime","DateCompleted","MessageHeader","MessageId","MessageTypeId","MessageSubTypeId","MessageUrgencyUid","MessageUrgencyName","MessageUrgencyColorID","MessageUrgencyTypeID","MessageUrgencyIsDefault","PatientId","PatientFirstName","PatientLastName"};
        /// <summary>
        /// The empty relations, unique index and large property arrays agree with GetRelationInfos,
        /// GetUniqueIndexColumns and IsLargeProperty, which report nothing for any name.
        /// </summary>
        static readonly string[] relations = new string[]{};
        static readonly string[] uniqueindexes = new string[]{};
        static readonly string[] largeProperties = new string[]{};
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// A null class map together with a null ClassMapColumn means every row becomes a
        /// ReceivedMessage.
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// A null input yields an empty typed list; otherwise the objects are added in the order
        /// the enumerable yields them.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ReceivedMessage> l = new EntityObjectList<ReceivedMessage>();
            if( list != null )
            {
                l.AddRange(list);
            }
            return l;                
        }
        
        public override Type ObjectType
        {
            // Must name the same type that CreateEntityList and ObjectTypeList use, or created
            // objects and lists would not match.
            get { return typeof(ReceivedMessage); }
        }
        
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ReceivedMessage>); }
        }

        public override string TableName
        {
            // The same string is the lock key used by the Null getters and IsDBNullValue in
            // ReceivedMessageBase.
            get { return "ReceivedMessage"; }
        }
        
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }
        
        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }
        
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// This reports the entity as a view, which fits ReceivedMessageBase exposing getters only.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }
        
        public override bool IsUDFView
        {
            get { return false; }
        }
        
        /// <summary>
        /// None of the three custom command flags are set, so the map supplies no custom update,
        /// insert or delete command text.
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
        
        public override string DatabaseSuffix
        {
            get { return @""; }
        }
        
        public override string ClassMapColumn
        {
            get { return null; }
        }
        
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Returns null rather than an empty array for every name, since no unique indexes exist.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            // Capacity zero because the view declares no relations.
            IDictionary hash = new Hashtable(0);
            return hash;
        }

        /// <summary>
        /// A new guid initializer is supplied, although the view's rows come from the database with
        /// MessageId already set.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Every column is nullable, so view rows with missing joined data still load into the
        /// table.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc;
            // Columns are added in the order of the columns array. DateCompleted is held as
            // DateTime in the table even though GetPropertyType reports NeoDate for it.
            dc = table.Columns.Add("CreatedDateTime", typeof(DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("DateCompleted", typeof(DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageHeader", typeof(string));
            dc.AllowDBNull = true;
            // MessageId is marked unique so a duplicate id in a fetched result fails at load
            // rather than producing two objects for one key.
            dc = table.Columns.Add("MessageId", typeof(Guid));
            dc.Unique = true;
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageTypeId", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageSubTypeId", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageUrgencyUid", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageUrgencyName", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageUrgencyColorID", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageUrgencyTypeID", typeof(int));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("MessageUrgencyIsDefault", typeof(bool));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("PatientId", typeof(Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("PatientFirstName", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("PatientLastName", typeof(string));
            dc.AllowDBNull = true;
            
            // primary keys
            table.PrimaryKey = new DataColumn[] { 
                        table.Columns["MessageId"]};
            
            // This runs after the primary key is assigned and keeps MessageId nullable.
            table.Columns["MessageId"].AllowDBNull = true;
        }

        /// <summary>
        /// A linear, case-sensitive ordinal scan of the fourteen names; for example, "messageid"
        /// returns false while "MessageId" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach( string colname in columns )
            {
                if( colname == propName )
                    return true;
            }
            return false;
        }

        /// <summary>
        /// No property is required, which fits a read-only view.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            return false;
        }
        
        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        
        /// <summary>
        /// The header and urgency name allow up to 1024 characters and patient names up to 100. A
        /// value of -1 means no limit.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "MessageHeader":
                    return 1024;
                case "MessageUrgencyName":
                    return 1024;
                case "PatientFirstName":
                    return 100;
                case "PatientLastName":
                    return 100;
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// No column is a decimal, so scale and precision are -1 for every name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }
        
        /// <summary>
        /// Only CreatedDateTime is treated as UTC, matching the ToLocalTime call in
        /// ReceivedMessageBase. DateCompleted stays local.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "CreatedDateTime":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.Local;
            }
        }
        
        /// <summary>
        /// Each type name pairs with a CLR type in GetPropertyType, for example BIT with bool,
        /// UNIQUEIDENTIFIER with Guid and VARCHAR with string.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "CreatedDateTime":
                    return "DATETIME";
                case "DateCompleted":
                    // DateCompleted is a DATE, exposed as NeoDate rather than DateTime, so it
                    // carries no time-of-day or zone conversion.
                    return "DATE";
                case "MessageHeader":
                    return "VARCHAR";
                case "MessageId":
                    return "UNIQUEIDENTIFIER";
                case "MessageTypeId":
                    return "UNIQUEIDENTIFIER";
                case "MessageSubTypeId":
                    return "UNIQUEIDENTIFIER";
                case "MessageUrgencyUid":
                    return "UNIQUEIDENTIFIER";
                case "MessageUrgencyName":
                    return "VARCHAR";
                case "MessageUrgencyColorID":
                    return "INTEGER";
                case "MessageUrgencyTypeID":
                    return "INTEGER";
                case "MessageUrgencyIsDefault":
                    return "BIT";
                case "PatientId":
                    return "UNIQUEIDENTIFIER";
                case "PatientFirstName":
                    return "VARCHAR";
                case "PatientLastName":
                    return "VARCHAR";
                // An unknown property name throws, unlike GetPropertyType, which defers to the
                // base class.
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// Must stay in step with WriteBasicSchema and the typed getters in ReceivedMessageBase, or
        /// a value could be read under the wrong type.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "CreatedDateTime":
                    return typeof(DateTime);
                case "DateCompleted":
                    return typeof(NeoDate);
                case "MessageHeader":
                    return typeof(string);
                case "MessageId":
                    return typeof(Guid);
                case "MessageTypeId":
                    return typeof(Guid);
                case "MessageSubTypeId":
                    return typeof(Guid);
                case "MessageUrgencyUid":
                    return typeof(Guid);
                case "MessageUrgencyName":
                    return typeof(string);
                case "MessageUrgencyColorID":
                    return typeof(int);
                case "MessageUrgencyTypeID":
                    return typeof(int);
                case "MessageUrgencyIsDefault":
                    return typeof(bool);
                case "PatientId":
                    return typeof(Guid);
                case "PatientFirstName":
                    return typeof(string);
                case "PatientLastName":
                    return typeof(string);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Null for every name, since the view has no relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, the listed columns included, so no property of this view has
            // an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }
        
    }
}
