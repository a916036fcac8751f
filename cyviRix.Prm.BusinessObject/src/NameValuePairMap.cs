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
	/// NameValuePairMap Class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NameValuePairMap : EntityMap
	{

#region Fields

        /// <summary>
        /// Name is the key, so each setting name appears once in the view.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "Name" };
        private static readonly string[] columns = new string[] { "Name", "Value" };
        private static readonly string[] attributes = new string[] { "Name", "Value" };
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, System.Type> classMaps = null;

#endregion

#region Public Properties

		/// <summary>
		/// Gets the object type <see cref= "System.Type"/>.
		/// </summary>
		/// <value>The object type.</value>
		public override System.Type ObjectType
		{
			get{ return typeof(NameValuePair); }
		}

		/// <summary>
		/// Gets the object list type <see cref= "System.Type"/>.
		/// </summary>
		/// <value>The object list type.</value>
		public override System.Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList< NameValuePair >); }
		}
		/// <summary>
		/// Gets the table name that maps this class.
		/// </summary>
		/// <value>The name of the table.</value>
		public override string TableName
		{
			get{ return "NameValuePair"; }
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
			// Marked as a view: the factory is a view factory, so these objects are read, not
			// saved.
			get { return true; }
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
            IDictionary relationInfos = new Hashtable(0);



            return relationInfos;
        }

        /// <summary>
        /// Gets the initializer that assigns primary key values to new objects.
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer()
        {
            // A Guid initializer, although the key column Name is a string; no new objects are
            // expected for this view.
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
            DataColumn column = table.Columns.Add("Name", typeof(System.String));
            // Unique still enforces one row per Name in the in-memory table, even though nulls are
            // allowed.
            column.Unique = true;
            column.AllowDBNull = true;

            column = table.Columns.Add("Value", typeof(System.String));
            column.AllowDBNull = true;

            // Setting the primary key makes the key column non-nullable, which is why AllowDBNull
            // is set back to true on the next line.
            table.PrimaryKey = new DataColumn[] {table.Columns["Name"]};
            
			// Must come after the PrimaryKey assignment, or that assignment would turn null Names
			// off again.
			table.Columns["Name"].AllowDBNull = true;
        }

#endregion

        /// <summary>
        /// Returns true if the property name is present on the object.
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        public override bool HasColumn(string propName)
        {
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
            // No column is required on this view.
            switch (propName)
            {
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
            switch (propName)
            {
                // Both columns hold at most 255 characters.
                case "Name":
                    return 255;
                case "Value":
                    return 255;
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
            // Neither column is a date, so the Time fallback is never used in practice.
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
           switch (propName)
            {
                case "Name":
                    return "VARCHAR";
                case "Value":
                    return "VARCHAR";
                default:
                    // An unknown name throws here, while GetPropertyType passes it to the base
                    // class.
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
            switch (propName)
            {
                case "Name":
					return typeof(System.String);
                case "Value":
					return typeof(System.String);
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
            // Every call throws, because no property maps to an XML root name.
            throw new System.ApplicationException("Unable to find property "
                + propName);
        }
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
        	var l = new EntityObjectList<NameValuePair>();
        	// A null input gives an empty list.
        	if (list != null)
            l.AddRange(list);
            return l;
        }
    }
}
