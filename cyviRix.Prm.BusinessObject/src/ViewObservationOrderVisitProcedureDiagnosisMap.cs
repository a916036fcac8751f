/*
 * Describes the ViewObservationOrderVisitProcedureDiagnosis database view to the Neo mapping
 * layer: its nineteen columns, their database and .NET types, string length limits, which columns
 * are required, and PK as the key. The framework reads these overrides to build the DataTable in
 * WriteBasicSchema and to check or convert values, while the entity base reads the same columns by
 * name. Lookup data lives in static arrays shared across instances. The columns array, each switch
 * and WriteBasicSchema must list the same names, and the six required names must stay in step with
 * IsComplete on the entity base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every column is a Guid or a string, both in GetPropertyType and in WriteBasicSchema. Names
	/// outside the nineteen get false, -1 or null from most members, while GetPropertyTypeName and
	/// GetXmlPropertyRootName throw.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationOrderVisitProcedureDiagnosisMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var objList = new EntityObjectList<ViewObservationOrderVisitProcedureDiagnosis>();
			if (list != null)
				objList.AddRange(list);
			return objList;
		}

		#region Abstract Implementation

		public override Type ObjectType
		{
			get { return typeof (ViewObservationOrderVisitProcedureDiagnosis); }
		}


		public override Type ObjectTypeList
		{
			get { return typeof (EntityObjectList<ViewObservationOrderVisitProcedureDiagnosis>); }
		}

		public override string TableName
		{
			get { return "ViewObservationOrderVisitProcedureDiagnosis"; }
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

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix
		{
			get { return string.Empty; }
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
		/// Returns null for any index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion

		/// <summary>
		/// Returns a hashtable of RelationInfo
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos()
		{			
			// Returns an empty table on each call, in line with the empty relations array and with
			// GetPropertyRelationInfo returning null.
			var relationInfos = new Hashtable(0);			
			return relationInfos;
		}

		#region Overrides

		/// <summary>
		/// Returns an IPkInitializer that should be used when inserting an object of this type.
		/// </summary>
		/// <returns>An IPkInitializer.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the basic schema
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// PK is made Unique and nullable here, but assigning it as the PrimaryKey below makes
			// the DataTable set AllowDBNull to false on it.
			DataColumn column = table.Columns.Add("PK", typeof(System.Guid));
			column.Unique = true;
			column.AllowDBNull = true;
			// The six required columns (ObservationOrderUid, PatientUid, VisitProcedureUid,
			// ProcedureUid, ListProcedureCode and ListProcedureShortDesc) get no AllowDBNull
			// assignment. Every other column is explicitly made nullable.
			column = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("VisitUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitProcedureUid", typeof(System.Guid));
			column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			column = table.Columns.Add("VisitProcedureDiagnosisUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitDiagnosisUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("DpnGroupUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefinedTemplateUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ListProcedureCode", typeof(string));
			column = table.Columns.Add("ListProcedureShortDesc", typeof(string));
			column = table.Columns.Add("VisitDiagnosisName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ListDiagnosisCode9", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ListDiagnosisShortDesc", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReferredByProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReferredByProviderName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitDiagnosisCode", typeof(string));
			column.AllowDBNull = true;

			// Primary Keys
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
			// Restores nullability on PK after the PrimaryKey assignment cleared it. This line
			// must stay after that assignment, because setting AllowDBNull before it does not
			// last.
			table.Columns["PK"].AllowDBNull = true;
		}

		#endregion

		#region CodeGen

		/// <summary>
		/// PK is the sole key column, whereas the tree view's map keys on ObservationOrderUid.
		/// These arrays are returned by reference from the properties and shared by every instance,
		/// so callers must not modify them.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PK" };
		/// <summary>
		/// columns and attributes hold the same nineteen names in the same order. HasColumn scans
		/// only columns.
		/// </summary>
		private static readonly string[] columns = new string[] { "PK", "ObservationOrderUid", "PatientUid", "VisitUid", "VisitProcedureUid", "ProcedureUid", "VisitProcedureDiagnosisUid", "VisitDiagnosisUid", "DpnGroupUid", "UserDefinedTemplateUid", "ListProcedureCode", "ListProcedureShortDesc", "VisitDiagnosisName", "ListDiagnosisCode9", "ListDiagnosisShortDesc", "ReferredByProviderUid", "ReferredByProviderName", "PatientName", "VisitDiagnosisCode" };
		private static readonly string[] attributes = new string[] { "PK", "ObservationOrderUid", "PatientUid", "VisitUid", "VisitProcedureUid", "ProcedureUid", "VisitProcedureDiagnosisUid", "VisitDiagnosisUid", "DpnGroupUid", "UserDefinedTemplateUid", "ListProcedureCode", "ListProcedureShortDesc", "VisitDiagnosisName", "ListDiagnosisCode9", "ListDiagnosisShortDesc", "ReferredByProviderUid", "ReferredByProviderName", "PatientName", "VisitDiagnosisCode" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new String[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		

		/// <summary>
		/// Linear, case-sensitive scan. A null or unlisted name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// These are exactly the six columns left without an AllowDBNull assignment in
		/// WriteBasicSchema and checked by IsComplete on the entity base. All other names, known or
		/// not, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ObservationOrderUid":
					return true;
				case "PatientUid":
					return true;
				case "VisitProcedureUid":
					return true;
				case "ProcedureUid":
					return true;
				case "ListProcedureCode":
					return true;
				case "ListProcedureShortDesc":
					return true;
			}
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
		/// Only the eight string columns have limits; for example, "ListProcedureShortDesc" gives
		/// 750 and "PatientName" gives 102. Guid columns and unknown names fall through to -1,
		/// meaning unconstrained.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ListProcedureCode":
					return 30;
				case "ListProcedureShortDesc":
					return 750;
				case "VisitDiagnosisName":
					return 255;
				case "ListDiagnosisCode9":
					return 25;
				case "ListDiagnosisShortDesc":
					return 255;
				case "ReferredByProviderName":
					return 250;
				case "PatientName":
					return 102;
				case "VisitDiagnosisCode":
					return 25;
			}
			return -1; // not constrained;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1; // not constrained
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1; // not constrained
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Guid properties map to UNIQUEIDENTIFIER and string properties to VARCHAR. An unknown
		/// name throws an ApplicationException that includes the name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PK":
					return "UNIQUEIDENTIFIER";
				case "ObservationOrderUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "VisitProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "VisitProcedureDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "VisitDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "DpnGroupUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefinedTemplateUid":
					return "UNIQUEIDENTIFIER";
				case "ListProcedureCode":
					return "VARCHAR";
				case "ListProcedureShortDesc":
					return "VARCHAR";
				case "VisitDiagnosisName":
					return "VARCHAR";
				case "ListDiagnosisCode9":
					return "VARCHAR";
				case "ListDiagnosisShortDesc":
					return "VARCHAR";
				case "ReferredByProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ReferredByProviderName":
					return "VARCHAR";
				case "PatientName":
					return "VARCHAR";
				case "VisitDiagnosisCode":
					return "VARCHAR";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Unknown names defer to the base map instead of throwing, so this method and
		/// GetPropertyTypeName behave differently on unlisted names.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PK":
					return typeof(System.Guid);
				case "ObservationOrderUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "VisitProcedureUid":
					return typeof(System.Guid);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "VisitProcedureDiagnosisUid":
					return typeof(System.Guid);
				case "VisitDiagnosisUid":
					return typeof(System.Guid);
				case "DpnGroupUid":
					return typeof(System.Guid);
				case "UserDefinedTemplateUid":
					return typeof(System.Guid);
				case "ListProcedureCode":
					return typeof(System.String);
				case "ListProcedureShortDesc":
					return typeof(System.String);
				case "VisitDiagnosisName":
					return typeof(System.String);
				case "ListDiagnosisCode9":
					return typeof(System.String);
				case "ListDiagnosisShortDesc":
					return typeof(System.String);
				case "ReferredByProviderUid":
					return typeof(System.Guid);
				case "ReferredByProviderName":
					return typeof(System.String);
				case "PatientName":
					return typeof(System.String);
				case "VisitDiagnosisCode":
					return typeof(System.String);
			}
			return base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, whether mapped or not.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
	}
}
