/*
 * Describes the ViewFindFaxCoverSheet view to the Neo mapping layer: its table name, ten columns,
 * primary key, per-column SQL and CLR types, required flags and size limits, and how to build its
 * DataTable and typed lists. The static arrays are returned directly, so every instance shares
 * them. Unlike the form map, the key is the string column Name, several columns are required, and
 * some columns are left without an explicit AllowDBNull setting in the schema. Unknown names get
 * neutral defaults, except in GetPropertyTypeName and GetXmlPropertyRootName, which throw.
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
    #region CLASS: ViewFindFaxCoverSheetMap

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

    public class ViewFindFaxCoverSheetMap : EntityMap
    {
        /// <summary>
        /// The key is Name, a string, not one of the Guid columns; it must match the PrimaryKey set
        /// in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"Name"};
        /// <summary>
        /// Columns and attributes list the same ten names in the same order; HasColumn scans this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[]{"Name","Group","ServiceSite","FaxCoverSheetUid","FaxCoverSheetGroupUid","ServiceSiteUid","ExternalID","Notes","Inactive","DefaultCoverSheet"};
        private static readonly string[] attributes = new string[]{"Name","Group","ServiceSite","FaxCoverSheetUid","FaxCoverSheetGroupUid","ServiceSiteUid","ExternalID","Notes","Inactive","DefaultCoverSheet"};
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
	        EntityObjectList<ViewFindFaxCoverSheet> eo = new EntityObjectList<ViewFindFaxCoverSheet>();
	        if (list != null) {
		        eo.AddRange(list);
	        }
	        return eo;
        }

        public override Type ObjectType { get { return typeof(ViewFindFaxCoverSheet); } }
        public override Type ObjectTypeList { get { return typeof (EntityObjectList<ViewFindFaxCoverSheet>); } }

        public override string TableName{ get {return "ViewFindFaxCoverSheet";} }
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
        /// Adds the ten columns with CLR types matching GetPropertyType. Only the columns that
        /// IsRequired reports as optional get an explicit AllowDBNull = true. FaxCoverSheetUid,
        /// Inactive and DefaultCoverSheet keep DataColumn's default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col = table.Columns.Add("Name", typeof(String)); col.Unique = true;
            col = table.Columns.Add("Group", typeof(String)); col.AllowDBNull = true;
            col = table.Columns.Add("ServiceSite", typeof(String)); col.AllowDBNull = true;
            col = table.Columns.Add("FaxCoverSheetUid", typeof(Guid)); 
            col = table.Columns.Add("FaxCoverSheetGroupUid", typeof(Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("ServiceSiteUid", typeof(Guid)); col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(String)); col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(String)); col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(Boolean)); 
            col = table.Columns.Add("DefaultCoverSheet", typeof(Boolean)); 
            // In ADO.NET, assigning PrimaryKey makes Name unique and non-null. Unlike the form
            // map, nothing resets this afterwards, so every row needs a Name.
            table.PrimaryKey = new DataColumn[] { table.Columns["Name"] };
		}

		
		/// <summary>
		/// Linear, case-sensitive scan over the ten column names; for example, "Notes" returns true
		/// and "notes" returns false.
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
		/// The four required columns are exactly those added without an explicit AllowDBNull = true
		/// in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
            { 
                case "Name" : return true;
                case "FaxCoverSheetUid" : return true;
                case "Inactive" : return true;
                case "DefaultCoverSheet" : return true;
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
        /// Limits apply to four string columns; for example, Group returns 100. Notes, although a
        /// string, has no entry and returns -1, as does every non-string column.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
			switch(propName)
			{

                case "Name": return 50;
                case "Group": return 100;
                case "ServiceSite": return 50;
                case "ExternalID": return 25;
				
				default: return -1;
			}        
        }

        public override int GetPropertyScale(string propName)
        {
        	return -1;
        }
        
        /// <summary>
        /// No column has a precision here, so every name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
        	return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
        	return DateTimeBehavior.None;
        }

		/// <summary>
		/// SQL type names for the ten columns. An unknown name throws ApplicationException instead
		/// of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{			
			switch(propName)
			{
                case "Name" : return "VARCHAR";
                case "Group" : return "VARCHAR";
                case "ServiceSite" : return "VARCHAR";
                case "FaxCoverSheetUid" : return "UNIQUEIDENTIFIER";
                case "FaxCoverSheetGroupUid" : return "UNIQUEIDENTIFIER";
                case "ServiceSiteUid" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                // Notes maps to TEXT, while the other strings are VARCHAR. It is still absent from
                // largeProperties, and IsLargeProperty reports false for it.
                case "Notes" : return "TEXT";
                case "Inactive" : return "BIT";
                case "DefaultCoverSheet" : return "BIT";

                // Indexed into predefined sql server data types.  See System.Data.SqlDbType
                       
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Each CLR type matches the column type added in WriteBasicSchema; for example, BIT
		/// columns map to Boolean. Unknown names go to EntityMap.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
                case "Name" : return typeof(String);
                case "Group" : return typeof(String);
                case "ServiceSite" : return typeof(String);
                case "FaxCoverSheetUid" : return typeof(Guid);
                case "FaxCoverSheetGroupUid" : return typeof(Guid);
                case "ServiceSiteUid" : return typeof(Guid);
                case "ExternalID" : return typeof(String);
                case "Notes" : return typeof(String);
                case "Inactive" : return typeof(Boolean);
                case "DefaultCoverSheet" : return typeof(Boolean);
                default: return base.GetPropertyType(propName);
			}
		}

		
		/// <summary>
		/// No property has relation information, which is consistent with the empty relations
		/// array.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
                default : return null;
			}
		}
				
 
 		/// <summary>
 		/// Throws for every name, including the ten mapped columns.
 		/// </summary>
 		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
	#endregion CLASS: ViewFindFaxCoverSheetMap

}
