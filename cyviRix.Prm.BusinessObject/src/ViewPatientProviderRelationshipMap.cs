/*
 * Describes the ViewPatientProviderRelationship view to the Neo mapping layer: its name, its 22
 * columns with one Guid primary key, and per-column facts such as CLR type, SQL type name, size,
 * precision and whether a value is required. The metadata lives in static arrays shared by every
 * instance and in switch statements keyed by exact property name, so a lookup only succeeds when
 * the arrays and the switches spell a name the same way. The map reports itself as a view with no
 * custom insert, update or delete commands, no relations, no unique indexes and no class maps.
 * WriteBasicSchema builds the matching in-memory DataTable schema.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPatientProviderRelationshipMap : EntityMap
	{
		#region Public Constructor
		public ViewPatientProviderRelationshipMap() {}

		#endregion

		#region Public Override Properties
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// Always returns a new typed list, and a null input yields an empty list rather than
			// null.
			EntityObjectList<ViewPatientProviderRelationship> list2 = new EntityObjectList<ViewPatientProviderRelationship>();						
			if (list != null)
			{
				list2.AddRange(list);
			}
			return list2;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewPatientProviderRelationship);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewPatientProviderRelationship>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewPatientProviderRelationship";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				// Returns the shared static array itself, so changing its elements would change
				// the key columns seen by every map instance; the same holds for the other array
				// properties below.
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

		public override IDictionary<object, Type> ClassMaps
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
				return true;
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
			get { return ""; }
		}
		#endregion

		#region Public Override Methods


		public override string ClassMapColumn
		{
			// No class-map column is named, consistent with ClassMaps returning the null classMaps
			// field.
			get { return null; }
		}

		#endregion

		#region Public Override Methods	

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any index name, consistent with the empty uniqueindexes array.
			return null;
		}

		#endregion

		#region Extended properties

		public override StringDictionary ExtendedProperties
		{
			get
			{
				// The dictionary is static, so entries added through this property are visible to
				// every map instance.
				return extendedProperties;
			}
		}

		#endregion
		
		#region Protected Override Methods

		protected override IDictionary GetRelationInfos()
		{			
			// An empty table with zero capacity: this view declares no relations, matching the
			// empty relations array and GetPropertyRelationInfo returning null.
			IDictionary infoList = new Hashtable(0);
			return infoList;							
		}
		

		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a new NewGuidPkInitializer instance for the single Guid key
			// column.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{ 
			
			// Columns are added in the same order as the columns array. Unique is set here, and
			// assigning PrimaryKey at the end also makes this column unique and non-null in
			// ADO.NET.
			DataColumn column = table.Columns.Add("PatientProviderRelationshipUid", typeof(Guid));
			column.Unique=true;
			
			column = table.Columns.Add("PatientUid", typeof(Guid));
			
			column = table.Columns.Add("ProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProviderCareTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("HasReferrals", typeof(int));
			
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Inactive", typeof(bool));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			column = table.Columns.Add("PatientName", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ReferToProviderName", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProviderRole", typeof(string));
			column.AllowDBNull = true;
			
			// RoleActiveFrom and RoleActiveUntil are DateTime columns in the DataTable, while
			// GetPropertyType reports them as NeoDate and GetPropertyTypeName as DATE.
			column = table.Columns.Add("RoleActiveFrom", typeof(DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("RoleActiveUntil", typeof(DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ServiceSiteName", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("SpecialtyUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("SpecialtyName", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("MedicalServicesProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("MedicalServicesProviderName", typeof(string));
			column.AllowDBNull = true;
			
			// OwnerNames gets no AllowDBNull setting, like the other five names that IsRequired
			// reports as true.
			column = table.Columns.Add("OwnerNames", typeof(string));
			
			column = table.Columns.Add("OwnerUids", typeof(string));
			column.AllowDBNull = true;
			

			// The key must name the first column added above, matching the single entry in
			// pkcolumns.
			table.PrimaryKey = new DataColumn[] {table.Columns["PatientProviderRelationshipUid"]};
		}

		#endregion

		#region Other Public Methods

		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive comparison over the 22 names: "PatientUid" gives true,
			// "patientuid" gives false, and a null name gives false.
			foreach (string col in columns) 
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Six names are required, and any other name, including unknown ones, returns false;
			// for example "Notes" gives false and "OwnerNames" gives true.
			switch (propName)
			{
				case "PatientProviderRelationshipUid": 
					return true;
				case "PatientUid": 
					return true;
				case "HasReferrals": 
					return true;
				case "Inactive": 
					return true;
				case "LastModifiedDate": 
					return true;
				case "OwnerNames": 
					return true;
				default:
				return false;
			}
		}

		public override bool IsHidden(string propName) 
		{
			// Every property, known or not, is reported as not hidden.
			switch (propName)
			{
				default:
				return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			// No property is treated as large, consistent with the empty largeProperties array.
			switch (propName)
			{
				default:
				return false;
			}
			
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Maximum lengths are given for the six VARCHAR columns only: "PatientName" gives 225,
			// while every other name, including the NVARCHAR and TEXT columns, gives -1.
			switch (propName)
			{
				case "PatientName": 
					return 225;				
				case "ReferToProviderName": 
					return 250;				
				case "ProviderRole": 
					return 50;				
				case "ServiceSiteName": 
					return 50;				
				case "SpecialtyName": 
					return 50;				
				case "MedicalServicesProviderName": 
					return 100;				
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
			// Only HasReferrals, the INTEGER column, gets a precision of 10; every other name
			// returns -1, the same value GetPropertyScale returns for all names.
			switch (propName)
			{
				case "HasReferrals": 
				  return 10;
				default:
					return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches return None, so every property name, known or unknown, gets
			// DateTimeBehavior.None.
			switch (propName)
			{
				case "LastModifiedDate": 
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

        public override string GetPropertyTypeName(string propName)
        {
            // Unlike GetPropertyType, an unknown name here throws ApplicationException: "Foo"
            // fails with "Unable to find property Foo", while "Notes" returns "TEXT".
            switch (propName)
            {
                case "PatientProviderRelationshipUid": 
                    return "UNIQUEIDENTIFIER";
                case "PatientUid": 
                    return "UNIQUEIDENTIFIER";
                case "ProviderUid": 
                    return "UNIQUEIDENTIFIER";
                case "ProviderCareTypeUid": 
                    return "UNIQUEIDENTIFIER";
                case "ServiceSiteUid": 
                    return "UNIQUEIDENTIFIER";
                case "HasReferrals": 
                    return "INTEGER";
                case "Notes": 
                    return "TEXT";
                case "Inactive": 
                    return "BIT";
                case "LastModifiedByUid": 
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": 
                    return "DATETIME";
                case "PatientName": 
                    return "VARCHAR";
                case "ReferToProviderName": 
                    return "VARCHAR";
                case "ProviderRole": 
                    return "VARCHAR";
                case "RoleActiveFrom": 
                    return "DATE";
                case "RoleActiveUntil": 
                    return "DATE";
                case "ServiceSiteName": 
                    return "VARCHAR";
                case "SpecialtyUid": 
                    return "UNIQUEIDENTIFIER";
                case "SpecialtyName": 
                    return "VARCHAR";
                case "MedicalServicesProviderUid": 
                    return "UNIQUEIDENTIFIER";
                case "MedicalServicesProviderName": 
                    return "VARCHAR";
                case "OwnerNames": 
                    return "NVARCHAR";
                case "OwnerUids": 
                    return "NVARCHAR";
                default:
                    throw new System.ApplicationException ("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            // Known names map to the same CLR types as the DataTable schema, except the two Role
            // dates, which map to NeoDate; unknown names go to the base implementation instead of
            // throwing.
            switch (propName)
            {
                case "PatientProviderRelationshipUid": 
                    return typeof(System.Guid);
                case "PatientUid": 
                    return typeof(System.Guid);
                case "ProviderUid": 
                    return typeof(System.Guid);
                case "ProviderCareTypeUid": 
                    return typeof(System.Guid);
                case "ServiceSiteUid": 
                    return typeof(System.Guid);
                case "HasReferrals": 
                    return typeof(int);
                case "Notes": 
                    return typeof(string);
                case "Inactive": 
                    return typeof(bool);
                case "LastModifiedByUid": 
                    return typeof(System.Guid);
                case "LastModifiedDate": 
                    return typeof(System.DateTime);
                case "PatientName": 
                    return typeof(string);
                case "ReferToProviderName": 
                    return typeof(string);
                case "ProviderRole": 
                    return typeof(string);
                case "RoleActiveFrom": 
                    return typeof(NeoDate);
                case "RoleActiveUntil": 
                    return typeof(NeoDate);
                case "ServiceSiteName": 
                    return typeof(string);
                case "SpecialtyUid": 
                    return typeof(System.Guid);
                case "SpecialtyName": 
                    return typeof(string);
                case "MedicalServicesProviderUid": 
                    return typeof(System.Guid);
                case "MedicalServicesProviderName": 
                    return typeof(string);
                case "OwnerNames": 
                    return typeof(string);
                case "OwnerUids": 
                    return typeof(string);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // No property is a relation, so null is returned for every name.
            switch (propName)
            {
                default:
                return null;
            }
        }
			
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, valid columns included, so no property has an XML root name.
			throw new System.ApplicationException ("Unable to find property " + propName);
		}
		

		#endregion

		/// <summary>
		/// One-element key list that must match the primary key set in WriteBasicSchema.
		/// </summary>
		private readonly static string[] pkcolumns  = { @"PatientProviderRelationshipUid"};

		/// <summary>
		/// Same order as the columns added in WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private readonly static string[] columns = { 
			 "PatientProviderRelationshipUid"
			,"PatientUid"
			,"ProviderUid"
			,"ProviderCareTypeUid"
			,"ServiceSiteUid"
			,"HasReferrals"
			,"Notes"
			,"Inactive"
			,"LastModifiedByUid"
			,"LastModifiedDate"
			,"PatientName"
			,"ReferToProviderName"
			,"ProviderRole"
			,"RoleActiveFrom"
			,"RoleActiveUntil"
			,"ServiceSiteName"
			,"SpecialtyUid"
			,"SpecialtyName"
			,"MedicalServicesProviderUid"
			,"MedicalServicesProviderName"
			,"OwnerNames"
			,"OwnerUids"
		};
		
		/// <summary>
		/// The same 22 names in the same order as columns, so every column is also an attribute.
		/// </summary>
		private readonly static string[] attributes = { 
			 "PatientProviderRelationshipUid"
			,"PatientUid"
			,"ProviderUid"
			,"ProviderCareTypeUid"
			,"ServiceSiteUid"
			,"HasReferrals"
			,"Notes"
			,"Inactive"
			,"LastModifiedByUid"
			,"LastModifiedDate"
			,"PatientName"
			,"ReferToProviderName"
			,"ProviderRole"
			,"RoleActiveFrom"
			,"RoleActiveUntil"
			,"ServiceSiteName"
			,"SpecialtyUid"
			,"SpecialtyName"
			,"MedicalServicesProviderUid"
			,"MedicalServicesProviderName"
			,"OwnerNames"
			,"OwnerUids"
		};

		private readonly static string[] relations = { };

		private readonly static string[] uniqueindexes = { };

		private readonly static string[] largeProperties = 	{ };

        private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, so ClassMaps returns null to callers.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
