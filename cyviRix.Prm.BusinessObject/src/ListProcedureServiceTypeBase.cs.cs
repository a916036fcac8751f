namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

	#region Entity Maps



	 
	/// <summary>
	/// Holds the schema information for the table ListProcedureServiceType 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListProcedureServiceTypeMap:EntityMap
	{
		#region EntityMap Overrides

		/// <summary>
		/// Creates a new ListProcedureServiceType IEntityObjectList object
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null source gives an empty typed list rather than null.
			var eol = new EntityObjectList<ListProcedureServiceType>();
			if (list != null)
			{
				eol.AddRange(list);
			}
			return eol; 
		}
		public override System.Type ObjectType
		{
			get { return typeof (ListProcedureServiceType); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof (EntityObjectList<ListProcedureServiceType>); }
		}
 
		/// <summary>
		/// The table name as it appears in the database
		/// </summary>
		public override string TableName
		{
			get { return @"ListProcedureServiceType"; }
		}

		private static readonly string[] pkcolumns = new string[]{@"ProcedureServiceTypeUid"}; 
		/// <summary>
		/// A string array containg the names of the PrimaryKeyColumns columns in the database
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns and attributes list the same names in the same order, so each property maps to
		/// the column of the same name. Adding a column means updating both arrays and the switch
		/// methods below.
		/// </summary>
		private static readonly string[] columns = new string[]{@"ProcedureServiceTypeUid",@"ExternalID",@"Inactive",@"Name",@"ANSICode",@"Notes",@"LastModifiedByUid",@"LastModifiedDate",@"UserDefined"}; 
		/// <summary>
		/// A string array containg the names of the base EntityObject columns in the database
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		
		private static readonly string[] attributes = new string[]{@"ProcedureServiceTypeUid",@"ExternalID",@"Inactive",@"Name",@"ANSICode",@"Notes",@"LastModifiedByUid",@"LastModifiedDate",@"UserDefined"}; 
		/// <summary>
		/// A string array containing the names of the properties for the EntityObject
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		private static readonly string[] relations = new string[]{@"ListProcedureProcedureServiceType"}; 
		/// <summary>
		/// A string array containing the names of all of the relations
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}


		private static readonly string[] uniqueindexes=new string[]{}; 
		private static readonly string[] largeProperties=new string[]{}; 

		/// <summary>
		/// A string array containing the names of all of the large properties
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}



	    /// <summary>
	    /// A null class map together with a null ClassMapColumn means one table maps to one entity
	    /// type, with no subclass discriminator.
	    /// </summary>
	    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
	
		/// <summary>
		/// True if the table is a view
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// True if the view is a UDF
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// True of the update command is a Stored Procedure
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		/// <summary>
		/// True of the insert command is a Stored Procedure
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		/// <summary>
		/// True of the delete command is a Stored Procedure
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		/// <summary>
		/// The database stored procedure suffix. ex.  Insert_LocationStruct or Insert_LocationStructmyDB
		/// </summary>
		public override string DatabaseSuffix
		{
			// The empty suffix means stored procedure names carry no database-specific ending.
			get { return ""; }
		}
		/// <summary>
		/// The various class map column
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		/// <summary>
		/// An array of the unique indexes
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Gets a list of columns used for the unique index
		/// </summary>
		/// <param name="uniqueIndex">a named unique index</param>
		/// <returns>An array of columns used for that unique index</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// No unique indexes are declared, so every index name yields null rather than an empty
			// array.
			return null;
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion EntityMap Overrides
		#region Relation Info



		/// <summary>
		/// Gets the relation infos for the entity
		/// </summary>
		/// <returns>a dictionary of RelationInfo objects keyed by relation name</returns>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht=new Hashtable(1);
			// The key must match the entry in the relations array, because lookups by relation
			// name go through this dictionary. Parent and child both join on
			// ProcedureServiceTypeUid, with no cascade on update or delete.
			ht.Add(@"ListProcedureProcedureServiceType",new RelationInfo(Factory,typeof (ListProcedureServiceType),typeof (ListProcedure),@"ProcedureServiceTypeUid",@"ProcedureServiceTypeUid",Rule.None,Rule.None));
			return ht; 
		}
		#endregion Relation Info
		#region PK Initializer

		/// <summary>
		/// Gets a new NewGuidPkInitializer
		/// </summary>
		/// <returns>A new NewGuidPkInitializer</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new entity gets a fresh Guid key, so callers need not supply
			// ProcedureServiceTypeUid.
			return new NewGuidPkInitializer();
		}
		#endregion PK Initializer
		#region Schema Override

		/// <summary>
		/// This method will write the base schema for ListProcedureServiceType 
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			#region ProcedureServiceTypeUid
			col = table.Columns.Add(@"ProcedureServiceTypeUid",typeof (System.Guid));
			// Unique mirrors the primary key, so a duplicate ProcedureServiceTypeUid in the table
			// throws on add.
			col.Unique = true;
			#endregion ProcedureServiceTypeUid

			#region ExternalID
			col = table.Columns.Add(@"ExternalID",typeof (System.String));
			col.AllowDBNull = true; 
			#endregion ExternalID

			#region Inactive
			col = table.Columns.Add(@"Inactive",typeof (System.Boolean));
			#endregion Inactive

			#region Name
			col = table.Columns.Add(@"Name",typeof (System.String));
			#endregion Name

			#region ANSICode
			col = table.Columns.Add(@"ANSICode",typeof (System.String));
			col.AllowDBNull = true; 
			#endregion ANSICode

			#region Notes
			col = table.Columns.Add(@"Notes",typeof (System.String));
			col.AllowDBNull = true; 
			#endregion Notes

			#region LastModifiedByUid
			col = table.Columns.Add(@"LastModifiedByUid",typeof (System.Guid));
			col.AllowDBNull = true; 
			#endregion LastModifiedByUid

			#region LastModifiedDate
			col = table.Columns.Add(@"LastModifiedDate",typeof (System.DateTime));
			#endregion LastModifiedDate

			#region UserDefined
			col = table.Columns.Add(@"UserDefined",typeof (System.Int16));
			#endregion UserDefined

			// The primary key is set after all columns exist, and it is the single Guid column
			// that pkcolumns also names.
			table.PrimaryKey = new DataColumn[] {table.Columns[@"ProcedureServiceTypeUid"]};
		} 
		/// <summary>
		/// Writes all one to many relations for ListProcedureServiceType 
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// One to many relation for ListProcedureServiceType to ListProcedure from ProcedureServiceTypeUid to ProcedureServiceTypeUid
			if (table.DataSet.Relations["ListProcedureServiceType*ListProcedure.ProcedureServiceTypeUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				// The relation is keyed by this exact name, so the null check keeps it from being
				// added twice when schemas are written more than once into one DataSet. It is only
				// created once the ListProcedure table is already in the DataSet; if it is not
				// there yet, no relation is made on this call.
				DataRelation relation = table.DataSet.Relations.Add("ListProcedureServiceType*ListProcedure.ProcedureServiceTypeUid", table.DataSet.Tables["ListProcedureServiceType"].Columns["ProcedureServiceTypeUid"], table.DataSet.Tables["ListProcedure"].Columns["ProcedureServiceTypeUid"]);
				((ForeignKeyConstraint)(relation.ChildKeyConstraint)).UpdateRule = Rule.None;
				((ForeignKeyConstraint)(relation.ChildKeyConstraint)).DeleteRule = Rule.None;
			}
		}
		#endregion Schema Override
		#region Mapping specific methods

		/// <summary>
		/// Returns whether the database has this column
		/// </summary>
		/// <param name="propName">the property name to test</param>
		/// <returns>True if the database has the column</returns>
		public override bool HasColumn(string propName)
		{
			// This is an exact, case-sensitive match against the column list, so "name" is not
			// found while "Name" is.
			foreach(string s in columns)
				if(s==propName)
					return true;
			return false;
		}

		/// <summary>
		/// Returns whether the property is required
		/// </summary>
		/// <param name="propName">the property name to test</param>
		/// <returns>True if the database is required</returns>
		public override bool IsRequired(string propName)
		{
            // The required set matches the columns that the schema leaves without AllowDBNull: the
            // key, Inactive, Name, LastModifiedDate and UserDefined.
            switch (propName)
            {
                case @"ProcedureServiceTypeUid":
                    return true;
                case @"Inactive":
                    return true;
                case @"Name":
                    return true;
                case @"LastModifiedDate":
                    return true;
                case @"UserDefined":
                    return true;
                default:
                    return false;
            }
        }

		/// <summary>
		/// Returns whether the property is hidden. This happens if they have asked to have the auto stamp columns hidden
		/// </summary>
		/// <param name="propName">The property too look up</param>
		/// <returns>True if hidden</returns>
		public override bool IsHidden(string propName)
		{
            switch (propName)
            {
                default:
                    return false;
            }
        }

		/// <summary>
		/// Returns true if this is a large property
		/// </summary>
		/// <param name="propName">the property name to test</param>
		/// <returns>True if large</returns>
		public override bool IsLargeProperty(string propName)
		{
            switch (propName)
            {
                default:
                    return false;
            }
        }

		/// <summary>
		/// Gets the property max size. returns -1 if not a string
		/// </summary>
		/// <param name="propName">the property name to test</param>
		/// <returns>The Maximum size</returns>
		public override int GetPropertyMaxSize(string propName)
		{
            // These are the VARCHAR lengths. For example, a Name of 51 characters exceeds the
            // limit of 50. Notes is TEXT and, like the non-strings, gets -1.
            switch (propName)
            {
                case @"ExternalID":
                    return 25;
                case @"Name":
                    return 50;
                case @"ANSICode":
                    return 10;
                default:
                    return -1;
            }
        }

		/// <summary>
		/// Gets the property scale
		/// </summary>
		/// <param name="propName">the property name to test</param>
		/// <returns>The property scale</returns>
		public override int GetPropertyScale(string propName)
		{
            switch (propName)
            {
                default:
                    return -1;
            }
        }

		/// <summary>
		/// Gets the property precision
		/// </summary>
		/// <param name="propName">the property name to test</param>
		/// <returns>The propertyprecision</returns>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // Only UserDefined carries a precision. Every other property reports -1.
                case @"UserDefined":
                    return 3; default:
                    return -1;
            }
        }

		/// <summary>
		/// Gets the date time behavior
		/// </summary>
		/// <param name="propName">the property name to test</param>
		/// <returns>the Date Time Behavior</returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // LastModifiedDate is the only auto-stamped column. Update behavior marks it to be
                // refreshed when the row is saved.
                case @"LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.None; default:
                    return Neo.Core.DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Gets the property SQL Server datatype name
        /// </summary>
        /// <param name="propName">the property name to test</param>
        /// <returns>The type</returns>
        public override string GetPropertyTypeName(string propName)
        {
            // Unknown names throw here, whereas GetPropertyType hands them to the base class.
            switch (propName)
            {
                case @"ProcedureServiceTypeUid":
                    return @"UNIQUEIDENTIFIER";
                case @"ExternalID":
                    return @"VARCHAR";
                case @"Inactive":
                    return @"BIT";
                case @"Name":
                    return @"VARCHAR";
                case @"ANSICode":
                    return @"VARCHAR";
                case @"Notes":
                    return @"TEXT";
                case @"LastModifiedByUid":
                    return @"UNIQUEIDENTIFIER";
                case @"LastModifiedDate":
                    return @"DATETIME";
                case @"UserDefined":
                    return @"TINYINT"; default:
                    throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Gets the C# type of the property name
        /// </summary>
        /// <param name="propName">the property name to test</param>
        /// <returns>The .Net Type</returns>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case @"ProcedureServiceTypeUid":
                    return typeof (System.Guid);
                case @"ExternalID":
                    return typeof (System.String);
                case @"Inactive":
                    return typeof (System.Boolean);
                case @"Name":
                    return typeof (System.String);
                case @"ANSICode":
                    return typeof (System.String);
                case @"Notes":
                    return typeof (System.String);
                case @"LastModifiedByUid":
                    return typeof (System.Guid);
                case @"LastModifiedDate":
                    return typeof (System.DateTime);
                case @"UserDefined":
                    return typeof (System.Int16); default:
                    return base.GetPropertyType(propName);
            }
         }
        /// <summary>
        /// Gets the property relation info if the Attribute is involved in a relation 
        /// </summary>
        /// <param name="propName">the property name to test</param>
        /// <returns>A RelationInfo or null</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets property XMLRootName if the Attribute is a large object
        /// </summary>
        /// <param name="propName">the property name to test</param>
        /// <returns>The XML Root Name</returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // With no large properties declared, every name reaches this throw.
            throw new ApplicationException(@"Unable to find property " + propName);
        }
        #endregion Mapping specific methods
    }
	#endregion Entity Maps
} //End of namespace cyviRix.Prm.BusinessObject
