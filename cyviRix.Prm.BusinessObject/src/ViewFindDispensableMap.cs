/*
 * Maps ViewFindDispensable objects onto the ViewFindDispensable database view, one row per
 * dispensable, keyed by DispensableUid. The columns array and WriteBasicSchema list the same names
 * in the same order. The pkcolumns array feeds IsRequired, PrimaryKeyColumns and the DataTable
 * primary key, so a change to it reaches all three. The other partial files of ViewFindDispensable
 * read members that share these column names, such as DoseForm, the four copay columns and
 * CoverageRestrictions.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewFindDispensable.</summary>
	public class ViewFindDispensableMap : EntityMap
	{
		/// <summary>
		/// The single key column. Adding a name here makes it required and part of the table key at
		/// once.
		/// </summary>
		private static readonly string[] pkcolumns = { "DispensableUid" };
		/// <summary>
		/// Each name must match a column added in WriteBasicSchema, including case:
		/// isClassAlternative and isPayerExpansion start in lower case, and the Display partial
		/// class reads them under those names.
		/// </summary>
		private static readonly string[] columns = { "DispensableUid", "MEDID", "MNID", "RMID", "DescDisplay", "DescSearch", "DrugName", "NameTypeCode", "StatusCode", "ObsoleteDate", "Strength", "StrengthUnits", "DoseForm", "Route", "GenericDrugNameID", "GenericDrugName", "GCNSeqNo", "FederalDEAClassCode", "ClassUid", "ClassID", "ClassDescription", "ExternalID", "Inactive", "UserDefined", "HICL", "FormularyProdFormuStatName", "PreferredSort", "FormularyProdFormuCostName", "RelativeCostSort", "NDC", "RXNORMCode", "RXNORMQualifier", "CopayRetail", "CopayMail", "CopaySpecialty", "CopayLongTerm", "CoverageRestrictions", "IsAlternative", "DrugTypeDesc", "Count", "isClassAlternative", "isPayerExpansion", "DefaultSigQtyUomUid" };
		public override Type ObjectType { get { return typeof(ViewFindDispensable); } }
		public override string TableName { get { return "ViewFindDispensable"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Marks the mapping as a view rather than a table.
		/// </summary>
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Array.IndexOf uses exact, case-sensitive string equality. "DispensableUid" gives true,
		/// while "dispensableuid" and every non-key column give false.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override void WriteBasicSchema(DataTable table)
		{
			// The key column is the only one here that rejects DBNull. All the others allow null,
			// which is why the display properties fall back with ?? and IsNullOrWhiteSpace.
			table.Columns.Add("DispensableUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("MEDID", typeof(int)).AllowDBNull = true;
			table.Columns.Add("MNID", typeof(int)).AllowDBNull = true;
			table.Columns.Add("RMID", typeof(int)).AllowDBNull = true;
			table.Columns.Add("DescDisplay", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DescSearch", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DrugName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("NameTypeCode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("StatusCode", typeof(string)).AllowDBNull = true;
			// ObsoleteDate is stored as text rather than DateTime. IsInactiveOrObsolete counts any
			// non-blank value as obsolete.
			table.Columns.Add("ObsoleteDate", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Strength", typeof(string)).AllowDBNull = true;
			table.Columns.Add("StrengthUnits", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DoseForm", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Route", typeof(string)).AllowDBNull = true;
			table.Columns.Add("GenericDrugNameID", typeof(int)).AllowDBNull = true;
			table.Columns.Add("GenericDrugName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("GCNSeqNo", typeof(int)).AllowDBNull = true;
			table.Columns.Add("FederalDEAClassCode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ClassUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClassID", typeof(int)).AllowDBNull = true;
			table.Columns.Add("ClassDescription", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ExternalID", typeof(string)).AllowDBNull = true;
			// Nullable bool, so a row may carry no value for Inactive at all.
			table.Columns.Add("Inactive", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("UserDefined", typeof(short)).AllowDBNull = true;
			table.Columns.Add("HICL", typeof(int)).AllowDBNull = true;
			table.Columns.Add("FormularyProdFormuStatName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PreferredSort", typeof(int)).AllowDBNull = true;
			table.Columns.Add("FormularyProdFormuCostName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RelativeCostSort", typeof(int)).AllowDBNull = true;
			table.Columns.Add("NDC", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RXNORMCode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RXNORMQualifier", typeof(string)).AllowDBNull = true;
			// The copay columns are free text, e.g. "$10". The Display partial class trims them
			// and may shorten them to 12 characters.
			table.Columns.Add("CopayRetail", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CopayMail", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CopaySpecialty", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CopayLongTerm", typeof(string)).AllowDBNull = true;
			table.Columns.Add("CoverageRestrictions", typeof(string)).AllowDBNull = true;
			table.Columns.Add("IsAlternative", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("DrugTypeDesc", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Count", typeof(int)).AllowDBNull = true;
			table.Columns.Add("isClassAlternative", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("isPayerExpansion", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("DefaultSigQtyUomUid", typeof(System.Guid)).AllowDBNull = true;
			// This runs after all columns are added, because ConvertAll looks each key name up in
			// table.Columns, and that column must already exist.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
