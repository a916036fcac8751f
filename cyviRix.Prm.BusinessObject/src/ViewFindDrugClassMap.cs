#pragma warning disable 1591
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {


	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    /// <summary>
    /// The class to create the EntityMap for the object ViewFindDrugClass
    /// </summary>
    public class ViewFindDrugClassMap : EntityMap
    {


		#region IEntityMap Members

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindDrugClass> l = new EntityObjectList<ViewFindDrugClass>();
			if (list != null)
			{
				l.AddRange(list);
			}
			return l;
		}
		#endregion


		#region EntityMap Members

		/// <summary>
		/// Returns the actual IEntityObject instance type
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewFindDrugClass);
			}
		}

		/// <summary>
		/// Returns the actual IEntityObjectList instance type
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewFindDrugClass>);
			}
		}

		/// <summary>
		/// The name of the backing data table or sproc.
		/// </summary>
        public override string TableName { get { return "ViewFindDrugClass"; } }
		/// <summary>
		/// ClassUid is the sole key. The schema below still lets it hold DBNull.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ClassUid" };
		/// <summary>
		/// An array containing the primary key column or columns.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// This list must stay in step with attributes, with the type switches, and with
		/// WriteBasicSchema. ParentName and ChildName are the parent and child names joined into
		/// the view.
		/// </summary>
		private static readonly string[] columns = new string[] { "ClassUid", "ClassID", "descsearch", "Name", "directdruglinkind", "parentid", "formularylevelind", "sortnumber", "ParentName", "ChildName" };
		/// <summary>
		/// An array containing the columns.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		private static readonly string[] attributes = new string[] { "ClassUid", "ClassID", "descsearch", "Name", "directdruglinkind", "parentid", "formularylevelind", "sortnumber", "ParentName", "ChildName" };
		/// <summary>
		/// An array containing the attributes.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		private static readonly string[] relations = new string[0];

		/// <summary>
		/// An array containing the relations.
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly string[] uniqueindexes = new string[] {  };
		/// <summary>
		/// An array containing all the unique indexes.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// An array containing all the column names which compose the index with the given name.
		/// </summary>
		/// <param name="uniqueIndex">The unique index name.</param>
		/// <returns>An array containing all the column names which compose the index with the given name.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// An array containing names of potentially large(array,blob,text) properties.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
        /// Gets the extended properties associated with this table.
        /// </summary>
        /// <returns></returns>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties =  new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// A subclass dictonary. Keys must be be a disjoint list across all the maps. 
		/// </summary>
		/// Can be null
		/// The key must not be null
		/// A key may be either a string or an object
		/// Returns a dictionary of primary key and subclass type.
		public override IDictionary<Object,Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		private static readonly IDictionary<Object,Type> classMaps = null;


        public override bool IsView { get { return true; } }

		/// <summary>
		/// Tells if this is a view based on one or more tables
		/// </summary>
        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// The database suffix used for master-detail sets.
        /// </summary>
        /// Will be used by the runtime to find a a connection string name
        /// with this sufix.
        /// <example>
        /// if the connection name of the constructor is 
        /// "Connection_100_ConnString", and the DatabaseSufix is "100", then when executing
        /// database commands for this entity map, the "100" database will be used.
        /// </example>
        /// <returns>the string</returns>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// Used for concreate implementation of the same base class
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

		/// <summary>
		/// This method is used by the BOG generated classes to populate the backing DataTable.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ClassUid", typeof(System.Guid));
			 // Unique is set, and every column, the key included, is nullable.
			 column.Unique = true;
			 column.AllowDBNull = true;
			column = table.Columns.Add("ClassID", typeof(System.Int32));
			 column.AllowDBNull = true;
			column = table.Columns.Add("descsearch", typeof(System.String));
			 column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			 column.AllowDBNull = true;
			column = table.Columns.Add("directdruglinkind", typeof(System.String));
			 column.AllowDBNull = true;
			column = table.Columns.Add("parentid", typeof(System.Int32));
			 column.AllowDBNull = true;
			column = table.Columns.Add("formularylevelind", typeof(System.String));
			 column.AllowDBNull = true;
			column = table.Columns.Add("sortnumber", typeof(System.Decimal));
			 column.AllowDBNull = true;
			column = table.Columns.Add("ParentName", typeof(System.String));
			 column.AllowDBNull = true;
			column = table.Columns.Add("ChildName", typeof(System.String));
			 column.AllowDBNull = true;
			// In ADO.NET, setting PrimaryKey forces the key column to AllowDBNull false. Line 1109
			// must therefore run after this line to turn null back on for ClassUid. Reversing the
			// two lines would make rows with a null ClassUid fail to load.
			table.PrimaryKey = new DataColumn[] { table.Columns["ClassUid"] };
			table.Columns["ClassUid"].AllowDBNull = true;

		}

		/// <summary>
		/// Test if a property exists.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns true if the given column is included in this map otherwise false.</returns>
		public override bool HasColumn(string propName)
		{
			System.Diagnostics.Debug.Write("map.HasColumn(" + propName + ")\n");
			foreach (string c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}


		/// <summary>
		/// Test if a property is required.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns true if the given column is required otherwise false.</returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// No column is required, which agrees with every column being nullable in
				// WriteBasicSchema.
				default:
					return false;
			}
		}


		/// <summary>
		/// Test if a property is hidden from generated code.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns true if the given column is hidden from generated code otherwise false.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}


		/// <summary>
		/// Test if a property is a large property. (array, blob, text)
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns true if the given column is a large property otherwise false.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}


		/// <summary>
		/// Gets the maximum size of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the maximum size in bytes of the given column.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// These are character limits. directdruglinkind and formularylevelind hold a
				// single character.
				case "descsearch":
					return 71;
				case "Name":
					return 70;
				case "directdruglinkind":
					return 1;
				case "formularylevelind":
					return 1;
				case "ParentName":
					return 70;
				case "ChildName":
					return 70;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the scale of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the decimal scale of the given column.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				// Scale 0 together with precision 5 allows whole numbers of up to 5 digits, for
				// example 12345.
				case "sortnumber":
					return 0;
				default:
					return -1;
			}

		}

		/// <summary>
		/// Gets the precision of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the decimal precision of the given column.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// The integer columns have precision 10, enough for any Int32 value.
				case "ClassID":
					return 10;
				case "parentid":
					return 10;
				case "sortnumber":
					return 5;
				default:
					return -1;
			}

		}

		/// <summary>
		/// Gets the datetime behavior of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the datetime behavior of the given column.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}

		}



        /// <summary>
		/// Gets the type name of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the TypeName of the given column.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw here, while GetPropertyType defers to the base class.
			switch (propName)
			{
				case "ClassUid":
					return "UNIQUEIDENTIFIER";
				case "ClassID":
					return "INTEGER";
				case "descsearch":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "directdruglinkind":
					return "VARCHAR";
				case "parentid":
					return "INTEGER";
				case "formularylevelind":
					return "VARCHAR";
				case "sortnumber":
					return "DECIMAL";
				case "ParentName":
					return "VARCHAR";
				case "ChildName":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}

		}

		/// <summary>
		/// Gets the type of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the Type of the given column.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ClassUid":
					return typeof(System.Guid);
				case "ClassID":
					return typeof(System.Int32);
				case "descsearch":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "directdruglinkind":
					return typeof(System.String);
				case "parentid":
					return typeof(System.Int32);
				case "formularylevelind":
					return typeof(System.String);
				case "sortnumber":
					return typeof(System.Decimal);
				case "ParentName":
					return typeof(System.String);
				case "ChildName":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets the relation info of the given property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Returns the RelationInfo of the given column.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// Every call throws, even for valid columns, because no XML root names are
				// defined.
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}


		#endregion


		#region EntityPersisterMap Members

	    public override IPkInitializer GetPkInitializer()
	    {
	        // Guid keys are generated to match the Guid type of ClassUid.
	        return new NewGuidPkInitializer(); 
	    }

	    protected override IDictionary GetRelationInfos()
		{
			IDictionary det = new Hashtable(0);
			return det;
		}
		#endregion



    }

}
#pragma warning restore 1591
