/*
 * Supplies the Neo framework with the metadata of the ViewProblemDiagnosis view (IsView is true).
 * This covers six columns keyed by RelDiagnosisDiseaseUid, their .NET and SQL types, string length
 * limits, and the DataTable layout that rows are loaded into. The static arrays and the
 * per-property switch statements all name the same columns and must be changed together, and
 * ViewProblemDiagnosisBase reads those same names from the row. No relations, unique indexes or
 * class maps are declared, and keys come from a NewGuidPkInitializer.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;
namespace cyviRix.Prm.BusinessObject
{
	//Class ViewProblemDiagnosisMap
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public  class ViewProblemDiagnosisMap : EntityMap
	{
		#region Implement abstract methods
		/// <summary>
		/// A null input gives an empty typed list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewProblemDiagnosis> eoList = new EntityObjectList<ViewProblemDiagnosis>();

			if (list != null)
				eoList.AddRange(list);

			return eoList;
		}

		/// <summary>
		/// The static arrays are shared by all instances and handed out by reference, so changing
		/// an element through a property changes it for every caller.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelDiagnosisDiseaseUid" };
		private static readonly string[] columns = new string[] { "RelDiagnosisDiseaseUid"  ,"PatientUid"  ,"DiseaseUid"  ,"CodeDescription"  ,"Code9"  ,"Code10"  };
		private static readonly string[] attributes = new string[] { "RelDiagnosisDiseaseUid"  ,"PatientUid"  ,"DiseaseUid"  ,"CodeDescription"  ,"Code9"  ,"Code10"  };
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override Type ObjectType
		{
			get { return typeof(ViewProblemDiagnosis); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewProblemDiagnosis>); }
		}

		public override string TableName
		{
			get { return "ViewProblemDiagnosis"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// ClassMaps returns null rather than an empty dictionary, as does ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name; the view declares no unique indexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
            // An empty Hashtable of capacity 0, matching the empty relations array; a new one is
            // created per call.
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}
		#endregion

		#region Implement override methods
		/// <summary>
		/// A fresh initializer object is returned on every call; the key column it serves is a
		/// Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
        {      
            return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the six columns in columns-array order, then sets the key. DataColumnCollection.Add
		/// throws on a duplicate name, so the table must not already contain these columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			{
				column = table.Columns.Add("RelDiagnosisDiseaseUid", typeof(System.Guid));
				column.Unique = true;
			}

			{
				// PatientUid keeps the DataColumn default AllowDBNull of true; its requirement is
				// expressed by IsRequired and the entity's IsComplete rather than by the table.
				column = table.Columns.Add("PatientUid", typeof(System.Guid));
			}

			{
				column = table.Columns.Add("DiseaseUid", typeof(System.Guid));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("CodeDescription", typeof(string));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("Code9", typeof(string));
				column.AllowDBNull = true;
			}

			{
				column = table.Columns.Add("Code10", typeof(string));
				column.AllowDBNull = true;
			}

			// The key column is found by name, so this must follow its Add; ADO.NET also makes it
			// non-null and unique.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["RelDiagnosisDiseaseUid"]};
		}

		/// <summary>
		/// Ordinal, case-sensitive linear search: "Code9" matches, "code9" does not, and null
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Only RelDiagnosisDiseaseUid and PatientUid are required; DiseaseUid, the three code
		/// columns and unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelDiagnosisDiseaseUid":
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
		/// CodeDescription is limited to 255 characters, and Code9 and Code10 to 25 each; the Guid
		/// columns and unknown names get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "CodeDescription":
					return 255;
				case "Code9":
					return 25;
				case "Code10":
					return 25;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// No column declares a precision, so every name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// The three Uid columns map to UNIQUEIDENTIFIER and the three text columns to VARCHAR. A
		/// name outside the six throws ApplicationException, whereas GetPropertyType defers unknown
		/// names to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelDiagnosisDiseaseUid":
                    return "UNIQUEIDENTIFIER";
				case "PatientUid":
                    return "UNIQUEIDENTIFIER";
				case "DiseaseUid":
                    return "UNIQUEIDENTIFIER";
				case "CodeDescription":
                    return "VARCHAR";
				case "Code9":
                    return "VARCHAR";
				case "Code10":
                    return "VARCHAR";
				default:
					throw (new System.ApplicationException("Unable to find property " + propName));
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelDiagnosisDiseaseUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "DiseaseUid":
					return typeof(System.Guid);
				case "CodeDescription":
					return typeof(string);
				case "Code9":
					return typeof(string);
				case "Code10":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name, including the six mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw (new System.ApplicationException("Unable to find property " + propName));

		}
		#endregion

		#region Maps

		#endregion
	}
}
