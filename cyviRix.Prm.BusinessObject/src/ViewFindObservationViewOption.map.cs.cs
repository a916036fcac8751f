/*
 * Describes the ViewFindObservationViewOption view to the Neo framework: its name, Guid key, five
 * columns, their .NET and database types, sizes and which columns are required. Its properties
 * return the pkcolumns, columns, attributes, relations, uniqueindexes, largeProperties,
 * extendedProperties and classMaps fields of this partial class. The map marks itself as a view
 * with no relations and no custom insert, update or delete commands.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject.Util;
	
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;
	
	
	/// <summary>
	/// This object represents the properties and methods of a ViewFindObservationViewOption.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ViewFindObservationViewOptionMap : EntityMap
	{
		/// <summary>
		/// A null list gives an empty typed list; otherwise each item goes through AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindObservationViewOption> eo = new EntityObjectList<ViewFindObservationViewOption>();
			if( list != null )
			eo.AddRange(list);
			return eo;
		}



		public override System.Type ObjectType { get { return typeof(ViewFindObservationViewOption);}}
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindObservationViewOption>);}}
		public override string TableName { get { return "ViewFindObservationViewOption";}}

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		
		public override bool IsView{get { return true; }}
		public override bool IsUDFView{get { return false; } }
		public override bool CustomUpdateCommand{get { return false; }}
		public override bool CustomInsertCommand{get { return false; }}
		public override bool CustomDeleteCommand{get { return false; }}
		public override string DatabaseSuffix{get { return ""; }}	
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Returns a new empty Hashtable on each call, since the map declares no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		/// <summary>
		/// Supplies NewGuidPkInitializer for the Guid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the five columns in the same order as the entity's properties, then sets the key. A
		/// new DataColumn allows DBNull by default, so Inactive, Name and UserDefined also accept
		/// NULL in the DataTable. Required columns are reported through IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{	
            // The DataTable constructor loads only the table name. The code must write the schema rather
            // than de-serializing it. Because the DataSet object does not call the DataTable constructor,
            // it can deserialize the table definition.  
			DataColumn c;			

            
			c = table.Columns.Add( "ObservationViewOptionUid", typeof(System.Guid));
			c.Unique = true;
            
			c = table.Columns.Add( "ExternalID", typeof(System.String));
			c.AllowDBNull = true;
            
			c = table.Columns.Add( "Inactive", typeof(System.Boolean));
            
			c = table.Columns.Add( "Name", typeof(System.String));
            
			c = table.Columns.Add( "UserDefined", typeof(System.Int16));
            

			// Setting PrimaryKey makes ObservationViewOptionUid unique and non-nullable, so the
			// DataTable rejects a duplicate or missing Guid.
			table.PrimaryKey = new DataColumn[] { 
					table.Columns["ObservationViewOptionUid"]};
		}

		/// <summary>
		/// Performs a case-sensitive ordinal scan of columns.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string propertyName in columns )
			{
				if( propertyName == propName )
					return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Three names return true; every other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired( string propName )
	    { 
		    switch (propName)
			{
				
				case "ObservationViewOptionUid": return true;
				
				case "Inactive": return true;
				
				case "Name": return true;
				
				default: return false;
			}
		}
		public override bool IsHidden( string propName )
		{
			return false;
		}

		public override bool IsLargeProperty( string propName)
		{

			switch (propName)
			{
				
				default: return false;
			}
		}
		/// <summary>
		/// Only ExternalID has a size limit, 25; Name and all other names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
				case "ExternalID": return 25;
				
				default: return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				
				default: return -1;
			}
		}

		/// <summary>
		/// Only UserDefined has a precision, 3; all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName)
		{
			switch (propName)
			{
				
				case "UserDefined": return 	3;
				
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName)
		{
			switch (propName)
			{
				
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unknown names throw ApplicationException, unlike GetPropertyType, which defers to the
		/// base EntityMap.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				
				case "ObservationViewOptionUid": 			return "UNIQUEIDENTIFIER";
				
				case "ExternalID": 			return "VARCHAR";
				
				case "Inactive": 			return "BIT";
				
				case "Name": 			return "NAME";
				
				case "UserDefined": 			return "TINYINT";
				
				default:
					throw new System.ApplicationException( "Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the same types WriteBasicSchema gives each column.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				
				case "ObservationViewOptionUid":		return typeof(System.Guid);
				
				case "ExternalID":		return typeof(System.String);
				
				case "Inactive":		return typeof(System.Boolean);
				
				case "Name":		return typeof(System.String);
				
				case "UserDefined":		return typeof(System.Int16);
				
				default:
					return base.GetPropertyType( propName );
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName)
		{
			// this view is not based upon a table, therefore there is no extended schema file
			// we cannot return relation info on.
			return null;
		}



		/// <summary>
		/// Has no cases, so every call throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch( propName )
			{
				default: throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}
	}
}

//
// Code Factory generated on 6/29/2017 12:15:17 PM
//
