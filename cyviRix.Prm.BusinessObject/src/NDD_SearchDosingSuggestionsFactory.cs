/*
 * Gives typed data access to the NDD_SearchDosingSuggestions view and describes its columns, key
 * and types. The factory class hands each call to its ObjectFactoryView base or to the object
 * context. It either wraps the single int key in a one-element object array or casts the untyped
 * list that comes back. The map class holds static metadata: one key column (medid), 31 columns,
 * no relations, large properties or unique indexes, and it reports itself as a view. When a column
 * is added, the columns and attributes arrays, WriteBasicSchema and every per-property switch must
 * be changed together, or they will disagree about that name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every method here passes straight through to the base factory or its context and adds no
	/// caching or checks of its own.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NDD_SearchDosingSuggestionsFactory : ObjectFactoryView< NDD_SearchDosingSuggestions >
	{
		public NDD_SearchDosingSuggestionsFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}
		/// <summary>
		///	Reload the object from the datastore after it has been released from the EntityMap object.  Useful
		/// from security context changes where non-privay data is being auto-cached by the system.
		/// </summary>
		public NDD_SearchDosingSuggestions ReplaceObject(int arg0)
		{
			// The one-element array lines up with the single entry in the map's PrimaryKeyColumns;
			// the key is boxed from int to object.
			return ReloadObject(new Object[] { arg0 });
		}
		/// <summary>
		///	Find a particular instance using the primary key.
		/// </summary>
		public new NDD_SearchDosingSuggestions FindObject(int arg0)
		{
			// Declared with new, so this int overload hides an inherited member with the same
			// signature; the key is wrapped the same way as in ReplaceObject.
			return base.FindObject(new object[] { arg0 });
		}
		/// <summary>
		///	Find a particular entity by qualifier.
		/// </summary>
		public IEntityObjectList<NDD_SearchDosingSuggestions> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		///	Find a particular entity by qualifier format.
		/// </summary>
		public IEntityObjectList<NDD_SearchDosingSuggestions> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format string and its parameters, then takes the
			// same path as Find(Qualifier).
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}

		public IEntityObjectList<NDD_SearchDosingSuggestions> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments; the cast throws
			// InvalidCastException if the base returns a list of another type.
			return (IEntityObjectList<NDD_SearchDosingSuggestions>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<NDD_SearchDosingSuggestions> FindAllObjects()
		{
			// The same cast rule as FetchEntityList applies to the list returned by the base.
			return (IEntityObjectList<NDD_SearchDosingSuggestions>)base.FindAllObjects();
		}

		public IEntityObjectList<NDD_SearchDosingSuggestions> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this calls ReplaceEntityList on the object context directly,
			// with the same procedure name and arguments.
			return (IEntityObjectList<NDD_SearchDosingSuggestions>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}


	/// <summary>
	/// Metadata for the view, served from static readonly arrays and switch statements keyed by the
	/// exact, case-sensitive property name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class NDD_SearchDosingSuggestionsMap : EntityMap
	{
		/// <summary>
		/// Holds a single key column, which matches the one-element key arrays in the factory and
		/// the DataTable primary key set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns =
{
	"medid"};

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list, not null, so callers can enumerate the
			// result without a null check.
			EntityObjectList<NDD_SearchDosingSuggestions> col = new EntityObjectList<NDD_SearchDosingSuggestions>();

			if (list != null)
			{
				col.AddRange(list);
			}

			return col;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof( NDD_SearchDosingSuggestions );
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<NDD_SearchDosingSuggestions> );
			}
		}

		public override string TableName
		{
			get
			{
				return "NDD_SearchDosingSuggestions";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Has the same 31 names in the same order as attributes; HasColumn searches this array and
		/// WriteBasicSchema adds the columns in this order.
		/// </summary>
		private static readonly string[] columns =
{
	"medid",
	"gcnseqno",
	"DXID",
	"ICD",
	"IndicationDescription",
	"AgeInDaysHigh",
	"AgeInDaysLow",
	"FullOrderText",
	"AdditionalInstructions",
	"DoseFormDesc",
	"MedicationUnitUid",
	"MedicationUnit",
	"DoseFormHigh",
	"DoseFormHighUnitDescription",
	"DoseFormLow",
	"DoseFormLowUnitDescription",
	"DoseHigh",
	"DoseHighUnitDescription",
	"DoseLow",
	"DoseLowUnitDescription",
	"FrequencyHigh",
	"FrequencyLow",
	"IntervalHigh",
	"IntervalHighUnitDescription",
	"IntervalLow",
	"IntervalLowUnitDescription",
	"DurationHigh",
	"DurationHighUnitDescription",
	"DurationLow",
	"DurationLowUnitDescription",
	"Route"};

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Identical to columns, so every property name here is also its column name.
		/// </summary>
		private static readonly string[] attributes =
{
	"medid",
	"gcnseqno",
	"DXID",
	"ICD",
	"IndicationDescription",
	"AgeInDaysHigh",
	"AgeInDaysLow",
	"FullOrderText",
	"AdditionalInstructions",
	"DoseFormDesc",
	"MedicationUnitUid",
	"MedicationUnit",
	"DoseFormHigh",
	"DoseFormHighUnitDescription",
	"DoseFormLow",
	"DoseFormLowUnitDescription",
	"DoseHigh",
	"DoseHighUnitDescription",
	"DoseLow",
	"DoseLowUnitDescription",
	"FrequencyHigh",
	"FrequencyLow",
	"IntervalHigh",
	"IntervalHighUnitDescription",
	"IntervalLow",
	"IntervalLowUnitDescription",
	"DurationHigh",
	"DurationHighUnitDescription",
	"DurationLow",
	"DurationLowUnitDescription",
	"Route"};

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// Empty arrays are returned instead of null, so callers can loop over them directly.
		/// </summary>
		private static readonly string[] relations =
{};

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		private static readonly string[] largeProperties =
{};

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// A new empty Hashtable is built on each call, which fits the empty relations array.
			System.Collections.IDictionary map = new System.Collections.Hashtable(0);
			return map;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Builds DataTable columns with the CLR types that GetPropertyType also returns. Only
		/// medid is marked Unique. All columns except medid and gcnseqno set AllowDBNull
		/// explicitly.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;

			col = table.Columns.Add("medid", typeof(System.Int32));
			col.Unique=true;

			col = table.Columns.Add("gcnseqno", typeof(System.Int32));

			col = table.Columns.Add("DXID", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("ICD", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("IndicationDescription", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("AgeInDaysHigh", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("AgeInDaysLow", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("FullOrderText", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("AdditionalInstructions", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("DoseFormDesc", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("MedicationUnitUid", typeof(System.Guid));
			col.AllowDBNull=true;

			col = table.Columns.Add("MedicationUnit", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("DoseFormHigh", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("DoseFormHighUnitDescription", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("DoseFormLow", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("DoseFormLowUnitDescription", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("DoseHigh", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("DoseHighUnitDescription", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("DoseLow", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("DoseLowUnitDescription", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("FrequencyHigh", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("FrequencyLow", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("IntervalHigh", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("IntervalHighUnitDescription", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("IntervalLow", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("IntervalLowUnitDescription", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("DurationHigh", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("DurationHighUnitDescription", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("DurationLow", typeof(System.Decimal));
			col.AllowDBNull=true;

			col = table.Columns.Add("DurationLowUnitDescription", typeof(System.String));
			col.AllowDBNull=true;

			col = table.Columns.Add("Route", typeof(System.String));
			col.AllowDBNull=true;

			// Setting PrimaryKey on medid makes the DataTable reject null and duplicate medid
			// values. It must come after the column is added, because the string indexer returns
			// null for a name that is not there.
			table.PrimaryKey=new DataColumn[]{table.Columns["medid"]};
		}

		public override bool HasColumn(string propName)
		{
			// Linear scan with ordinal, case-sensitive ==, so "MedID" or a null name returns
			// false.
			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}

			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Only the two integer columns are reported as required; any other name, including an
			// unknown one, returns false.
			switch (propName)
			{
				case "medid" : return true;
				case "gcnseqno" : return true;
				default : return false;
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
		/// Lengths are given only for the 13 VARCHAR properties. TEXT, numeric, Guid and unknown
		/// names return -1, so FullOrderText and AdditionalInstructions report no maximum.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ICD" : return 10;
				case "IndicationDescription" : return 56;
				case "DoseFormDesc" : return 30;
				case "MedicationUnit" : return 50;
				case "DoseFormHighUnitDescription" : return 30;
				case "DoseFormLowUnitDescription" : return 30;
				case "DoseHighUnitDescription" : return 30;
				case "DoseLowUnitDescription" : return 30;
				case "IntervalHighUnitDescription" : return 30;
				case "IntervalLowUnitDescription" : return 30;
				case "DurationHighUnitDescription" : return 30;
				case "DurationLowUnitDescription" : return 30;
				case "Route" : return 30;
				default : return -1;
			}
		}

		/// <summary>
		/// Scale is given only for decimal properties and pairs with GetPropertyPrecision. For
		/// example, DoseHigh with precision 12 and scale 4 leaves 8 integer digits, as in
		/// 12345678.1234. Scale 0 means whole numbers. The int columns and unknown names return -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "DXID" : return 0;
				case "AgeInDaysHigh" : return 2;
				case "AgeInDaysLow" : return 2;
				case "DoseFormHigh" : return 2;
				case "DoseFormLow" : return 2;
				case "DoseHigh" : return 4;
				case "DoseLow" : return 4;
				case "FrequencyHigh" : return 0;
				case "FrequencyLow" : return 0;
				case "IntervalHigh" : return 0;
				case "IntervalLow" : return 0;
				case "DurationHigh" : return 0;
				case "DurationLow" : return 0;
				default : return -1;
			}
		}

		/// <summary>
		/// Gives the total digit count. For example, AgeInDaysHigh with precision 8 and scale 2
		/// tops out at 999999.99, and FrequencyHigh with precision 3 and scale 0 at 999. medid and
		/// gcnseqno have precision 10 but no scale entry.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "medid" : return 10;
				case "gcnseqno" : return 10;
				case "DXID" : return 8;
				case "AgeInDaysHigh" : return 8;
				case "AgeInDaysLow" : return 8;
				case "DoseFormHigh" : return 6;
				case "DoseFormLow" : return 6;
				case "DoseHigh" : return 12;
				case "DoseLow" : return 12;
				case "FrequencyHigh" : return 3;
				case "FrequencyLow" : return 3;
				case "IntervalHigh" : return 3;
				case "IntervalLow" : return 3;
				case "DurationHigh" : return 3;
				case "DurationLow" : return 3;
				default : return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns SQL type names. Unlike the size, scale and precision lookups, an unknown name
		/// throws ApplicationException here instead of returning -1.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "medid" : return "INTEGER";
				case "gcnseqno" : return "INTEGER";
				case "DXID" : return "DECIMAL";
				case "ICD" : return "VARCHAR";
				case "IndicationDescription" : return "VARCHAR";
				case "AgeInDaysHigh" : return "DECIMAL";
				case "AgeInDaysLow" : return "DECIMAL";
				case "FullOrderText" : return "TEXT";
				case "AdditionalInstructions" : return "TEXT";
				case "DoseFormDesc" : return "VARCHAR";
				case "MedicationUnitUid" : return "UNIQUEIDENTIFIER";
				case "MedicationUnit" : return "VARCHAR";
				case "DoseFormHigh" : return "DECIMAL";
				case "DoseFormHighUnitDescription" : return "VARCHAR";
				case "DoseFormLow" : return "DECIMAL";
				case "DoseFormLowUnitDescription" : return "VARCHAR";
				case "DoseHigh" : return "DECIMAL";
				case "DoseHighUnitDescription" : return "VARCHAR";
				case "DoseLow" : return "DECIMAL";
				case "DoseLowUnitDescription" : return "VARCHAR";
				case "FrequencyHigh" : return "DECIMAL";
				case "FrequencyLow" : return "DECIMAL";
				case "IntervalHigh" : return "DECIMAL";
				case "IntervalHighUnitDescription" : return "VARCHAR";
				case "IntervalLow" : return "DECIMAL";
				case "IntervalLowUnitDescription" : return "VARCHAR";
				case "DurationHigh" : return "DECIMAL";
				case "DurationHighUnitDescription" : return "VARCHAR";
				case "DurationLow" : return "DECIMAL";
				case "DurationLowUnitDescription" : return "VARCHAR";
				case "Route" : return "VARCHAR";
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// For known names these types match the columns built in WriteBasicSchema; any other name
		/// falls through to the base implementation instead of throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "medid" : return typeof(System.Int32);
				case "gcnseqno" : return typeof(System.Int32);
				case "DXID" : return typeof(System.Decimal);
				case "ICD" : return typeof(System.String);
				case "IndicationDescription" : return typeof(System.String);
				case "AgeInDaysHigh" : return typeof(System.Decimal);
				case "AgeInDaysLow" : return typeof(System.Decimal);
				case "FullOrderText" : return typeof(System.String);
				case "AdditionalInstructions" : return typeof(System.String);
				case "DoseFormDesc" : return typeof(System.String);
				case "MedicationUnitUid" : return typeof(System.Guid);
				case "MedicationUnit" : return typeof(System.String);
				case "DoseFormHigh" : return typeof(System.Decimal);
				case "DoseFormHighUnitDescription" : return typeof(System.String);
				case "DoseFormLow" : return typeof(System.Decimal);
				case "DoseFormLowUnitDescription" : return typeof(System.String);
				case "DoseHigh" : return typeof(System.Decimal);
				case "DoseHighUnitDescription" : return typeof(System.String);
				case "DoseLow" : return typeof(System.Decimal);
				case "DoseLowUnitDescription" : return typeof(System.String);
				case "FrequencyHigh" : return typeof(System.Decimal);
				case "FrequencyLow" : return typeof(System.Decimal);
				case "IntervalHigh" : return typeof(System.Decimal);
				case "IntervalHighUnitDescription" : return typeof(System.String);
				case "IntervalLow" : return typeof(System.Decimal);
				case "IntervalLowUnitDescription" : return typeof(System.String);
				case "DurationHigh" : return typeof(System.Decimal);
				case "DurationHighUnitDescription" : return typeof(System.String);
				case "DurationLow" : return typeof(System.Decimal);
				case "DurationLowUnitDescription" : return typeof(System.String);
				case "Route" : return typeof(System.String);
			}

			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Null for every name, which fits a map with no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, including the 31 known properties.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		private static readonly string[] uniqueindexes =
{};

		/// <summary>
		/// Returns null, not an empty array, for any index name; the uniqueindexes array is empty
		/// in any case.
		/// </summary>
		public override string [] GetUniqueIndexColumns(string uniqueIndex)
		{ 
			return null;
		}

		/// <summary>
		/// A single shared dictionary for all instances, never filled in this class, and returned
		/// by ExtendedProperties.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties =  new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Reports the mapped object as a view, and IsUDFView below reports false.
		/// </summary>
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

		/// <summary>
		/// An empty suffix is returned, not null.
		/// </summary>
		public override string  DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// ClassMapColumn is null and classMaps is also null, so this map supplies no discriminator
		/// column or value-to-type table.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// The field is initialised to null and never assigned, so ClassMaps returns null rather
		/// than an empty dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
	}

}
