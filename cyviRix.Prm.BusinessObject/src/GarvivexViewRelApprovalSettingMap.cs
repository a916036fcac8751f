/*
 * Describes the GarvivexViewRelApprovalSetting view to the Neo mapping layer: its name, key,
 * column names, SQL and CLR types, string sizes, precisions, required flags and the shape of an
 * in-memory DataTable. The column names live in the static arrays at the end. The list properties
 * hand those arrays out and HasColumn scans them, while the per-name switches answer questions
 * about single columns. The map reports itself as a view with no relations, unique indexes or
 * class maps, and with no custom insert, update or delete commands. WriteBasicSchema builds the
 * same columns into a DataTable keyed on RelApprovalSettingUid alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity map for the GarvivexViewRelApprovalSetting view; every property list and switch below must
	/// name the same columns, since lookups by an unlisted name fall to defaults or throw.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewRelApprovalSettingMap: EntityMap
	{
		/// <summary>
		/// Wraps the given entity objects in a new typed list; a null input yields an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			var newlist = new EntityObjectList<GarvivexViewRelApprovalSetting>();
			if( list != null )
				newlist.AddRange( list );
			return newlist;
		}


		#region public Type ObjectType
		public override Type ObjectType
		{
			get
			{
				return typeof( GarvivexViewRelApprovalSetting );
			}
		}
		#endregion

		#region public Type ObjectTypeList
		/// <summary>
		/// ObjectType and ObjectTypeList must stay in step with CreateEntityList, which builds
		/// exactly the list type named here.
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<GarvivexViewRelApprovalSetting> );
			}
		}
		#endregion


		#region public string TableName
		public override string TableName
		{
			get
			{
				return "GarvivexViewRelApprovalSetting";
			}
		}
		#endregion

		#region public string[] PrimaryKeyColumns
		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller writing into it would
		/// change the key for every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		#endregion

		#region public string[] Columns
		/// <summary>
		/// Same shared-array rule as PrimaryKeyColumns; HasColumn scans this same array.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		#endregion

		#region public string[] Attributes
		/// <summary>
		/// Holds the same 29 names in the same order as Columns; with Relations empty, every
		/// attribute is a plain column.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		#endregion

		#region public string[] Relations
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		#endregion

		#region public string[] LargeProperties
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		#endregion

		#region public Dictionary<object, Type> ClassMaps
		/// <summary>
		/// ClassMaps is null rather than an empty dictionary, matching the null ClassMapColumn, so
		/// callers must check for null before reading it.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
		#endregion

		#region public bool IsView
		/// <summary>
		/// Reported as a view, and CustomUpdateCommand, CustomInsertCommand and CustomDeleteCommand
		/// below all return false.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}
		#endregion

		#region public bool IsUDFView
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region public bool CustomUpdateCommand
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region public bool CustomInsertCommand
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region public bool CustomDeleteCommand
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region public string DatabaseSuffix
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		#endregion

		#region public string ClassMapColumn
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		#endregion

		#region public string[] UniqueIndexes
		/// <summary>
		/// An empty array, never null, since uniqueindexes is initialised with no entries.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		#endregion

		#region public string[] GetUniqueIndexColumns( string uniqueIndex )
		/// <summary>
		/// Returns null for every name, in keeping with UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}
		#endregion

		#region public StringDictionary ExtendedProperties
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		#endregion

		#region protected override IDictionary GetRelationInfos
		/// <summary>
		/// Builds a new empty Hashtable on each call, matching the empty Relations array and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary tempInfos = new Hashtable(0);
			return tempInfos;
		}
		#endregion

		#region public override IPkInitializer GetPkInitializer()
		/// <summary>
		/// A new NewGuidPkInitializer is returned on each call; the key column it serves,
		/// RelApprovalSettingUid, is a Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion

		#region protected override void WriteBasicSchema(DataTable table)
		/// <summary>
		/// Adds the columns in the same order as the columns array, with the CLR types that
		/// GetPropertyType reports, except for the two date columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		DataColumn dc = table.Columns.Add("RelApprovalSettingUid", typeof(System.Guid));
		// Assigning PrimaryKey below also makes this column unique and non-null in ADO.NET, so the
		// key holds both rules even without this line.
		dc.Unique = true;
		dc = table.Columns.Add("ApprovalSettingUid", typeof(System.Guid));
		// A new DataColumn already has AllowDBNull true, so columns such as DisplayOrder that skip
		// this line still accept DBNull in the table; the names IsRequired lists, apart from the
		// key, are marked required only there.
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ApprovalSettingCategoryUid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("Description", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("DisplayOrder", typeof(System.Int32));
		dc = table.Columns.Add("ProcedureUid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ContractTypeCodeUid", typeof(System.Guid));
		dc.AllowDBNull = true;
		// Rate is held as Decimal and reported as MONEY with precision 19 and scale -1.
		dc = table.Columns.Add("Rate", typeof(System.Decimal));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("UseFeeSchedule", typeof(System.Boolean));
		dc = table.Columns.Add("UseAllowedAmount", typeof(System.Boolean));
		dc = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("Inactive", typeof(System.Boolean));
		dc = table.Columns.Add("ContractTypeCode", typeof(System.String));
		dc = table.Columns.Add("ContractTypeANSICode", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PrimaryInsTypeUid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PrimaryInsuranceTypeName", typeof(System.String));
		dc = table.Columns.Add("AddValueCode", typeof(System.Boolean));
		dc = table.Columns.Add("ValueCodeUid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ValueCode", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ValueCodeANSICode", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("Code", typeof(System.String));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("Unit", typeof(System.Int32));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ProcedureModifier1Uid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ProcedureModifier2Uid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ProcedureModifier3Uid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ProcedureModifier4Uid", typeof(System.Guid));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("PostingType", typeof(System.Int32));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
		dc.AllowDBNull = true;
		dc = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
		dc.AllowDBNull = true;
		// The same single column as pkcolumns, so the table key and PrimaryKeyColumns agree.
		table.PrimaryKey = new DataColumn[] { table.Columns["RelApprovalSettingUid"] };
		}
		#endregion

		#region public bool HasColumn( string propName )
		/// <summary>
		/// Linear, case-sensitive ordinal scan of columns: HasColumn("Rate") is true, while
		/// HasColumn("rate") and HasColumn(null) are false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( var column in columns )
				if( column == propName )
					return true;
			return false;
		}
		#endregion
		#region public bool IsRequired( string propName )
		/// <summary>
		/// Lists exactly the columns that WriteBasicSchema leaves without an AllowDBNull line; any
		/// other name, including one not in columns, gives false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "RelApprovalSettingUid" :
					return true;
				case "DisplayOrder" :
					return true;
				case "UseFeeSchedule" :
					return true;
				case "UseAllowedAmount" :
					return true;
				case "Inactive" :
					return true;
				case "ContractTypeCode" :
					return true;
				case "PrimaryInsuranceTypeName" :
					return true;
				case "AddValueCode" :
					return true;
				default :
					return false;
			}
		}
		#endregion

		#region public bool IsHidden( string propName )
		/// <summary>
		/// Every name is visible, known or not.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			return false;
		}
		#endregion

		#region public bool IsLargeProperty( string propName )
		/// <summary>
		/// False for every name, which agrees with largeProperties being empty.
		/// </summary>
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}
		#endregion

		#region public int GetPropertyMaxSize( string propName )
		/// <summary>
		/// Sizes are given only for the seven string columns; every other name, known or unknown,
		/// gets -1. Example: "Code" gives 30, "Rate" gives -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch( propName )
			{
				case "Description" :
					return 50;
				case "ContractTypeCode" :
					return 50;
				case "ContractTypeANSICode" :
					return 10;
				case "PrimaryInsuranceTypeName" :
					return 100;
				case "ValueCode" :
					return 50;
				case "ValueCodeANSICode" :
					return 10;
				case "Code" :
					return 30;
				default :
					return -1;
			}
		}
		#endregion

		#region public int GetPropertyScale( string propName )
		/// <summary>
		/// Scale is -1 for every name, Rate included.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			return -1;
		}
		#endregion

		#region public int GetPropertyPrecision( string propName )
		/// <summary>
		/// Precision is given only for the three INTEGER columns and the MONEY column Rate; all
		/// other names get -1, the same value GetPropertyMaxSize and GetPropertyScale use for names
		/// they do not list.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch( propName )
			{
				case "DisplayOrder" :
					return 10;
				case "Rate" :
					return 19;
				case "Unit" :
					return 10;
				case "PostingType" :
					return 10;
				default :
					return -1;
			}
		}
		#endregion

		#region public DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		/// <summary>
		/// No DateTimeBehavior is applied, even to EffectiveDate and ExpirationDate.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			return DateTimeBehavior.None;
		}
		#endregion

		#region public string GetPropertyTypeName( string propName )
		/// <summary>
		/// Unlike the other per-name switches, an unknown name throws ApplicationException here;
		/// for example "Foo" fails with the message "Unable to find property Foo".
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "RelApprovalSettingUid" :
					return "UNIQUEIDENTIFIER";
				case "ApprovalSettingUid" :
					return "UNIQUEIDENTIFIER";
				case "ApprovalSettingCategoryUid" :
					return "UNIQUEIDENTIFIER";
				case "Description" :
					return "VARCHAR";
				case "DisplayOrder" :
					return "INTEGER";
				case "ProcedureUid" :
					return "UNIQUEIDENTIFIER";
				case "ContractTypeCodeUid" :
					return "UNIQUEIDENTIFIER";
				case "Rate" :
					return "MONEY";
				case "UseFeeSchedule" :
					return "BIT";
				case "UseAllowedAmount" :
					return "BIT";
				case "ServiceSiteUid" :
					return "UNIQUEIDENTIFIER";
				case "Inactive" :
					return "BIT";
				case "ContractTypeCode" :
					return "VARCHAR";
				case "ContractTypeANSICode" :
					return "VARCHAR";
				case "PrimaryInsTypeUid" :
					return "UNIQUEIDENTIFIER";
				case "PrimaryInsuranceTypeName" :
					return "VARCHAR";
				case "AddValueCode" :
					return "BIT";
				case "ValueCodeUid" :
					return "UNIQUEIDENTIFIER";
				case "ValueCode" :
					return "VARCHAR";
				case "ValueCodeANSICode" :
					return "VARCHAR";
				case "Code" :
					return "VARCHAR";
				case "Unit" :
					return "INTEGER";
				case "ProcedureModifier1Uid" :
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifier2Uid" :
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifier3Uid" :
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifier4Uid" :
					return "UNIQUEIDENTIFIER";
				case "PostingType" :
					return "INTEGER";
				case "EffectiveDate" :
					return "DATE";
				case "ExpirationDate" :
					return "DATE";
				default :
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		#endregion

		#region public Type GetPropertyType( string propName )
		/// <summary>
		/// Unknown names go to the base map instead of throwing; EffectiveDate and ExpirationDate
		/// report NeoDate here, although WriteBasicSchema stores them as DateTime and
		/// GetPropertyTypeName calls them DATE.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "RelApprovalSettingUid" :
					return typeof(System.Guid);
				case "ApprovalSettingUid" :
					return typeof(System.Guid);
				case "ApprovalSettingCategoryUid" :
					return typeof(System.Guid);
				case "Description" :
					return typeof(System.String);
				case "DisplayOrder" :
					return typeof(System.Int32);
				case "ProcedureUid" :
					return typeof(System.Guid);
				case "ContractTypeCodeUid" :
					return typeof(System.Guid);
				case "Rate" :
					return typeof(System.Decimal);
				case "UseFeeSchedule" :
					return typeof(System.Boolean);
				case "UseAllowedAmount" :
					return typeof(System.Boolean);
				case "ServiceSiteUid" :
					return typeof(System.Guid);
				case "Inactive" :
					return typeof(System.Boolean);
				case "ContractTypeCode" :
					return typeof(System.String);
				case "ContractTypeANSICode" :
					return typeof(System.String);
				case "PrimaryInsTypeUid" :
					return typeof(System.Guid);
				case "PrimaryInsuranceTypeName" :
					return typeof(System.String);
				case "AddValueCode" :
					return typeof(System.Boolean);
				case "ValueCodeUid" :
					return typeof(System.Guid);
				case "ValueCode" :
					return typeof(System.String);
				case "ValueCodeANSICode" :
					return typeof(System.String);
				case "Code" :
					return typeof(System.String);
				case "Unit" :
					return typeof(System.Int32);
				case "ProcedureModifier1Uid" :
					return typeof(System.Guid);
				case "ProcedureModifier2Uid" :
					return typeof(System.Guid);
				case "ProcedureModifier3Uid" :
					return typeof(System.Guid);
				case "ProcedureModifier4Uid" :
					return typeof(System.Guid);
				case "PostingType" :
					return typeof(System.Int32);
				case "EffectiveDate" :
					return typeof(NeoDate);
				case "ExpirationDate" :
					return typeof(NeoDate);
				default :
					return base.GetPropertyType( propName );
			}
		}
		#endregion

		/// <summary>
		/// Returns null for every name, consistent with Relations and GetRelationInfos being empty.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			return null;
		}

		#region public string GetXmlPropertyRootName( string propName )
		/// <summary>
		/// The switch has only a default branch, so every call throws ApplicationException,
		/// whatever the name.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName )
			{
				default :
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}
		#endregion


		#region PrecalculatedValues

		/// <summary>
		/// Static and shared by every instance, and the property getters return these arrays
		/// themselves, so callers must not change their contents.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"RelApprovalSettingUid",		};

		/// <summary>
		/// The order here matches WriteBasicSchema and the switches; HasColumn depends only on
		/// membership, not on order.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"RelApprovalSettingUid",	"ApprovalSettingUid",	"ApprovalSettingCategoryUid",	"Description",	"DisplayOrder",	"ProcedureUid",	"ContractTypeCodeUid",	"Rate",	"UseFeeSchedule",	"UseAllowedAmount",	"ServiceSiteUid",	"Inactive",	"ContractTypeCode",	"ContractTypeANSICode",	"PrimaryInsTypeUid",	"PrimaryInsuranceTypeName",	"AddValueCode",	"ValueCodeUid",	"ValueCode",	"ValueCodeANSICode",	"Code",	"Unit",	"ProcedureModifier1Uid",	"ProcedureModifier2Uid",	"ProcedureModifier3Uid",	"ProcedureModifier4Uid",	"PostingType",	"EffectiveDate",	"ExpirationDate",	};

		/// <summary>
		/// Same names and order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"RelApprovalSettingUid",	"ApprovalSettingUid",	"ApprovalSettingCategoryUid",	"Description",	"DisplayOrder",	"ProcedureUid",	"ContractTypeCodeUid",	"Rate",	"UseFeeSchedule",	"UseAllowedAmount",	"ServiceSiteUid",	"Inactive",	"ContractTypeCode",	"ContractTypeANSICode",	"PrimaryInsTypeUid",	"PrimaryInsuranceTypeName",	"AddValueCode",	"ValueCodeUid",	"ValueCode",	"ValueCodeANSICode",	"Code",	"Unit",	"ProcedureModifier1Uid",	"ProcedureModifier2Uid",	"ProcedureModifier3Uid",	"ProcedureModifier4Uid",	"PostingType",	"EffectiveDate",	"ExpirationDate",	};

		/// <summary>
		/// Zero-length rather than null, so Relations can be enumerated without a check.
		/// </summary>
		private static readonly string[] relations = new string[0];

		private static readonly string[] uniqueindexes = new string[]
		{
			};

		/// <summary>
		/// Empty, so LargeProperties returns a zero-length array and not null.
		/// </summary>
		private static readonly string[] largeProperties = new string[] {			};

		/// <summary>
		/// One StringDictionary shared by all instances through ExtendedProperties; an entry added
		/// through it would be seen by every map of this type.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, so ClassMaps returns null.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		#endregion
	}
}
