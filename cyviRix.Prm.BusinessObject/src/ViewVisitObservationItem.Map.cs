/*
 * Describes the ViewVisitObservationItem view to the Neo framework: its table name, Guid key,
 * column list, the ADO.NET DataTable schema, and per-column metadata such as required flags,
 * maximum sizes, decimal scale and precision, SQL type names and .NET types. The same column facts
 * are repeated in the columns and attributes arrays, in WriteBasicSchema and in each per-property
 * switch. Adding or renaming a column therefore means editing all of them together with
 * ViewVisitObservationItemBase. The map declares no relations, unique indexes, large properties or
 * class maps, and it marks itself as a view with no custom insert, update or delete commands.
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
    /// Map definition for ViewVisitObservationItem.
    /// </summary>
    #pragma warning disable 1591

    [ExcludeFromCodeCoverage]
    public class ViewVisitObservationItemMap : EntityMap
    {
        
        #region Constructors
        
        public ViewVisitObservationItemMap()
        {
        }
        
        #endregion
        #region CreateEntityList
        
        /// <summary>
        /// A null list gives an empty typed list; otherwise the items are appended in order through
        /// AddRange.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewVisitObservationItem> ret = new EntityObjectList<ViewVisitObservationItem>();
            if (list != null)
                ret.AddRange(list);
            return ret;
        }
        #endregion
        #region Object Type
        
        public override Type ObjectType
        {
            get { return typeof(ViewVisitObservationItem); }
        }        

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ViewVisitObservationItem>); }
        }
        #endregion
        #region Schema
        
        
        
        public override string TableName
        {
            get { return "ViewVisitObservationItem"; }
        }
        #endregion
        
        #region PrimaryKeyColumns
        /// <summary>
        /// These static arrays are returned as-is by their properties, so every instance of the map
        /// and every caller shares one array; writing into a returned array changes it for all of
        /// them.
        /// </summary>
        private static readonly string[] pkcolumns = { "ObservationItemUid" };
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns;}
        }
        #endregion
        #region Columns
        /// <summary>
        /// Eleven names, in the order WriteBasicSchema adds them; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = {
	 "ObservationItemUid"
	,"ObservationValueUid"
	,"ObservationOrderUid"
	,"ControlTypeUid"
	,"VisitUid"
	,"Name"
	,"ObservationValue"
	,"MetricValue1"
	,"MetricValue2"
	,"AmericanValue1"
	,"UnitType"
        };
        public override string[] Columns
        {
            get { return columns; }
        }
        #endregion
        #region Attributes
        /// <summary>
        /// Lists the same eleven names in the same order as columns.
        /// </summary>
        private static readonly string[] attributes = {
	 "ObservationItemUid"
	,"ObservationValueUid"
	,"ObservationOrderUid"
	,"ControlTypeUid"
	,"VisitUid"
	,"Name"
	,"ObservationValue"
	,"MetricValue1"
	,"MetricValue2"
	,"AmericanValue1"
	,"UnitType"
        };
        public override string[] Attributes
        {
            get { return attributes; }
        }
        #endregion
        #region Relations
        /// <summary>
        /// Empty, which matches the empty table from GetRelationInfos and GetPropertyRelationInfo
        /// returning null for every name.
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
        /// The property returns null rather than an empty dictionary, and ClassMapColumn is null
        /// too, so code that reads ClassMaps must handle null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        #endregion


        #region View Attributes
        /// <summary>
        /// Marks the map as a plain view; IsUDFView is false.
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
        /// This flag and the two below are all false: no custom insert, update or delete command is
        /// declared for the view.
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

        #endregion
        #region ClassMapColumn
        public override string ClassMapColumn { get { return null; } }

        #endregion
        #region UniqueIndexes
        /// <summary>
        /// Empty array; GetUniqueIndexColumns returns null for any index name, including names that
        /// are not in this list.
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
        /// One static StringDictionary shared by all instances of this map, and nothing here adds
        /// entries to it.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary(); 
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
          get { return extendedProperties; }
        }
        #endregion
        #region RelationInfos
        protected override System.Collections.IDictionary GetRelationInfos() {
                     // A new empty Hashtable on each call, so no relation information is reported
                     // for this view.
                     System.Collections.IDictionary col = new System.Collections.Hashtable(0);
            return col;
        }        
        #endregion
        #region PkInitializer
        
        public override IPkInitializer GetPkInitializer()
        {
            // Returns a new initializer instance on each call, for the Guid key column
            // ObservationItemUid.
            return new NewGuidPkInitializer();
        }
        #endregion
        #region TableSchema
        //***************************** Start TableSchema ********************************
        protected override void WriteBasicSchema(DataTable table)
        {
            // Adds the eleven columns with the .NET types that GetPropertyType reports, then makes
            // ObservationItemUid the primary key. Columns without an explicit AllowDBNull
            // assignment keep the ADO.NET default of true, so the DataTable itself does not reject
            // DBNull in the four required columns; IsRequired and IsComplete carry that rule.
            DataColumn myDataColumn;
            myDataColumn = table.Columns.Add("ObservationItemUid", typeof(System.Guid ));
            myDataColumn.Unique = true;
            myDataColumn.AllowDBNull = true;
            myDataColumn = table.Columns.Add("ObservationValueUid", typeof(System.Guid ));
            myDataColumn = table.Columns.Add("ObservationOrderUid", typeof(System.Guid ));
            myDataColumn = table.Columns.Add("ControlTypeUid", typeof(System.Guid ));
            myDataColumn.AllowDBNull = true;
            myDataColumn = table.Columns.Add("VisitUid", typeof(System.Guid ));
            myDataColumn.AllowDBNull = true;
            myDataColumn = table.Columns.Add("Name", typeof(System.String ));
            myDataColumn = table.Columns.Add("ObservationValue", typeof(System.String ));
            myDataColumn.AllowDBNull = true;
            myDataColumn = table.Columns.Add("MetricValue1", typeof(Decimal ));
            myDataColumn.AllowDBNull = true;
            myDataColumn = table.Columns.Add("MetricValue2", typeof(Decimal ));
            myDataColumn.AllowDBNull = true;
            myDataColumn = table.Columns.Add("AmericanValue1", typeof(Decimal ));
            myDataColumn.AllowDBNull = true;
            myDataColumn = table.Columns.Add("UnitType", typeof(System.String ));
            table.PrimaryKey = new DataColumn[] { table.Columns["ObservationItemUid"] };
            table.Columns["ObservationItemUid"].AllowDBNull = true;
        }
        //***************************** End TableSchema ********************************
        #endregion
        #region Metadata
        // Check if a property is a part of the Object.
        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive ordinal match against columns. For example, "Name" returns
            // true and "name" returns false; a null propName returns false because no entry is
            // null.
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
        // These are the same four columns that IsComplete on the base class checks;
        // ControlTypeUid, VisitUid and the key are not required here.
        switch(propName)
            {
            
                case "ObservationValueUid":
                    return true;
                case "ObservationOrderUid":
                    return true;
                case "Name":
                    return true;
                case "UnitType":
                    return true;
                default:
                    return false;

            }
        }
        

        //Check if a property is hidden
        public override bool IsHidden(string propName)
        {
            // No column is hidden; every name, known or not, returns false.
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
            // Name and UnitType are VARCHAR limited to 255 characters. ObservationValue is TEXT,
            // and it gets -1, as do the Guid and decimal columns and any unknown name.
            switch (propName)
            {
            
                case "Name":
                    return 255;
                case "UnitType":
                    return 255;
            }
            return -1;
        }

        //Returns scale for the property
		//Returns -1 if scale misspecified or not applicable
		public override int GetPropertyScale(string propName)
		{
			// Scale counts the digits after the decimal point. MetricValue1 and MetricValue2 are
			// DECIMAL(14,6), which allows 14-6=8 digits before the point and 6 after, so
			// 12345678.123456 fits. AmericanValue1 is DECIMAL(23,12), which allows 11 integer
			// digits and 12 fractional digits.
			switch (propName)
			{
			    //Numeric Types
	            case "MetricValue1":
	                return 6;
	            case "MetricValue2":
	                return 6;
	            case "AmericanValue1":
	                return 12;
	        }
	        return -1;
		}
	    //Returns precision for the property
	    //Returns -1 if precision misspecified or not applicable
	    public override int GetPropertyPrecision(string propName)
		{
			// Precision is the total number of digits and pairs with GetPropertyScale for the same
			// three names; System.Decimal carries 28 to 29 significant digits, so all 23 digits of
			// AmericanValue1 fit.
			switch (propName)
			{
			    //Numeric Types
	            case "MetricValue1":
	                return 14;
	            case "MetricValue2":
	                return 14;
	            case "AmericanValue1":
	                return 23;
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
            // Returns SQL type names; unlike GetPropertyType, an unknown name throws
            // ApplicationException here instead of deferring to the base class.
            switch (propName)
            {
                
                case "ObservationItemUid":
                    return "UNIQUEIDENTIFIER";
                case "ObservationValueUid":
                    return "UNIQUEIDENTIFIER";
                case "ObservationOrderUid":
                    return "UNIQUEIDENTIFIER";
                case "ControlTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "VisitUid":
                    return "UNIQUEIDENTIFIER";
                case "Name":
                    return "VARCHAR";
                case "ObservationValue":
                    return "TEXT";
                case "MetricValue1":
                    return "DECIMAL";
                case "MetricValue2":
                    return "DECIMAL";
                case "AmericanValue1":
                    return "DECIMAL";
                case "UnitType":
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
                
                case "ObservationItemUid":
                    return typeof(System.Guid );                
                case "ObservationValueUid":
                    return typeof(System.Guid );                
                case "ObservationOrderUid":
                    return typeof(System.Guid );                
                case "ControlTypeUid":
                    return typeof(System.Guid );                
                case "VisitUid":
                    return typeof(System.Guid );                
                case "Name":
                    return typeof(System.String );                
                case "ObservationValue":
                    return typeof(System.String );                
                case "MetricValue1":
                    return typeof(Decimal );                
                case "MetricValue2":
                    return typeof(Decimal );                
                case "AmericanValue1":
                    return typeof(Decimal );                
                case "UnitType":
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
            // Throws ApplicationException for every name, including the known columns.
            throw new ApplicationException("Unable to find property " + propName);
        }
        #endregion

    }
    #pragma warning restore 1591
}
