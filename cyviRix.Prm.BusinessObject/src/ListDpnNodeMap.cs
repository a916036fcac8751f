/*
 * Describes the ListDpnNode table and its 17 columns, key, relations and per-property metadata to
 * the Neo entity framework through the EntityMap overrides. The static arrays hold the column,
 * attribute and relation names, and the properties return those same array objects to every
 * caller. GetRelationInfos and WriteRelations describe the same three links: the first for the
 * framework's relation lookup, the second as DataRelations inside a DataSet. WriteBasicSchema
 * builds the DataTable columns, and the switch-based methods answer type, size and required
 * questions for one property name at a time. Unknown names mostly get false, -1, null or the base
 * result, but GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Summary description for ListDpnNodeMap returns the entity map for a ListDpnNode
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDpnNodeMap : EntityMap
	{
		/// <summary>
		/// The single key column, which WriteBasicSchema also marks unique and sets as the table's
		/// PrimaryKey. The arrays are returned by reference, so changing an element changes it for
		/// every ListDpnNodeMap.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "DpnNodeUid" };

		/// <summary>
		/// HasColumn searches this array, so a property name must appear here, spelled exactly, to
		/// count as a column.
		/// </summary>
		private static readonly string[] columns = new string[] { 
		"DpnNodeUid", 
		"ExternalID", 
		"Inactive", 
		"Name", 
		"NaturalLanguage", 
		"Conjunctor", 
		"ExcludeFromReport", 
		"UserDefined", 
		"Notes", 
		"DisplayOrder", 
		"LastModifiedByUid", 
		"LastModifiedDate", 
		"FindTableUid", 
		"FindUid", 
		"SubFindTableUid", 
		"AllowsBilaterality", 
		"IsPlan"};

		/// <summary>
		/// Holds the same 17 names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
		"DpnNodeUid", 
		"ExternalID", 
		"Inactive", 
		"Name", 
		"NaturalLanguage", 
		"Conjunctor", 
		"ExcludeFromReport", 
		"UserDefined", 
		"Notes", 
		"DisplayOrder", 
		"LastModifiedByUid", 
		"LastModifiedDate", 
		"FindTableUid", 
		"FindUid", 
		"SubFindTableUid", 
		"AllowsBilaterality", 
		"IsPlan"};

		/// <summary>
		/// Each name here must match a key that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = new string[] { 
		"FindTable", 
		"SubFindTable", 
		"RelDpnGroupDpnNodeDpnNode"};

		/// <summary>
		/// Empty, which matches GetUniqueIndexColumns returning null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new String[] {
		
		};

		/// <summary>
		/// Empty, and IsLargeProperty returns false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {};

		/// <summary>
		/// A single empty dictionary shared by all instances; nothing in this class adds entries.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here, and ClassMapColumn is also null.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		/// <summary>
		/// A null argument gives an empty typed list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<cyviRix.Prm.BusinessObject.ListDpnNode> entityList = new EntityObjectList<cyviRix.Prm.BusinessObject.ListDpnNode>();
			if( list != null )
				entityList.AddRange(list);
			return entityList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.ListDpnNode);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.ListDpnNode>);
			}
		}

		// really the table name for this entity
		public override string TableName
		{
			get
			{
				return "ListDpnNode";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object,Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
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
				// An empty suffix, so nothing is appended after the table name.
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any name.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a new three-entry Hashtable on each call. The entries are keyed by the names in
		/// relations and use the same columns and rules as WriteRelations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(3);
			// ListDpnNode is the child here, linked to ListFindTable through FindTableUid; the
			// SubFindTable entry below works the same way.
			list.Add("FindTable", new RelationInfo(Factory, typeof(ListFindTable), typeof(ListDpnNode), "FindTableUid", "FindTableUid"));
			list.Add("SubFindTable", new RelationInfo(Factory, typeof(SubFindTable), typeof(ListDpnNode), "SubFindTableUid", "SubFindTableUid"));
			// ListDpnNode is the parent here. Rule.None applies on update and Rule.Cascade on
			// delete, matching the DataRelation built in WriteRelations.
			list.Add("RelDpnGroupDpnNodeDpnNode", new RelationInfo(Factory, typeof(ListDpnNode), typeof(RelDpnGroupDpnNode), "DpnNodeUid", "DpnNodeUid", Rule.None, Rule.Cascade ));
			return list;
		}

		/// <summary>
		/// Gets the PK intializer to use
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Adds one DataColumn per name in columns, in that order, with the CLR types that
		/// GetPropertyType reports. The eight columns marked AllowDBNull are exactly those that
		/// IsRequired reports as not required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add( "DpnNodeUid", typeof(System.Guid) );
			dc.Unique = true;
			
					dc = table.Columns.Add( "ExternalID", typeof(System.String) );
			dc.AllowDBNull = true;
	
			dc = table.Columns.Add( "Inactive", typeof(System.Boolean) );
			
					dc = table.Columns.Add( "Name", typeof(System.String) );
			
					dc = table.Columns.Add( "NaturalLanguage", typeof(System.String) );
			dc.AllowDBNull = true;
	
			dc = table.Columns.Add( "Conjunctor", typeof(System.String) );
			dc.AllowDBNull = true;
	
			dc = table.Columns.Add( "ExcludeFromReport", typeof(System.Boolean) );
			
					// Int16 covers the whole TINYINT range of 0 to 255 that GetPropertyTypeName
					// reports.
					dc = table.Columns.Add( "UserDefined", typeof(System.Int16) );
			
					dc = table.Columns.Add( "Notes", typeof(System.String) );
			dc.AllowDBNull = true;
	
			dc = table.Columns.Add( "DisplayOrder", typeof(System.Int32) );
			
					dc = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			dc.AllowDBNull = true;
			
					dc = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );
			
					dc = table.Columns.Add( "FindTableUid", typeof(System.Guid) );
			dc.AllowDBNull = true;
			
					dc = table.Columns.Add( "FindUid", typeof(System.Guid) );
			dc.AllowDBNull = true;
			
					dc = table.Columns.Add( "SubFindTableUid", typeof(System.Guid) );
			dc.AllowDBNull = true;
			
					dc = table.Columns.Add( "AllowsBilaterality", typeof(System.Boolean) );
			
					dc = table.Columns.Add( "IsPlan", typeof(System.Boolean) );
			
			// This has to run after the column is added, because the lookup by name would
			// otherwise return null.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "DpnNodeUid" ]};
	
		}

		/// <summary>
		/// Every relation is added only if no relation by that name exists yet and the other table
		/// is in the DataSet. Repeated calls are harmless, and a relation whose other table is not
		/// loaded yet is skipped. The method needs a table that belongs to a DataSet, and it finds
		/// this table by the name "ListDpnNode" rather than through the argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Relation names follow Parent*Child.Column, and the null check on that name stops a
			// duplicate Add.
			if(table.DataSet.Relations["ListFindTable*ListDpnNode.FindTableUid"]==null && table.DataSet.Tables.Contains("ListFindTable"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListFindTable*ListDpnNode.FindTableUid", table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"], table.DataSet.Tables["ListDpnNode"].Columns["FindTableUid"]);
				// With Rule.None, edits and deletes of a ListFindTable row take no action on the
				// ListDpnNode rows that point to it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["SubFindTable*ListDpnNode.SubFindTableUid"]==null && table.DataSet.Tables.Contains("SubFindTable"))
			{
				DataRelation relation = table.DataSet.Relations.Add("SubFindTable*ListDpnNode.SubFindTableUid", table.DataSet.Tables["SubFindTable"].Columns["SubFindTableUid"], table.DataSet.Tables["ListDpnNode"].Columns["SubFindTableUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The direction is reversed here: ListDpnNode is the parent and RelDpnGroupDpnNode is
			// the child.
			if(table.DataSet.Relations["ListDpnNode*RelDpnGroupDpnNode.DpnNodeUid"]==null && table.DataSet.Tables.Contains("RelDpnGroupDpnNode"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListDpnNode*RelDpnGroupDpnNode.DpnNodeUid", table.DataSet.Tables["ListDpnNode"].Columns["DpnNodeUid"], table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["DpnNodeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListDpnNode row in the DataSet also deletes its RelDpnGroupDpnNode
				// rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
	
		}

		/// <summary>
		/// A linear scan using ordinal, case-sensitive equality, so "dpnnodeuid" returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
					foreach( string col in columns )
					{
						if( col == propName )
						{
							return true;
						}
					}
					return false;
	
		}

		/// <summary>
		/// Nine of the 17 columns are required, and any other name, including an unknown one, gives
		/// false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
					switch( propName )
					{
						case "DpnNodeUid":
							return true;
						case "Inactive":
							return true;
						case "Name":
							return true;
						case "ExcludeFromReport":
							return true;
						case "UserDefined":
							return true;
						case "DisplayOrder":
							return true;
						case "LastModifiedDate":
							return true;
						case "AllowsBilaterality":
							return true;
						case "IsPlan":
							return true;
						default:
							return false;
					}
	
		}

		public override bool IsHidden( string propName )
		{
					return false;
	
		}

		public override bool IsLargeProperty( string propName )
		{
					return false;
	
		}

		/// <summary>
		/// Only the four VARCHAR columns have a length limit. For example, "Name" gives 255, while
		/// "Notes" (TEXT) and any unknown name give -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
					switch( propName )
					{
				case "ExternalID": 
					return 25;
				case "Name": 
					return 255;
				case "NaturalLanguage": 
					return 255;
				case "Conjunctor": 
					return 100;
					}
					return -1;
	
		}

		/// <summary>
		/// Returns -1 for every name, since none of the columns is a decimal type.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
					return -1;
	
		}

		/// <summary>
		/// Precision is given in digits: 3 for UserDefined, whose TINYINT maximum is 255, and 10
		/// for DisplayOrder, because Int32.MaxValue, 2147483647, has ten digits. Every other name
		/// gives -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
					switch( propName )
					{
				case "UserDefined": 
					return 3;
				case "DisplayOrder": 
					return 10;
					}
					return -1;
	
		}

		
		/// <summary>
		/// Both branches return DateTimeBehavior.None, so the result is the same for every name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
					if( propName == "LastModifiedDate" )
					{
						return DateTimeBehavior.None;
					}
					return DateTimeBehavior.None;
	
		}

		/// <summary>
		/// Gives the database type name for each column. An unknown name throws
		/// ApplicationException, unlike GetPropertyType, which falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
					switch( propName )
					{
						case "DpnNodeUid" : 
							return "UNIQUEIDENTIFIER";
						case "ExternalID" : 
							return "VARCHAR";
						case "Inactive" : 
							return "BIT";
						case "Name" : 
							return "VARCHAR";
						case "NaturalLanguage" : 
							return "VARCHAR";
						case "Conjunctor" : 
							return "VARCHAR";
						case "ExcludeFromReport" : 
							return "BIT";
						case "UserDefined" : 
							return "TINYINT";
						case "Notes" : 
							return "TEXT";
						case "DisplayOrder" : 
							return "INTEGER";
						case "LastModifiedByUid" : 
							return "UNIQUEIDENTIFIER";
						case "LastModifiedDate" : 
							return "DATETIME";
						case "FindTableUid" : 
							return "UNIQUEIDENTIFIER";
						case "FindUid" : 
							return "UNIQUEIDENTIFIER";
						case "SubFindTableUid" : 
							return "UNIQUEIDENTIFIER";
						case "AllowsBilaterality" : 
							return "BIT";
						case "IsPlan" : 
							return "BIT";
					}
					throw new ApplicationException( "Unable to find property " + propName );
	
		}

		/// <summary>
		/// These types must stay the same as the DataColumn types in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
					switch( propName )
					{
						case "DpnNodeUid" : 
							return typeof(System.Guid);
						case "ExternalID" : 
							return typeof(System.String);
						case "Inactive" : 
							return typeof(System.Boolean);
						case "Name" : 
							return typeof(System.String);
						case "NaturalLanguage" : 
							return typeof(System.String);
						case "Conjunctor" : 
							return typeof(System.String);
						case "ExcludeFromReport" : 
							return typeof(System.Boolean);
						case "UserDefined" : 
							return typeof(System.Int16);
						case "Notes" : 
							return typeof(System.String);
						case "DisplayOrder" : 
							return typeof(System.Int32);
						case "LastModifiedByUid" : 
							return typeof(System.Guid);
						case "LastModifiedDate" : 
							return typeof(System.DateTime);
						case "FindTableUid" : 
							return typeof(System.Guid);
						case "FindUid" : 
							return typeof(System.Guid);
						case "SubFindTableUid" : 
							return typeof(System.Guid);
						case "AllowsBilaterality" : 
							return typeof(System.Boolean);
						case "IsPlan" : 
							return typeof(System.Boolean);
					}
					return base.GetPropertyType(propName);
	
		}

		/// <summary>
		/// Only the two foreign-key columns where ListDpnNode is the child get a relation.
		/// DpnNodeUid returns null even though it is the parent key for RelDpnGroupDpnNode, and
		/// each call builds a new RelationInfo.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
					if( propName == "FindTableUid" )
					{
						return new RelationInfo(Factory, typeof(ListFindTable), typeof(ListDpnNode), "FindTableUid", "FindTableUid" );
					}
					if( propName == "SubFindTableUid" )
					{
						return new RelationInfo(Factory, typeof(SubFindTable), typeof(ListDpnNode), "SubFindTableUid", "SubFindTableUid" );
					}
		
				return null;
	
		}

		/// <summary>
		/// Throws for every name, including the names of known columns.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
					throw new ApplicationException("Unable to find property " + propName );
	
		}
	
	}
}
#pragma warning restore 1591
