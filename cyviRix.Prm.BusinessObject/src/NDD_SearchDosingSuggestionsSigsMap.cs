/*
 * Describes a database view to the Neo entity framework as an EntityMap, so that
 * NDD_SearchDosingSuggestionsSigs rows can be loaded as typed entity objects and lists. It answers
 * metadata queries from three sources that must stay in step: the static name arrays, the
 * DataTable schema built in WriteBasicSchema, and the per-property switch methods that give type,
 * SQL type name, size, scale and precision. The same 24 property names appear in each of these, so
 * adding or renaming a column means editing every one of them. All name lookups use ordinal,
 * case-sensitive string comparison. For an unknown name, GetPropertyTypeName and
 * GetXmlPropertyRootName throw, GetPropertyType defers to the base map, and the remaining switches
 * return -1, false or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis ;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class NDD_SearchDosingSuggestionsSigsMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a list typed for this view's entity. A null input gives an
		/// empty list instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var ret = new EntityObjectList<NDD_SearchDosingSuggestionsSigs>();

			if (list != null)
				ret.AddRange(list);

			return ret;
		}

		public override Type ObjectType { get { return typeof(NDD_SearchDosingSuggestionsSigs); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<NDD_SearchDosingSuggestionsSigs>); } }
		
		public override string TableName { get { return "NDD_SearchDosingSuggestionsSigs"; } }
		
		/// <summary>
		/// The single key column is FullOrderText, a TEXT property. The array is shared by every
		/// instance and returned as is, so a caller that writes into it changes it for all callers.
		/// </summary>
		private static readonly String[] pkcolumns = {"FullOrderText"};
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// HasColumn scans this array. Its order matches the order in which WriteBasicSchema adds
		/// DataTable columns.
		/// </summary>
		private static readonly String[] columns = { "FullOrderText", "AdditionalInstructions", "DoseFormDesc", "MedicationUnitUid", "MedicationUnit", "DoseFormHigh", "DoseFormHighUnitDescription", "DoseFormLow", "DoseFormLowUnitDescription", "DoseHigh", "DoseHighUnitDescription", "DoseLow", "DoseLowUnitDescription", "FrequencyHigh", "FrequencyLow", "IntervalHigh", "IntervalHighUnitDescription", "IntervalLow", "IntervalLowUnitDescription", "DurationHigh", "DurationHighUnitDescription", "DurationLow", "DurationLowUnitDescription", "Route" };
		public override String[] Columns { get { return columns; } }

		/// <summary>
		/// Holds the same names as columns, element for element, so property names and column names
		/// are identical here.
		/// </summary>
		private static readonly String[] attributes = { "FullOrderText", "AdditionalInstructions", "DoseFormDesc", "MedicationUnitUid", "MedicationUnit", "DoseFormHigh", "DoseFormHighUnitDescription", "DoseFormLow", "DoseFormLowUnitDescription", "DoseHigh", "DoseHighUnitDescription", "DoseLow", "DoseLowUnitDescription", "FrequencyHigh", "FrequencyLow", "IntervalHigh", "IntervalHighUnitDescription", "IntervalLow", "IntervalLowUnitDescription", "DurationHigh", "DurationHighUnitDescription", "DurationLow", "DurationLowUnitDescription", "Route" };
		public override String[] Attributes { get { return attributes; } }

		/// <summary>
		/// Empty, in line with GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly String[] relations = { };
		public override String[] Relations { get { return relations; } }

		/// <summary>
		/// Empty, so there is no index for GetUniqueIndexColumns to resolve; it returns null
		/// anyway.
		/// </summary>
		private static readonly String[] uniqueindexes = { };
		public override String[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Empty, matching IsLargeProperty, which returns false for every name.
		/// </summary>
		private static readonly String[] largeProperties = {  };
		public override String[] LargeProperties { get { return largeProperties; } }

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Left null, together with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marks the map as a view. All three custom insert, update and delete command flags below
		/// are false.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }
		
		/// <summary>
		/// Returns null for any argument, known or not.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Hashtable with initial capacity 0; no relation entries are ever added.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ret = new Hashtable(0);

			return ret;
		}

		/// <summary>
		/// Each call returns a new initializer instance.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the DataTable columns with the same CLR types that GetPropertyType reports. Every
		/// column accepts DBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;

			// FullOrderText is made unique when it is added, and setting the table's PrimaryKey
			// below enforces uniqueness on it as well.
			dc = table.Columns.Add("FullOrderText", typeof(String)); dc.Unique = true; dc.AllowDBNull = true;
			dc = table.Columns.Add("AdditionalInstructions", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DoseFormDesc", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("MedicationUnitUid", typeof(Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("MedicationUnit", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DoseFormHigh", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DoseFormHighUnitDescription", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DoseFormLow", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DoseFormLowUnitDescription", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DoseHigh", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DoseHighUnitDescription", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DoseLow", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DoseLowUnitDescription", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("FrequencyHigh", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("FrequencyLow", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("IntervalHigh", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("IntervalHighUnitDescription", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("IntervalLow", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("IntervalLowUnitDescription", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DurationHigh", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DurationHighUnitDescription", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DurationLow", typeof(Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("DurationLowUnitDescription", typeof(String)); dc.AllowDBNull = true;
			dc = table.Columns.Add("Route", typeof(String)); dc.AllowDBNull = true;
			// In ADO.NET, assigning PrimaryKey sets AllowDBNull to false on the key column. That
			// overrides the nullable setting made when the column was added, so the AllowDBNull
			// assignment after this line must come after it.
			table.PrimaryKey = new DataColumn[] { table.Columns["FullOrderText"] };

			// Fix for SUP-14356
			// The above explicit DataTable schema definition causes primary
			// keys to be marked as unique during data loading. And the
			// definition being explicit, the DataSet is unable to figure out
			// the primary keys are really allowed to be NULL. The result is
			// "Column 'x' is marked as unique, but has been assigned a NULL
			// value" exception.
			//
			// This fix explicitly marks each primary key to allow NULL (which
			// is still unique of course) after the tables have been defined.
			// This addresses the exception but is not a true fix because
			// assigning NULL to the primary key should never be allowed.
			table.Columns["FullOrderText"].AllowDBNull = true;

		}
		
		/// <summary>
		/// Linear, case-sensitive search over the columns array. For example, "Route" matches,
		/// while "route" or null returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string str in columns)
				if (str == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The FullOrderText case falls through to default, so every name, known or unknown, is
		/// reported as not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "FullOrderText":
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Same fall-through as IsRequired: no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				case "FullOrderText":
				default:
					return false;
			}
		}

		/// <summary>
		/// Same fall-through: no property counts as large, consistent with the empty
		/// largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				case "FullOrderText":
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Only the VARCHAR properties get a character count: 50 for MedicationUnit and 30 for the
		/// others. TEXT, UNIQUEIDENTIFIER and DECIMAL properties, and any unknown name, return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "FullOrderText":
					return -1;
				case "AdditionalInstructions":
					return -1;
				case "DoseFormDesc":
					return 30;
				case "MedicationUnitUid":
					return -1;
				case "MedicationUnit":
					return 50;
				case "DoseFormHigh":
					return -1;
				case "DoseFormHighUnitDescription":
					return 30;
				case "DoseFormLow":
					return -1;
				case "DoseFormLowUnitDescription":
					return 30;
				case "DoseHigh":
					return -1;
				case "DoseHighUnitDescription":
					return 30;
				case "DoseLow":
					return -1;
				case "DoseLowUnitDescription":
					return 30;
				case "FrequencyHigh":
					return -1;
				case "FrequencyLow":
					return -1;
				case "IntervalHigh":
					return -1;
				case "IntervalHighUnitDescription":
					return 30;
				case "IntervalLow":
					return -1;
				case "IntervalLowUnitDescription":
					return 30;
				case "DurationHigh":
					return -1;
				case "DurationHighUnitDescription":
					return 30;
				case "DurationLow":
					return -1;
				case "DurationLowUnitDescription":
					return 30;
				case "Route":
					return 30;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Only DECIMAL properties have a scale: 2 for DoseForm, 4 for Dose, and 0 for Frequency,
		/// Interval and Duration. Everything else returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "FullOrderText":
					return -1;
				case "AdditionalInstructions":
					return -1;
				case "DoseFormDesc":
					return -1;
				case "MedicationUnitUid":
					return -1;
				case "MedicationUnit":
					return -1;
				case "DoseFormHigh":
					return 2;
				case "DoseFormHighUnitDescription":
					return -1;
				case "DoseFormLow":
					return 2;
				case "DoseFormLowUnitDescription":
					return -1;
				case "DoseHigh":
					return 4;
				case "DoseHighUnitDescription":
					return -1;
				case "DoseLow":
					return 4;
				case "DoseLowUnitDescription":
					return -1;
				case "FrequencyHigh":
					return 0;
				case "FrequencyLow":
					return 0;
				case "IntervalHigh":
					return 0;
				case "IntervalHighUnitDescription":
					return -1;
				case "IntervalLow":
					return 0;
				case "IntervalLowUnitDescription":
					return -1;
				case "DurationHigh":
					return 0;
				case "DurationHighUnitDescription":
					return -1;
				case "DurationLow":
					return 0;
				case "DurationLowUnitDescription":
					return -1;
				case "Route":
					return -1;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Read with the scale: DoseForm is DECIMAL(6,2), up to 9999.99; Dose is DECIMAL(12,4), up
		/// to 99999999.9999; Frequency, Interval and Duration are DECIMAL(3,0), whole numbers up to
		/// 999. Non-decimal properties return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "FullOrderText":
					return -1;
				case "AdditionalInstructions":
					return -1;
				case "DoseFormDesc":
					return -1;
				case "MedicationUnitUid":
					return -1;
				case "MedicationUnit":
					return -1;
				case "DoseFormHigh":
					return 6;
				case "DoseFormHighUnitDescription":
					return -1;
				case "DoseFormLow":
					return 6;
				case "DoseFormLowUnitDescription":
					return -1;
				case "DoseHigh":
					return 12;
				case "DoseHighUnitDescription":
					return -1;
				case "DoseLow":
					return 12;
				case "DoseLowUnitDescription":
					return -1;
				case "FrequencyHigh":
					return 3;
				case "FrequencyLow":
					return 3;
				case "IntervalHigh":
					return 3;
				case "IntervalHighUnitDescription":
					return -1;
				case "IntervalLow":
					return 3;
				case "IntervalLowUnitDescription":
					return -1;
				case "DurationHigh":
					return 3;
				case "DurationHighUnitDescription":
					return -1;
				case "DurationLow":
					return 3;
				case "DurationLowUnitDescription":
					return -1;
				case "Route":
					return -1;
				default:
					return -1;
			}
		}

		/// <summary>
		/// The view has no date or time columns, and this returns None for any name.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

        /// <summary>
        /// Gives the SQL type behind each property, which lines up with the CLR type from
        /// GetPropertyType. Unlike that method, an unknown name throws here instead of going to the
        /// base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
			switch (propName)
			{
				case "FullOrderText":
					return "TEXT";
				case "AdditionalInstructions":
					return "TEXT";
				case "DoseFormDesc":
					return "VARCHAR";
				case "MedicationUnitUid":
					return "UNIQUEIDENTIFIER";
				case "MedicationUnit":
					return "VARCHAR";
				case "DoseFormHigh":
					return "DECIMAL";
				case "DoseFormHighUnitDescription":
					return "VARCHAR";
				case "DoseFormLow":
					return "DECIMAL";
				case "DoseFormLowUnitDescription":
					return "VARCHAR";
				case "DoseHigh":
					return "DECIMAL";
				case "DoseHighUnitDescription":
					return "VARCHAR";
				case "DoseLow":
					return "DECIMAL";
				case "DoseLowUnitDescription":
					return "VARCHAR";
				case "FrequencyHigh":
					return "DECIMAL";
				case "FrequencyLow":
					return "DECIMAL";
				case "IntervalHigh":
					return "DECIMAL";
				case "IntervalHighUnitDescription":
					return "VARCHAR";
				case "IntervalLow":
					return "DECIMAL";
				case "IntervalLowUnitDescription":
					return "VARCHAR";
				case "DurationHigh":
					return "DECIMAL";
				case "DurationHighUnitDescription":
					return "VARCHAR";
				case "DurationLow":
					return "DECIMAL";
				case "DurationLowUnitDescription":
					return "VARCHAR";
				case "Route":
					return "VARCHAR";
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
        }
		
		/// <summary>
		/// A mapped name returns its CLR type directly. Any other name leaves the switch and is
		/// handled by the base EntityMap.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "FullOrderText":
					return typeof(String);
				case "AdditionalInstructions":
					return typeof(String);
				case "DoseFormDesc":
					return typeof(String);
				case "MedicationUnitUid":
					return typeof(Guid);
				case "MedicationUnit":
					return typeof(String);
				case "DoseFormHigh":
					return typeof(Decimal);
				case "DoseFormHighUnitDescription":
					return typeof(String);
				case "DoseFormLow":
					return typeof(Decimal);
				case "DoseFormLowUnitDescription":
					return typeof(String);
				case "DoseHigh":
					return typeof(Decimal);
				case "DoseHighUnitDescription":
					return typeof(String);
				case "DoseLow":
					return typeof(Decimal);
				case "DoseLowUnitDescription":
					return typeof(String);
				case "FrequencyHigh":
					return typeof(Decimal);
				case "FrequencyLow":
					return typeof(Decimal);
				case "IntervalHigh":
					return typeof(Decimal);
				case "IntervalHighUnitDescription":
					return typeof(String);
				case "IntervalLow":
					return typeof(Decimal);
				case "IntervalLowUnitDescription":
					return typeof(String);
				case "DurationHigh":
					return typeof(Decimal);
				case "DurationHighUnitDescription":
					return typeof(String);
				case "DurationLow":
					return typeof(Decimal);
				case "DurationLowUnitDescription":
					return typeof(String);
				case "Route":
					return typeof(String);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Only a default branch exists, so every name, including mapped columns, has no relation
		/// info.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Only a default branch exists, so this throws for every name, including the 24 mapped
		/// properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
