/*
 * Describes a database view keyed by AccountUid to the Neo mapping layer: its column names, CLR
 * and SQL types, which columns are required, string lengths and the shape of its in-memory
 * DataTable. The static arrays hold the column lists, while IsRequired, GetPropertyMaxSize,
 * GetPropertyTypeName and GetPropertyType switch on the same thirteen names, so adding or renaming
 * a column means updating every one of them. WriteBasicSchema builds typed columns in the order of
 * the columns array and sets the key named by PrimaryKeyColumns. The view has no relations, unique
 * indexes, large or hidden properties, and every row maps to one entity type.
 */
namespace cyviRix.Prm.BusinessObject
{

    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Specialized;
    using System.Linq.Expressions;
    
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    
    using cyviRix.Prm.BusinessObject;
    [ExcludeFromCodeCoverage]
    public class AR_ViewPatientCollectionStatusByAccountMap : EntityMap
    {
    
        /// <summary>
        /// A null source gives an empty list of this entity type rather than null, so callers can
        /// always enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewPatientCollectionStatusByAccount> l = new EntityObjectList<AR_ViewPatientCollectionStatusByAccount>();
            if (list != null) l.AddRange(list);
            return l;
        }
    
        public override Type ObjectType
        {
            get { return typeof(AR_ViewPatientCollectionStatusByAccount); }
        }
    
