using System;
using Neo.Core;
using System.Data;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This map describes the ListPaperworkTransmissionCode table for the framework: columns, key,
	/// types, sizes and links to Superbill and SuperbillProcedure.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPaperworkTransmissionCodeMap:Neo.Framework.EntityMap
	{
		
		#region EntityObjectMap Overrides

		/// <summary>
		/// This method creates a list of ListPaperworkTransmissionCode holding the given entity objects
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListPaperworkTransmissionCode> eoList = new EntityObjectList<ListPaperworkTransmissionCode>();
					// A null input yields an empty list, not an exception.
					if (list != null)
						eoList.AddRange(list);
			return eoList;
		}
	
		/// <summary>
		/// This property returns the EO type of object that this maps to.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return typeof(ListPaperworkTransmissionCode);
			}
		}
				
		/// <summary>
		/// This property returns the typeof the list type of this EO
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListPaperworkTransmissionCode>);
			}
		}
				
		/// <summary>
		/// This property returns the table name that the EO in this map maps to
		/// </summary>
		public override string	TableName
		{
			get
			{
				return "ListPaperworkTransmissionCode";
			}
		}
		
		//This property is a string array of all the primary key columns
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// This property returns all the columns in the EO table
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// This property returns all the attributes in the EO
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// This property returns all the relations in the EO
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		

		/// <summary>
		/// This returns a list of large properties (binaries or blobs) in the EO
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// This property returns a dictionary of Column name to Type
		/// </summary>
		public override IDictionary<object,Type>  ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		
		/// <summary>
		/// True if this row is a database view.  False otherwise.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// True if this row is a user defined view.  False otherwise.
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
				
		/// <summary>
		/// Custom Update Command says if this object is a stored procedure, or table 
		/// </summary>
		/// <value>if it is True it means it is stored procedure, otherwise if its false, it means it is a table.</value>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Custom Insert Command says if this object is a stored procedure or table
		/// </summary>
		/// <value>if it is True it means it is a stored procedure, otherwise if its false it means it is a table.</value>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// Custom Delete Command says if this object is a stored procedure or table
		/// </summary>
		/// <value>If it is True it means this object is a stored procedure, otherwise it means it is a table.</value>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

        /// <summary>
        /// This property returns a string which can be suffixed to the database table name
        /// </summary>
        /// <returns></returns>
        public override string DatabaseSuffix
        {
            // The empty suffix means the table name is used exactly as TableName returns it.
            get { return ""; }
        }

		/// <summary>
		/// Set this to the name of the column inside the class map that should be used to set the name of the entity objects that get created in the list.
		/// Otherwise set this to null.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return  null;
			}
		}



        /// <summary>
        /// This property returns a string array of all the unique indexes defined for this entity object
        /// </summary>
        /// <returns></returns>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        /// <summary>
        /// This function returns all the columns associated with the given unique index name
        /// </summary>
        /// <param name="uniqueIndex"></param>
        /// <returns></returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
             default:
                    // No unique indexes are declared, so every index name returns null.
                    return null;
            }
        }

        /// <summary>
        /// This Property has the extended properties
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get{ 	return extendedProperties; }
        }
        #endregion
		
		#region This function returns the hashtable that consists of all the relations defined in this EO
        protected override IDictionary GetRelationInfos()
        {
		
			// The names here must match the relation names the entity constructor passes to
			// GetRelationInfo. Both relations join on PaperworkTransmissionCodeUid on each side.
			Hashtable relations = new Hashtable(2);
            relations.Add("SuperbillPaperworkTransmissionCode",new RelationInfo(Factory, typeof(ListPaperworkTransmissionCode), typeof(Superbill), "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid",Rule.None,Rule.None));
            relations.Add("SuperbillProcedurePaperworkTransmissionCode",new RelationInfo(Factory, typeof(ListPaperworkTransmissionCode), typeof(SuperbillProcedure), "PaperworkTransmissionCodeUid", "PaperworkTransmissionCodeUid",Rule.None,Rule.None));
			return relations;
        }
		#endregion

		#region function to create pk initializer		
        public override IPkInitializer GetPkInitializer()
        {
            // New keys come from fresh Guids, in line with the constructor filling a missing key
            // with Guid.NewGuid.
            return new NewGuidPkInitializer();
        }
		#endregion
		
        #region Function to write basic schema in the EO
        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn column;
            // The key column is made unique here, and it also becomes the table's PrimaryKey at
            // the end of this method.
            column = table.Columns.Add("PaperworkTransmissionCodeUid", typeof(System.Guid));
            column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			// AllowDBNull is set only on the optional columns. The other columns keep the
			// DataColumn default, which also allows DBNull, so IsRequired is what marks the
			// required ones.
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("ANSICode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["PaperworkTransmissionCodeUid"] };
        }
		#endregion

		#region Function to write relations
        protected override void WriteRelations(DataTable table)
        {
		
            DataRelation rel;
            // The relation is added only once per DataSet, and only after the child table has been
            // loaded into it. Without the check a second call would throw on the duplicate name,
            // and the child column lookup would fail if that table were absent.
            if ((table.DataSet.Relations["ListPaperworkTransmissionCode*Superbill.PaperworkTransmissionCodeUid"] == null) && (table.DataSet.Tables.Contains("Superbill")))
            {
                    rel = table.DataSet.Relations.Add("ListPaperworkTransmissionCode*Superbill.PaperworkTransmissionCodeUid",
                        table.DataSet.Tables["ListPaperworkTransmissionCode"].Columns["PaperworkTransmissionCodeUid"],
                        table.DataSet.Tables["Superbill"].Columns["PaperworkTransmissionCodeUid"]);
                    // Rule.None stops ADO.NET from cascading key changes or deletes to child rows,
                    // matching the RelationInfo rules.
                    rel.ChildKeyConstraint.UpdateRule = Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListPaperworkTransmissionCode*SuperbillProcedure.PaperworkTransmissionCodeUid"] == null) && (table.DataSet.Tables.Contains("SuperbillProcedure")))
            {
                    rel = table.DataSet.Relations.Add("ListPaperworkTransmissionCode*SuperbillProcedure.PaperworkTransmissionCodeUid",
                        table.DataSet.Tables["ListPaperworkTransmissionCode"].Columns["PaperworkTransmissionCodeUid"],
                        table.DataSet.Tables["SuperbillProcedure"].Columns["PaperworkTransmissionCodeUid"]);
                    rel.ChildKeyConstraint.UpdateRule = Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        #endregion

		#region Property and Method overrides

		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
				return false;
		}

		/// <summary>
		/// LastModifiedDate counts as required here but is not checked by IsComplete. The
		/// constructor default covers it for new rows.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PaperworkTransmissionCodeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		

		/// <summary>
		/// Returns true if the specified property name is a 'hidden' property in the staging table system 
		/// Hidden properties will be hidden in the display template screens 
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>True if a hidden property, false otherwise</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			  default:
				return false;
			}
		}
		
		/// <summary>
		/// Returns true if the specified property is a large property (file, picture, etc)
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>True if a large property</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
						default:
				return false;
				}
		}
		
		/// <summary>
		/// This returns the maximum property size, if applicable, as per the column definition
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Integer representing max column size in database</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					// These are maximum lengths in characters for the VARCHAR columns. Other
					// columns report -1 for no limit.
					return 25;
				case "Name":
					return 50;
				case "ANSICode":
					return 10;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			// The precision of 3 fits TINYINT, whose largest value is 255, even though the
			// property is typed Int16.
			if(propName == "UserDefined")
				return 3;
			else
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					// UTC matches the conversions in the entity's LastModifiedDate accessors.
					return Neo.Core.DateTimeBehavior.Utc;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// This function returns the sql type name of the column
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PaperworkTransmissionCodeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ANSICode":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw here, whereas GetPropertyType defers to the base class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the system type of the given column
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PaperworkTransmissionCodeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "ANSICode":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns a relationinfo for the RelationInfo that relates this property to another property in another EO if this property is a trigger
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>RelationInfo if this property is a trigger for a relation, null otherwise</returns>
		public override  RelationInfo	GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
		
		#region Methods for Stored Procedure Generation
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// No property has an XML root name, so every call throws.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		#endregion
		
		#region private parameters
		private static readonly string[] pkcolumns = new string[] { "PaperworkTransmissionCodeUid" };
		/// <summary>
		/// HasColumn scans this array, so a new column must be added here, in attributes, in
		/// WriteBasicSchema and in the per-property switches.
		/// </summary>
		private static readonly string[] columns = new string[]{"PaperworkTransmissionCodeUid","ExternalID","Inactive","Name","ANSICode","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"PaperworkTransmissionCodeUid","ExternalID","Inactive","Name","ANSICode","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
		private static readonly string[] relations = new string[]{"SuperbillPaperworkTransmissionCode","SuperbillProcedurePaperworkTransmissionCode"};

        private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// This is null because ClassMapColumn is null, so there is no per-row subtype mapping.
		/// </summary>
		private static readonly IDictionary<object,System.Type> classMaps = null;
		#endregion
	}
}
