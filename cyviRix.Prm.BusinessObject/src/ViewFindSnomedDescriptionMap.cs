/*
 * Describes the ViewFindSnomedDescription read model to the entity framework. It has one Guid key,
 * DescriptionUid, plus six text and flag columns, and it is marked as a view with no relations,
 * unique indexes, large properties or class maps. The static arrays feed Columns, Attributes and
 * PrimaryKeyColumns, and HasColumn searches the same columns array. A column added in one place
 * must also be added to WriteBasicSchema and to each per-property switch (IsRequired,
 * GetPropertyMaxSize, GetPropertyTypeName, GetPropertyType) to stay consistent. Every lookup
 * compares names exactly, so case matters, as with the lowercase category column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindSnomedDescriptionMap : EntityMap
	{
		/// <summary>
		/// Static readonly only fixes the array references. The properties below hand out these
		/// same arrays, so a caller that writes into one changes it for every instance of this map.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "DescriptionUid" };
		/// <summary>
		/// Order and spelling here must match the DataTable columns added in WriteBasicSchema, and
		/// HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "DescriptionUid"    ,"ExternalID"    ,"DisplayName"    ,"Name"    ,"category"    ,"Type"    ,"Inactive"    };
		/// <summary>
		/// Holds the same names as columns but is a separate array, so editing one does not change
		/// the other.
		/// </summary>
		private static readonly string[] attributes = new string[] { "DescriptionUid"    ,"ExternalID"    ,"DisplayName"    ,"Name"    ,"category"    ,"Type"    ,"Inactive"    };
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };

		private static readonly string[] largeProperties = new string[] { };

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Builds a typed list from the given objects; a null input yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ViewFindSnomedDescription> c = new EntityObjectList<ViewFindSnomedDescription>();
			if( list != null )
			{
				c.AddRange( list );
			}
			return c;
		}

		public override Type ObjectType
		{
			get { return typeof( ViewFindSnomedDescription ); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof( EntityObjectList<ViewFindSnomedDescription> ); }
		}

		public override string TableName
		{
			get { return "ViewFindSnomedDescription"; }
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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Both view flags are fixed: this entity counts as a view but not as a UDF view.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null, not an empty array, for every index name, consistent with UniqueIndexes
		/// being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new empty Hashtable on each call, so a caller that fills it does not affect
		/// later calls.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary l = new Hashtable( 0 );

			return l;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, matching the Guid type of the single
		/// key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{

			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the seven columns in the same order as the columns array. Only DescriptionUid gets
		/// Unique, and assigning it as PrimaryKey also makes it non-nullable under ADO.NET rules.
		/// Name, Type and Inactive are reported as required by IsRequired but get no extra schema
		/// setting here.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn c;
                  c = table.Columns.Add("DescriptionUid", typeof(Guid));
            c.Unique = true;
                  c = table.Columns.Add("ExternalID", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("DisplayName", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("Name", typeof(String));
                  c = table.Columns.Add("category", typeof(String));
            c.AllowDBNull = true;
                  c = table.Columns.Add("Type", typeof(String));
                  c = table.Columns.Add("Inactive", typeof(Boolean));

            table.PrimaryKey = new DataColumn[] { table.Columns["DescriptionUid"] };
		}

		/// <summary>
		/// Does a linear, case-sensitive ordinal search of columns: HasColumn("category") is true,
		/// while HasColumn("Category") is false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string col in columns )
			{
				if( col == propName )
					return true;
			}
			return false;
		}

		public override bool IsRequired( string propName )
		{
			switch(propName)
			{
				case "DescriptionUid":
 					return true;
				case "Name":
 					return true;
				case "Type":
 					return true;
				case "Inactive":
 					return true;
				default: return false;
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
		/// Gives the maximum length for the text columns; for example, ExternalID gives 100 and
		/// Type gives 20. DescriptionUid, Inactive and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch(propName)
			{
				case "ExternalID":
					return 100;
				case "DisplayName":
					return 358;
				case "Name":
					return 255;
				case "category":
					return 255;
				case "Type":
					return 20;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale( string propName )
		{
			return -1;
		}

		public override int GetPropertyPrecision( string propName )
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
				switch( propName )
				{
					case "DescriptionUid":
						return "UNIQUEIDENTIFIER";
					case "ExternalID":
						return "VARCHAR";
					case "DisplayName":
						return "VARCHAR";
					case "Name":
						return "VARCHAR";
					case "category":
						return "VARCHAR";
					case "Type":
						return "VARCHAR";
					case "Inactive":
						return "BIT";
					default:
						throw new ApplicationException( "Unable to find property " + propName );
				}
		}

		/// <summary>
		/// Unknown names fall through to base.GetPropertyType rather than throwing.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
				switch( propName )
				{
						case "DescriptionUid":
							return typeof( Guid );
						case "ExternalID":
							return typeof( String );
						case "DisplayName":
							return typeof( String );
						case "Name":
							return typeof( String );
						case "category":
							return typeof( String );
						case "Type":
							return typeof( String );
						case "Inactive":
							return typeof( Boolean );
					default:
						return base.GetPropertyType( propName );
				}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			return null;
		}

		/// <summary>
		/// Throws for every property name, including the known columns.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
				throw new ApplicationException( "Unable to find property " + propName );
		}
	}
}
