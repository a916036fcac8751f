using System;
using System.Collections.Generic;
using Neo.Core.Util;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ListAddInTypeMap class
	/// <summary>
	/// Schema map for the ListAddInType table: column lists, required fields, sizes, type names and
	/// the cascade relation to RelAddInType.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListAddInTypeMap : EntityMap
	{
		#region Constructors

		public ListAddInTypeMap() {}
		#endregion

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null.
			EntityObjectList<ListAddInType> entityObjectList = new EntityObjectList<ListAddInType>();
			if (list != null)
			{
				entityObjectList.AddRange(list);
			}
			return entityObjectList;
		}

		public override Type ObjectType
		{
			get { return typeof(ListAddInType); }
		}
		
		public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<ListAddInType>); }
        }

		public override string TableName
        {
            get { return "ListAddInType"; }
        }
        /// <summary>
        /// Single Guid key; GetPkInitializer fills it with a new Guid when it is not supplied.
        /// </summary>
        private static readonly string[] pkcolumns = {"AddInTypeUid"};
		public override string[] PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		/// <summary>
        /// Gets the collection of column names that may be accessed though this class map.  Includes columns that represent a relation
        /// that this class map uses to access other objects.
        /// </summary>
        private static readonly string[] columns = {"AddInTypeUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "AcquirerAQN", "ViewerAQN", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Columns
        {
            get { return columns; }
        }
		
		/// <summary>
        /// Gets the collection of column names that may be accessed though this class map.  
        /// Includes virtual columns that represent properties on this class that can be get / set.  
        /// Excludes columns that represent a relation that this class map uses to access other objects.
        /// </summary>
		private static readonly string[] attributes = {"AddInTypeUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "AcquirerAQN", "ViewerAQN", "LastModifiedByUid", "LastModifiedDate"};
		public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Relation name must match the key used in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = {"RelAddInTypeAddInType"};
		public override string[] Relations
		{
			get { return relations; }
		}
		
        private static readonly string[] uniqueindexes = {};
		public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

		/// <summary>
        /// Gets the collection of column names that may be accessed though this class map.  
        /// Includes virtual columns that represent large properties on this class that can be get / set.  
        /// Excludes columns in the attributes and relations collections.
        /// </summary>
        private static readonly string[] largeProperties = {};
		public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(1);

			// Deleting a ListAddInType cascades to its RelAddInType rows through AddInTypeUid;
			// updates are not propagated (Rule.None).
			relationInfos.Add("RelAddInTypeAddInType", new RelationInfo(Factory, typeof(ListAddInType), typeof(RelAddInType), "AddInTypeUid", "AddInTypeUid", Rule.None, Rule.Cascade));
			
			return relationInfos;
		}

		/// <summary>
        /// Gets an <see cref="IPkInitializer">IPkInitializer</see> for the current class and table.
        /// The return value may be null.
        /// </summary>
        /// <returns><see cref="IPkInitializer">IPkInitializer</see>, or null</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn dataColumn;

			dataColumn = table.Columns.Add("AddInTypeUid", typeof(System.Guid));
			// The Guid key is unique and also becomes the table primary key below.
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("ExternalID", typeof(string));
            // Only ExternalID, Notes and LastModifiedByUid allow DBNull here, which matches the
            // columns that IsRequired does not list.
            dataColumn.AllowDBNull = true;
                    dataColumn = table.Columns.Add("Inactive", typeof(bool));
			dataColumn = table.Columns.Add("Name", typeof(string));
			dataColumn = table.Columns.Add("Notes", typeof(string));
            dataColumn.AllowDBNull = true;
                    // Stored as Int16 in memory although the datastore type name below is TINYINT
                    // with precision 3.
                    dataColumn = table.Columns.Add("UserDefined", typeof(Int16));
                    dataColumn = table.Columns.Add("AcquirerAQN", typeof(bool));
                    dataColumn = table.Columns.Add("ViewerAQN", typeof(bool));
                    dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				dataColumn.AllowDBNull = true;
                dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));			
			table.PrimaryKey = new DataColumn[] {	
				table.Columns["AddInTypeUid"]
				};
		}

		protected override void WriteRelations(System.Data.DataTable table)
        {
			// Added only once per DataSet, and only when the RelAddInType table is already loaded;
			// otherwise the relation is skipped without error.
			if (table.DataSet.Relations["ListAddInType*RelAddInType.AddInTypeUid"] == null &&
				table.DataSet.Tables.Contains("RelAddInType")) 				
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListAddInType*RelAddInType.AddInTypeUid",
					table.DataSet.Tables["ListAddInType"].Columns["AddInTypeUid"],
					table.DataSet.Tables["RelAddInType"].Columns["AddInTypeUid"]);
				// Same rules as GetRelationInfos: no update propagation, cascade on delete.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		
		}

		/// <summary>
        /// Determines whether this class map exposes a Column, Attribute
        /// or Relation with the specified name.  See <see cref="EntityMap.Columns"></see>,
        /// <see cref="EntityMap.Attributes"></see>, and <see cref="EntityMap.Relations"></see>.
        /// </summary>
        /// <param name="propName">The column name to check</param>
        /// <returns>True if the column is found in this class map, false otherwise.</returns>
        public override bool HasColumn(string propName)
        {
            // The match is case-sensitive and checks only Columns, not Relations.
            foreach (string col in this.Columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }

		/// <summary>
        /// Determines whether the property is required.
        /// </summary>
        /// <param name="propName">The propName.</param>
        /// <returns>
        /// 	<c>true</c> if it is a required property; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsRequired(string propName)
        {
            // These seven names line up with the non-nullable columns in WriteBasicSchema; any
            // other name, including an unknown one, returns false.
            switch (propName)
			{
			case "AddInTypeUid":
    			return(true);
			case "Inactive":
    			return(true);
			case "Name":
    			return(true);
			case "UserDefined":
    			return(true);
			case "AcquirerAQN":
    			return(true);
			case "ViewerAQN":
    			return(true);
			case "LastModifiedDate":
     			return(true);
			}

			return false;
        }

		/// <summary>
        /// Determines whether the property is hidden.
        /// </summary>
        /// <param name="propName">The propName.</param>
        /// <returns>
        /// 	<c>true</c> if the specified prop name is hidden; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsHidden(string propName)
        {
            switch (propName)
			{
			}

			return false;
		}

		/// <summary>
        /// Determines whether the property is a large property.
        /// </summary>
        /// <param name="propName">The propName.</param>
        /// <returns>
        /// 	<c>true</c> if the specified propName is large property; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
			{
			}

			return false;
		}
	    
        /// <summary>
        /// Determines the maximum size of the property.
        /// </summary>
        /// <param name="propName">The propName.</param>
        /// <returns>The maximum size the specified show in the UI</returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // Maximum lengths of 25 for ExternalID and 50 for Name; -1 means no limit is set.
            switch (propName)
			{
			case "ExternalID":
				return(25);		
			case "Name":
				return(50);		
			}

			return(-1);
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
			{
			}

			return(-1);
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
			{
			// UserDefined has precision 3 to match its TINYINT datastore type.
			case "UserDefined":
				return(3);		
			}

			return(-1);
        }

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
			{
			case "LastModifiedDate":
				// LastModifiedDate is kept as a UTC timestamp.
				return(DateTimeBehavior.Utc);		
			}

			return(DateTimeBehavior.None);
        }

		/// <summary>
        /// Gets the type of the property in the datastore.  
        /// The type must be understood by <see cref="InMemoryDatabase"/>.
        /// The type names should be capitalized.
        ///  
        /// <p>Examples are: UNIQUEIDENTIFIER, CHAR, INT, VARCHAR, BINARY, BIT, FLOAT, DATETIME, NUMERIC, TEXT
        /// </summary>
        /// <param name="propName">The propName.</param>
        /// <returns>The type as a string.</returns>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
			{
			case "AddInTypeUid":
				return("UNIQUEIDENTIFIER");		
			case "ExternalID":
				return("VARCHAR");		
			case "Inactive":
				return("BIT");		
			case "Name":
				return("VARCHAR");		
			case "Notes":
				return("TEXT");		
			case "UserDefined":
				return("TINYINT");		
			case "AcquirerAQN":
				return("BIT");		
			case "ViewerAQN":
				return("BIT");		
			case "LastModifiedByUid":
				return("UNIQUEIDENTIFIER");		
			case "LastModifiedDate":
				return("DATETIME");		
			}

			// An unknown name throws here, whereas GetPropertyType falls back to the base class
			// instead.
			throw new ApplicationException("Unable to find property " + propName);
        }

		/// <summary>
        /// Gets the type of the property as a type.  Valid types are System.DateTime, System.Guid, System.String, System.Single, System.Double, System.Int16, System.Int32, System.Int64,
        /// System.Decimal, System.Boolean, System.Char, System.Xml.XmlDocument
        /// </summary>
        /// <param name="propName">The propName.</param>
        /// <returns>The type of the property.</returns>
		public override Type GetPropertyType(string propName)
        {
            switch (propName)
			{
			case "AddInTypeUid":
				return typeof(System.Guid);		
			case "ExternalID":
				return typeof(string);		
			case "Inactive":
				return typeof(bool);		
			case "Name":
				return typeof(string);		
			case "Notes":
				return typeof(string);		
			case "UserDefined":
				return typeof(Int16);		
			case "AcquirerAQN":
				return typeof(bool);		
			case "ViewerAQN":
				return typeof(bool);		
			case "LastModifiedByUid":
				return typeof(System.Guid);		
			case "LastModifiedDate":
				return typeof(System.DateTime);		
			}

		    return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Returns the <see cref="RelationInfo"/> for a given prop name.  Used to validate
        /// that an object has been set on relations that require them for foreign key constraints.
        /// </summary>
        /// <param name="propName">The propName.</param>
        /// <returns>The relation info, or null.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
        {
			switch (propName)
			{
			}

			// With no cases, every name throws, so this map exposes no XML properties.
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override bool IsView
        {
            get
            {
                return false;
            }
        }


        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return("");
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return(null);
			}
		}
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return( null );
		}

		/// <summary>
		/// A null ClassMaps means this table maps to a single class.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
	}
	#endregion
}
