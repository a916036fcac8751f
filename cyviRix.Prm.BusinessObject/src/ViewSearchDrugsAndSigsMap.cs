/*
 * Describes to the Neo entity framework how ViewSearchDrugsAndSigs entities map onto the
 * ViewSearchDrugsAndSigs view. The map covers the column names, the composite key of PKUid and
 * SourceType, and each column's CLR type, SQL type name, size and precision. Static arrays hold
 * the column lists that the property overrides return, and WriteBasicSchema builds the matching
 * DataTable columns in the same order. The GetProperty* and Is* switches answer questions about
 * one column, looked up by name. A column added to the view has to go into columns, attributes,
 * WriteBasicSchema, GetPropertyType and GetPropertyTypeName together, or these lookups disagree.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSearchDrugsAndSigsMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entity objects in a typed EntityObjectList. A null argument gives an
		/// empty list rather than null, so callers can enumerate the result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewSearchDrugsAndSigs> eoList = new EntityObjectList<ViewSearchDrugsAndSigs>();
			if (list != null)
			{
				eoList.AddRange(list);
			}
			return eoList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(ViewSearchDrugsAndSigs);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewSearchDrugsAndSigs>);
			}
		} 

		/// <summary>
		/// Name of the view the framework reads. It is a separate string literal, so renaming the
		/// class does not change which view is used.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "ViewSearchDrugsAndSigs";
			}
		}

		/// <summary>
		/// Returns the shared static array itself, as do Columns, Attributes, Relations,
		/// LargeProperties and UniqueIndexes. readonly protects only the field reference, so
		/// writing into a returned array changes it for every user of this map.
		/// </summary>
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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Both view flags are true. ExtendedProperties carries the same fact as the string entry
		/// IsUDFView = "true", so keep the flag and that entry in step.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return true; } }

		/// <summary>
		/// Returns false, as CustomInsertCommand and CustomDeleteCommand do, so this map supplies
		/// no custom command for update, insert or delete.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override String DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Returns null, as ClassMaps does, so this map names neither a discriminator column nor a
		/// table of subclass types.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}
		 
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Returns a new, empty Hashtable on each call. This matches the empty relations array and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary results = new Hashtable(0);
			return results;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call. PKUid, typed Guid in the schema, is the
		/// Guid member of the composite key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			 return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Composite key, so a row is identified by PKUid and SourceType together. The same PKUid G
		/// may appear once with SourceType 1 and once with SourceType 2 as two distinct rows.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PKUid", "SourceType" };

		/// <summary>
		/// Holds the column names in the order WriteBasicSchema adds them. HasColumn scans only
		/// this array, so a name left out here is reported as absent even if the schema has it.
		/// </summary>
		private static readonly string[] columns = new string[] {"PKUid", "DispensableUid", "MedId", "MnId", "RmId", "DescDisplay", "DescSearch", "DrugName", "Strength", "StrengthUnits", "StrengthUnitOfMeasure", "VolumeUnitOfMeasure", "DosingSuggestionDoseForm", "DoseForm", "Route", "GCNSeqNo", "FederalDEAClassCode", "ClassUid", "ClassID", "ClassDescription", "UserDefined", "Hicl", "Ndc", "RxNormCode", "RxNormQualifier", "DrugTypeDesc", "SourceType", "ProviderDefaultSIGName", "SigId", "SigText", "StartDate", "StopDate", "RelPatientMedicationUid", "ERxStatusUid", "SigQuantityUnitOfMeasureUid", "NameTypeCode", "StatusCode", "ObsoleteDate", "ExternalID", "Inactive", "GenericDispensableUid", "GenericId", "GenericDescDisplay", "GenericMnId", "GenericRmId", "GenericDrugName", "GenericNdc", "GenericRxNormCode", "GenericRxNormQualifier", "DefaultSigQtyUomUid"};
		/// <summary>
		/// Holds the same names in the same order as columns, so every column is also exposed as an
		/// attribute.
		/// </summary>
		private static readonly string[] attributes = new string[] {"PKUid", "DispensableUid", "MedId", "MnId", "RmId", "DescDisplay", "DescSearch", "DrugName", "Strength", "StrengthUnits", "StrengthUnitOfMeasure", "VolumeUnitOfMeasure", "DosingSuggestionDoseForm", "DoseForm", "Route", "GCNSeqNo", "FederalDEAClassCode", "ClassUid", "ClassID", "ClassDescription", "UserDefined", "Hicl", "Ndc", "RxNormCode", "RxNormQualifier", "DrugTypeDesc", "SourceType", "ProviderDefaultSIGName", "SigId", "SigText", "StartDate", "StopDate", "RelPatientMedicationUid", "ERxStatusUid", "SigQuantityUnitOfMeasureUid", "NameTypeCode", "StatusCode", "ObsoleteDate", "ExternalID", "Inactive", "GenericDispensableUid", "GenericId", "GenericDescDisplay", "GenericMnId", "GenericRmId", "GenericDrugName", "GenericNdc", "GenericRxNormCode", "GenericRxNormQualifier", "DefaultSigQtyUomUid"};
		/// <summary>
		/// Relations, UniqueIndexes and LargeProperties use empty arrays rather than null, so
		/// callers can iterate them without a null check.
		/// </summary>
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary() { {"IsUDFView", "true"} };
		/// <summary>
		/// Holds null rather than an empty dictionary. ClassMaps passes it through unchanged, so
		/// callers must handle null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Adds one DataColumn per view column in the order of the columns array, then sets the
		/// two-column primary key last. PKUid, UserDefined, SourceType, StatusCode and Inactive
		/// skip the AllowDBNull = true assignment, and these five are exactly the names IsRequired
		/// reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = table.Columns.Add("PKUid", typeof(Guid));
			column = table.Columns.Add("DispensableUid", typeof(Guid)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("MedId", typeof(Int32)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("MnId", typeof(Int32)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("RmId", typeof(Int32)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("DescDisplay", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("DescSearch", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("DrugName", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("Strength", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("StrengthUnits", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("StrengthUnitOfMeasure", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("VolumeUnitOfMeasure", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("DosingSuggestionDoseForm", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("DoseForm", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("Route", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("GCNSeqNo", typeof(Int32)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("FederalDEAClassCode", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("ClassUid", typeof(Guid)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("ClassID", typeof(Int32)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("ClassDescription", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(Int16)); 
			column = table.Columns.Add("Hicl", typeof(Int32)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("Ndc", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("RxNormCode", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("RxNormQualifier", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("DrugTypeDesc", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("SourceType", typeof(Int32)); 
			column = table.Columns.Add("ProviderDefaultSIGName", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("SigId", typeof(Guid)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("SigText", typeof(String)); 
			column.AllowDBNull = true;
			// StartDate and StopDate are stored as DateTime in the table. GetPropertyType reports
			// NeoDate for them, and GetPropertyTypeName reports DATE.
			column = table.Columns.Add("StartDate", typeof(DateTime)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("StopDate", typeof(DateTime)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("RelPatientMedicationUid", typeof(Guid)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("ERxStatusUid", typeof(Guid)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("SigQuantityUnitOfMeasureUid", typeof(Guid)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("NameTypeCode", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("StatusCode", typeof(String)); 
			// ObsoleteDate is a string column (VARCHAR, max size 8), not a date type.
			column = table.Columns.Add("ObsoleteDate", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("ExternalID", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(Boolean)); 
			column = table.Columns.Add("GenericDispensableUid", typeof(Guid)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("GenericId", typeof(Int32)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("GenericDescDisplay", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("GenericMnId", typeof(Int32)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("GenericRmId", typeof(Int32)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("GenericDrugName", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("GenericNdc", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("GenericRxNormCode", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("GenericRxNormQualifier", typeof(String)); 
			column.AllowDBNull = true;
			column = table.Columns.Add("DefaultSigQtyUomUid", typeof(Guid)); 
			column.AllowDBNull = true;
			// Setting PrimaryKey makes ADO.NET mark PKUid and SourceType as not nullable and
			// enforce uniqueness of the pair. It therefore has to come after both columns have
			// been added.
			table.PrimaryKey = new DataColumn[] { table.Columns["PKUid"], table.Columns["SourceType"] };
		}

		/// <summary>
		/// Linear scan of columns using case-sensitive ordinal string equality. "DrugName" returns
		/// true, while "drugname" and null return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true only for the five columns added to the schema without AllowDBNull = true.
		/// Any other name, including an unknown one, is treated as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PKUid": return true;
				case "UserDefined": return true;
				case "SourceType": return true;
				case "StatusCode": return true;
				case "Inactive": return true;
				default: return false;
			}
		}

		/// <summary>
		/// No property is hidden: every name, known or not, gives false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Always returns false, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Gives the maximum length of character columns: DrugName gives 35, RxNormQualifier 10 and
		/// GenericRxNormQualifier 3. Numeric, Guid, date and Boolean columns, SigText (TEXT) and
		/// unknown names all fall through to -1.
		/// </summary>
		public override Int32 GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "DescDisplay": return 125;
				case "DescSearch": return 125;
				case "DrugName": return 35;
				case "Strength": return 255;
				case "StrengthUnits": return 255;
				case "StrengthUnitOfMeasure": return 10;
				case "VolumeUnitOfMeasure": return 10;
				case "DosingSuggestionDoseForm": return 30;
				case "DoseForm": return 30;
				case "Route": return 30;
				case "FederalDEAClassCode": return 1;
				case "ClassDescription": return 70;
				case "Ndc": return 20;
				case "RxNormCode": return 50;
				case "RxNormQualifier": return 10;
				case "DrugTypeDesc": return 100;
				case "ProviderDefaultSIGName": return 100;
				case "NameTypeCode": return 1;
				case "StatusCode": return 1;
				case "ObsoleteDate": return 8;
				case "ExternalID": return 25;
				case "GenericDescDisplay": return 125;
				case "GenericDrugName": return 35;
				case "GenericNdc": return 20;
				case "GenericRxNormCode": return 50;
				case "GenericRxNormQualifier": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// No column declares a scale, so every name returns -1.
		/// </summary>
		public override Int32 GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Gives precision only for integer columns: 10 for the INTEGER ones and 3 for UserDefined,
		/// the TINYINT held as Int16. Every other name returns -1.
		/// </summary>
		public override Int32 GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "MedId": return 10;
				case "MnId": return 10;
				case "RmId": return 10;
				case "GCNSeqNo": return 10;
				case "ClassID": return 10;
				case "UserDefined": return 3;
				case "Hicl": return 10;
				case "SourceType": return 10;
				case "GenericId": return 10;
				case "GenericMnId": return 10;
				case "GenericRmId": return 10;
				default: return -1;
			}
		}

		/// <summary>
		/// Every property, StartDate and StopDate included, gets the DateTimeBehavior value 0.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return (DateTimeBehavior)0;
			}
		}

		/// <summary>
		/// Gives the SQL type name of each column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of going to the base map, so check names with HasColumn
		/// before probing.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PKUid": return "UNIQUEIDENTIFIER";
				case "DispensableUid": return "UNIQUEIDENTIFIER";
				case "MedId": return "INTEGER";
				case "MnId": return "INTEGER";
				case "RmId": return "INTEGER";
				case "DescDisplay": return "VARCHAR";
				case "DescSearch": return "VARCHAR";
				case "DrugName": return "VARCHAR";
				case "Strength": return "VARCHAR";
				case "StrengthUnits": return "VARCHAR";
				case "StrengthUnitOfMeasure": return "VARCHAR";
				case "VolumeUnitOfMeasure": return "VARCHAR";
				case "DosingSuggestionDoseForm": return "VARCHAR";
				case "DoseForm": return "VARCHAR";
				case "Route": return "VARCHAR";
				case "GCNSeqNo": return "INTEGER";
				case "FederalDEAClassCode": return "VARCHAR";
				case "ClassUid": return "UNIQUEIDENTIFIER";
				case "ClassID": return "INTEGER";
				case "ClassDescription": return "VARCHAR";
				case "UserDefined": return "TINYINT";
				case "Hicl": return "INTEGER";
				case "Ndc": return "VARCHAR";
				case "RxNormCode": return "VARCHAR";
				case "RxNormQualifier": return "VARCHAR";
				case "DrugTypeDesc": return "VARCHAR";
				case "SourceType": return "INTEGER";
				case "ProviderDefaultSIGName": return "VARCHAR";
				case "SigId": return "UNIQUEIDENTIFIER";
				case "SigText": return "TEXT";
				case "StartDate": return "DATE";
				case "StopDate": return "DATE";
				case "RelPatientMedicationUid": return "UNIQUEIDENTIFIER";
				case "ERxStatusUid": return "UNIQUEIDENTIFIER";
				case "SigQuantityUnitOfMeasureUid": return "UNIQUEIDENTIFIER";
				case "NameTypeCode": return "VARCHAR";
				case "StatusCode": return "VARCHAR";
				case "ObsoleteDate": return "VARCHAR";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "GenericDispensableUid": return "UNIQUEIDENTIFIER";
				case "GenericId": return "INTEGER";
				case "GenericDescDisplay": return "VARCHAR";
				case "GenericMnId": return "INTEGER";
				case "GenericRmId": return "INTEGER";
				case "GenericDrugName": return "VARCHAR";
				case "GenericNdc": return "VARCHAR";
				case "GenericRxNormCode": return "VARCHAR";
				case "GenericRxNormQualifier": return "VARCHAR";
				case "DefaultSigQtyUomUid": return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Gives the CLR type of each column, matching WriteBasicSchema except for StartDate and
		/// StopDate, which report NeoDate. Names not listed are passed to the base implementation
		/// rather than rejected.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PKUid": return typeof(Guid);
				case "DispensableUid": return typeof(Guid);
				case "MedId": return typeof(Int32);
				case "MnId": return typeof(Int32);
				case "RmId": return typeof(Int32);
				case "DescDisplay": return typeof(String);
				case "DescSearch": return typeof(String);
				case "DrugName": return typeof(String);
				case "Strength": return typeof(String);
				case "StrengthUnits": return typeof(String);
				case "StrengthUnitOfMeasure": return typeof(String);
				case "VolumeUnitOfMeasure": return typeof(String);
				case "DosingSuggestionDoseForm": return typeof(String);
				case "DoseForm": return typeof(String);
				case "Route": return typeof(String);
				case "GCNSeqNo": return typeof(Int32);
				case "FederalDEAClassCode": return typeof(String);
				case "ClassUid": return typeof(Guid);
				case "ClassID": return typeof(Int32);
				case "ClassDescription": return typeof(String);
				case "UserDefined": return typeof(Int16);
				case "Hicl": return typeof(Int32);
				case "Ndc": return typeof(String);
				case "RxNormCode": return typeof(String);
				case "RxNormQualifier": return typeof(String);
				case "DrugTypeDesc": return typeof(String);
				case "SourceType": return typeof(Int32);
				case "ProviderDefaultSIGName": return typeof(String);
				case "SigId": return typeof(Guid);
				case "SigText": return typeof(String);
				case "StartDate": return typeof(NeoDate);
				case "StopDate": return typeof(NeoDate);
				case "RelPatientMedicationUid": return typeof(Guid);
				case "ERxStatusUid": return typeof(Guid);
				case "SigQuantityUnitOfMeasureUid": return typeof(Guid);
				case "NameTypeCode": return typeof(String);
				case "StatusCode": return typeof(String);
				case "ObsoleteDate": return typeof(String);
				case "ExternalID": return typeof(String);
				case "Inactive": return typeof(Boolean);
				case "GenericDispensableUid": return typeof(Guid);
				case "GenericId": return typeof(Int32);
				case "GenericDescDisplay": return typeof(String);
				case "GenericMnId": return typeof(Int32);
				case "GenericRmId": return typeof(Int32);
				case "GenericDrugName": return typeof(String);
				case "GenericNdc": return typeof(String);
				case "GenericRxNormCode": return typeof(String);
				case "GenericRxNormQualifier": return typeof(String);
				case "DefaultSigQtyUomUid": return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// No column takes part in a relation, so null is returned for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name, valid columns included, so no property of
		/// this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
