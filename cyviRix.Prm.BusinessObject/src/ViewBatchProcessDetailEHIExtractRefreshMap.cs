/*
 * Describes how ViewBatchProcessDetailEHIExtractRefresh maps onto its view: eight columns keyed by
 * BatchProcessDetailUid, their database type names, CLR types, sizes and precision, which ones are
 * required, and an empty relation set. The static arrays drive HasColumn and the column getters.
 * WriteBasicSchema, GetPropertyTypeName and GetPropertyType list the same eight names again, so a
 * column change has to be made in each of them. Every answer is a constant or a lookup by property
 * name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using cyviRix.Prm.BusinessObject;
	using System.Collections.Generic;
	using Neo.Framework;

	[ExcludeFromCodeCoverage()]
	public class ViewBatchProcessDetailEHIExtractRefreshMap : EntityMap
	{
		/// <summary>
		/// One Guid key column, matching the single Guid the refresh factory passes to FindObject
		/// and ReplaceObject.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"BatchProcessDetailUid"};

		/// <summary>
		/// Listed in the same order as the columns WriteBasicSchema adds. This view leaves out the
		/// patient name and attachment columns of the wider extract map.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"BatchProcessDetailUid",
			"BatchProcessUid",
			"HasError",
			"Generated",
			"Error",
			"IsSelectable",
			"IsCompleted",
			"DocumentStatus"};

		private static readonly string[] attributes = new string[] {
			"BatchProcessDetailUid",
			"BatchProcessUid",
			"HasError",
			"Generated",
			"Error",
			"IsSelectable",
			"IsCompleted",
			"DocumentStatus"};

		private static readonly string[] relations = new string[] {
			};

		private static readonly string[] uniqueindexes = new string[] {
			};

		private static readonly string[] largeProperties = new string[] {
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// ClassMaps returns this null directly, and ClassMapColumn is null too.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


		/// <summary>
		/// A null input yields an empty typed list rather than an exception, and each call builds a
		/// new list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> entityList = new EntityObjectList<ViewBatchProcessDetailEHIExtractRefresh>();
			
			if (list != null)
			{
				entityList.AddRange(list);
			}
			
			return entityList;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewBatchProcessDetailEHIExtractRefresh); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof (EntityObjectList<ViewBatchProcessDetailEHIExtractRefresh>); }
		}

		public override String TableName
		{
			get { return "ViewBatchProcessDetailEHIExtractRefresh";  }
		}

		/// <summary>
		/// The getters hand back the static arrays themselves, not copies, and those arrays are
		/// shared by all instances.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override String[] Columns
		{
			get { return columns; }
		}

		public override String[] Attributes
		{
			get { return attributes; }
		}

		public override String[] Relations
		{
			get { return relations; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}

		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any name, since there are no unique indexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relInfos = new Hashtable(0);
			
			return relInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column CLR types agree with GetPropertyType; for example, IsCompleted is a String column
		/// here, with GetPropertyMaxSize giving it 10.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("BatchProcessDetailUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("BatchProcessUid", typeof(Guid));
			column = table.Columns.Add("HasError", typeof(Int32));
			column = table.Columns.Add("Generated", typeof(Int32));
			column = table.Columns.Add("Error", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsSelectable", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsCompleted", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DocumentStatus", typeof(String));
			column.AllowDBNull = true;
			// Runs after the key column exists so the lookup finds it. ADO.NET then keeps that
			// column unique and disallows DBNull in it.
			table.PrimaryKey = new DataColumn[] { table.Columns["BatchProcessDetailUid"] };

		}

		/// <summary>
		/// Does an exact, case-sensitive scan of columns: "Error" is found, but "PatientName" is
		/// not, because this view has no such column.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string prop in columns)
			{
				if (prop == propName) return true;
			}
			
			return false;
		}

		/// <summary>
		/// The two Guid columns and the two Int32 columns are required. The other four are the ones
		/// WriteBasicSchema marks AllowDBNull, and IsComplete on the entity checks these same four
		/// required columns.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid" : return true;
				case "BatchProcessUid" : return true;
				case "HasError" : return true;
				case "Generated" : return true;
				
				default: return false;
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
		/// Only the two VARCHAR columns have a length, 10 and 100; all other columns, and unknown
		/// names, give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "IsCompleted" : return 10;
				case "DocumentStatus" : return 100;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Precision 10 is reported only for the INTEGER columns HasError and Generated.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "HasError" : return 10;
				case "Generated" : return 10;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Throws ApplicationException for an unknown name, whereas GetPropertyType defers to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid" : return "UNIQUEIDENTIFIER";
				case "BatchProcessUid" : return "UNIQUEIDENTIFIER";
				case "HasError" : return "INTEGER";
				case "Generated" : return "INTEGER";
				case "Error" : return "TEXT";
				case "IsSelectable" : return "BIT";
				case "IsCompleted" : return "VARCHAR";
				case "DocumentStatus" : return "VARCHAR";
			}

			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid" : return typeof(Guid);
				case "BatchProcessUid" : return typeof(Guid);
				case "HasError" : return typeof(Int32);
				case "Generated" : return typeof(Int32);
				case "Error" : return typeof(String);
				case "IsSelectable" : return typeof(bool);
				case "IsCompleted" : return typeof(String);
				case "DocumentStatus" : return typeof(String);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Null for every name, which agrees with the empty relations array.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Throws for any name, including the eight known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
