/*
 * Describes the read-only view ViewVisitComment to the Neo entity framework: its column names,
 * .NET and database types, required flags and the DataTable schema that holds its rows. The
 * framework reads these overrides, and the list properties hand back shared static arrays. The
 * schema has five text comment columns keyed on SPComment, plus two GUID columns. There are no
 * relations, unique indexes, large properties or class maps. Most per-property lookups return
 * fixed defaults. GetPropertyTypeName and GetXmlPropertyRootName throw on an unknown name, while
 * GetPropertyType falls back to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ViewVisitCommentMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed ViewVisitComment list; a null input yields an empty
		/// list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var l = new EntityObjectList<ViewVisitComment>();
			if(list != null)  
				l.AddRange(list);
			return l;
		}

		public override Type ObjectType { get { return typeof(ViewVisitComment); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewVisitComment>); } }
		public override string TableName { get { return "ViewVisitComment"; } }
		/// <summary>
		/// Returns the shared static array itself, so any change a caller makes to its elements is
		/// seen by every later caller.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		/// <summary>
		/// classMaps is null and ClassMapColumn is null, so rows are never split across subclasses.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null, matching the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// An empty table, in line with the empty relations array; GetPropertyRelationInfo
			// likewise returns null for every name.
			IDictionary relInfos = new Hashtable(0);
			return relInfos;
		}

		/// <summary>
		/// Returns a Guid initializer, although the key column SPComment is text.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// SPComment is the key, unique and nullable; per DataColumn rules a unique column
			// permits at most one null value.
			col = table.Columns.Add("SPComment", typeof(System.String));
			col.Unique = true;
			col.AllowDBNull = true;
			col = table.Columns.Add("SOComment", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("RXComment", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PlanComment", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientInstruction", typeof(System.String));
			col.AllowDBNull = true;
			// VisitUid and PatientUid keep the DataColumn default of AllowDBNull true; only
			// IsRequired reports them as required.
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col = table.Columns.Add("PatientUid", typeof(System.Guid));

			// Setting PrimaryKey makes the column non-nullable; the next line makes it nullable
			// again, and must stay after this one.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["SPComment"] };
			table.Columns["SPComment"].AllowDBNull = true;
		}
		/// <summary>
		/// Linear, case-sensitive scan of columns: "SPComment" returns true, "spcomment" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Only the two GUID columns are required; the key SPComment is not, matching its nullable
		/// column.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "VisitUid":
					return true;
				case "PatientUid":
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
		/// No comment column has a length limit, so every property reports -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns -1 for any name, as GetPropertyMaxSize and GetPropertyPrecision do.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Database type names; an unknown property throws rather than returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SPComment":
					return "TEXT";
				case "SOComment":
					return "TEXT";
				case "RXComment":
					return "TEXT";
				case "PlanComment":
					return "TEXT";
				case "PatientInstruction":
					return "TEXT";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// An unknown name is passed to the base implementation instead of throwing as
		/// GetPropertyTypeName does.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SPComment":
					return typeof(System.String);
				case "SOComment":
					return typeof(System.String);
				case "RXComment":
					return typeof(System.String);
				case "PlanComment":
					return typeof(System.String);
				case "PatientInstruction":
					return typeof(System.String);
				case "VisitUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Must name a column that WriteBasicSchema creates, because that method looks the key up
		/// by this name.
		/// </summary>
		private static readonly string[] pkcolumns = new[]
		{
			"SPComment"
		};
		/// <summary>
		/// Lists the columns in the order WriteBasicSchema adds them; HasColumn searches this
		/// array.
		/// </summary>
		private static readonly string[] columns = new[]
		{
			"SPComment",
			"SOComment",
			"RXComment",
			"PlanComment",
			"PatientInstruction",
			"VisitUid",
			"PatientUid"
		};
		/// <summary>
		/// Holds the same seven names as columns.
		/// </summary>
		private static readonly string[] attributes = new[]
		{
			"SPComment",
			"SOComment",
			"RXComment",
			"PlanComment",
			"PatientInstruction",
			"VisitUid",
			"PatientUid"
		};
		private static readonly string[] relations = new string[]
		{
		};

		private static readonly string[] uniqueindexes = new string[]
		{
		};

		private static readonly string[] largeProperties = new string[]
		{
		};

		/// <summary>
		/// Empty, and shared by every instance of the map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();


		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
}
