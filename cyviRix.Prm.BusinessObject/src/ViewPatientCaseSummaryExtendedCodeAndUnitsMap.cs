/*
 * Describes table ViewPatientCaseSummaryExtendedCodeAndUnits to the framework: its name, six
 * columns, Guid key, property types, sizes and the DataTable schema. The metadata lives in static
 * readonly arrays shared by every instance. The same six names are repeated in columns,
 * attributes, WriteBasicSchema and each per-property switch, so adding a column means editing all
 * of them. The map declares no relations, unique indexes, large properties or class maps. New keys
 * come from NewGuidPkInitializer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPatientCaseSummaryExtendedCodeAndUnitsMap : EntityMap
	{
		/// <summary>
		/// Builds a typed list and copies in the given objects. A null argument yields an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable< IEntityObject > list )		{
			EntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > e = new EntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits >();

			if ( list != null ) 
			{
				e.AddRange( list );
			}

			return e;
		}
	
		public override Type ObjectType
		{
			get 
			{
				return typeof( ViewPatientCaseSummaryExtendedCodeAndUnits );
			}
		}

		public override Type ObjectTypeList
		{
			get 
			{
				return typeof( EntityObjectList< ViewPatientCaseSummaryExtendedCodeAndUnits > );
			}
		}

		public override String TableName
		{
			get 
			{
				return "ViewPatientCaseSummaryExtendedCodeAndUnits";
			}
		}

		public override String [] PrimaryKeyColumns
		{
			get 
			{
				return pkcolumns;
			}
		}
		public override String [] Columns
		{
			get 
			{
				return columns;
			}
		}
		public override String [] Attributes
		{
			get 
			{
				return attributes;
			}
		}
		public override String [] Relations
		{
			get 
			{
				return relations;
			}
		}
		public override String [] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		public override IDictionary< Object, Type > ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// The table is marked as not a view and uses no custom insert, update or delete commands.
		/// </summary>
		public override bool IsView { get  { return false; } }
		public override bool IsUDFView { get  { return false; } }
		public override bool CustomUpdateCommand { get  { return false; } }
		public override bool CustomInsertCommand { get  { return false; } }
		public override bool CustomDeleteCommand { get  { return false; } }
		public override String DatabaseSuffix { get  { return "" ; } }
		public override String ClassMapColumn { get { return null; } }

        public override String[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// Returns null for any index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns( String uniqueIndex )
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
		/// Returns a new empty Hashtable on each call, since no relations are declared.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary results = new Hashtable( 0 );
			return results;
		}

		/// <summary>
		/// Hands out a NewGuidPkInitializer for key initialization.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. Assigning PrimaryKey last makes
		/// the key column unique and non-nullable in the DataTable, in addition to the explicit
		/// Unique flag.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column;

            column = table.Columns.Add("ViewPatientCaseSummaryExtendedCodeAndUnitsUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
            column = table.Columns.Add("Code", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("UnitsAuthorized", typeof(System.Int32));
            column.AllowDBNull = true;
            column = table.Columns.Add("UnitsUsed", typeof(System.Int32));
            column.AllowDBNull = true;
            column = table.Columns.Add("Description", typeof(System.String));
            column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns[ "ViewPatientCaseSummaryExtendedCodeAndUnitsUid" ] };

        }

		private static readonly String [] pkcolumns =
		{
 			"ViewPatientCaseSummaryExtendedCodeAndUnitsUid"
		};

		/// <summary>
		/// Order matches WriteBasicSchema. HasColumn scans this array.
		/// </summary>
		private static readonly String [] columns =
		{
 			"ViewPatientCaseSummaryExtendedCodeAndUnitsUid", "PatientCaseUid", "Code", "UnitsAuthorized", "UnitsUsed", "Description"		};

		private static readonly String [] attributes =
		{
 			"ViewPatientCaseSummaryExtendedCodeAndUnitsUid", "PatientCaseUid", "Code", "UnitsAuthorized", "UnitsUsed", "Description"		};

		private static readonly String [] relations =
		{
		};

		private static readonly String [] uniqueindexes =
		{
		};

        private static readonly String[] largeProperties =
        {
        };

        /// <summary>
        /// Both are static: an empty property dictionary, and a null class map because
        /// ClassMapColumn is null.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary< Object, Type > classMaps = null; 
		/// <summary>
		/// Linear scan using C# string equality, which is ordinal and case-sensitive, so "code"
		/// returns false while "Code" returns true.
		/// </summary>
		public override bool HasColumn( String propName )
		{
			foreach ( String col in columns )
			{
				if ( col == propName )
				{
					return true;
				}
			}
		
			return false;
		}
		
		/// <summary>
		/// Only the two Guid columns are required, matching the checks in IsComplete.
		/// </summary>
		public override bool IsRequired( String propName )
		{
			switch ( propName )
			{
				case "ViewPatientCaseSummaryExtendedCodeAndUnitsUid":
					return true;
				case "PatientCaseUid":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden( String propName )
		{
			return false;
		}

		public override bool IsLargeProperty( String propName )
		{
			return false;
		}

		/// <summary>
		/// Code is capped at 30 characters and Description at 100. Every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize( String propName )
		{
			switch ( propName )
			{
                case "Code":
                    return 30;
                case "Description":
                    return 100;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale( String propName )
		{
			switch ( propName )
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both Int32 unit columns report precision 10. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision( String propName )
		{
			switch ( propName )
			{
                case "UnitsAuthorized":
                    return 10;
                case "UnitsUsed":
                    return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns DateOnly for every name, since the table has no date columns.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( String propName )
		{
			switch ( propName )
			{
				default:
					return DateTimeBehavior.DateOnly;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// being passed to the base class.
		/// </summary>
		public override String GetPropertyTypeName( String propName )
		{
			switch ( propName )
			{
                case "ViewPatientCaseSummaryExtendedCodeAndUnitsUid":
					return "UNIQUEIDENTIFIER";
                case "PatientCaseUid":
					return "UNIQUEIDENTIFIER";
                case "Code":
					return "VARCHAR";
                case "UnitsAuthorized":
					return "INTEGER";
                case "UnitsUsed":
					return "INTEGER";
                case "Description":
					return "VARCHAR";
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}

		public override Type GetPropertyType( String propName )
		{
			switch ( propName )
			{
                case "ViewPatientCaseSummaryExtendedCodeAndUnitsUid":
					return typeof( Guid );
                case "PatientCaseUid":
					return typeof( Guid );
                case "Code":
					return typeof( String );
                case "UnitsAuthorized":
					return typeof( Int32 );
                case "UnitsUsed":
					return typeof( Int32 );
                case "Description":
					return typeof( String );
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo( String propName )
		{
			return null;
		}
		
	    /// <summary>
	    /// Throws ApplicationException for any property name.
	    /// </summary>
	    public override String GetXmlPropertyRootName( String propName )
        {
            throw new ApplicationException( "Unable to find property " + propName );
        }
	}
}
