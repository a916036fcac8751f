/*
 * Describes the ViewPotencyUnitCode view to the Neo layer: seven columns with their .NET and SQL
 * types, sizes, precisions and required flags, keyed on the integer medid column, and no relations
 * to other tables. WriteBasicSchema builds the DataTable, and the lookup methods answer
 * per-property questions by switching on exact property names. The required set is dfid,
 * PotencyUnit and SIGQuantityUnitOfMeasureUid. It matches the three columns that
 * ViewPotencyUnitCodeBase.IsComplete checks, so changing one side means changing the other.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewPotencyUnitCodeMap : EntityMap
	{
		/// <summary>
		/// Wraps any entity sequence in a new typed list. A null argument gives an empty list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPotencyUnitCode> newList = new EntityObjectList<ViewPotencyUnitCode>();
			if (list != null) newList.AddRange(list);
			return newList;
		}
		public override Type ObjectType
		{
			get { return typeof(ViewPotencyUnitCode); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewPotencyUnitCode>); }
		}
		
		public override string TableName
		{
			get { return "ViewPotencyUnitCode"; }
		}
		
		public override string[]  PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		public override string[]  Columns
		{
			get { return columns; }
		}
		
		public override string[]  Attributes
		{
			get { return attributes; }
		}
		
		public override string[]  Relations
		{
			get { return relations; }
		}
		
		public override string[]  LargeProperties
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
		
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		public override string[]  UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// Empty, matching the empty relations array. This map has no WriteRelations override.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new Hashtable(0);
			return dict;
		}
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Adds the seven columns in the order of the columns array. medid is made unique and
		/// nullable, and only medid and the three optional strings set AllowDBNull explicitly.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("medid", typeof(Int32));
			col.Unique = true;
			col.AllowDBNull = true;
			// medid can be DBNullable.
			col = table.Columns.Add("dfid", typeof(Int32));
			// dfid cannot be DBNull.
			col = table.Columns.Add("dispensable", typeof(String));
			col.AllowDBNull = true;
			// dispensable can be DBNullable.
			col = table.Columns.Add("doseform", typeof(String));
			col.AllowDBNull = true;
			// doseform can be DBNullable.
			col = table.Columns.Add("PotencyUnitCode", typeof(String));
			col.AllowDBNull = true;
			// PotencyUnitCode can be DBNullable.
			col = table.Columns.Add("PotencyUnit", typeof(String));
			// PotencyUnit cannot be DBNull.
			col = table.Columns.Add("SIGQuantityUnitOfMeasureUid", typeof(Guid));
			// SIGQuantityUnitOfMeasureUid cannot be DBNull.
			table.PrimaryKey = new DataColumn[] { table.Columns["medid"] };
			// Comes after the PrimaryKey assignment because ADO.NET sets AllowDBNull to false on
			// key columns when the key is assigned. This line leaves medid nullable as declared
			// above.
			table.Columns["medid"].AllowDBNull = true;
		}
		/// <summary>
		/// Linear, case-sensitive scan of the seven column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i] == propName) return true;
			}
			return false;
		}
		
		/// <summary>
		/// medid is not required even though it is the key, which is consistent with its nullable
		/// column and the medidNull accessor.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "dfid":
					return true;
				case "PotencyUnit":
					return true;
				case "SIGQuantityUnitOfMeasureUid":
					return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Character limits are 125 for dispensable, 30 for doseform and 50 for each unit string.
		/// Other and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "dispensable":
					return 125;
				case "doseform":
					return 30;
				case "PotencyUnitCode":
					return 50;
				case "PotencyUnit":
					return 50;
			}
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// Both Int32 columns report precision 10, the number of digits in the largest 32-bit
		/// value, 2147483647. Everything else gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "medid":
					return 10;
				case "dfid":
					return 10;
			}
			return -1;
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// An unknown name throws ApplicationException, unlike GetPropertyType, which defers to the
		/// base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "medid":
					return "INTEGER";
				case "dfid":
					return "INTEGER";
				case "dispensable":
					return "VARCHAR";
				case "doseform":
					return "VARCHAR";
				case "PotencyUnitCode":
					return "VARCHAR";
				case "PotencyUnit":
					return "VARCHAR";
				case "SIGQuantityUnitOfMeasureUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "medid":
					return typeof(Int32);
				case "dfid":
					return typeof(Int32);
				case "dispensable":
					return typeof(String);
				case "doseform":
					return typeof(String);
				case "PotencyUnitCode":
					return typeof(String);
				case "PotencyUnit":
					return typeof(String);
				case "SIGQuantityUnitOfMeasureUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// No property is a foreign key, so every name gives null.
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
		/// Throws for every name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// medid is the only key column, and FindObject and ReplaceObject in the factory take it as
		/// their single int argument.
		/// </summary>
		private static readonly string[] pkcolumns = {"medid"};
		private static readonly string[] columns = {"medid", "dfid", "dispensable", "doseform", "PotencyUnitCode", "PotencyUnit", "SIGQuantityUnitOfMeasureUid"};
		private static readonly string[] attributes = {"medid", "dfid", "dispensable", "doseform", "PotencyUnitCode", "PotencyUnit", "SIGQuantityUnitOfMeasureUid"};
		private static readonly string[] relations = {};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		/// <summary>
		/// Empty, so no extended properties are declared for this view.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary
		{
		};
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
