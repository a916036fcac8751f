/*
 * Describes the ViewInsuredParty view (IsView is true) to the framework: its table name, its eight
 * Guid columns, its single-column key and its seven relations to other entities. WriteBasicSchema
 * builds the DataTable from the same column names that the arrays list.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of ViewInsuredParty.</summary>
	public class ViewInsuredPartyMap : EntityMap
	{
		/// <summary>
		/// This is the only primary-key column. IsRequired and the DataTable PrimaryKey are both
		/// derived from this array.
		/// </summary>
		private static readonly string[] pkcolumns = { "PersonInsurancePlanUid" };
		private static readonly string[] columns = { "PersonInsurancePlanUid", "PersonUid", "CorporationUid", "InsurancePlanUid", "EthnicityUid", "GenderUid", "MaritalStatusUid", "RaceUid" };
		public override Type ObjectType { get { return typeof(ViewInsuredParty); } }
		public override string TableName { get { return "ViewInsuredParty"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override bool IsView { get { return true; } }
		/// <summary>
		/// Array.IndexOf matches exact, case-sensitive strings. So "PersonInsurancePlanUid" gives
		/// true, while "personinsuranceplanuid", "PersonUid" or null give false.
		/// </summary>
		public override bool IsRequired(string propName) { return Array.IndexOf(pkcolumns, propName) >= 0; }
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			// Hashtable.Add throws ArgumentException on a repeated key, so each relation name may
			// appear only once. Every entry joins the same-named Uid column on both sides.
			r.Add("Corporation", new RelationInfo(Factory, typeof(Corporation), typeof(ViewInsuredParty), "CorporationUid", "CorporationUid"));
			r.Add("InsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan), typeof(ViewInsuredParty), "InsurancePlanUid", "InsurancePlanUid"));
			r.Add("Ethnicity", new RelationInfo(Factory, typeof(ListEthnicity), typeof(ViewInsuredParty), "EthnicityUid", "EthnicityUid"));
			r.Add("Gender", new RelationInfo(Factory, typeof(ListGender), typeof(ViewInsuredParty), "GenderUid", "GenderUid"));
			r.Add("MaritalStatus", new RelationInfo(Factory, typeof(ListMaritalStatus), typeof(ViewInsuredParty), "MaritalStatusUid", "MaritalStatusUid"));
			r.Add("Race", new RelationInfo(Factory, typeof(ListRace), typeof(ViewInsuredParty), "RaceUid", "RaceUid"));
			r.Add("Person", new RelationInfo(Factory, typeof(Person), typeof(ViewInsuredParty), "PersonUid", "PersonUid"));
			return r;
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			// Only the key column disallows DBNull, which matches IsRequired. The seven link
			// columns may hold null.
			table.Columns.Add("PersonInsurancePlanUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("PersonUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("CorporationUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("InsurancePlanUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("EthnicityUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("GenderUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("MaritalStatusUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("RaceUid", typeof(System.Guid)).AllowDBNull = true;
			// PrimaryKey is set after all the columns exist, because ConvertAll looks up each key
			// name in table.Columns and a missing column would give null.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
