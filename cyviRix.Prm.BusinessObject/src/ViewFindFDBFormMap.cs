/*
 * Describes the ViewFindFDBForm view to the Neo mapping layer: its table name, columns, primary
 * key, per-column SQL and CLR types, size and precision limits, and how to build its DataTable and
 * typed lists. The column metadata lives in static arrays that the properties return directly, so
 * every instance shares the same array objects. Per-property lookups are switch statements keyed
 * by exact column name. Unknown names get a neutral default (false, -1 or null), except in
 * GetPropertyTypeName and GetXmlPropertyRootName, which throw.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    #region CLASS: ViewFindFDBFormMap

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

    public class ViewFindFDBFormMap : EntityMap
    {
        /// <summary>
        /// DoseFormUid is the sole key and must agree with the PrimaryKey set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"DoseFormUid"};
        /// <summary>
        /// Columns and attributes list the same five names in the same order; HasColumn scans this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[]{"DoseFormUid","dfid","ExternalID","Name","Addreviation"};
        private static readonly string[] attributes = new string[]{"DoseFormUid","dfid","ExternalID","Name","Addreviation"};
        private static readonly string[] relations = new string[]{};
        private static readonly string[] uniqueindexes = new string[] {};

        private static readonly string[] largeProperties = new string[]{};

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary(); 

        /// <summary>
        /// No subclass mapping: ClassMaps is null and ClassMapColumn also returns null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
            
        /// <summary>
        /// Wraps the entities in a typed EntityObjectList. A null input yields an empty list rather
        /// than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
	        EntityObjectList<ViewFindFDBForm> eo = new EntityObjectList<ViewFindFDBForm>();
	        if (list != null) {
		        eo.AddRange(list);
	        }
	        return eo;
        }

        public override Type ObjectType { get { return typeof(ViewFindFDBForm); } }
        public override Type ObjectTypeList { get { return typeof (EntityObjectList<ViewFindFDBForm>); } }

        public override string TableName{ get {return "ViewFindFDBForm";} }
        public override string[] PrimaryKeyColumns{ get {return pkcolumns;} }
        public override string[] Columns{ get {return columns;} }
        public override string[] Attributes{ get {return attributes;} }
        public override string[] Relations{ get {return relations;} }
        public override string[] LargeProperties { get {return largeProperties;} }
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get {return classMaps;} }
        public override bool IsView { get { return true; } }
        public override bool IsUDFView {get { return false; } }
        public override bool CustomUpdateCommand {get { return false; } }
        public override bool CustomInsertCommand {get { return false; } }
        public override bool CustomDeleteCommand {get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn{get { return null; } }
        public override string[] UniqueIndexes { get {return uniqueindexes;} }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get {return extendedProperties;} }
        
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
        /// Adds the five columns with CLR types matching GetPropertyType and marks each one as
        /// nullable. The primary key is set after the columns are added.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col = table.Columns.Add("DoseFormUid", typeof(Guid)); col.Unique = true;col.AllowDBNull = true;
            col = table.Columns.Add("dfid", typeof(Int32)); col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(String)); col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(String)); col.AllowDBNull = true;
            col = table.Columns.Add("Addreviation", typeof(String)); col.AllowDBNull = true;
            // In ADO.NET, assigning PrimaryKey forces AllowDBNull to false on the key column,
            // which undoes the setting made when DoseFormUid was added.
            table.PrimaryKey = new DataColumn[] { table.Columns["DoseFormUid"] };


            // Restores AllowDBNull on the key after the PrimaryKey assignment. This must stay
            // after it, or it would be overwritten again.
            table.Columns["DoseFormUid"].AllowDBNull = true;
		}

		
		/// <summary>
		/// Linear, case-sensitive scan: for example, "Name" returns true and "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
	
			foreach(string c in columns)
			{
				if (c == propName)
					return true;
			}
			
			return false;				
		}

		
		/// <summary>
		/// No column is required, which matches every column allowing DBNull in the schema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
            { 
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
			switch(propName)
			{

				default: return false;
			}
		}

        /// <summary>
        /// Length limits apply only to the three string columns; for example, ExternalID returns
        /// 50. Every other name returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
			switch(propName)
			{

                case "ExternalID": return 50;
                case "Name": return 255;
                case "Addreviation": return 255;
				
				default: return -1;
			}        
        }

        public override int GetPropertyScale(string propName)
        {
        	return -1;
        }
        
        /// <summary>
        /// Only the integer column dfid has a precision (10); every other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
        	switch(propName)
        	{
        		case "dfid" : return 10;
				default : return -1;
			}
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
        	return DateTimeBehavior.None;
        }

		/// <summary>
		/// SQL type names for the five columns. An unknown name throws ApplicationException instead
		/// of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{			
			switch(propName)
			{
                case "DoseFormUid" : return "UNIQUEIDENTIFIER";
                case "dfid" : return "INTEGER";
                case "ExternalID" : return "VARCHAR";
                case "Name" : return "VARCHAR";
                case "Addreviation" : return "VARCHAR";

                // Indexed into predefined sql server data types.  See System.Data.SqlDbType
                       
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names fall through to EntityMap's own resolution.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
                case "DoseFormUid" : return typeof(Guid);
                case "dfid" : return typeof(Int32);
                case "ExternalID" : return typeof(String);
                case "Name" : return typeof(String);
                case "Addreviation" : return typeof(String);
                default: return base.GetPropertyType(propName);
			}
		}

		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
                default : return null;
			}
		}
				
 
 		/// <summary>
 		/// Throws for every name, including the five mapped columns.
 		/// </summary>
 		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
	#endregion CLASS: ViewFindFDBFormMap

}
