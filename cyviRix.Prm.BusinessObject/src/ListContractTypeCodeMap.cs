/*
 * Describes the ListContractTypeCode table to the Neo framework: its column names, SQL and CLR
 * types, required flags, sizes, primary key and three one-to-many relations keyed on
 * ContractTypeCodeUid. The framework reads the static arrays through the overridden properties.
 * WriteBasicSchema builds the in-memory DataTable, and WriteRelations links it to child tables
 * once they share a DataSet. The per-property switch methods have to stay in step with the columns
 * array and with each other. A column added in one place and not the others is reported
 * differently by each lookup.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListContractTypeCodeMap : EntityMap
	{
		#region IEntityMap Members

		/// <summary>
		/// Wraps the given objects in a list typed to ListContractTypeCode; a null argument yields
		/// an empty list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var eos = new EntityObjectList<ListContractTypeCode>();
			if (list != null) eos.AddRange(list);
			return eos;
		}

		public override Type ObjectType => typeof(ListContractTypeCode);

		public override Type ObjectTypeList => typeof(EntityObjectList<ListContractTypeCode>);

		public override string TableName => "ListContractTypeCode";

		public override string[] PrimaryKeyColumns => pkcolumns;

		public override string[] Columns => columns;

		public override string[] Attributes => attributes;

		public override string[] Relations => relations;

		public override string[] LargeProperties => largeProperties;

		public override IDictionary<object, Type> ClassMaps => classMaps;

		public override bool IsView => false;

		public override bool IsUDFView => false;

		public override bool CustomUpdateCommand => false;

		public override bool CustomInsertCommand => false;

		public override bool CustomDeleteCommand => false;

		public override string DatabaseSuffix => "";

		public override string ClassMapColumn => null;

		public override string[] UniqueIndexes => uniqueindexes;

		/// <summary>
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties => extendedProperties;

		#endregion

		#region EntityMap Members

		/// <summary>
		/// Keys must match the names in the relations array. Each entry maps this table's
		/// ContractTypeCodeUid to the same-named column of a child type, with Rule.None for both
		/// update and delete so no change cascades. The capacity of 3 matches the three entries.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var infos = new Hashtable(3);
			infos.Add("GarvivexRelApprovalSettingContractTypeCode", new RelationInfo(Factory, typeof(ListContractTypeCode), typeof(GarvivexRelApprovalSetting), "ContractTypeCodeUid", "ContractTypeCodeUid", Rule.None, Rule.None));
			infos.Add("FeeScheduleFeeContractTypeCode", new RelationInfo(Factory, typeof(ListContractTypeCode), typeof(FeeScheduleFee), "ContractTypeCodeUid", "ContractTypeCodeUid", Rule.None, Rule.None));
			infos.Add("SuperbillProcedureContractTypeCode", new RelationInfo(Factory, typeof(ListContractTypeCode), typeof(SuperbillProcedure), "ContractTypeCodeUid", "ContractTypeCodeUid", Rule.None, Rule.None));
			return infos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column order follows the columns array. AllowDBNull is set explicitly only on
		/// ExternalID, ANSICode, Notes and LastModifiedByUid, the four columns for which IsRequired
		/// returns false. ContractTypeCodeUid is marked unique and then made the primary key.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			dc = table.Columns.Add("ContractTypeCodeUid", typeof(System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("ExternalID", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Inactive", typeof(bool));
			dc = table.Columns.Add("Name", typeof(string));
			dc = table.Columns.Add("ANSICode", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Notes", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("UserDefined", typeof(short));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[]{table.Columns["ContractTypeCodeUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Each block adds a relation only if none of that name exists yet and the child table
			// is already in the DataSet, so repeated calls add nothing twice and a missing child
			// table is skipped silently. The parent column is looked up by the literal table name
			// ListContractTypeCode, which must equal TableName.
			DataRelation dr;
			// ListContractTypeCodeGarvivexRelApprovalSetting
			if (table.DataSet.Relations["ListContractTypeCode*GarvivexRelApprovalSetting.ContractTypeCodeUid"]==null && table.DataSet.Tables.Contains("GarvivexRelApprovalSetting"))
			{
				// Rule.None on the child key constraint means updating or deleting a
				// ListContractTypeCode row does not cascade to its child rows; the same holds for
				// the two blocks below.
				dr = table.DataSet.Relations.Add("ListContractTypeCode*GarvivexRelApprovalSetting.ContractTypeCodeUid", table.DataSet.Tables["ListContractTypeCode"].Columns["ContractTypeCodeUid"], table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ContractTypeCodeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// ListContractTypeCodeFeeScheduleFee
			if (table.DataSet.Relations["ListContractTypeCode*FeeScheduleFee.ContractTypeCodeUid"]==null && table.DataSet.Tables.Contains("FeeScheduleFee"))
			{
				dr = table.DataSet.Relations.Add("ListContractTypeCode*FeeScheduleFee.ContractTypeCodeUid", table.DataSet.Tables["ListContractTypeCode"].Columns["ContractTypeCodeUid"], table.DataSet.Tables["FeeScheduleFee"].Columns["ContractTypeCodeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// ListContractTypeCodeSuperbillProcedure
			if (table.DataSet.Relations["ListContractTypeCode*SuperbillProcedure.ContractTypeCodeUid"]==null && table.DataSet.Tables.Contains("SuperbillProcedure"))
			{
				dr = table.DataSet.Relations.Add("ListContractTypeCode*SuperbillProcedure.ContractTypeCodeUid", table.DataSet.Tables["ListContractTypeCode"].Columns["ContractTypeCodeUid"], table.DataSet.Tables["SuperbillProcedure"].Columns["ContractTypeCodeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive ordinal scan of the nine names: "Name" is found, "name" is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c==propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The five required columns are the ones WriteBasicSchema leaves without an explicit
		/// AllowDBNull; any unknown name counts as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ContractTypeCodeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Sizes match the VARCHAR columns in GetPropertyTypeName: ExternalID 25, Name 50, ANSICode
		/// 10. Notes (TEXT) and every other or unknown name get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "ANSICode":
					return 10;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// TINYINT holds 0 to 255, at most three digits, hence precision 3 for UserDefined, which
		/// is carried in a CLR short.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName=="UserDefined") return 3;
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC; every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName=="LastModifiedDate") return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType defers them to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ContractTypeCodeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "ANSICode":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:			
					throw new ApplicationException("Unable to find property "+propName);
			}
		}

		/// <summary>
		/// CLR types pair with the SQL types above: UNIQUEIDENTIFIER to Guid, VARCHAR and TEXT to
		/// string, BIT to bool, TINYINT to short, DATETIME to DateTime.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ContractTypeCodeUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "ANSICode":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:			
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property "+propName);
		}

		#endregion

		#region Schema structure

		/// <summary>
		/// attributes and columns list the same nine names in the same order as WriteBasicSchema;
		/// the properties above return these shared static arrays directly.
		/// </summary>
		readonly static string[] attributes = new string[]{"ContractTypeCodeUid", "ExternalID", "Inactive",  "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		readonly static string[] columns = new string[]{"ContractTypeCodeUid", "ExternalID", "Inactive",  "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		readonly static string[] pkcolumns = new string[]{"ContractTypeCodeUid"};
		/// <summary>
		/// Must match the keys built in GetRelationInfos.
		/// </summary>
		readonly static string[] relations = new string[]{"GarvivexRelApprovalSettingContractTypeCode", "FeeScheduleFeeContractTypeCode", "SuperbillProcedureContractTypeCode"};
		readonly static string[] uniqueindexes = new string[]{}; //no unique indexes
		readonly static string[] largeProperties = new string[]{}; //no lob properties
		readonly static StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, as is ClassMapColumn.
		/// </summary>
		readonly static IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
