/*
 * Describes the ViewVisitProcedure view to the Neo framework: its table name, Guid key, four
 * columns, the ADO.NET DataTable schema, and per-column metadata such as required flags, maximum
 * sizes, SQL type names and .NET types. All four columns are required, and none of them is
 * numeric, so scale and precision come back as -1 for every name. The same column facts are
 * repeated in the arrays, in WriteBasicSchema and in each switch, and they must agree with
 * ViewVisitProcedureBase. No relations, unique indexes, large properties or class maps are
 * declared, and the map marks itself as a view with no custom insert, update or delete commands.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Map definition for ViewVisitProcedure.
    /// </summary>
    #pragma warning disable 1591

    [ExcludeFromCodeCoverage]
    public class ViewVisitProcedureMap : EntityMap
    {
        
        #region Constructors
        
        public ViewVisitProcedureMap()
        {
        }
        
        #endregion
        #region CreateEntityList
        
        /// <summary>
        /// A null list gives an empty typed list; otherwise the items are appended in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewVisitProcedure> ret = new EntityObjectList<ViewVisitProcedure>();
            if (list != null)
                ret.AddRange(list);
            return ret;
        }
        #endregion
        #region Object Type
        
        public override Type ObjectType
        {
            get { return typeof(ViewVisitProcedure); }
        }        

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewVisitProcedure>); }
        }
        #endregion
        #region Schema
        
        
        
        public override string TableName
        {
            get { return "ViewVisitProcedure"; }
        }
        #endregion
        
        #region PrimaryKeyColumns
        /// <summary>
        /// Static arrays are returned directly by their properties, so every caller shares one
        /// instance and must not write into it.
        /// </summary>
        private static readonly string[] pkcolumns = { "VisitProcedureUid" };
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns;}
        }
        #endregion
        #region Columns
        /// <summary>
        /// Four names, in the same order as WriteBasicSchema and the attributes array; HasColumn
        /// searches this array.
        /// </summary>
        private static readonly string[] columns = {
	 "VisitProcedureUid"
	,"IsPerformed"
	,"Code"
	,"Name"
        };
        public override string[] Columns
        {
            get { return columns; }
        }
        #endregion
        #region Attributes
        private static readonly string[] attributes = {
	 "VisitProcedureUid"
	,"IsPerformed"
	,"Code"
	,"Name"
        };
        public override string[] Attributes
        {
            get { return attributes; }
        }
        #endregion
        #region Relations
        /// <summary>
        /// Empty, consistent with GetRelationInfos returning an empty table and
        /// GetPropertyRelationInfo returning null.
        /// </summary>
        private static readonly string[] relations = {
        };
        public override string[] Relations
        {
            get { return relations; }
        }
        #endregion
        #region LargeProperties
        private static readonly string[] largeProperties = {
        };
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }
        #endregion

        #region ClassMaps
        /// <summary>
        /// Returns null rather than an empty dictionary, as does ClassMapColumn.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        #endregion


        #region View Attributes
        /// <summary>
        /// Marks the map as a plain view, not a UDF view, and the three Custom*Command flags below
        /// are all false.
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

        #endregion
        #region ClassMapColumn
        public override string ClassMapColumn { get { return null; } }

        #endregion
        #region UniqueIndexes
        /// <summary>
        /// No unique indexes; GetUniqueIndexColumns returns null for any index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
        };
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        #endregion
        #region UniqueIndex Columns
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        #endregion
            #region ExtendedProperties
        /// <summary>
        /// One static, empty StringDictionary shared by every instance of this map.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary(); 
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
          get { return extendedProperties; }
        }
        #endregion
        #region RelationInfos
        protected override System.Collections.IDictionary GetRelationInfos() {
                     // A new empty Hashtable on each call, so no relation information is reported.
                     System.Collections.IDictionary col = new System.Collections.Hashtable(0);
            return col;
        }        
        #endregion
        #region PkInitializer
        
        public override IPkInitializer GetPkInitializer()
        {
            // Returns a new initializer instance on each call, for the Guid key VisitProcedureUid.
            return new NewGuidPkInitializer();
        }
        #endregion
        #region TableSchema
        //***************************** Start TableSchema ********************************
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn myDataColumn;
            // The key column is marked Unique and becomes the primary key once all four columns
            // exist. IsPerformed, Code and Name keep the ADO.NET default of AllowDBNull true, so
            // the DataTable does not enforce IsRequired; IsComplete checks that rule.
            myDataColumn = table.Columns.Add("VisitProcedureUid", typeof(System.Guid ));
            myDataColumn.Unique = true;
            myDataColumn = table.Columns.Add("IsPerformed", typeof(System.Boolean ));
            myDataColumn = table.Columns.Add("Code", typeof(System.String ));
            myDataColumn = table.Columns.Add("Name", typeof(System.String ));
            table.PrimaryKey = new DataColumn[] { table.Columns["VisitProcedureUid"] };
        }
        //***************************** End TableSchema ********************************
        #endregion
        #region Metadata
        // Check if a property is a part of the Object.
        public override bool HasColumn(string propName)
        {
            // Case-sensitive ordinal match against columns; for example "Code" returns true, while
            // "code" and null return false.
            foreach (string p in columns)
            {
                if (p == propName)
                    return true;
            }
            return false;
        }

        //Check if a property is required

        
        public override bool IsRequired(string propName)
        {
        // Every column is required, which matches the four checks in
        // ViewVisitProcedureBase.IsComplete; any other name returns false.
        switch(propName)
            {
            
                case "VisitProcedureUid":
                    return true;
                case "IsPerformed":
                    return true;
                case "Code":
                    return true;
                case "Name":
                    return true;
                default:
                    return false;

            }
        }
        

        //Check if a property is hidden
        public override bool IsHidden(string propName)
        {
            // No column is hidden; every name returns false.
            switch (propName)
            {
            
                 default:
                    return false;
             }
        }

        /// <summary>
        /// No large properties, consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                 default:
                    return false;
             }
        }

        //Returns max size (in characters) for the property
        //Returns -1 if it has no max size or size is unlimited
        public override int GetPropertyMaxSize(string propName)
        {
            // Code allows up to 30 characters and Name up to 783; the key, IsPerformed and unknown
            // names get -1.
            switch (propName)
            {
            
                case "Code":
                    return 30;
                case "Name":
                    return 783;
            }
            return -1;
        }

        //Returns scale for the property
		//Returns -1 if scale misspecified or not applicable
		public override int GetPropertyScale(string propName)
		{
			// The switch has no cases because no column is DECIMAL, so every name, known or not,
			// gets -1.
			switch (propName)
			{
			}
	        return -1;
		}
	    //Returns precision for the property
	    //Returns -1 if precision misspecified or not applicable
	    public override int GetPropertyPrecision(string propName)
		{
			// Same as GetPropertyScale: no numeric columns, so every name gets -1.
			switch (propName)
			{
			}
	        return -1;
		}

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // None of the columns is a date or time, so every name gets DateTimeBehavior.None.
            return DateTimeBehavior.None;
        }



		//Returns the string representation of a property type (varchar, money, timestamp, etc)
		public override string GetPropertyTypeName(string propName)
        {
            // IsPerformed is a SQL BIT that maps to System.Boolean; an unknown name throws
            // ApplicationException instead of deferring to the base class as GetPropertyType does.
            switch (propName)
            {
                
                case "VisitProcedureUid":
                    return "UNIQUEIDENTIFIER";
                case "IsPerformed":
                    return "BIT";
                case "Code":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        //Returns the .NET type for a property name
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                
                case "VisitProcedureUid":
                    return typeof(System.Guid );                
                case "IsPerformed":
                    return typeof(System.Boolean );                
                case "Code":
                    return typeof(System.String );                
                case "Name":
                    return typeof(System.String );                
                default:
                    // Unknown names defer to EntityMap.GetPropertyType.
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // No relations exist, so every name gets null.
            return null;
        }
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws ApplicationException for every name, including the four known columns.
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion

    }
    #pragma warning restore 1591
}