        /// <summary>
        /// Must name the list type over the same entity as ObjectType, so the two properties change
        /// together.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<AR_ViewPatientCollectionStatusByAccount>); }
        }
    
        public override string TableName
        {
            get
            {
                return "AR_ViewPatientCollectionStatusByAccount";
            }
        }
    
        /// <summary>
        /// The view's single-column key; WriteBasicSchema also marks AccountUid unique in the
        /// DataTable.
        /// </summary>
        static readonly string[] pkcolumns = { "AccountUid" };
    
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
    
        /// <summary>
        /// Thirteen names, in the order WriteBasicSchema adds them; HasColumn scans this array, and
        /// attributes below repeats the same names in the same order.
        /// </summary>
        static readonly string[] columns = { "AccountUid", "PersonUid", "AccountResponsiblePartyUid", "ResponsiblePartyUid", "IsMain", "Name", "HasArpBalance", "Balance", "CollectionStatusName", "PatientName", "ResponsiblePartyName", "AccountyType", "CollectionAlerted" };
    
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
    
        static readonly string[] attributes = { "AccountUid", "PersonUid", "AccountResponsiblePartyUid", "ResponsiblePartyUid", "IsMain", "Name", "HasArpBalance", "Balance", "CollectionStatusName", "PatientName", "ResponsiblePartyName", "AccountyType", "CollectionAlerted" };
    
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
    
        /// <summary>
        /// No relations are declared, which matches GetRelationInfos returning an empty Hashtable
        /// and GetPropertyRelationInfo returning null for every name.
        /// </summary>
        static readonly string[] relations = {  };
    
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
    
        /// <summary>
        /// Empty, and GetUniqueIndexColumns returns null for any index name rather than an empty
        /// array.
        /// </summary>
        static readonly string[] uniqueindexes = {  };
    
        static readonly string[] largeProperties = {  };
    
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
    
        /// <summary>
        /// One static dictionary shared by every instance of this map; anything added to it is seen
        /// by all of them.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();
    
        protected override IDictionary GetRelationInfos()
        {
            IDictionary list = new Hashtable(0);
            return list;
        }
    
        /// <summary>
        /// A new-Guid key initializer is still returned even though IsView is true.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
    
        /// <summary>
        /// A null class map together with a null ClassMapColumn means every row maps to
        /// AR_ViewPatientCollectionStatusByAccount.
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;
    
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
    
        /// <summary>
        /// Columns that never set AllowDBNull keep the DataColumn default of true; the required
        /// ones are marked in IsRequired, not in this schema.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            var col = table.Columns.Add("AccountUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("PersonUid", typeof(Guid));
            col = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid));
            col = table.Columns.Add("ResponsiblePartyUid", typeof(Guid));
            // ResponsiblePartyUid is the only key-like column allowed to be null.
            col.AllowDBNull = true;
            // IsMain and AccountyType keep the default AllowDBNull, so the DataTable itself
            // accepts nulls for them even though IsRequired reports them mandatory.
            col = table.Columns.Add("IsMain", typeof(bool));
            col = table.Columns.Add("Name", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("HasArpBalance", typeof(bool));
            col.AllowDBNull = true;
            // A decimal column matches the MONEY type reported by GetPropertyTypeName and the
            // precision of 19 reported by GetPropertyPrecision.
            col = table.Columns.Add("Balance", typeof(decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("CollectionStatusName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ResponsiblePartyName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("AccountyType", typeof(string));
            col = table.Columns.Add("CollectionAlerted", typeof(bool));
            col.AllowDBNull = true;
            // The single-column key matches pkcolumns, so a second row with an AccountUid already
            // in the table is rejected.
            table.PrimaryKey = new System.Data.DataColumn[] {
                table.Columns["AccountUid"]};
        }
    
        /// <summary>
        /// A linear, case-sensitive scan over the thirteen names: "accountuid" is not found, and
        /// null returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns)
                if (col == propName) return true;
            return false;
        }
    
        /// <summary>
        /// Five columns are required; ResponsiblePartyUid and the name, balance and flag columns
        /// are optional, and an unknown name counts as not required rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName) {
                case "AccountUid": return true;
                case "PersonUid": return true;
                case "AccountResponsiblePartyUid": return true;
                case "IsMain": return true;
                case "AccountyType": return true;
                default: return false;
            }
        }
    
        /// <summary>
        /// Returns false for any name, so no column of this view is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
    
        /// <summary>
        /// Returns false for any name, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
    
        public override bool IsView
        {
            // True marks this map as a view rather than a table.
            get { return true; }
        }
    
        public override bool IsUDFView
        {
            get { return false; }
        }
    
        /// <summary>
        /// Only the string columns state a length; every other column and any unknown name gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName) {
                case "Name": return 255;
                case "CollectionStatusName": return 150;
                // These lengths match the view's VARCHAR widths; longer strings would not fit the
                // column.
                case "PatientName": return 102;
                case "ResponsiblePartyName": return 225;
                // For example, an AccountyType value of 12 characters exceeds the stated size of
                // 11.
                case "AccountyType": return 11;
                default: return -1;
            }
        }
    
        /// <summary>
        /// No column states a scale, so every name, known or not, gets -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName) {
                default: return -1;
            }
        }
    
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName) {
                // MONEY is reported as precision 19 with scale left at -1, so scale is not stated
                // here.
                case "Balance": return 19;
                default: return -1;
            }
        }
    
        /// <summary>
        /// The view has no DateTime column, so every name gets None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName) {
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }
    
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName) {
                case "AccountUid": return "UNIQUEIDENTIFIER";
                case "PersonUid": return "UNIQUEIDENTIFIER";
                case "AccountResponsiblePartyUid": return "UNIQUEIDENTIFIER";
                case "ResponsiblePartyUid": return "UNIQUEIDENTIFIER";
                case "IsMain": return "BIT";
                case "Name": return "VARCHAR";
                case "HasArpBalance": return "BIT";
                case "Balance": return "MONEY";
                case "CollectionStatusName": return "VARCHAR";
                case "PatientName": return "VARCHAR";
                case "ResponsiblePartyName": return "VARCHAR";
                case "AccountyType": return "VARCHAR";
                case "CollectionAlerted": return "BIT";
                // Unknown names throw here, while GetPropertyType defers to the base map.
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    
        /// <summary>
        /// The CLR types here must agree with those given to the DataTable columns in
        /// WriteBasicSchema.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName) {
                case "AccountUid": return typeof(Guid);
                case "PersonUid": return typeof(Guid);
                case "AccountResponsiblePartyUid": return typeof(Guid);
                case "ResponsiblePartyUid": return typeof(Guid);
                case "IsMain": return typeof(bool);
                case "Name": return typeof(string);
                case "HasArpBalance": return typeof(bool);
                case "Balance": return typeof(decimal);
                case "CollectionStatusName": return typeof(string);
                case "PatientName": return typeof(string);
                case "ResponsiblePartyName": return typeof(string);
                case "AccountyType": return typeof(string);
                case "CollectionAlerted": return typeof(bool);
                // Unknown names go to the base map instead of throwing as GetPropertyTypeName
                // does.
                default: return base.GetPropertyType(propName);
            }
        }
    
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName) {
                default: return null;
            }
        }
    
        /// <summary>
        /// No property declares an XML root name, so this throws for every name, including real
        /// columns such as AccountUid.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    
        /// <summary>
        /// None of the three command flags is set, so this map supplies no custom insert, update or
        /// delete command.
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
            get { return ""; }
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
        /// Returns null for every name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
    
    
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
    }
}
