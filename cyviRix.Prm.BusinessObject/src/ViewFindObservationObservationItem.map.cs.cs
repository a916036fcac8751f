/*
 * Describes the ViewFindObservationObservationItem view to the Neo framework: its name, key,
 * columns, .NET and database types, sizes, precisions and which columns are required. The static
 * arrays back the property overrides, WriteBasicSchema builds the matching DataTable columns, and
 * the per-name switches answer metadata lookups. The column names are the same strings the
 * entity's accessors and GetProperty use, so renaming a column means changing both files. The map
 * marks itself as a view with no relations, no unique indexes and no custom insert, update or
 * delete commands.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;
	
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindObservationObservationItemMap : EntityMap
	{
		/// <summary>
		/// The single key column; the factory's FindObject and ReplaceObject each pass one Guid to
		/// match it.
		/// </summary>
		private static readonly string[] pkcolumns = { "RelObservationObservationItemUid" };
		/// <summary>
		/// Column names in schema order; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = { "RelObservationObservationItemUid", "ObservationUid", "ObservationItemUid", "DisplayOrder", "Optional", "UserDefined", "ObservationTemplate", "ObservationTypeID", "ExternalID", "ObservationItem", "Inactive", "ValueTypeID", "DisplayTypeID", "DataTypeID", "Measurement", "AllowMultiple", "Notes" };
		/// <summary>
		/// Holds the same seventeen names, in the same order, as columns.
		/// </summary>
		private static readonly string[] attributes = { "RelObservationObservationItemUid", "ObservationUid", "ObservationItemUid", "DisplayOrder", "Optional", "UserDefined", "ObservationTemplate", "ObservationTypeID", "ExternalID", "ObservationItem", "Inactive", "ValueTypeID", "DisplayTypeID", "DataTypeID", "Measurement", "AllowMultiple", "Notes" };
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// ClassMaps is null and ClassMapColumn returns null, so the map names no column or type
		/// table for choosing subclasses.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Returns a new typed list. A null input gives an empty list; otherwise every item is
		/// passed to AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindObservationObservationItem> eo = new EntityObjectList<ViewFindObservationObservationItem>();
			if( list != null )
			eo.AddRange(list);
			return eo;
		}



		public override System.Type ObjectType { get { return typeof(ViewFindObservationObservationItem);}}
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindObservationObservationItem>);}}
		/// <summary>
		/// This is the view name the framework uses for this map.
		/// </summary>
		public override string TableName { get { return "ViewFindObservationObservationItem";}}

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
		/// No unique indexes are declared, and this returns null for any name rather than an empty
		/// array.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Returns a new empty Hashtable on each call, consistent with the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// Supplies NewGuidPkInitializer for this Guid-keyed map.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the seventeen columns with their .NET types, in the same order as the columns
		/// array, and then sets the key. A new DataColumn allows DBNull by default, so columns
		/// without an AllowDBNull line also accept NULL in the DataTable. Required columns are
		/// reported through IsRequired rather than enforced here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{	
            // The DataTable constructor loads only the table name. The code must write the schema rather
            // than de-serializing it. Because the DataSet object does not call the DataTable constructor,
            // it can deserialize the table definition.  
			DataColumn c;			

            
			c = table.Columns.Add( "RelObservationObservationItemUid", typeof(System.Guid));
			c.Unique = true;
            
			c = table.Columns.Add( "ObservationUid", typeof(System.Guid));
			c.AllowDBNull = true;
            
			c = table.Columns.Add( "ObservationItemUid", typeof(System.Guid));
			c.AllowDBNull = true;
            
			c = table.Columns.Add( "DisplayOrder", typeof(System.Int32));
            
			c = table.Columns.Add( "Optional", typeof(System.Boolean));
            
			c = table.Columns.Add( "UserDefined", typeof(System.Int16));
            
			c = table.Columns.Add( "ObservationTemplate", typeof(System.String));
            
			c = table.Columns.Add( "ObservationTypeID", typeof(System.Int16));
			c.AllowDBNull = true;
            
			c = table.Columns.Add( "ExternalID", typeof(System.String));
			c.AllowDBNull = true;
            
			c = table.Columns.Add( "ObservationItem", typeof(System.String));
            
			c = table.Columns.Add( "Inactive", typeof(System.Boolean));
            
			c = table.Columns.Add( "ValueTypeID", typeof(System.Int16));
			c.AllowDBNull = true;
            
			c = table.Columns.Add( "DisplayTypeID", typeof(System.Int16));
			c.AllowDBNull = true;
            
			c = table.Columns.Add( "DataTypeID", typeof(System.Int16));
			c.AllowDBNull = true;
            
			c = table.Columns.Add( "Measurement", typeof(System.String));
			c.AllowDBNull = true;
            
			c = table.Columns.Add( "AllowMultiple", typeof(System.Boolean));
            
			c = table.Columns.Add( "Notes", typeof(System.String));
			c.AllowDBNull = true;
            

			// Setting PrimaryKey also makes the key column unique and non-nullable. As a result,
			// the DataTable rejects a second row with the same Guid or a row with no Guid.
			table.PrimaryKey = new DataColumn[] { 
					table.Columns["RelObservationObservationItemUid"]};
		}

		/// <summary>
		/// Performs a linear, case-sensitive ordinal search of columns; "notes" returns false while
		/// "Notes" returns true.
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
		/// Lists the same eight columns IsComplete checks on the entity. Any other name, including
		/// an unknown one, returns false.
		/// </summary>
		public override bool IsRequired( string propName )
	    { 
		    switch (propName)
			{
				
				case "RelObservationObservationItemUid": return true;
				
				case "DisplayOrder": return true;
				
				case "Optional": return true;
				
				case "UserDefined": return true;
				
				case "ObservationTemplate": return true;
				
				case "ObservationItem": return true;
				
				case "Inactive": return true;
				
				case "AllowMultiple": return true;
				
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
		/// Gives character limits for the four VARCHAR columns. Every other name, including the
		/// TEXT column Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				
				case "ObservationTemplate": return 100;
				
				case "ExternalID": return 25;
				
				case "ObservationItem": return 255;
				
				case "Measurement": return 50;
				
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
		/// Gives numeric precision by column: 10 for the Int32 DisplayOrder, 3 for UserDefined and
		/// 5 for the four SMALLINT ID columns. Other names return -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName)
		{
			switch (propName)
			{
				
				case "DisplayOrder": return 	10;
				
				case "UserDefined": return 	3;
				
				case "ObservationTypeID": return 	5;
				
				case "ValueTypeID": return 	5;
				
				case "DisplayTypeID": return 	5;
				
				case "DataTypeID": return 	5;
				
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
		/// Maps each column to its database type name. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException instead of falling back to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				
				case "RelObservationObservationItemUid": 			return "UNIQUEIDENTIFIER";
				
				case "ObservationUid": 			return "UNIQUEIDENTIFIER";
				
				case "ObservationItemUid": 			return "UNIQUEIDENTIFIER";
				
				case "DisplayOrder": 			return "INTEGER";
				
				case "Optional": 			return "BIT";
				
				case "UserDefined": 			return "TINYINT";
				
				case "ObservationTemplate": 			return "VARCHAR";
				
				case "ObservationTypeID": 			return "SMALLINT";
				
				case "ExternalID": 			return "VARCHAR";
				
				case "ObservationItem": 			return "VARCHAR";
				
				case "Inactive": 			return "BIT";
				
				case "ValueTypeID": 			return "SMALLINT";
				
				case "DisplayTypeID": 			return "SMALLINT";
				
				case "DataTypeID": 			return "SMALLINT";
				
				case "Measurement": 			return "VARCHAR";
				
				case "AllowMultiple": 			return "BIT";
				
				case "Notes": 			return "TEXT";
				
				default:
					throw new System.ApplicationException( "Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gives the same .NET types WriteBasicSchema uses; names not listed are resolved by the
		/// base EntityMap.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				
				case "RelObservationObservationItemUid":		return typeof(System.Guid);
				
				case "ObservationUid":		return typeof(System.Guid);
				
				case "ObservationItemUid":		return typeof(System.Guid);
				
				case "DisplayOrder":		return typeof(System.Int32);
				
				case "Optional":		return typeof(System.Boolean);
				
				case "UserDefined":		return typeof(System.Int16);
				
				case "ObservationTemplate":		return typeof(System.String);
				
				case "ObservationTypeID":		return typeof(System.Int16);
				
				case "ExternalID":		return typeof(System.String);
				
				case "ObservationItem":		return typeof(System.String);
				
				case "Inactive":		return typeof(System.Boolean);
				
				case "ValueTypeID":		return typeof(System.Int16);
				
				case "DisplayTypeID":		return typeof(System.Int16);
				
				case "DataTypeID":		return typeof(System.Int16);
				
				case "Measurement":		return typeof(System.String);
				
				case "AllowMultiple":		return typeof(System.Boolean);
				
				case "Notes":		return typeof(System.String);
				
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
		/// Has no cases, so every call throws ApplicationException naming the property.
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
