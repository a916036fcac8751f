/*
 * Describes to the Neo mapping layer how the ViewPersonEmployer view is shaped: its eight columns,
 * its key column, which columns are required, and each column's database type name, CLR type and
 * size limit. The column-name arrays at the bottom are static and shared, and the property getters
 * return them directly, so every instance and caller sees the same arrays. WriteBasicSchema builds
 * the matching ADO.NET DataTable columns, and the per-property switch methods answer lookups by
 * exact column name. The map marks itself as a view but not a UDF view, with no relations, unique
 * indexes or class maps.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{

[ExcludeFromCodeCoverage]
    public class ViewPersonEmployerMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a new typed list; a null argument gives an empty list rather
        /// than null, so the result is never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewPersonEmployer> eol = new EntityObjectList<ViewPersonEmployer>();
            if (list != null)
            {
                eol.AddRange(list);
            }
            return eol;
        }
        public override System.Type ObjectType
        { get { return typeof(ViewPersonEmployer); } }
        public override Type ObjectTypeList
        { get { return typeof(EntityObjectList<ViewPersonEmployer>); } }
        public override string TableName
        { get { return "ViewPersonEmployer"; } }
        public override string[] PrimaryKeyColumns
        { get { return m_pkCols; } }
        public override string[] Columns
        { get { return m_columns; } }
        public override string[] Attributes
        { get { return m_attributes; } }
        public override string[] Relations
        { get { return m_relations; } }
        public override string[] LargeProperties
        { get { return m_largeProperties; } }
        /// <summary>
        /// Returns null rather than an empty dictionary, because m_classMaps is only ever null;
        /// callers have to check for null before using it.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        { get { return m_classMaps; } }
        public override bool IsView
        { get { return true; } }
        public override bool IsUDFView 
        { get { return false; } }
        public override bool CustomUpdateCommand
        { get { return false; } }
        public override bool CustomInsertCommand
        { get { return false; } }
        public override bool CustomDeleteCommand
        { get { return false; } }
        public override string DatabaseSuffix
        { get { return ""; } }
        public override string ClassMapColumn
        { get { return null; } }
        public override string[] UniqueIndexes
        { get { return m_uniqueIndexes; } }
        /// <summary>
        /// Returns null for every index name, which fits UniqueIndexes being an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        { return null; }
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        { get { return m_extendedProperties; } }
        
        /// <summary>
        /// Builds a new, empty Hashtable on each call; the view declares no relations, which
        /// matches the empty m_relations array and GetPropertyRelationInfo returning null for every
        /// name.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(0);
            
            return relationInfos;
        }
        
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, so no initializer instance is shared
        /// between callers.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the columns in the same order as m_columns. Because the column variable is
        /// reassigned on every Add, each AllowDBNull line applies only to the column added just
        /// before it. Setting PrimaryKey at the end makes ADO.NET treat PersonEmployerUid as unique
        /// and non-null, on top of the earlier Unique flag.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
			column = table.Columns.Add("PersonEmployerUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("PersonUid", typeof(Guid));
			column = table.Columns.Add("CorporationUid", typeof(Guid));
			column = table.Columns.Add("EmployerName", typeof(String));
			column = table.Columns.Add("Occupation", typeof(String));
			// StartDate and EndDate are the two columns that IsRequired reports as optional, and
			// they are marked nullable explicitly here.
			column = table.Columns.Add("StartDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("EndDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("Department", typeof(String));
			table.PrimaryKey = new DataColumn[] {table.Columns["PersonEmployerUid"]};
        }

        
        /// <summary>
        /// Linear, case-sensitive scan of Columns using ordinal string equality. For example,
        /// "employerName" returns false while "EmployerName" returns true, and a null name returns
        /// false because no entry is null.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in Columns)
            {if (s == propName) return true;}
            return false;
        }

        /// <summary>
        /// Reports six of the eight columns as required; StartDate, EndDate and any unknown name
        /// fall through to the default and return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "PersonEmployerUid" :
                    return true;
                case "PersonUid" :
                    return true;
                case "CorporationUid" :
                    return true;
                case "EmployerName" :
                    return true;
                case "Occupation" :
                    return true;
                case "Department" :
                    return true;
                
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                
                default:
                    return false;
            }
        }
               
        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// Only the two VARCHAR columns have a limit. Every other name returns -1, including the
        /// TEXT column Occupation, the Guid and date columns, and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "EmployerName" : 
                    return 100;
                case "Department" : 
                    return 50;
                
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                
                default:
                    return -1;
            }
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {

                default:
                return DateTimeBehavior.None; 
            }
        }

        /// <summary>
        /// Maps each column to its database type name. Unlike GetPropertyType, an unknown name is
        /// not passed on to the base map; it throws ApplicationException with the name in the
        /// message.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "PersonEmployerUid" : 
                    return "UNIQUEIDENTIFIER";
                case "PersonUid" : 
                    return "UNIQUEIDENTIFIER";
                case "CorporationUid" : 
                    return "UNIQUEIDENTIFIER";
                case "EmployerName" : 
                    return "VARCHAR";
                case "Occupation" : 
                    return "TEXT";
                case "StartDate" : 
                    return "DATE";
                case "EndDate" : 
                    return "DATE";
                case "Department" : 
                    return "VARCHAR";
                
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// The two DATE columns are reported as NeoDate, although WriteBasicSchema types them as
        /// DateTime in the DataTable. Unknown names are handed to the base map instead of throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "PersonEmployerUid" : 
                    return typeof(Guid);
                case "PersonUid" : 
                    return typeof(Guid);
                case "CorporationUid" : 
                    return typeof(Guid);
                case "EmployerName" : 
                    return typeof(string);
                case "Occupation" : 
                    return typeof(string);
                case "StartDate" : 
                    return typeof(NeoDate);
                case "EndDate" : 
                    return typeof(NeoDate);
                case "Department" : 
                    return typeof(string);
                
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// No column has an XML root name, so this throws ApplicationException for every name,
        /// known columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

		/// <summary>
		/// Key column list; it names the same column that WriteBasicSchema assigns to
		/// table.PrimaryKey.
		/// </summary>
		private static readonly string[] m_pkCols = { "PersonEmployerUid"};
		/// <summary>
		/// The order here matches the order of the Add calls in WriteBasicSchema, and HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] m_columns = {"PersonEmployerUid", "PersonUid", "CorporationUid", "EmployerName", "Occupation", "StartDate", "EndDate", "Department"};
		/// <summary>
		/// Holds the same eight names as m_columns.
		/// </summary>
		private static readonly string[] m_attributes = {"PersonEmployerUid", "PersonUid", "CorporationUid", "EmployerName", "Occupation", "StartDate", "EndDate", "Department"};
		private static readonly string[] m_relations = {};
		private static readonly string[] m_uniqueIndexes = {};
		private static readonly string[] m_largeProperties = {};
		/// <summary>
		/// Empty dictionary shared by all instances; unlike ViewPersonInsuranceMap's, it carries no
		/// IsUDFView entry, which fits IsUDFView returning false.
		/// </summary>
		private static readonly StringDictionary m_extendedProperties = new StringDictionary();
		private static readonly IDictionary<object,System.Type> m_classMaps = null;

    }
}
