/*
 * Describes the IMO_Fetch_Attribute view to the Neo mapping layer: its column names, key, CLR and
 * SQL types, sizes and required flags. All name lists are static arrays shared by every map
 * instance. The entity has no relations, unique indexes, large properties or class maps, and
 * IsView returns true. WriteBasicSchema builds the matching DataTable columns and GetPkInitializer
 * supplies new Guid keys. The per-property lookups switch on the same five names used by
 * IMO_Fetch_AttributeBase.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Data;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
    

    [ExcludeFromCodeCoverage]
    public class IMO_Fetch_AttributeMap: EntityMap
    {
        /// <summary>
        /// These arrays are returned directly by their getters, so a caller that writes into one
        /// changes it for every map instance.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"IMO_ProblemIT_AttributeUid"};
        /// <summary>
        /// columns and attributes hold the same five names in the same order; HasColumn searches
        /// columns.
        /// </summary>
        private static readonly string[] columns = new string[] {"IMO_ProblemIT_AttributeUid", "IncludeInPatientDiagnosis", "DSMAxis", "LifeLong", "Sort2Bottom"};
        private static readonly string[] attributes = new string[] {"IMO_ProblemIT_AttributeUid", "IncludeInPatientDiagnosis", "DSMAxis", "LifeLong", "Sort2Bottom"};
        private static readonly string[] relations = new string[] {};
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null rather than empty, so ClassMaps returns null; ClassMapColumn is null as well.
        /// </summary>
        private static readonly IDictionary<Object, System.Type> classMaps = null;
        
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<IMO_Fetch_Attribute> saol = new EntityObjectList<IMO_Fetch_Attribute>();
            // A null input produces an empty list instead of failing in AddRange.
            if (list != null)
            {
                saol.AddRange(list);
            }
            return saol;
        }
                
        public override Type ObjectType
        {
            get { return typeof(IMO_Fetch_Attribute);}
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<IMO_Fetch_Attribute>);}
        }

        public override string TableName
        {
            get { return "IMO_Fetch_Attribute"; }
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
        
        public override IDictionary<Object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        
        /// <summary>
        /// Marks the mapping as a view; IsUDFView and the three Custom*Command flags below all
        /// return false.
        /// </summary>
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
             
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(0);
            return infos;
        }

        /// <summary>
        /// A new NewGuidPkInitializer is created on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// The key column is set unique and then becomes the DataTable primary key, which in
        /// ADO.NET also disallows nulls in it. The three optional columns are marked AllowDBNull,
        /// matching IsRequired. The DSMAxis length limit is reported by GetPropertyMaxSize and is
        /// not set on the DataColumn.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("IMO_ProblemIT_AttributeUid", typeof(System.Guid));
            col.Unique = true;
            
            col = table.Columns.Add("IncludeInPatientDiagnosis", typeof(bool));
            
            col = table.Columns.Add("DSMAxis", typeof(string));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("LifeLong", typeof(bool));
            col.AllowDBNull = true;
            
            col = table.Columns.Add("Sort2Bottom", typeof(bool));
            col.AllowDBNull = true;
            
            table.PrimaryKey = new DataColumn[] { table.Columns["IMO_ProblemIT_AttributeUid"] };
        }
        
        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive ordinal comparison over columns; for example
            // HasColumn("dsmaxis") returns false.
            foreach (string temp in columns)	
            {
                if (temp == propName)	
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Any other name, known column or not, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "IMO_ProblemIT_AttributeUid":
                    return true;
                case "IncludeInPatientDiagnosis":
                    return true;
                default:
                    return false;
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
        /// DSMAxis is limited to 25 characters; every other name gets -1, as scale and precision do
        /// for all names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            
            switch (propName)
            {
                case "DSMAxis":
                    return 25;
            }
            return -1;
        }    

        public override int GetPropertyScale(string propName)
        {
            
            return -1;
        }
        
        public override int GetPropertyPrecision(string propName)
        {     
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Maps each column to its SQL type name: the Guid key to UNIQUEIDENTIFIER, the three bool
        /// columns to BIT and DSMAxis to VARCHAR. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            
            switch (propName)
            {
                case "IMO_ProblemIT_AttributeUid":
                    return "UNIQUEIDENTIFIER";
                case "IncludeInPatientDiagnosis":
                    return "BIT";
                case "DSMAxis":
                    return "VARCHAR";
                case "LifeLong":
                    return "BIT";
                case "Sort2Bottom":
                    return "BIT";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// Returns the CLR type matching the columns built in WriteBasicSchema; names outside the
        /// five go to base.GetPropertyType.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            
            switch (propName)
            {
                case "IMO_ProblemIT_AttributeUid":
                    return typeof(System.Guid);
                case "IncludeInPatientDiagnosis":
                    return typeof(bool);
                case "DSMAxis":
                    return typeof(string);
                case "LifeLong":
                    return typeof(bool);
                case "Sort2Bottom":
                    return typeof(bool);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
        /// <summary>
        /// Throws for every name, including the five known ones.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
