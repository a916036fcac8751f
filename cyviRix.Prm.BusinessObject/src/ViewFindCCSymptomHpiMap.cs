/*
 * Describes the ViewFindCCSymptomHpi view to the entity framework: its 38 columns, their CLR and
 * SQL types, which columns are required, size and precision limits, and the single Guid primary
 * key. It also builds an in-memory DataTable schema and a typed entity list. Per-column facts live
 * in parallel switch statements keyed by column name. A column that is added or renamed must
 * therefore be changed in the columns and attributes arrays, WriteBasicSchema, IsRequired,
 * GetPropertyTypeName and GetPropertyType, and, for an XML column, in GetXmlPropertyRootName as
 * well. Six override columns are held as strings in the DataTable, declared as XML for SQL, and
 * reported as KdbOverride or KdbOverrideCC types. The map declares no relations, unique indexes,
 * large properties or class maps, and its static arrays are shared by every instance.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewFindCCSymptomHpi View
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindCCSymptomHpiMap : EntityMap
	{
		#region MAP Code
		/// <summary>
		/// Wraps the given entities in a list typed for ViewFindCCSymptomHpi. A null input yields
		/// an empty list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entityList = new EntityObjectList<ViewFindCCSymptomHpi>();
			if(list != null) entityList.AddRange(list);
			return entityList;
		}

		public override System.Type ObjectType { get { return typeof(ViewFindCCSymptomHpi); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindCCSymptomHpi>); } }
		public override string TableName { get { return "ViewFindCCSymptomHpi"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; }}
		public override string[] Columns { get { return columns;} }
		public override string[] Attributes { get { return attributes;} }
		public override string[] Relations { get { return relations;} }
		public override string[] LargeProperties { get { return largeProperties;} }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Marks the source as a view rather than a user-defined function view, and asks for no
		/// custom insert, update or delete command.
		/// </summary>
		public override bool IsView { get { return true;}}
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return @"";}}
		/// <summary>
		/// Returns null, matching classMaps below, which is also null.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which agrees with UniqueIndexes being an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties {get { return extendedProperties;}}

		/// <summary>
		/// Single-column key. WriteBasicSchema also marks this column Unique and sets it as the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelCCSymptomHpiUid" };
		/// <summary>
		/// columns and attributes list the same 38 names in the same order, and WriteBasicSchema
		/// adds the DataTable columns in this order too. HasColumn searches only this array.
		/// </summary>
		private static readonly string[] columns = new string[] { @"RelCCSymptomHpiUid",@"RelCCSymptomHpiCategoryUid",@"RelCCSystemSymptomUid",@"AgeGroupUid",@"GenderUid",@"HpiUid",@"HpiCategoryUid",@"CCSymptomUid",@"CCSystemUid",@"HpiDisplayOrder",@"HpiCategoryDisplayOrder",@"SingleSelect",@"SymptomDisplayOrder",@"HpiClinicCenterOverride",@"HpiProviderOverride",@"HpiCategoryClinicCenterOverride",@"HpiCategoryProviderOverride",@"Inactive",@"AnyInactive",@"ExternalID",@"Name",@"Notes",@"ProcedureUid",@"ProcedurePerformed",@"DiagnosisCode9",@"DiagnosisCode10",@"DiagnosisDescription",@"SnomedConceptID",@"DescriptionUid",@"HpiCategoryName",@"PositiveNegative",@"PositivePrefix",@"NegativePrefix",@"BoldFinding",@"SymptomName",@"SymptomClinicCenterOverride",@"SymptomProviderOverride",@"SystemName" };
		private static readonly string[] attributes = new string[] { @"RelCCSymptomHpiUid",@"RelCCSymptomHpiCategoryUid",@"RelCCSystemSymptomUid",@"AgeGroupUid",@"GenderUid",@"HpiUid",@"HpiCategoryUid",@"CCSymptomUid",@"CCSystemUid",@"HpiDisplayOrder",@"HpiCategoryDisplayOrder",@"SingleSelect",@"SymptomDisplayOrder",@"HpiClinicCenterOverride",@"HpiProviderOverride",@"HpiCategoryClinicCenterOverride",@"HpiCategoryProviderOverride",@"Inactive",@"AnyInactive",@"ExternalID",@"Name",@"Notes",@"ProcedureUid",@"ProcedurePerformed",@"DiagnosisCode9",@"DiagnosisCode10",@"DiagnosisDescription",@"SnomedConceptID",@"DescriptionUid",@"HpiCategoryName",@"PositiveNegative",@"PositivePrefix",@"NegativePrefix",@"BoldFinding",@"SymptomName",@"SymptomClinicCenterOverride",@"SymptomProviderOverride",@"SystemName" };
		/// <summary>
		/// The view has no relations, unique indexes, large properties or extended properties.
		/// GetRelationInfos, IsLargeProperty and GetPropertyRelationInfo give answers consistent
		/// with these empty collections.
		/// </summary>
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Returns a new, empty Hashtable on every call, consistent with the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
        {
            IDictionary result = new Hashtable(0);
            return result; 
        }

		/// <summary>
		/// Returns a new NewGuidPkInitializer instance on each call; nothing is cached.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds one DataColumn for each entry of columns, using Guid, int, Boolean, Int16 or string
		/// types. The six XML override columns are typed string here, even though GetPropertyType
		/// reports KdbOverride or KdbOverrideCC for them. AllowDBNull is set to true on exactly the
		/// 18 columns for which IsRequired returns false, for example AgeGroupUid and Notes. The 20
		/// required columns keep the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;
			col = table.Columns.Add("RelCCSymptomHpiUid", typeof(System.Guid));
			// Unique is set on the key column as soon as it exists. PrimaryKey is assigned only at
			// the end, after every column has been added.
			col.Unique = true;
			col = table.Columns.Add("RelCCSymptomHpiCategoryUid", typeof(System.Guid));
			col = table.Columns.Add("RelCCSystemSymptomUid", typeof(System.Guid));
			col = table.Columns.Add("AgeGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("GenderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("HpiUid", typeof(System.Guid));
			col = table.Columns.Add("HpiCategoryUid", typeof(System.Guid));
			col = table.Columns.Add("CCSymptomUid", typeof(System.Guid));
			col = table.Columns.Add("CCSystemUid", typeof(System.Guid));
			col = table.Columns.Add("HpiDisplayOrder", typeof(int));
			col = table.Columns.Add("HpiCategoryDisplayOrder", typeof(int));
			col = table.Columns.Add("SingleSelect", typeof(System.Boolean));
			col = table.Columns.Add("SymptomDisplayOrder", typeof(int));
			col = table.Columns.Add("HpiClinicCenterOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("HpiProviderOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("HpiCategoryClinicCenterOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("HpiCategoryProviderOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("AnyInactive", typeof(System.Boolean));
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedurePerformed", typeof(System.Boolean));
			col = table.Columns.Add("DiagnosisCode9", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisCode10", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisDescription", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SnomedConceptID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DescriptionUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("HpiCategoryName", typeof(string));
			col = table.Columns.Add("PositiveNegative", typeof(System.Boolean));
			col = table.Columns.Add("PositivePrefix", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("NegativePrefix", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("BoldFinding", typeof(System.Int16));
			col = table.Columns.Add("SymptomName", typeof(string));
			col = table.Columns.Add("SymptomClinicCenterOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SymptomProviderOverride", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SystemName", typeof(string));
			// The primary key refers to the key column object already added above, so this
			// assignment must follow the Columns.Add call for it.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelCCSymptomHpiUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of the 38 names, so "name" returns false while "Name"
		/// returns true. The attributes array is not consulted.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
			{
				if(name == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Twenty names are required; every other name, including an unknown one, returns false.
		/// The list is the complement of the columns that WriteBasicSchema marks AllowDBNull.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case @"RelCCSymptomHpiUid": return true;
				case @"RelCCSymptomHpiCategoryUid": return true;
				case @"RelCCSystemSymptomUid": return true;
				case @"HpiUid": return true;
				case @"HpiCategoryUid": return true;
				case @"CCSymptomUid": return true;
				case @"CCSystemUid": return true;
				case @"HpiDisplayOrder": return true;
				case @"HpiCategoryDisplayOrder": return true;
				case @"SingleSelect": return true;
				case @"SymptomDisplayOrder": return true;
				case @"Inactive": return true;
				case @"AnyInactive": return true;
				case @"Name": return true;
				case @"ProcedurePerformed": return true;
				case @"HpiCategoryName": return true;
				case @"PositiveNegative": return true;
				case @"BoldFinding": return true;
				case @"SymptomName": return true;
				case @"SystemName": return true;
				default: return false;
			}
		}

		/// <summary>
		/// There is only a default branch, so every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Always false, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// A size is given only for columns that GetPropertyTypeName reports as VARCHAR; for
		/// example, Name allows 100 and ExternalID 25. Notes, which is TEXT, and every non-string
		/// or unknown name return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case @"ExternalID": return 25;
				case @"Name": return 100;
				case @"DiagnosisCode9": return 25;
				case @"DiagnosisCode10": return 25;
				case @"DiagnosisDescription": return 255;
				case @"SnomedConceptID": return 50;
				case @"HpiCategoryName": return 100;
				case @"PositivePrefix": return 50;
				case @"NegativePrefix": return 50;
				case @"SymptomName": return 100;
				case @"SystemName": return 50;
				default: return -1;
			}
		}

		/// <summary>
		/// No column has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Precision is set only for the integer columns: 10 for the three INTEGER display orders,
		/// since the largest int, 2147483647, has 10 digits, and 5 for the SMALLINT BoldFinding,
		/// since 32767 has 5 digits. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case @"HpiDisplayOrder": return 10;
				case @"HpiCategoryDisplayOrder": return 10;
				case @"SymptomDisplayOrder": return 10;
				case @"BoldFinding": return 5;
				default: return -1;
			}
		}

		/// <summary>
		/// No column holds a date, so every name gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the SQL type name for each of the 38 columns. Unlike GetPropertyType, an unknown
		/// name throws ApplicationException rather than falling back to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case @"RelCCSymptomHpiUid": return @"UNIQUEIDENTIFIER";
				case @"RelCCSymptomHpiCategoryUid": return @"UNIQUEIDENTIFIER";
				case @"RelCCSystemSymptomUid": return @"UNIQUEIDENTIFIER";
				case @"AgeGroupUid": return @"UNIQUEIDENTIFIER";
				case @"GenderUid": return @"UNIQUEIDENTIFIER";
				case @"HpiUid": return @"UNIQUEIDENTIFIER";
				case @"HpiCategoryUid": return @"UNIQUEIDENTIFIER";
				case @"CCSymptomUid": return @"UNIQUEIDENTIFIER";
				case @"CCSystemUid": return @"UNIQUEIDENTIFIER";
				case @"HpiDisplayOrder": return @"INTEGER";
				case @"HpiCategoryDisplayOrder": return @"INTEGER";
				case @"SingleSelect": return @"BIT";
				case @"SymptomDisplayOrder": return @"INTEGER";
				// The six override columns are XML on the SQL side, while WriteBasicSchema stores
				// them as strings in the DataTable.
				case @"HpiClinicCenterOverride": return @"XML";
				case @"HpiProviderOverride": return @"XML";
				case @"HpiCategoryClinicCenterOverride": return @"XML";
				case @"HpiCategoryProviderOverride": return @"XML";
				case @"Inactive": return @"BIT";
				case @"AnyInactive": return @"BIT";
				case @"ExternalID": return @"VARCHAR";
				case @"Name": return @"VARCHAR";
				case @"Notes": return @"TEXT";
				case @"ProcedureUid": return @"UNIQUEIDENTIFIER";
				case @"ProcedurePerformed": return @"BIT";
				case @"DiagnosisCode9": return @"VARCHAR";
				case @"DiagnosisCode10": return @"VARCHAR";
				case @"DiagnosisDescription": return @"VARCHAR";
				case @"SnomedConceptID": return @"VARCHAR";
				case @"DescriptionUid": return @"UNIQUEIDENTIFIER";
				case @"HpiCategoryName": return @"VARCHAR";
				case @"PositiveNegative": return @"BIT";
				case @"PositivePrefix": return @"VARCHAR";
				case @"NegativePrefix": return @"VARCHAR";
				case @"BoldFinding": return @"SMALLINT";
				case @"SymptomName": return @"VARCHAR";
				case @"SymptomClinicCenterOverride": return @"XML";
				case @"SymptomProviderOverride": return @"XML";
				case @"SystemName": return @"VARCHAR";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Maps UNIQUEIDENTIFIER to Guid, INTEGER to Int32, BIT to Boolean, SMALLINT to Int16, and
		/// VARCHAR or TEXT to String. Unknown names go to base.GetPropertyType instead of throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case @"RelCCSymptomHpiUid": return typeof(System.Guid);
				case @"RelCCSymptomHpiCategoryUid": return typeof(System.Guid);
				case @"RelCCSystemSymptomUid": return typeof(System.Guid);
				case @"AgeGroupUid": return typeof(System.Guid);
				case @"GenderUid": return typeof(System.Guid);
				case @"HpiUid": return typeof(System.Guid);
				case @"HpiCategoryUid": return typeof(System.Guid);
				case @"CCSymptomUid": return typeof(System.Guid);
				case @"CCSystemUid": return typeof(System.Guid);
				case @"HpiDisplayOrder": return typeof(System.Int32);
				case @"HpiCategoryDisplayOrder": return typeof(System.Int32);
				case @"SingleSelect": return typeof(System.Boolean);
				case @"SymptomDisplayOrder": return typeof(System.Int32);
				// The override columns report their wrapper types, not string: KdbOverride for the
				// four Hpi and HpiCategory overrides and KdbOverrideCC for the two Symptom
				// overrides.
				case @"HpiClinicCenterOverride": return typeof(KdbOverride);
				case @"HpiProviderOverride": return typeof(KdbOverride);
				case @"HpiCategoryClinicCenterOverride": return typeof(KdbOverride);
				case @"HpiCategoryProviderOverride": return typeof(KdbOverride);
				case @"Inactive": return typeof(System.Boolean);
				case @"AnyInactive": return typeof(System.Boolean);
				case @"ExternalID": return typeof(System.String);
				case @"Name": return typeof(System.String);
				case @"Notes": return typeof(System.String);
				case @"ProcedureUid": return typeof(System.Guid);
				case @"ProcedurePerformed": return typeof(System.Boolean);
				case @"DiagnosisCode9": return typeof(System.String);
				case @"DiagnosisCode10": return typeof(System.String);
				case @"DiagnosisDescription": return typeof(System.String);
				case @"SnomedConceptID": return typeof(System.String);
				case @"DescriptionUid": return typeof(System.Guid);
				case @"HpiCategoryName": return typeof(System.String);
				case @"PositiveNegative": return typeof(System.Boolean);
				case @"PositivePrefix": return typeof(System.String);
				case @"NegativePrefix": return typeof(System.String);
				case @"BoldFinding": return typeof(System.Int16);
				case @"SymptomName": return typeof(System.String);
				case @"SymptomClinicCenterOverride": return typeof(KdbOverrideCC);
				case @"SymptomProviderOverride": return typeof(KdbOverrideCC);
				case @"SystemName": return typeof(System.String);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Always null, since the view declares no relations.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Gives the XML root name for each override column, taken from KdbOverrideBase or
		/// KdbOverrideCCBase to match the wrapper type that GetPropertyType reports. Any non-XML or
		/// unknown name throws ApplicationException, so callers must ask only about the six
		/// override columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case @"HpiClinicCenterOverride": return KdbOverrideBase.RootName;
				case @"HpiProviderOverride": return KdbOverrideBase.RootName;
				case @"HpiCategoryClinicCenterOverride": return KdbOverrideBase.RootName;
				case @"HpiCategoryProviderOverride": return KdbOverrideBase.RootName;
				case @"SymptomClinicCenterOverride": return KdbOverrideCCBase.RootName;
				case @"SymptomProviderOverride": return KdbOverrideCCBase.RootName;
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
