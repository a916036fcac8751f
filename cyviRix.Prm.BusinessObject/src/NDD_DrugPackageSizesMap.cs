/*
 * Describes the NDD_DrugPackageSizes view to the Neo mapping layer. It gives the table name, the
 * nine columns, PK as the only primary key, and each column's SQL type, .NET type, length,
 * precision and scale; IsView and IsUDFView both return true. The static arrays at the bottom feed
 * Columns, Attributes, PrimaryKeyColumns and HasColumn. WriteBasicSchema adds the same nine
 * columns in the same order. Each per-property lookup is a separate switch on the exact column
 * name, so a new column must be added to every switch and array or it gets -1 or an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class NDD_DrugPackageSizesMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a list typed to NDD_DrugPackageSizes; a null input gives an
		/// empty list, never null, so callers can iterate the result without a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<NDD_DrugPackageSizes> eoList = new EntityObjectList<NDD_DrugPackageSizes>( );
			if(list != null)
			{
				eoList.AddRange( list );
			}
			return eoList;
		}
		public override Type ObjectType { get { return typeof(NDD_DrugPackageSizes); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<NDD_DrugPackageSizes>); } }
		public override string TableName { get { return "NDD_DrugPackageSizes"; } }
		/// <summary>
		/// These properties return the shared static arrays themselves, not copies, so a change
		/// made through one of them is seen by every instance of this map and by HasColumn.
		/// </summary>
		public override string[] PrimaryKeyColumns {  get { return pkcolumns; } }
		public override string[] Columns {  get { return columns; } }
		public override string[] Attributes {  get { return attributes; } }
		public override string[] Relations {  get { return relations; } }
		public override string[] LargeProperties {  get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Both view flags are true, and extendedProperties below carries the same IsUDFView flag
		/// as the text "true", so the two have to be kept in step.
		/// </summary>
		public override bool IsView {  get { return true; } }
		public override bool IsUDFView {  get { return true; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes {  get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, and this returns null for any name rather than an empty
		/// array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties {  get { return extendedProperties; } }
		/// <summary>
		/// An empty table, in line with the empty relations array and the null returned by
		/// GetPropertyRelationInfo.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable( 0 );
			return relInfos;
		}
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer( ); }
		/// <summary>
		/// PK is the only column marked unique and it becomes the DataTable primary key; every
		/// other column accepts DBNull. The column order matches the columns array.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("PK", typeof(int)); column.Unique = true;
			column = table.Columns.Add("PackageQuantity", typeof(decimal)); column.AllowDBNull = true;
			column = table.Columns.Add("RxQuantity", typeof(decimal)); column.AllowDBNull = true;
			column = table.Columns.Add("RxUnitOfMeasure", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("RxUnitOfMeasureId", typeof(Guid)); column.AllowDBNull = true;
			column = table.Columns.Add("PackageDescription", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("DosageQuantity", typeof(decimal)); column.AllowDBNull = true;
			column = table.Columns.Add("DosageUnitOfMeasure", typeof(string)); column.AllowDBNull = true;
			column = table.Columns.Add("DosageUnitOfMeasureId", typeof(Guid)); column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
		}
		/// <summary>
		/// Linear scan with case-sensitive string equality, so "PK" returns true while "pk" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns) if(col == propName) return true;
			return false;
		}
		/// <summary>
		/// Only PK is required; every other name, including names that are not columns, returns
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if(propName == "PK") return true;
			return false;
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
		/// Only the three text columns have a length limit, 50 each; the numeric and Guid columns
		/// and unknown names get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "RxUnitOfMeasure": return 50;
				case "PackageDescription": return 50;
				case "DosageUnitOfMeasure": return 50;
			}
			return -1;
		}
		/// <summary>
		/// Scale is the number of digits after the decimal point: PackageQuantity holds whole
		/// numbers, the two other quantity columns keep three decimals, and -1 means no scale
		/// applies.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "PackageQuantity": return 0;
				case "RxQuantity": return 3;
				case "DosageQuantity": return 3;
			}
			return -1;
		}
		/// <summary>
		/// Precision is the total digit count, so RxQuantity with precision 11 and scale 3 holds
		/// values up to 99999999.999, and PackageQuantity with 7 and 0 holds values up to 9999999.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "PK": return 10;
				case "PackageQuantity": return 7;
				case "RxQuantity": return 11;
				case "DosageQuantity": return 11;
			}
			return -1;
		}
		/// <summary>
		/// The switch has no cases, so every property, known or not, reports Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			}
			return DateTimeBehavior.Utc;
		}
		/// <summary>
		/// Unlike GetPropertyType, which defers unknown names to the base class, an unknown name
		/// here throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PK": return "INTEGER";
				case "PackageQuantity": return "DECIMAL";
				case "RxQuantity": return "DECIMAL";
				case "RxUnitOfMeasure": return "VARCHAR";
				case "RxUnitOfMeasureId": return "UNIQUEIDENTIFIER";
				case "PackageDescription": return "VARCHAR";
				case "DosageQuantity": return "DECIMAL";
				case "DosageUnitOfMeasure": return "VARCHAR";
				case "DosageUnitOfMeasureId": return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PK": return typeof(int);
				case "PackageQuantity": return typeof(decimal);
				case "RxQuantity": return typeof(decimal);
				case "RxUnitOfMeasure": return typeof(string);
				case "RxUnitOfMeasureId": return typeof(System.Guid);
				case "PackageDescription": return typeof(string);
				case "DosageQuantity": return typeof(decimal);
				case "DosageUnitOfMeasure": return typeof(string);
				case "DosageUnitOfMeasureId": return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		/// <summary>
		/// Throws for every name, because no column is given an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// pkcolumns, columns and attributes must use the same names that WriteBasicSchema adds and
		/// the switches handle; columns and attributes are identical here.
		/// </summary>
		static readonly string [] pkcolumns = new string [] {"PK"};
		static readonly string [] columns = new string [] {"PK", "PackageQuantity", "RxQuantity", "RxUnitOfMeasure", "RxUnitOfMeasureId", "PackageDescription", "DosageQuantity", "DosageUnitOfMeasure", "DosageUnitOfMeasureId"};
		static readonly string [] attributes = new string [] {"PK", "PackageQuantity", "RxQuantity", "RxUnitOfMeasure", "RxUnitOfMeasureId", "PackageDescription", "DosageQuantity", "DosageUnitOfMeasure", "DosageUnitOfMeasureId"};
		static readonly string [] relations = new string [] {};
		static readonly string [] uniqueindexes = new string [] {};
		static readonly string [] largeProperties = new string [] {};
		/// <summary>
		/// StringDictionary stores its keys in lower case, so a lookup by "IsUDFView" still finds
		/// this entry.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary( ){{"IsUDFView", "true"}};
		/// <summary>
		/// Null, as no class-map column is used; ClassMapColumn also returns null.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
	}
}
