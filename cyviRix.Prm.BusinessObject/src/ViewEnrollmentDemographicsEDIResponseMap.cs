using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewEnrollmentDemographicsEDIResponseMap

	//---------------------------------------------------------------------------------
	//   
	/// <summary>
	///  This object acts as a factory for ViewEnrollmentDemographicsEDIResponse entity objects.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewEnrollmentDemographicsEDIResponseMap : EntityMap
	{
		#region ObjectMap Creation
		   
		/// <summary>
		/// Builds the typed list for this view; a null input yields an empty list rather than null,
		/// so callers can always iterate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
        	// Create a list of the proper type.
			EntityObjectList<ViewEnrollmentDemographicsEDIResponse> rawList = new EntityObjectList<ViewEnrollmentDemographicsEDIResponse>();

        	if( list != null )
        	{
                // AddRange receives base IEntityObject items, so anything not of this view's type
                // would fail here or later when the list is read as typed.
                rawList.AddRange( list );
            }

			return rawList;
		}

		#endregion

       #region EntityMap overloads

		//
		//   Standard properties
		//
		public override Type ObjectType
		{
			get { return typeof(ViewEnrollmentDemographicsEDIResponse); }
		}

		public override Type ObjectTypeList
		{
            get { return typeof(EntityObjectList<ViewEnrollmentDemographicsEDIResponse>); }
		}

		public override string TableName
		{
            get { return "ViewEnrollmentDemographicsEDIResponse"; }
		}

		/// <summary>
		/// The single key column; FindObject and ReplaceObject in the factory pass exactly one Guid
		/// in this position, so adding a key column means changing those signatures too.
		/// </summary>
		private static readonly string[] pkcolumns =
		{
			"OutboundUid"
		};

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Columns and attributes hold the same names in the same order; HasColumn checks only this
		/// array, so a name added to one and not the other goes out of step.
		/// </summary>
		private static readonly string[] columns =
		{
			"OutboundUid",
			"PersonUid",
			"PatientName",
			"RequestType",
			"TransmissionConfigurationUid",
			"TransmissionType",
			"ClaimClearingHouseUid",
			"ClearingHouseName",
			"TransmissionDataUid",
			"PatientExternalID",
			"PrimaryProviderUid",
			"PrimaryProviderName",
			"SubmissionID",
			"SubmitDate",
			"TransmitDate",
			"TransmitStatus",
			"CurrentStatus",
			"TransmitStatusID",
			"EnrollmentMaintenanceReasonCode",
			"AccountUid",
			"AccountName"
		};

		public override string[] Columns
		{
			get { return columns; }
		}

		private static readonly string[] attributes =
		{
			"OutboundUid",
			"PersonUid",
			"PatientName",
			"RequestType",
			"TransmissionConfigurationUid",
			"TransmissionType",
			"ClaimClearingHouseUid",
			"ClearingHouseName",
			"TransmissionDataUid",
			"PatientExternalID",
			"PrimaryProviderUid",
			"PrimaryProviderName",
			"SubmissionID",
			"SubmitDate",
			"TransmitDate",
			"TransmitStatus",
			"CurrentStatus",
			"TransmitStatusID",
			"EnrollmentMaintenanceReasonCode",
			"AccountUid",
			"AccountName"
		};

		public override string[] Attributes
		{
			get { return attributes; }
		}

		// relations
		private static readonly string[] relations =
		{
		};
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes =
		{
		};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// With no unique indexes declared there are no columns to report, so null is returned for
		/// any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly string[] largeProperties =
		{
		};

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Shared by every instance of the map because it is static; an entry added here is seen by
		/// all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Null means no subclass mapping, which agrees with ClassMapColumn also returning null.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marked as a view with no custom insert, update or delete commands; the factories derive
		/// from ObjectFactoryView and only read.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		//--------------------------------------------
		//	Override to supply relation information about this entity map object.
		//--------------------------------------------
		protected override IDictionary GetRelationInfos()
		{
			// Relation information hash
			//   Key is a column name in this map
			//   Value is a list of 1 List of relation names from entity to this map, 
			//			 and one list of relation names from this map to entity
			//
			IDictionary relationInfos = new Hashtable( 0 );

			return relationInfos;
		}

		//---------------------------------------------------------------------------------
		//
		//  Initialize new IDs
		//
		// <summary>
		//   Get the id initializer for this map
		// </summary>
		// <returns></returns>
		//
		//---------------------------------------------------------------------------------
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Keys are new Guids, matching the Guid type of OutboundUid.
			return new NewGuidPkInitializer();
        }

		//--------------------------------------------
		//
		// <summary>
		//   Write basic table schema.
		// </summary>
		// <returns></returns>
		//
		//--------------------------------------------
		protected override void WriteBasicSchema( System.Data.DataTable table )
		{
			// This code was generated by a tool.
			#region ORIGINAL CODE

			DataColumn dc;
			// OutboundUid
			dc = table.Columns.Add( "OutboundUid", typeof( System.Guid ) );
			// Marks the key column unique in the in-memory table as well, so two loaded rows with
			// the same OutboundUid fail when added rather than later.
			dc.Unique = true; // This column has a unique index
			// PersonUid
			dc = table.Columns.Add( "PersonUid", typeof( System.Guid ) );
			// PatientName
			dc = table.Columns.Add( "PatientName", typeof( System.String ) );
			// Columns that do not set AllowDBNull keep the DataColumn default; IsRequired lists
			// the key and foreign Guid columns as the ones that must hold a value.
			dc.AllowDBNull = true;
			// RequestType
			dc = table.Columns.Add( "RequestType", typeof( System.String ) );
			// TransmissionConfigurationUid
			dc = table.Columns.Add( "TransmissionConfigurationUid", typeof( System.Guid ) );
			// TransmissionType
			dc = table.Columns.Add( "TransmissionType", typeof( System.String ) );
			// ClaimClearingHouseUid
			dc = table.Columns.Add( "ClaimClearingHouseUid", typeof( System.Guid ) );
			// ClearingHouseName
			dc = table.Columns.Add( "ClearingHouseName", typeof( System.String ) );
			// TransmissionDataUid
			dc = table.Columns.Add( "TransmissionDataUid", typeof( System.Guid ) );
			dc.AllowDBNull = true;
			// PatientExternalID
			dc = table.Columns.Add( "PatientExternalID", typeof( System.String ) );
			dc.AllowDBNull = true;
			// PrimaryProviderUid
			dc = table.Columns.Add( "PrimaryProviderUid", typeof( System.Guid ) );
			dc.AllowDBNull = true;
			// PrimaryProviderName
			dc = table.Columns.Add( "PrimaryProviderName", typeof( System.String ) );
			dc.AllowDBNull = true;
			// SubmissionID
			dc = table.Columns.Add( "SubmissionID", typeof( System.Int32 ) );
			dc.AllowDBNull = true;
			// SubmitDate
			dc = table.Columns.Add( "SubmitDate", typeof( System.DateTime ) );
			dc.AllowDBNull = true;
			// TransmitDate
			dc = table.Columns.Add( "TransmitDate", typeof( System.DateTime ) );
			dc.AllowDBNull = true;
			// TransmitStatus
			dc = table.Columns.Add( "TransmitStatus", typeof( System.String ) );
			dc.AllowDBNull = true;
			// CurrentStatus
			dc = table.Columns.Add( "CurrentStatus", typeof( System.String ) );
			dc.AllowDBNull = true;
			// TransmitStatusID
			dc = table.Columns.Add( "TransmitStatusID", typeof( System.Int32 ) );
			dc.AllowDBNull = true;
			// EnrollmentMaintenanceReasonCode
			dc = table.Columns.Add( "EnrollmentMaintenanceReasonCode", typeof( System.String ) );
			dc.AllowDBNull = true;
			// AccountUid
			dc = table.Columns.Add( "AccountUid", typeof( System.Guid ) );
			// AccountName
			dc = table.Columns.Add( "AccountName", typeof( System.String ) );
			dc.AllowDBNull = true;

			// Primary Keys
			table.PrimaryKey = new DataColumn[] 
			{
				table.Columns["OutboundUid"]
			};

			#endregion
		}

		#endregion

		#region Schema Information

		#region HasColumn
		/// <summary>
		///  Returns true if the column passed in exists.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			// A case-sensitive linear search over 21 names; "outboundUid" is not found.
			foreach ( string COLUMN in columns )
			{
				if ( COLUMN == propName )
				{
					return true;
				}
			}
			
			return false;
		}
		#endregion

		#region IsRequired
		/// <summary>
		///  Returns true if the column is required, meaning that it can't be null.
		/// </summary>
		public override bool IsRequired( string propName )
		{

        	// These eight columns are the ones set without AllowDBNull in WriteBasicSchema; keep
        	// the two lists in step when a column changes nullability.
        	switch ( propName )
			{
				case "OutboundUid":
					return true;
				case "PersonUid":
					return true;
				case "RequestType":
					return true;
				case "TransmissionConfigurationUid":
					return true;
				case "TransmissionType":
					return true;
				case "ClaimClearingHouseUid":
					return true;
				case "ClearingHouseName":
					return true;
				case "AccountUid":
					return true;
				default:
					break;
			}

			return false;
		}
		#endregion

		#region IsHidden
		/// <summary>
		///  Returns true if the column is hidden, meaning that it can't be set.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			// This code was generated by a tool.

	        switch ( propName )
			{
	            default:
		            break;
			}

			return false;
		}
		#endregion

		#region IsLargeProperty
		/// <summary>
		///  Returns true if the property should be excluded from the object list.
		/// </summary>
		public override bool IsLargeProperty( string propName )
		{
			// This code was generated by a tool.

	        switch ( propName )
			{
	            default:
		            break;
			}

			return false;
		}
		#endregion
		
		#region GetPropertyMaxSize
		/// <summary>
		///  Returns the maximum size of the column's value.
		/// </summary>
		public override int GetPropertyMaxSize( string propName)
		{
			// Lengths apply only to string columns; Guid, integer and date columns fall through to
			// -1, meaning no limit is given.
			switch (propName)
			{
				case "PatientName":
					return 225;
				case "RequestType":
					return 12;
				case "TransmissionType":
					return 50;
				case "ClearingHouseName":
					return 50;
				case "PatientExternalID":
					return 25;
				case "PrimaryProviderName":
					return 250;
				case "TransmitStatus":
					return 1024;
				case "CurrentStatus":
					return 49;
				case "EnrollmentMaintenanceReasonCode":
					return 10;
				case "AccountName":
					return 255;
				default:
					break;
			}
			return -1;
		}
		#endregion 

		#region GetPropertyScale

		/// <summary>
		///  Returns the maximum scale of the column's value.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			// This code was generated by a tool.
			switch (propName)
			{
				default:
					break;
			}
			return -1;
		}
		#endregion 

		#region GetPropertyPrecision

		/// <summary>
		///  Returns the maximum precision of the column's value.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// This code was generated by a tool.
			switch (propName)
			{

				// Precision 10 fits the digits of a 32-bit integer, the type these two columns map
				// to.
				case "SubmissionID":
					return 10;
				case "TransmitStatusID":
					return 10;
				default:
					break;
			}
			return -1;
		}
		#endregion 

		#region GetPropertyDateTimeBehavior

		/// <summary>
		///  Returns the date time behavior of the column's value.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// This code was generated by a tool.
			switch (propName)
			{
				// Both submit and transmit dates are treated as date-only, so a time of day held
				// in them is not part of the value; all other columns default to DateTime.
				case "SubmitDate":
					return DateTimeBehavior.DateOnly;
				case "TransmitDate":
					return DateTimeBehavior.DateOnly;
				default:
					break;
			}
			return DateTimeBehavior.None;
		}
		#endregion 

		#region GetPropertyTypeName
		/// <summary>
		///  Returns the column type of the property.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
        	// Unlike GetPropertyType, an unknown name throws here instead of going to the base
        	// class, so callers must pass a mapped column.
        	switch ( propName )
			{
				case "OutboundUid":
					return "UNIQUEIDENTIFIER";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "PatientName":
					return "VARCHAR";
				case "RequestType":
					return "VARCHAR";
				case "TransmissionConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "TransmissionType":
					return "VARCHAR";
				case "ClaimClearingHouseUid":
					return "UNIQUEIDENTIFIER";
				case "ClearingHouseName":
					return "VARCHAR";
				case "TransmissionDataUid":
					return "UNIQUEIDENTIFIER";
				case "PatientExternalID":
					return "VARCHAR";
				case "PrimaryProviderUid":
					return "UNIQUEIDENTIFIER";
				case "PrimaryProviderName":
					return "VARCHAR";
				case "SubmissionID":
					return "INTEGER";
				case "SubmitDate":
					return "DATETIME";
				case "TransmitDate":
					return "DATETIME";
				case "TransmitStatus":
					return "VARCHAR";
				case "CurrentStatus":
					return "VARCHAR";
				case "TransmitStatusID":
					return "INTEGER";
				case "EnrollmentMaintenanceReasonCode":
					return "VARCHAR";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "AccountName":
					return "VARCHAR";
				default:
					break;
			}

			// The message includes the name that was passed in, which helps trace misspelled
			// property names.
			throw new ApplicationException( "Unable to find property " + propName );
		}
		#endregion

		#region GetPropertyType
		/// <summary>
		///  Returns the type of the property.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
        	switch ( propName )
			{
				case "OutboundUid":
					return typeof( System.Guid );
				case "PersonUid":
					return typeof( System.Guid );
				case "PatientName":
					return typeof( System.String );
				case "RequestType":
					return typeof( System.String );
				case "TransmissionConfigurationUid":
					return typeof( System.Guid );
				case "TransmissionType":
					return typeof( System.String );
				case "ClaimClearingHouseUid":
					return typeof( System.Guid );
				case "ClearingHouseName":
					return typeof( System.String );
				case "TransmissionDataUid":
					return typeof( System.Guid );
				case "PatientExternalID":
					return typeof( System.String );
				case "PrimaryProviderUid":
					return typeof( System.Guid );
				case "PrimaryProviderName":
					return typeof( System.String );
				case "SubmissionID":
					return typeof( System.Int32 );
				case "SubmitDate":
					return typeof( System.DateTime );
				case "TransmitDate":
					return typeof( System.DateTime );
				case "TransmitStatus":
					return typeof( System.String );
				case "CurrentStatus":
					return typeof( System.String );
				case "TransmitStatusID":
					return typeof( System.Int32 );
				case "EnrollmentMaintenanceReasonCode":
					return typeof( System.String );
				case "AccountUid":
					return typeof( System.Guid );
				case "AccountName":
					return typeof( System.String );
				default:
					break;
			}
			return base.GetPropertyType( propName );
		}
		#endregion

		#region GetPropertyRelationInfo
		/// <summary>
		///  Returns the relation info of to the property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
        	switch ( propName )
			{
				default:
					break;
			}

			// The view declares no relations, so every property gets null relation info.
			return null;
		}
		#endregion

		#region GetXmlPropertyRootName
		/// <summary>
		///  Returns the xml representation of object property name.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
        	switch ( propName )
			{
				default:
					break;
			}

			// No property has an XML root name, so this throws for every name, including valid
			// columns.
			throw new ApplicationException( "Unable to find property " + propName );
		}
		#endregion

		#endregion
	}

	#endregion
}
