using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// MU2_InterfaceDataMappingMap Class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MU2_InterfaceDataMappingMap : EntityMap
	{

#region Fields

        /// <summary>
        /// The key is a single Guid column; GetPkInitializer fills it with a new Guid for each new
        /// object, so callers need not set it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "InterfaceDataMappingUid" };
        /// <summary>
        /// Columns and attributes list the same names in the same order; add a new field to both,
        /// and to every switch below, or lookups by name will miss it.
        /// </summary>
        private static readonly string[] columns = new string[] { "InterfaceDataMappingUid", "Rootid", "Name", "CCDCode", "PRMCode", "CCDPrintName", "IsDefault", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "NCQMeasure", "TopicIndicator", "NQFNumber", "DataElementName", "Modifier", "EndDate", "DisplayOrder", "QRDASection", "CQMVersion" };
        private static readonly string[] attributes = new string[] { "InterfaceDataMappingUid", "Rootid", "Name", "CCDCode", "PRMCode", "CCDPrintName", "IsDefault", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "NCQMeasure", "TopicIndicator", "NQFNumber", "DataElementName", "Modifier", "EndDate", "DisplayOrder", "QRDASection", "CQMVersion" };
        /// <summary>
        /// Empty arrays rather than null, so callers can loop over them without a null check.
        /// </summary>
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because this map is not split by a class map column; ClassMapColumn also returns
        /// null to match.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

#endregion

#region Public Properties

		/// <summary>
		/// Gets the object type <see cref= "System.Type"/>.
		/// </summary>
		/// <value>The object type.</value>
		public override System.Type ObjectType
		{
			get{ return typeof(MU2_InterfaceDataMapping); }
		}

		/// <summary>
		/// Gets the object list type <see cref= "System.Type"/>.
		/// </summary>
		/// <value>The object list type.</value>
		public override System.Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList< MU2_InterfaceDataMapping >); }
		}
		/// <summary>
		/// Gets the table name that maps this class.
		/// </summary>
		/// <value>The name of the table.</value>
		public override string TableName
		{
			get{ return "MU2_InterfaceDataMapping"; }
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
        /// <summary>
        /// lists the other types that are mapped to this view
        /// </summary>
        public override IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

		/// <summary>
		/// Gets a value indicating whether this instance is a view.
		/// </summary>
		/// <value><c>true</c> if this instance is a view; otherwise, <c>false</c>.</value>
		public override bool IsView
		{
			// A plain table, so inserts, updates and deletes go through the framework's generated
			// commands, as the Custom*Command flags below say.
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is a UDF view.
		/// </summary>
		/// <value><c>true</c> if this instance is a UDF view; otherwise, <c>false</c>.</value>
		public override bool IsUDFView
		{
			get { return false; }
		}

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// Gets the suffix for the database. Needed in the case where multiple
        /// databases have the same table names. The method that is creating
        /// SQL statements will apply this suffix to the from clause of the
        /// respective SQL statement. For example, SqlServer will have a database
        /// suffix of "..".
        /// </summary>
        /// <value>The database suffix.</value>
        public override string DatabaseSuffix
        {
            get{return "";}
        }

        /// <summary>
        /// Gets the name of the class map based column.  If not using a class map based
        /// Entity Map then the return value should be null.
        /// </summary>
        /// <value>The name of the class map column.</value>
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


#region Protected methods

        /// <summary>
        /// Gets the relation infos.
        /// </summary>
        /// <returns></returns>
        protected override IDictionary GetRelationInfos()
        {
            // No relations are mapped, so an empty table is returned; GetPropertyRelationInfo
            // returns null for every name to match.
            IDictionary relationInfos = new Hashtable(0);



            return relationInfos;
        }

        /// <summary>
        /// Gets the initializer that assigns primary key values to new objects.
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes a the schema for a new table that will be used for an in memory table.
        /// The schema information will be used for a basic table and if the object map defines
        /// a UDF view to be used this information will be extended in the map base class.
        /// </summary>
        /// <param name="table">
        /// The basic table to write the schema to.
        /// </param>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Unique together with the primary key set at the end of this method; a duplicate Guid
            // in the in-memory table throws on add.
            DataColumn column = table.Columns.Add("InterfaceDataMappingUid", typeof(Guid));
            column.Unique = true;

            // Rootid, CCDCode, UserDefined and DisplayOrder keep the default AllowDBNull of true
            // here, even though IsRequired reports them as required.
            column = table.Columns.Add("Rootid", typeof(string));

            column = table.Columns.Add("Name", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("CCDCode", typeof(string));

            column = table.Columns.Add("PRMCode", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("CCDPrintName", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("IsDefault", typeof(bool));
            column.AllowDBNull = true;

            column = table.Columns.Add("Inactive", typeof(bool));
            column.AllowDBNull = true;

            // UserDefined is Int16 in memory while GetPropertyTypeName reports TINYINT with
            // precision 3; values above 255 fit here but not in that column type.
            column = table.Columns.Add("UserDefined", typeof(System.Int16));

            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            column.AllowDBNull = true;

            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;

            column = table.Columns.Add("NCQMeasure", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("TopicIndicator", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("NQFNumber", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("DataElementName", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("Modifier", typeof(string));
            column.AllowDBNull = true;

            // EndDate is held as text of up to 25 characters, not as a DateTime, so date
            // comparisons on it are string comparisons.
            column = table.Columns.Add("EndDate", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("DisplayOrder", typeof(System.Int32));

            column = table.Columns.Add("QRDASection", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("CQMVersion", typeof(string));
            column.AllowDBNull = true;


            // Set after every column exists, so the key column can be found by name.
            table.PrimaryKey = new DataColumn[] {table.Columns["InterfaceDataMappingUid"]};
            
        }

#endregion

        /// <summary>
        /// Returns true if the property name is present on the object.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool HasColumn(string propName)
        {
            // Linear scan with an exact, case-sensitive match; "name" does not match "Name".
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the property name must have a non null value.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsRequired(string propName)
        {
            // Only these five names are required; any other name, including an unknown one, gives
            // false.
            switch (propName)
            {
                case "InterfaceDataMappingUid":
                    return true;
                case "Rootid":
                    return true;
                case "CCDCode":
                    return true;
                case "UserDefined":
                    return true;
                case "DisplayOrder":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// This property determines if a property is or should be hidden in the system.
        /// </summary>
        /// <param name="propName">The name of the Column/Attribute property being queried.</param>
        /// <returns>
        /// Whether or not the value should be hidden from the end user.
        /// </returns>
        public override bool IsHidden(string propName)
        {
			return false;
        }

        /// <summary>
        /// Returns true/false is the property is a large one.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool IsLargeProperty(string propName)
        {
			return false;
        }

        /// <summary>
        /// Returns the maximum number of characters a string-based column can hold.
        /// Returns -1 for all other column types.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // Lengths are in characters and must match the database columns; a longer string may
            // be truncated or rejected on save. Non-string and unknown names give -1.
            switch (propName)
            {
                case "Rootid":
                    return 40;
                case "Name":
                    return 100;
                case "CCDCode":
                    return 25;
                case "PRMCode":
                    return 25;
                case "CCDPrintName":
                    return 250;
                case "NCQMeasure":
                    return 10;
                case "TopicIndicator":
                    return 50;
                case "NQFNumber":
                    return 10;
                case "DataElementName":
                    return 100;
                case "Modifier":
                    return 25;
                case "EndDate":
                    return 25;
                case "QRDASection":
                    return 50;
                case "CQMVersion":
                    return 7;
            }
            return -1;
        }
        /// <summary>
        /// Returns the scale of a type.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        /// <summary>
        /// Returns the precision of a type.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Only the two integer columns report a precision: 3 digits for UserDefined and 10 for
            // DisplayOrder. Everything else gives -1.
            switch (propName)
            {
                case "UserDefined":
                    return 3;
                case "DisplayOrder":
                    return 10;
            }
            return -1;
        }
        /// <summary>
        /// Returns the Datetime Behavior for the property name ie Date, Time, DateTime/DateTime.
        /// This will only have meaning if the type is specified as type DateTimeBehavior.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is a date-time; every other name, including non-date columns,
            // falls back to Time, which has meaning only for date-typed properties.
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Returns the datatype as a string for the property name ie 'int', 'datetime', etc.
        /// ><br />
        /// The Valid values are:<br />
        /// <code>
        /// 'char', 'varchar', 'text','tinyint', 'smallint', 'int',
        ///'bigint', 'money', 'smallmoney', 'datetime', 'smalldatetime', 'float',
        ///'decimal', 'real', 'uniqueidentifier', 'bit', 'nvarchar'
        /// </code>
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override string GetPropertyTypeName(string propName)
        {
           // Unlike the other lookups, an unknown name throws here rather than returning a
           // default.
           switch (propName)
            {
                case "InterfaceDataMappingUid":
                    return "UNIQUEIDENTIFIER";
                case "Rootid":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "CCDCode":
                    return "VARCHAR";
                case "PRMCode":
                    return "VARCHAR";
                case "CCDPrintName":
                    return "VARCHAR";
                case "IsDefault":
                    return "BIT";
                case "Inactive":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "NCQMeasure":
                    return "VARCHAR";
                case "TopicIndicator":
                    return "VARCHAR";
                case "NQFNumber":
                    return "VARCHAR";
                case "DataElementName":
                    return "VARCHAR";
                case "Modifier":
                    return "VARCHAR";
                case "EndDate":
                    return "VARCHAR";
                case "DisplayOrder":
                    return "INTEGER";
                case "QRDASection":
                    return "VARCHAR";
                case "CQMVersion":
                    return "VARCHAR";
                default:
                    throw new System.ApplicationException("Unable to find property "
                        + propName);
            }
        }

        /// <summary>
        /// Gets the type <see cref="System.Type" /> for the property name.
        /// </summary>
        /// <param name="propName">Name of the prop.</param>
        /// <returns></returns>
        public override System.Type GetPropertyType(string propName)
        {
            // Types must agree with the columns written in WriteBasicSchema; unknown names are
            // left to the base class.
            switch (propName)
            {
                case "InterfaceDataMappingUid":
					return typeof(Guid);
                case "Rootid":
					return typeof(string);
                case "Name":
					return typeof(string);
                case "CCDCode":
					return typeof(string);
                case "PRMCode":
					return typeof(string);
                case "CCDPrintName":
					return typeof(string);
                case "IsDefault":
					return typeof(bool);
                case "Inactive":
					return typeof(bool);
                case "UserDefined":
					return typeof(System.Int16);
                case "LastModifiedDate":
					return typeof(DateTime);
                case "LastModifiedByUid":
					return typeof(Guid);
                case "NCQMeasure":
					return typeof(string);
                case "TopicIndicator":
					return typeof(string);
                case "NQFNumber":
					return typeof(string);
                case "DataElementName":
					return typeof(string);
                case "Modifier":
					return typeof(string);
                case "EndDate":
					return typeof(string);
                case "DisplayOrder":
					return typeof(System.Int32);
                case "QRDASection":
					return typeof(string);
                case "CQMVersion":
					return typeof(string);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Abstract method that returns the RelationInfo for the named property.
        /// This is the RelationInfo for the specified property assuming the property
        /// is an object reference.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            }
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // No property is mapped to an XML root name, so every call throws, even for a known
            // column.
            throw new System.ApplicationException("Unable to find property "
                + propName);
        }

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var l = new EntityObjectList<MU2_InterfaceDataMapping>();
            // A null input gives an empty list rather than an exception.
            if (list != null)
                l.AddRange(list);
            return l;
        }
    }
}
