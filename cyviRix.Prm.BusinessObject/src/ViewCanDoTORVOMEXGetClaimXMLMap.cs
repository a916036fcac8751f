/*
 * Describes the database view to the framework: its table name, key and column lists, and the SQL
 * type name, size and .NET type of each column. It also lays out the DataTable that holds the
 * view's rows. The view has no relations, unique indexes, large properties or class maps, so those
 * members return empty or null values. The names in the static arrays, the switch statements and
 * WriteBasicSchema must stay identical to each other and to the names the entity base class reads,
 * because every lookup is an exact, case-sensitive string match.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Schema description of the ViewCanDoTORVOMEXGetClaimXML view used to build and type its
    /// DataTable.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewCanDoTORVOMEXGetClaimXMLMap : EntityMap

    {
        /// <summary>
        /// Wraps any set of entity objects in a new typed list on each call. A null input gives an
        /// empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewCanDoTORVOMEXGetClaimXML> l = new EntityObjectList<ViewCanDoTORVOMEXGetClaimXML>();
            if (list != null)
                ((EntityObjectCollection<ViewCanDoTORVOMEXGetClaimXML>)l).AddRange(list);
            return l;
        }

        #region [- Fields -]

        /// <summary>
        /// The key has a single column, and it must name the same column that WriteBasicSchema sets
        /// as the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "SuperbillUID" };
        /// <summary>
        /// The column order here matches the order in which WriteBasicSchema adds columns.
        /// HasColumn searches this array, so a name that is absent here is reported as not a
        /// column.
        /// </summary>
        private static readonly string[] columns = new string[] { "SuperbillUID", "ExternalID", "CanPrint", "AccountUID", "accountPeriodUID", "RelationShipUID", "PersonInsurancePlanUID", "InsurancePlanUID", "CorporationUID", "ProviderPersonUID", "PersonInsurancePlanPersonUID", "DisplayOrder", "DisplayOrderErrorMsg" };
        /// <summary>
        /// Holds the same thirteen names as columns, in the same order.
        /// </summary>
        private static readonly string[] attributes = new string[] { "SuperbillUID", "ExternalID", "CanPrint", "AccountUID", "accountPeriodUID", "RelationShipUID", "PersonInsurancePlanUID", "InsurancePlanUID", "CorporationUID", "ProviderPersonUID", "PersonInsurancePlanPersonUID", "DisplayOrder", "DisplayOrderErrorMsg" };
        /// <summary>
        /// These are empty arrays rather than null, so callers can enumerate relations, unique
        /// indexes and large properties without a null check.
        /// </summary>
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion

        #region [- Constructor -]

        public ViewCanDoTORVOMEXGetClaimXMLMap()
        {
        }

        #endregion

        #region [- Properties -]

        public override Type ObjectType
        {
            get { return typeof(ViewCanDoTORVOMEXGetClaimXML); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewCanDoTORVOMEXGetClaimXML>); }
        }

        public override string TableName
        {
            get { return "ViewCanDoTORVOMEXGetClaimXML"; }
        }

        /// <summary>
        /// The properties return the static instances themselves, so every map instance shares
        /// them. A caller that changes an array element or adds a dictionary entry changes it for
        /// all instances.
        /// </summary>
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

        public override bool IsView
        {
            get { return true; }
        }

        public override bool IsUDFView
        {
          get { return false; } 
        }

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

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
          get { return extendedProperties; }
        }

        #endregion

        #region [- Methods -]

        /// <summary>
        /// Returns an empty Hashtable rather than null, which is consistent with the empty
        /// relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(0);
            return infos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }


        /// <summary>
        /// Adds the in-memory columns in the same order as the columns array. Only SuperbillUID is
        /// marked Unique, and it becomes the primary key at the end. In ADO.NET, that also makes
        /// the key column non-nullable.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

            column = table.Columns.Add("SuperbillUID", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(System.String));
            column.AllowDBNull = ((true));
            // CanPrint and DisplayOrderErrorMsg set no AllowDBNull, so they keep the DataColumn
            // default of true. Their required status is expressed through IsRequired and the
            // entity's IsComplete, not through the DataTable.
            column = table.Columns.Add("CanPrint", typeof(System.String));
            column = table.Columns.Add("AccountUID", typeof(System.Guid));
            column.AllowDBNull = ((true));
            column = table.Columns.Add("accountPeriodUID", typeof(System.Guid));
            column.AllowDBNull = ((true));
            column = table.Columns.Add("RelationShipUID", typeof(System.Guid));
            column.AllowDBNull = ((true));
            column = table.Columns.Add("PersonInsurancePlanUID", typeof(System.Guid));
            column.AllowDBNull = ((true));
            column = table.Columns.Add("InsurancePlanUID", typeof(System.Guid));
            column.AllowDBNull = ((true));
            column = table.Columns.Add("CorporationUID", typeof(System.Guid));
            column.AllowDBNull = ((true));
            column = table.Columns.Add("ProviderPersonUID", typeof(System.Guid));
            column.AllowDBNull = ((true));
            column = table.Columns.Add("PersonInsurancePlanPersonUID", typeof(System.Guid));
            column.AllowDBNull = ((true));
            column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            column.AllowDBNull = ((true));
            column = table.Columns.Add("DisplayOrderErrorMsg", typeof(System.String));
            
            // This runs after all columns exist because it looks the key column up by name in
            // table.Columns; a column that had not yet been added would come back null here.
            table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillUID"]};
        }

        /// <summary>
        /// Performs a linear, case-sensitive search over the thirteen names: "DisplayOrder" returns
        /// true and "displayorder" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
                if (col == propName) return true;
            return false;
        }

        /// <summary>
        /// Lists the same three columns that the entity's IsComplete checks, so the two lists need
        /// to change together.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "SuperbillUID": return true;
                case "CanPrint": return true;
                case "DisplayOrderErrorMsg": return true;
                default: return false;
            }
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
        /// Lengths apply only to the three VARCHAR columns; every other name, including unknown
        /// ones, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID": return 25;
                case "CanPrint": return 4;
                case "DisplayOrderErrorMsg": return 45;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        /// <summary>
        /// 10 is the number of decimal digits in the largest Int32, 2147483647. All other names
        /// return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder": return 10;
                default: return -1;
            }
        }

        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unknown names throw ApplicationException here, while GetPropertyType below falls back to
        /// the base class. A caller looping over arbitrary names must handle that difference.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "SuperbillUID": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "CanPrint": return "VARCHAR";
                case "AccountUID": return "UNIQUEIDENTIFIER";
                case "accountPeriodUID": return "UNIQUEIDENTIFIER";
                case "RelationShipUID": return "UNIQUEIDENTIFIER";
                case "PersonInsurancePlanUID": return "UNIQUEIDENTIFIER";
                case "InsurancePlanUID": return "UNIQUEIDENTIFIER";
                case "CorporationUID": return "UNIQUEIDENTIFIER";
                case "ProviderPersonUID": return "UNIQUEIDENTIFIER";
                case "PersonInsurancePlanPersonUID": return "UNIQUEIDENTIFIER";
                case "DisplayOrder": return "INTEGER";
                case "DisplayOrderErrorMsg": return "VARCHAR";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }     

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "SuperbillUID": return typeof(System.Guid);
                case "ExternalID": return typeof(System.String);
                case "CanPrint": return typeof(System.String);
                case "AccountUID": return typeof(System.Guid);
                case "accountPeriodUID": return typeof(System.Guid);
                case "RelationShipUID": return typeof(System.Guid);
                case "PersonInsurancePlanUID": return typeof(System.Guid);
                case "InsurancePlanUID": return typeof(System.Guid);
                case "CorporationUID": return typeof(System.Guid);
                case "ProviderPersonUID": return typeof(System.Guid);
                case "PersonInsurancePlanPersonUID": return typeof(System.Guid);
                case "DisplayOrder": return typeof(System.Int32);
                case "DisplayOrderErrorMsg": return typeof(System.String);
                default: return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, because this view has no relations whose XML root names could be
        /// asked for.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        #endregion
    }
}
