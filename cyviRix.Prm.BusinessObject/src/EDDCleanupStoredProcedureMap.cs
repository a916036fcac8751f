/*
 * Describes the EDDCleanupStoredProcedure table to the mapping layer. It supplies the table name,
 * its four columns, the single Guid primary key, and per-column type, size, required and date-time
 * rules. No relations, unique indexes, large or hidden properties, or custom insert, update and
 * delete commands are declared. WriteBasicSchema builds the DataTable shape the entity rows live
 * in. The per-property switch methods answer lookups by column name, each with its own result for
 * unknown names: false, -1, null, a base call or an exception.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class EDDCleanupStoredProcedureMap : EntityMap
    {
        /// <summary>
        /// These static arrays are shared by every map instance, and the properties return the same
        /// array object on each call rather than a copy.
        /// </summary>
        private static readonly string[] pkcolumns = { "EDDCleanupStoredProcedureUid",  };
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
			Neo.Framework.EntityObjectList<EDDCleanupStoredProcedure> result = new EntityObjectList<EDDCleanupStoredProcedure>();
            // A null list produces an empty typed list rather than null.
            if (list != null) { result.AddRange(list); }
            return result;
        }
        public override Type ObjectType { get { return typeof(EDDCleanupStoredProcedure); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<EDDCleanupStoredProcedure>); } }
        public override string TableName {get {return "EDDCleanupStoredProcedure";}}
        public override String[] PrimaryKeyColumns {get {return pkcolumns;}}
        private static readonly string[] columns = new String[]{"EDDCleanupStoredProcedureUid","AppserverName","StoredProcedureName","LastModifiedDateUid",};
        public override String[] Columns {get {return columns;}}
        /// <summary>
        /// Attributes lists the same four names, in the same order, as Columns.
        /// </summary>
        private static readonly string[] attributes = new String[]{"EDDCleanupStoredProcedureUid","AppserverName","StoredProcedureName","LastModifiedDateUid",};
        public override String[] Attributes {get {return attributes;}}
        private static readonly string[] relations = new string[]{};
        public override String[] Relations {get {return relations;}}
        private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        public override String[] LargeProperties {get {return largeProperties;}}
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps returns null rather than an empty dictionary, and ClassMapColumn is null as
        /// well.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps {get {return classMaps;}}
        public override bool IsView {get {  return false; }}
        public override bool IsUDFView {get {  return false; }}
        public override bool CustomUpdateCommand {get {return false;}}
        public override bool CustomInsertCommand {get {return false;}}
        public override bool CustomDeleteCommand {get {return false;}}
        public override string DatabaseSuffix {get {return "";}}
        public override String ClassMapColumn {get {return null;}}
        public override String[] UniqueIndexes {get {return uniqueindexes;}}
        /// <summary>
        /// This returns null for any name, which is consistent with UniqueIndexes being empty.
        /// </summary>
        public override String[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override StringDictionary ExtendedProperties {get {return extendedProperties;}}
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(0);
            return infos;
        }
        /// <summary>
        /// A new NewGuidPkInitializer is created on each call.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer();}
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
                // Setting the PrimaryKey below also makes this column unique and non-null in the
                // DataTable. The other three columns accept DBNull at the DataTable level, even
                // though IsRequired reports all four as required.
                column = table.Columns.Add("EDDCleanupStoredProcedureUid", typeof(System.Guid));
column.Unique = true;

                column = table.Columns.Add("AppserverName", typeof(System.String));

                column = table.Columns.Add("StoredProcedureName", typeof(System.String));

                column = table.Columns.Add("LastModifiedDateUid", typeof(System.DateTime));


            table.PrimaryKey =  new DataColumn[]
            { 
                table.Columns["EDDCleanupStoredProcedureUid"],
            };
        }
        public override bool HasColumn(string propName)
        {
 // This is a linear, case-sensitive scan of Columns; for example, "appservername" returns false.
 foreach (string col in Columns)
 {
  if (col == propName)
  {
      return true;
  }
 }
 return false;
        }
        /// <summary>
        /// All four mapped columns are required, and any other name returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "EDDCleanupStoredProcedureUid": return true;
                case "AppserverName": return true;
                case "StoredProcedureName": return true;
                case "LastModifiedDateUid": return true;
                default: return false;
            }
        }
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // The limit of 250 applies to both VARCHAR columns. Every other name returns -1,
                // including the Guid and DateTime columns.
                case "AppserverName": return 250;
                case "StoredProcedureName": return 250;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // Utc matches the entity class, which writes this column through ToUniversalTime
                // and reads it back with ToLocalTime.
                case "LastModifiedDateUid": return Neo.Core.DateTimeBehavior.Utc;
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "EDDCleanupStoredProcedureUid": return "UNIQUEIDENTIFIER";
                case "AppserverName": return "VARCHAR";
                case "StoredProcedureName": return "VARCHAR";
                case "LastModifiedDateUid": return "DATETIME";
                // An unknown name throws ApplicationException here, whereas GetPropertyType defers
                // to the base class.
                default: throw new ApplicationException("Unable to find property " + propName + "");
            }
        }
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "EDDCleanupStoredProcedureUid": return typeof(System.Guid);
                case "AppserverName": return typeof(System.String);
                case "StoredProcedureName": return typeof(System.String);
                case "LastModifiedDateUid": return typeof(System.DateTime);
                default: return base.GetPropertyType(propName);
            }
        }
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }
        public override string GetXmlPropertyRootName(string propName)
        {
            // This throws for every name, including the mapped columns, so no property yields an
            // XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
