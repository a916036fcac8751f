/*
 * Describes the view ViewPatientCaseSummaryExtended to the framework: thirteen columns keyed by
 * PatientCaseUid, which is also a column of the code-and-units table. Like the code-and-units map,
 * it keeps its metadata in static readonly arrays that are repeated in WriteBasicSchema and the
 * per-property switches. It differs by reporting IsView true and by carrying date columns.
 * AuthorizationExpirationDate, EndDate and LastVisit are typed as NeoDate with DateOnly behavior.
 * NextAppointment is a plain DateTime with behavior None. The map declares no relations, unique
 * indexes, large properties or class maps.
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
	public class ViewPatientCaseSummaryExtendedMap : EntityMap
	{
		/// <summary>
		/// Builds a typed list and copies in the given objects. A null argument yields an empty
		/// list.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable< IEntityObject > list )		{
			EntityObjectList< ViewPatientCaseSummaryExtended > e = new EntityObjectList< ViewPatientCaseSummaryExtended >();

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
				return typeof( ViewPatientCaseSummaryExtended );
			}
		}

		public override Type ObjectTypeList
		{
			get 
			{
				return typeof( EntityObjectList< ViewPatientCaseSummaryExtended > );
			}
		}

		public override String TableName
		{
			get 
			{
				return "ViewPatientCaseSummaryExtended";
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
		/// This map marks its table as a view, unlike the code-and-units map.
		/// </summary>
		public override bool IsView { get  { return true; } }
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

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary results = new Hashtable( 0 );
			return results;
		}

		/// <summary>
		/// Supplies a NewGuidPkInitializer even though this map reports IsView true.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The DataTable stores all four date properties as System.DateTime, even though
		/// GetPropertyType reports NeoDate for three of them. TotalAllowedUsed is stored as
		/// Decimal.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column;

            column = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("DisplayAlertsOnVisits", typeof(System.Boolean));
            column = table.Columns.Add("AuthorizationExpirationDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("EndDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("CaseName", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("ProviderUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("CaseTypeUid", typeof(System.Guid));
            column = table.Columns.Add("TotalAllowedUsed", typeof(System.Decimal));
            column.AllowDBNull = true;
            column = table.Columns.Add("VisitsAuthorized", typeof(System.Int32));
            column.AllowDBNull = true;
            column = table.Columns.Add("VisitsUsed", typeof(System.Int32));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastVisit", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("NextAppointment", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
            column.AllowDBNull = true;
			// Assigning the primary key makes PatientCaseUid unique and non-nullable in the
			// DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "PatientCaseUid" ] };

        }

		private static readonly String [] pkcolumns =
		{
 			"PatientCaseUid"
		};

		/// <summary>
		/// Order matches WriteBasicSchema. HasColumn scans this array.
		/// </summary>
		private static readonly String [] columns =
		{
 			"PatientCaseUid", "DisplayAlertsOnVisits", "AuthorizationExpirationDate", "EndDate", "CaseName", "ProviderUid", "CaseTypeUid", "TotalAllowedUsed", "VisitsAuthorized", "VisitsUsed", "LastVisit", "NextAppointment", "InsurancePlanUid"		};

		private static readonly String [] attributes =
		{
 			"PatientCaseUid", "DisplayAlertsOnVisits", "AuthorizationExpirationDate", "EndDate", "CaseName", "ProviderUid", "CaseTypeUid", "TotalAllowedUsed", "VisitsAuthorized", "VisitsUsed", "LastVisit", "NextAppointment", "InsurancePlanUid"		};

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
		/// Linear, ordinal, case-sensitive scan of the thirteen column names. Any other spelling
		/// returns false.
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
		/// Three properties are required: the key, DisplayAlertsOnVisits and CaseTypeUid. Every
		/// other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired( String propName )
		{
			switch ( propName )
			{
				case "PatientCaseUid":
					return true;
				case "DisplayAlertsOnVisits":
					return true;
				case "CaseTypeUid":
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
		/// Only CaseName has a size, 100 characters. Every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize( String propName )
		{
			switch ( propName )
			{
                case "CaseName":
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
		/// TotalAllowedUsed, a MONEY column, reports precision 19. The two visit counts report 10,
		/// and every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision( String propName )
		{
			switch ( propName )
			{
                case "TotalAllowedUsed":
                    return 19;
                case "VisitsAuthorized":
                    return 10;
                case "VisitsUsed":
                    return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// NextAppointment is the one column that keeps its time of day (None). Every other name
		/// gets DateOnly, including names that are not dates.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( String propName )
		{
			switch ( propName )
			{
                case "NextAppointment":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.DateOnly;
			}
		}

		/// <summary>
		/// Gives the database type name for each of the thirteen columns. An unknown name throws
		/// ApplicationException instead of being passed to the base class.
		/// </summary>
		public override String GetPropertyTypeName( String propName )
		{
			switch ( propName )
			{
                case "PatientCaseUid":
					return "UNIQUEIDENTIFIER";
                case "DisplayAlertsOnVisits":
					return "BIT";
                case "AuthorizationExpirationDate":
					return "DATE";
                case "EndDate":
					return "DATE";
                case "CaseName":
					return "VARCHAR";
                case "ProviderUid":
					return "UNIQUEIDENTIFIER";
                case "CaseTypeUid":
					return "UNIQUEIDENTIFIER";
                case "TotalAllowedUsed":
					return "MONEY";
                case "VisitsAuthorized":
					return "INTEGER";
                case "VisitsUsed":
					return "INTEGER";
                case "LastVisit":
					return "DATE";
                case "NextAppointment":
					return "DATETIME";
                case "InsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// AuthorizationExpirationDate, EndDate and LastVisit map to NeoDate, while NextAppointment
		/// maps to DateTime, in line with their DateTimeBehavior values. Unknown names go to the
		/// base class.
		/// </summary>
		public override Type GetPropertyType( String propName )
		{
			switch ( propName )
			{
                case "PatientCaseUid":
					return typeof( Guid );
                case "DisplayAlertsOnVisits":
					return typeof( Boolean );
                case "AuthorizationExpirationDate":
					return typeof( NeoDate );
                case "EndDate":
					return typeof( NeoDate );
                case "CaseName":
					return typeof( String );
                case "ProviderUid":
					return typeof( Guid );
                case "CaseTypeUid":
					return typeof( Guid );
                case "TotalAllowedUsed":
					return typeof( Decimal );
                case "VisitsAuthorized":
					return typeof( Int32 );
                case "VisitsUsed":
					return typeof( Int32 );
                case "LastVisit":
					return typeof( NeoDate );
                case "NextAppointment":
					return typeof( DateTime );
                case "InsurancePlanUid":
					return typeof( Guid );
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, since this map declares no relations.
		/// </summary>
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
