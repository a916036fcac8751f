#region Using Directives

using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


#endregion


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Contains meta-data about the ListPatientStatus class.  This class cannot be
	/// inherited.
	/// </summary>
	/// <example>
	///	// Print out a list of ListPatientStatus properties.
	///	ListPatientStatusMap map = new ListPatientStatusMap();
	///	foreach( string column in map.Columns ) 
	///	{
	///		Console.WriteLine( "{0}: {1}", column, map.GetPropertyTypeName(column) );
	///	}
	///	</example>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "It is generated code")]
	[ExcludeFromCodeCoverage]
	public class ListPatientStatusMap : EntityMap
	{
		#region Overridden Public Methods
		 
		public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ListPatientStatus> eolResult = new EntityObjectList<ListPatientStatus>();
			if( list != null )
				eolResult.AddRange( list );
			return eolResult;
		}
		
		#endregion
		
#region Private Variables
		private static readonly string[] pkcolumns = new string[]{"PatientStatusUid"};
		private static readonly string[] columns = new string[]{"PatientStatusUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[]{"PatientStatusUid", "ExternalID", "Name", "Notes", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] relations = new string[]{"RelPatientStatusPatientStatus"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly System.Collections.Generic.IDictionary< object, System.Type > classMaps = null;
		#endregion
		
#region Public Properties

		public override System.Type ObjectType
		{
			get
			{
				return typeof( ListPatientStatus );
			}
		}
		
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<ListPatientStatus> );
			}
		}
		

		/// <summary>
		/// Returns the table name for the ListPatientStatus class.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ListPatientStatus";
			}
		}

		/// <summary>
		/// Returns the column names for the primary key of the ListPatientStatus class.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		/// <summary>
		/// Returns the column names of the ListPatientStatus class.  The column names also include the
		/// FULLY QUALIFIED column name as defined in the database.  This is necessary
		/// during metadata lookups.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		/// <summary>
		/// Contains the name of all the attributes of the class mapping
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		/// <summary>
		/// Contains the name of all the relations of the class mapping
		/// </summary>
		public override string[] Relations
		{
			get 
			{
				return relations;
			}
		}

		/// <summary>
		/// Contains the list of columns with large storages (blobs, ntext, images, etc) of the class mapping
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		/// <summary>
		/// Returns the Dictionary list of Entity Mapping for the object if Class Map is defined for the Entity Object.
		/// </summary>
		public override System.Collections.Generic.IDictionary< object, System.Type > ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		
		/// <summary>
		/// Returns TRUE if the ListPatientStatus class is a view or FALSE if it is not.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
				
		/// <summary>
		/// Returns TRUE if the ListPatientStatus class is a view based on user defined function or FALSE if it is not.
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
				
		/// <summary>
		/// Returns TRUE if the ListPatientStatus class requires a custom update command or
		/// FALSE if it does not.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Returns TRUE if the ListPatientStatus class requires a custom insert command or
		/// FALSE if it does not.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Returns TRUE if the ListPatientStatus class requires a custom delete command or
		/// FALSE if it does not.
		/// </summary>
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
				return "";
			}
		}
		
		/// <summary>
		///		If ClassMap is defined, this will return the column name by which the mapping
		///		between class and the column's value will be determined.
		///	</summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// Returns the unique indexes for this schema.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns the column names for a given unique index.
		/// </summary>
		/// <param name="uniqueIndex">Name of the Unique Index</param>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}
		
		/// <summary>
		/// Returns the Extended Properties of this Schema Object.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		#endregion

		#region Overridden Protected Methods

		/// <summary>
		/// Returns the metadata about the mapping between this object
		/// its relations to other objects
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(1);
			ht.Add("RelPatientStatusPatientStatus", new RelationInfo(Factory, typeof(ListPatientStatus), typeof(RelPatientStatus), "PatientStatusUid", "PatientStatusUid", Rule.None, Rule.None));
			return ht;
		}

		/// <summary>
		/// Returns the primary key initializer for objects in this class.  This
		/// method is used by the code generation.  Use it if custom code is 
		/// required to get the next primary key value.  If this method returns null
		/// then a DBNull value will set as the primary key.
		/// </summary>
		/// <returns>An IPkInitializer object used to initialize pks for this object</returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		#endregion

		/// <summary>
		/// Returns the schema definition for the ListPatientStatus class.  This overridden
		/// method optimizes the loading of the basic schema component (columns, pks, indexes, etc)
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn newColumn;
			
			newColumn = table.Columns.Add( "PatientStatusUid", typeof( System.Guid ) );
			newColumn.Unique = true;
			newColumn = table.Columns.Add( "ExternalID", typeof( System.String ) );
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add( "Name", typeof( System.String ) );
			newColumn = table.Columns.Add( "Notes", typeof( System.String ) );
			newColumn.AllowDBNull = true;
			newColumn = table.Columns.Add( "Inactive", typeof( System.Boolean ) );
			newColumn = table.Columns.Add( "UserDefined", typeof( System.Int16 ) );
			newColumn = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );
			newColumn = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			newColumn.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns[ "PatientStatusUid" ] };
		}

		/// <summary>
		/// Returns the relations written to a data set.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			if (table.DataSet.Relations["ListPatientStatus*RelPatientStatus.PatientStatusUid"] == null && table.DataSet.Tables.Contains("RelPatientStatus"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListPatientStatus*RelPatientStatus.PatientStatusUid",
					table.DataSet.Tables["ListPatientStatus"].Columns["PatientStatusUid"],
					table.DataSet.Tables["RelPatientStatus"].Columns["PatientStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}		

		#region Property Methods

		/// <summary>
		/// Determines whether a property by a given name exists in the class.
		/// </summary>		
		/// <param name="propName">The name of the property to look for</param>
		/// <returns>TRUE if the property exists, FALSE if it doesn't</returns>
		public override bool HasColumn( string propName )
		{
			foreach( string col in columns )
			{
				if( col == propName ) return true;
			}
			return false;
		}
		
		public override bool IsRequired( string propName )
		{
			switch( propName ) 
			{
				case "PatientStatusUid" : return true;				case "Name" : return true;				case "Inactive" : return true;				case "UserDefined" : return true;				case "LastModifiedDate" : return true;				
				default : return false;
			}
		}

		public override bool IsHidden( string propName )
		{
			switch( propName ) 
			{
				default : return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch( propName ) 
			{
				default : return false;
			}
		} 

		public override int GetPropertyMaxSize( string propName )
		{
			switch( propName ) 
			{
				case "ExternalID" : return 50;				case "Name" : return 50;				
				default : return -1;
			}
		}
		
		public override int GetPropertyScale( string propName )
		{
			switch( propName ) 
			{
				default : return -1;
			}
		}
		
		public override int GetPropertyPrecision( string propName )
		{
			switch( propName ) 
			{
				case "UserDefined" : return 3;				
				default : return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName ) 
			{
				case "LastModifiedDate" : return DateTimeBehavior.Utc;				
				default : return DateTimeBehavior.Local;
			}
		}

		public override string GetPropertyTypeName( string propName ) 
		{
			switch( propName ) 
			{
				case "PatientStatusUid" : return "UNIQUEIDENTIFIER";				case "ExternalID" : return "VARCHAR";				case "Name" : return "VARCHAR";				case "Notes" : return "TEXT";				case "Inactive" : return "BIT";				case "UserDefined" : return "TINYINT";				case "LastModifiedDate" : return "DATETIME";				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";				
				default : throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		
		public override System.Type GetPropertyType( string propName )
		{
			switch( propName ) 
			{
				case "PatientStatusUid" : return typeof( System.Guid );				case "ExternalID" : return typeof( System.String );				case "Name" : return typeof( System.String );				case "Notes" : return typeof( System.String );				case "Inactive" : return typeof( System.Boolean );				case "UserDefined" : return typeof( System.Int16 );				case "LastModifiedDate" : return typeof( System.DateTime );				case "LastModifiedByUid" : return typeof( System.Guid );				default : return base.GetPropertyType( propName );
			}
		}

		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName ) 
			{
				default : return null;
			}
		}
		
		/// <summary>
		///  This method returns the XML root element name for a given column when using SqlXML output.
		/// 	For example in NorthWind, the SQL statement SELECT (Order_Details.OrderID + N' ')AS
		///		N'ord' FROM Orders yield XML "<root><ord>10248</ord>..."
		///		hence GetXmlPropertyRootName("OrderID") in OrdersMap.cs should return "ord"
		///		refer to http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpguide/html/cpconretrievingdatasetxmlusingforxmlclause.asp
		///		for more information.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The xml element name to use when exporting the element as xml</returns>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName ) 
			{
				default : throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		
		#endregion
	}
}
