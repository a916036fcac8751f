/*
 * Describes the ViewVisit view to the Neo framework: twelve columns keyed by VisitUid, which ones
 * are required, string lengths, SQL type names, CLR types and how date-time columns are treated.
 * WriteBasicSchema builds the DataTable from the same names as the static columns and attributes
 * arrays. Those places, the switch statements and ViewVisitBase must therefore change together.
 * Every answer comes from constants or shared static fields, and no relations, unique indexes,
 * large properties or class maps are declared.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewVisitMap : Neo.Framework.EntityMap
    {
        
        /// <summary>
        /// Returns a new ViewVisit list holding the given entities; when list is null, AddRange is
        /// skipped and the list stays empty.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ViewVisit> oList = new Neo.Framework.EntityObjectList<ViewVisit>();

            if (list != null)
                oList.AddRange(list);

            return oList;
        }

        public override System.Type ObjectType
        {
            get { return typeof(ViewVisit); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<ViewVisit>); }
        }

        public override string TableName { get { return "ViewVisit"; } }

        /// <summary>
        /// Returns the shared one-element static array, so a write into it would be seen by every
        /// ViewVisitMap.
        /// </summary>
        public override System.String[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override System.Collections.Generic.IDictionary<object,System.Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// A plain view, not a UDF view, using none of the custom insert, update or delete
        /// commands. DatabaseSuffix is empty and ClassMapColumn is null.
        /// </summary>
        public override bool IsView { get { return true; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override System.String ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Every name, known or not, yields null; UniqueIndexes is an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// A fresh, empty Hashtable on each call, matching the empty relations array.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary hash = new System.Collections.Hashtable();
            return hash;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the order of the columns array. VisitUid is marked Unique and then
        /// made the primary key. The other required columns, VisitDate, PatientUid and IsCompleted,
        /// get no AllowDBNull line, while the eight optional ones are set to allow DBNull.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn col;
            col = table.Columns.Add("VisitUid", typeof(System.Guid));
            col.Unique = true;
            // The DataTable holds VisitDate as DateTime, while GetPropertyType reports NeoDate and
            // GetPropertyTypeName reports DATE for it.
            col = table.Columns.Add("VisitDate", typeof(System.DateTime));
            col = table.Columns.Add("PatientUid", typeof(System.Guid));
            col = table.Columns.Add("PatientName", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("StartDateTime", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("EndDateTime", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("IsCompleted", typeof(System.Boolean));
            col = table.Columns.Add("Provider", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("RenderingProvider", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ServiceSite", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("FinancialCenter", typeof(System.String));
            col.AllowDBNull = true;
            // As the sole key column, VisitUid becomes non-nullable in the DataTable, and a second
            // row with the same VisitUid is rejected.
            table.PrimaryKey = new System.Data.DataColumn[] {
                table.Columns["VisitUid"]
            };
        }
        /// <summary>
        /// Ordinal, case-sensitive linear search over the twelve column names, so "visituid"
        /// returns false.
        /// </summary>
        public override System.Boolean HasColumn(string propName)
        {
            foreach (string col in columns)
                if (col == propName) return true;
            return false;
        }

        /// <summary>
        /// Four names are required; unknown names return false rather than throwing.
        /// </summary>
        public override System.Boolean IsRequired(string propName)
        {
            switch (propName)
            {
                case "VisitUid": return true;
                case "VisitDate": return true;
                case "PatientUid": return true;
                case "IsCompleted": return true;
                default: return false;
            }
        }

        /// <summary>
        /// No property is hidden and, in IsLargeProperty below, none is large, whatever the name.
        /// </summary>
        public override System.Boolean IsHidden(string propName)
        {
            return false;
        }

        public override System.Boolean IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Only the six string columns have a length. VisitDate, the Guid and DateTime columns,
        /// IsCompleted and unknown names give -1, e.g. "Name" gives 297 and "StartDateTime" gives
        /// -1.
        /// </summary>
        public override System.Int32 GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "PatientName": return 225;
                case "Name": return 297;
                case "Provider": return 250;
                case "RenderingProvider": return 250;
                case "ServiceSite": return 50;
                case "FinancialCenter": return 255;
                default: return -1;
            }
        }

        /// <summary>
        /// Neither scale nor precision is set for any column of this view; both return -1.
        /// </summary>
        public override System.Int32 GetPropertyScale(string propName)
        {
            return -1;
        }

        public override System.Int32 GetPropertyPrecision(string propName)
        {
            return -1;
        }

        /// <summary>
        /// StartDateTime and EndDateTime are marked Utc, matching ViewVisitBase converting them
        /// with ToLocalTime. VisitDate and all other names get None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "StartDateTime": return Neo.Core.DateTimeBehavior.Utc;
                case "EndDateTime": return Neo.Core.DateTimeBehavior.Utc;
                default: return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Throws ApplicationException for a name outside the twelve, whereas GetPropertyType
        /// defers to the base class.
        /// </summary>
        public override System.String GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "VisitUid": return "UNIQUEIDENTIFIER";
                case "VisitDate": return "DATE";
                case "PatientUid": return "UNIQUEIDENTIFIER";
                case "PatientName": return "VARCHAR";
                case "StartDateTime": return "DATETIME";
                case "EndDateTime": return "DATETIME";
                case "Name": return "VARCHAR";
                case "IsCompleted": return "BIT";
                case "Provider": return "VARCHAR";
                case "RenderingProvider": return "VARCHAR";
                case "ServiceSite": return "VARCHAR";
                case "FinancialCenter": return "VARCHAR";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// VisitDate is reported as NeoDate rather than the DateTime the DataTable uses; unmatched
        /// names go to base.GetPropertyType.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "VisitUid": return typeof(System.Guid);
                case "VisitDate": return typeof(Neo.Core.NeoDate);
                case "PatientUid": return typeof(System.Guid);
                case "PatientName": return typeof(System.String);
                case "StartDateTime": return typeof(System.DateTime);
                case "EndDateTime": return typeof(System.DateTime);
                case "Name": return typeof(System.String);
                case "IsCompleted": return typeof(System.Boolean);
                case "Provider": return typeof(System.String);
                case "RenderingProvider": return typeof(System.String);
                case "ServiceSite": return typeof(System.String);
                case "FinancialCenter": return typeof(System.String);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Null for every name, since the map declares no relations.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// Always throws, whatever name is passed.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
                throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Matches the single primary key column set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
            "VisitUid"
        };

        /// <summary>
        /// Read by HasColumn and returned by Columns, in the same order as WriteBasicSchema adds
        /// the columns.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "VisitUid",
            "VisitDate",
            "PatientUid",
            "PatientName",
            "StartDateTime",
            "EndDateTime",
            "Name",
            "IsCompleted",
            "Provider",
            "RenderingProvider",
            "ServiceSite",
            "FinancialCenter"
        };

        /// <summary>
        /// Holds the same twelve names, in the same order, as columns.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "VisitUid",
            "VisitDate",
            "PatientUid",
            "PatientName",
            "StartDateTime" ,
            "EndDateTime",
            "Name",
            "IsCompleted",
            "Provider",
            "RenderingProvider",
            "ServiceSite",
            "FinancialCenter"
        };

        /// <summary>
        /// Shared zero-length arrays, so Relations, UniqueIndexes and LargeProperties never return
        /// null.
        /// </summary>
        private static readonly string[] relations = new string[0];

        private static readonly string[] uniqueindexes = new string[0];

        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// A single empty dictionary, shared by all instances through ExtendedProperties.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// ClassMaps returns this field, so callers get null rather than an empty dictionary.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }
    
}
