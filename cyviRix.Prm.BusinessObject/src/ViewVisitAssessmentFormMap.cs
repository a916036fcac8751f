/*
 * Describes the ViewVisitAssessmentForm view to the mapping layer. The view has eleven columns and
 * one Guid key, VisitAssessmentFormUid. The static name arrays at the bottom back the array
 * properties. The switch methods answer per-property questions by exact name. Any added or renamed
 * column must change in step across columns, attributes, WriteBasicSchema, IsRequired,
 * GetPropertyTypeName and GetPropertyType, since each lists the names separately.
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
	public class ViewVisitAssessmentFormMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Any sequence of entity objects is wrapped in a typed list. A null input gives an
			// empty list, not null.
			var l = new EntityObjectList<ViewVisitAssessmentForm>();
			if(list != null)  
				l.AddRange(list);
			return l;
		}

		public override Type ObjectType { get { return typeof(ViewVisitAssessmentForm); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewVisitAssessmentForm>); } }
		public override string TableName { get { return "ViewVisitAssessmentForm"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Marks the mapping as a view and not a user-defined-function view. The three custom
		/// command flags below are all false.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for every index name, which agrees with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// An empty table, because this view declares no relations; the relations array is
			// empty too.
			IDictionary relInfos = new Hashtable(0);
			return relInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Key initialization uses NewGuidPkInitializer, which matches the Guid type of
			// VisitAssessmentFormUid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns are added in the same order as the columns array. Only Data, Text,
			// ObservationOrderUid and GroupingUid are explicitly set to allow nulls. Those are
			// exactly the four names IsRequired answers false for.
			DataColumn col;
			col = table.Columns.Add("VisitAssessmentFormUid", typeof(System.Guid));
			// The key column gets a unique constraint before it is made the primary key below.
			col.Unique = true;
			col = table.Columns.Add("AssessmentFormUid", typeof(System.Guid));
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("VisitDate", typeof(System.DateTime));
			col = table.Columns.Add("Data", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Text", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("GroupingUid", typeof(System.Guid));
			col.AllowDBNull = true;

			// Setting the primary key makes the table reject a second row with the same
			// VisitAssessmentFormUid.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["VisitAssessmentFormUid"] };
		}
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive comparison against the columns array. For example, "name"
			// returns false while "Name" returns true.
			foreach (string c in columns)
			{
				if (c == propName) return true;
			}
			return false;
		}
		public override bool IsRequired(string propName)
		{
			// Seven names are required: the key, AssessmentFormUid, VisitUid, PatientUid, Name,
			// VisitDate and DisplayOrder. Any other or unknown name gives false.
			switch (propName)
			{
				case "VisitAssessmentFormUid":
					return true;
				case "AssessmentFormUid":
					return true;
				case "VisitUid":
					return true;
				case "PatientUid":
					return true;
				case "Name":
					return true;
				case "VisitDate":
					return true;
				case "DisplayOrder":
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
		public override int GetPropertyMaxSize(string propName)
		{
			// Only Name has a size limit, 255. Every other name, known or not, gets -1.
			switch (propName)
			{
				case "Name":
					return 255;
				default:
					return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			// DisplayOrder reports precision 10. Every other name gets -1, and the scale lookup
			// above is -1 for all.
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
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
		public override string GetPropertyTypeName(string propName)
		{
			// Returns the SQL type name for each column. Unknown names throw ApplicationException,
			// whereas the size, scale and precision lookups return -1 for them.
			switch (propName)
			{
				case "VisitAssessmentFormUid":
					return "UNIQUEIDENTIFIER";
				case "AssessmentFormUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "VisitDate":
					return "DATE";
				case "Data":
					return "XML";
				case "Text":
					return "TEXT";
				case "DisplayOrder":
					return "INTEGER";
				case "ObservationOrderUid":
					return "UNIQUEIDENTIFIER";
				case "GroupingUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			// VisitDate is reported as NeoDate here, while WriteBasicSchema gives its DataColumn
			// the DateTime type. The XML-typed Data column is exposed as a string. Unknown names
			// go to the base.
			switch (propName)
			{
				case "VisitAssessmentFormUid":
					return typeof(System.Guid);
				case "AssessmentFormUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "VisitDate":
					return typeof(Neo.Core.NeoDate);
				case "Data":
					return typeof(System.String);
				case "Text":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "ObservationOrderUid":
					return typeof(System.Guid);
				case "GroupingUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No property has relation info, so every name gives null.
			switch (propName)
			{
				default:
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name falls to the default and throws, including Data, whose SQL type is XML.
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// The single key column, returned by PrimaryKeyColumns.
		/// </summary>
		private static readonly string[] pkcolumns = new[]
		{
			"VisitAssessmentFormUid"
		};
		private static readonly string[] columns = new[]
		{
			"VisitAssessmentFormUid",
			"AssessmentFormUid",
			"VisitUid",
			"PatientUid",
			"Name",
			"VisitDate",
			"Data",
			"Text",
			"DisplayOrder",
			"ObservationOrderUid",
			"GroupingUid"
		};
		/// <summary>
		/// Holds the same eleven names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new[]
		{
			"VisitAssessmentFormUid",
			"AssessmentFormUid",
			"VisitUid",
			"PatientUid",
			"Name",
			"VisitDate",
			"Data",
			"Text",
			"DisplayOrder",
			"ObservationOrderUid",
			"GroupingUid"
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
		/// One shared, empty StringDictionary that ExtendedProperties returns.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();


		/// <summary>
		/// Null, as is ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
}
