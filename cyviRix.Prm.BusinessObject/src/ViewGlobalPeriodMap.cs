/*
 * Describes the ViewGlobalPeriod view to the EntityMap base class. Static arrays name its key and
 * its 16 columns and attributes, WriteBasicSchema builds the matching DataTable, and per-property
 * switches answer questions about required fields, sizes, precision, database type names and CLR
 * types. ViewGlobalPeriodBase reads the same column names, and its IsComplete mirrors IsRequired
 * here, so changing a column means touching the arrays, the schema, every switch and the entity
 * class together. The view has no relations, unique indexes, large properties or class maps. Its
 * key column DisplayUid stays nullable in the DataTable even after it becomes the primary key.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Xml.Serialization;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// EntityMap Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewGlobalPeriodMap : EntityMap
	{
		/// <summary>
		/// DisplayUid is the only key column; ViewGlobalPeriodFactory.FindObject and ReplaceObject
		/// pass exactly one Guid for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "DisplayUid" };
		/// <summary>
		/// The same 16 names, in the same order, that WriteBasicSchema adds and that
		/// ViewGlobalPeriodBase reads.
		/// </summary>
		private static readonly string[] columns = new string[] { "DisplayUid", "ServiceDate", "PatientUid", "PatientName", "ProviderUid", "ProviderName", "AccountUid", "AccountName", "ProcedureUid", "Code", "IDDescription", "ShortDescription", "LongDescription", "EditUid", "GlobalPeriodDays", "Type" };
		private static readonly string[] attributes = new string[] { "DisplayUid", "ServiceDate", "PatientUid", "PatientName", "ProviderUid", "ProviderName", "AccountUid", "AccountName", "ProcedureUid", "Code", "IDDescription", "ShortDescription", "LongDescription", "EditUid", "GlobalPeriodDays", "Type" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, and ClassMapColumn is also null, so no subclass mapping is described.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary/>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null.
			EntityObjectList<ViewGlobalPeriod> entityList = new EntityObjectList<ViewGlobalPeriod>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		/// <summary/>
		public override Type ObjectType
		{
			get
			{
				return typeof(ViewGlobalPeriod);
			}
		}

		/// <summary/>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ViewGlobalPeriod>);
			}
		}

		/// <summary/>
		public override string TableName
		{
			get
			{
				return "ViewGlobalPeriod";
			}
		}

		/// <summary/>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary/>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary/>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary/>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary/>
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary/>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary/>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		/// <summary/>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary/>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary/>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary/>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary/>
		public override string DatabaseSuffix
		{
			get
			{
				return @"";
			}
		}
		
		/// <summary/>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary/>
		public override string [] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		
		/// <summary/>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary/>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary/>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relinfos = new System.Collections.Hashtable(0);
			// An empty relation table with capacity 0, not null.
			return relinfos;
		}
		
		/// <summary/>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer on each call; the key column it serves is a Guid.
			return new NewGuidPkInitializer();
		}

		/// <summary/>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// Unique is set on the key here. Assigning PrimaryKey below also sets Unique and, in
			// ADO.NET, sets AllowDBNull to false, which is why nullability is set again
			// afterwards.
			c = table.Columns.Add("DisplayUid", typeof(Guid));
			c.Unique = true;
			c.AllowDBNull = true;
			// ServiceDate is stored as DateTime here, while GetPropertyType reports NeoDate and
			// the type name is DATE.
			c = table.Columns.Add("ServiceDate", typeof(DateTime));
			c = table.Columns.Add("PatientUid", typeof(Guid));
			c = table.Columns.Add("PatientName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("ProviderUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ProviderName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("AccountUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AccountName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("ProcedureUid", typeof(Guid));
			c = table.Columns.Add("Code", typeof(string));
			c = table.Columns.Add("IDDescription", typeof(string));
			c = table.Columns.Add("ShortDescription", typeof(string));
			c = table.Columns.Add("LongDescription", typeof(string));
			c = table.Columns.Add("EditUid", typeof(Guid));
			// GlobalPeriodDays allows null; ViewGlobalPeriodBase.GlobalPeriodDaysNull exposes that
			// null to callers.
			c = table.Columns.Add("GlobalPeriodDays", typeof(int));
			c.AllowDBNull = true;
			c = table.Columns.Add("Type", typeof(int));

			// primary key
			table.PrimaryKey = new DataColumn[] { table.Columns["DisplayUid"] };
			// This must come after the PrimaryKey assignment. Setting PrimaryKey forces
			// AllowDBNull to false on DisplayUid, so doing this earlier would be undone and rows
			// with a null DisplayUid would be rejected.
			table.Columns["DisplayUid"].AllowDBNull = true;
		}

		/// <summary/>
		public override bool HasColumn(string propName)
		{
			// Case-sensitive ordinal scan of columns: "type" gives false, while "Type" gives true.
			foreach (string colName in columns)
			{
				if (colName == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary/>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// The same nine names that ViewGlobalPeriodBase.IsComplete requires to be
				// non-null; DisplayUid is the key but is not required.
				case "ServiceDate": return true;
				case "PatientUid": return true;
				case "ProcedureUid": return true;
				case "Code": return true;
				case "IDDescription": return true;
				case "ShortDescription": return true;
				case "LongDescription": return true;
				case "EditUid": return true;
				case "Type": return true;
			}
			return false;
		}

		/// <summary/>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary/>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary/>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Only string columns have sizes; Guid, date and integer columns, and unknown
				// names, give -1.
				case "PatientName": return 101;
				case "ProviderName": return 250;
				case "AccountName": return 255;
				case "Code": return 30;
				case "IDDescription": return 783;
				case "ShortDescription": return 750;
				case "LongDescription": return 4000;
			}
			return -1;
		}
		
		/// <summary/>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			// No scale is defined for any property.
			return -1;
		}

		/// <summary/>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Precision 10 applies only to the two INTEGER columns; every other name gets -1.
				case "GlobalPeriodDays": return 10;
				case "Type": return 10;
			}
			return -1;
		}

		/// <summary/>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			}
				// No per-property behavior is defined, so every name gets None.
				return DateTimeBehavior.None;
		}

		/// <summary/>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "DisplayUid": return "UNIQUEIDENTIFIER";
				// DATE for ServiceDate. Any name not listed throws; for example, "Foo" gives
				// ApplicationException "Unable to find property Foo".
				case "ServiceDate": return "DATE";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "PatientName": return "VARCHAR";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ProviderName": return "VARCHAR";
				case "AccountUid": return "UNIQUEIDENTIFIER";
				case "AccountName": return "VARCHAR";
				case "ProcedureUid": return "UNIQUEIDENTIFIER";
				case "Code": return "VARCHAR";
				case "IDDescription": return "VARCHAR";
				case "ShortDescription": return "VARCHAR";
				case "LongDescription": return "VARCHAR";
				case "EditUid": return "UNIQUEIDENTIFIER";
				case "GlobalPeriodDays": return "INTEGER";
				case "Type": return "INTEGER";
			}

			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary/>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "DisplayUid": return typeof(Guid);
				// NeoDate, not DateTime, matching the ViewGlobalPeriodBase.ServiceDate getter;
				// unknown names go to the base implementation.
				case "ServiceDate": return typeof(NeoDate);
				case "PatientUid": return typeof(Guid);
				case "PatientName": return typeof(string);
				case "ProviderUid": return typeof(Guid);
				case "ProviderName": return typeof(string);
				case "AccountUid": return typeof(Guid);
				case "AccountName": return typeof(string);
				case "ProcedureUid": return typeof(Guid);
				case "Code": return typeof(string);
				case "IDDescription": return typeof(string);
				case "ShortDescription": return typeof(string);
				case "LongDescription": return typeof(string);
				case "EditUid": return typeof(Guid);
				case "GlobalPeriodDays": return typeof(int);
				case "Type": return typeof(int);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary/>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			}
			// No relation info exists for any property, which agrees with the empty relations
			// array and GetRelationInfos.
			return null;
		}
		
		/// <summary/>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}

			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
