/*
 * Describes how eReportRows objects map onto the eReportRows table: the column names, the single
 * primary key eReportRowUid, six named relations to other entities, and the DataTable schema built
 * from the same names. The pkcolumns array is shared by PrimaryKeyColumns and the key set at the
 * end of WriteBasicSchema. The columns array lists the same 57 names, in the same order, as the
 * schema, so a column added or renamed must change both.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of eReportRows, read off its base class (the map was missing).</summary>
	public class eReportRowsMap : EntityMap
	{
		/// <summary>
		/// Both PrimaryKeyColumns and the PrimaryKey set in WriteBasicSchema read this array, so
		/// the key name is kept in one place.
		/// </summary>
		private static readonly string[] pkcolumns = { "eReportRowUid" };
		/// <summary>
		/// These are the names and order of the columns added in WriteBasicSchema, and Columns
		/// returns this array as it is.
		/// </summary>
		private static readonly string[] columns = { "eReportRowUid", "eReportDetailUid", "ClaimReportStatusUid", "providerUid", "superbillUid", "patientUid", "insuredUid", "InsuranceCarrierUid", "providerName", "payerName", "claimProcessDate", "claimID", "claimSequenceID", "claimType", "patientAccountNumber", "patientLastName", "patientFirstName", "patientBirthDate", "patientPhone", "insuredIDNumber", "insuredGroupNumber", "insuredLastName", "insuredFirstName", "primaryDiagnosisCode", "serviceLine1FromDate", "serviceLine1ToDate", "serviceLine1PlaceOfService", "primaryProcedureCode", "serviceLine1Modifier1", "serviceLine1Units", "serviceLine1Charge", "renderingDoctorUid", "renderingPhysicianName", "providerIDNumber", "payerClaimControlNumber", "payerPaidAmount", "updateDate", "errorDescription", "additionalClaimInformation", "correspondenceContact", "correspondencePhone", "correspondenceName", "correspondenceAddress", "correspondenceCity", "correspondenceState", "correspondenceZip", "clientClaimControlNumber", "transmissionTrackingNumber", "formType", "perSeErrorCode", "errorFlag", "epayerUid", "ClaimPayerId", "new_eReportRowUid", "LastModifiedDate", "LastModifiedByUid", "followUp" };
		public override Type ObjectType { get { return typeof(eReportRows); } }
		public override string TableName { get { return "eReportRows"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Builds a new Hashtable on each call, keyed by relation name. Each RelationInfo gives the
		/// other entity type as parent and eReportRows as child, then the parent's key column and
		/// the matching column here. Hashtable keys are case-sensitive, so "patient", "insured" and
		/// "superbill" must be looked up in lower case.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary r = new Hashtable();
			r.Add("eReportDetail", new RelationInfo(Factory, typeof(eReportDetails), typeof(eReportRows), "eReportDetailUid", "eReportDetailUid"));
			// The parent key names differ from the columns here: InsuranceCarrier is matched on
			// its CorporationUid, while Patient and Person are both matched on PersonUid, against
			// patientUid and insuredUid.
			r.Add("InsuranceCarrier", new RelationInfo(Factory, typeof(InsuranceCarrier), typeof(eReportRows), "CorporationUid", "InsuranceCarrierUid"));
			r.Add("ClaimReportStatus", new RelationInfo(Factory, typeof(ListClaimReportStatus), typeof(eReportRows), "ClaimReportStatusUid", "ClaimReportStatusUid"));
			r.Add("patient", new RelationInfo(Factory, typeof(Patient), typeof(eReportRows), "PersonUid", "patientUid"));
			r.Add("insured", new RelationInfo(Factory, typeof(Person), typeof(eReportRows), "PersonUid", "insuredUid"));
			r.Add("superbill", new RelationInfo(Factory, typeof(Superbill), typeof(eReportRows), "SuperbillUid", "superbillUid"));
			return r;
		}
		/// <summary>
		/// Adds the columns in the order of the columns array, and only eReportRowUid disallows
		/// nulls. The types chosen here (Guid, string, DateTime, int, decimal, bool) decide what
		/// the DataTable accepts, so a value that cannot be converted to a column's type is
		/// rejected when it is set.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("eReportRowUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("eReportDetailUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimReportStatusUid", typeof(System.Guid)).AllowDBNull = true;
			// providerUid is a string column, as is renderingDoctorUid below, while the other uid
			// columns are Guid. Comparing either of them with a Guid needs the Guid turned to text
			// first.
			table.Columns.Add("providerUid", typeof(string)).AllowDBNull = true;
			table.Columns.Add("superbillUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("patientUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("insuredUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("InsuranceCarrierUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("providerName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("payerName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("claimProcessDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("claimID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("claimSequenceID", typeof(int)).AllowDBNull = true;
			table.Columns.Add("claimType", typeof(string)).AllowDBNull = true;
			table.Columns.Add("patientAccountNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("patientLastName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("patientFirstName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("patientBirthDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("patientPhone", typeof(string)).AllowDBNull = true;
			table.Columns.Add("insuredIDNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("insuredGroupNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("insuredLastName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("insuredFirstName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("primaryDiagnosisCode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("serviceLine1FromDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("serviceLine1ToDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("serviceLine1PlaceOfService", typeof(string)).AllowDBNull = true;
			table.Columns.Add("primaryProcedureCode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("serviceLine1Modifier1", typeof(string)).AllowDBNull = true;
			table.Columns.Add("serviceLine1Units", typeof(string)).AllowDBNull = true;
			// The charge and paid amount columns use decimal, which keeps cents exact; for example
			// 10.10 plus 0.20 gives 10.30 with no binary rounding.
			table.Columns.Add("serviceLine1Charge", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("renderingDoctorUid", typeof(string)).AllowDBNull = true;
			table.Columns.Add("renderingPhysicianName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("providerIDNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("payerClaimControlNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("payerPaidAmount", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("updateDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("errorDescription", typeof(string)).AllowDBNull = true;
			table.Columns.Add("additionalClaimInformation", typeof(string)).AllowDBNull = true;
			table.Columns.Add("correspondenceContact", typeof(string)).AllowDBNull = true;
			table.Columns.Add("correspondencePhone", typeof(string)).AllowDBNull = true;
			table.Columns.Add("correspondenceName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("correspondenceAddress", typeof(string)).AllowDBNull = true;
			table.Columns.Add("correspondenceCity", typeof(string)).AllowDBNull = true;
			table.Columns.Add("correspondenceState", typeof(string)).AllowDBNull = true;
			table.Columns.Add("correspondenceZip", typeof(string)).AllowDBNull = true;
			table.Columns.Add("clientClaimControlNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("transmissionTrackingNumber", typeof(string)).AllowDBNull = true;
			table.Columns.Add("formType", typeof(string)).AllowDBNull = true;
			table.Columns.Add("perSeErrorCode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("errorFlag", typeof(string)).AllowDBNull = true;
			table.Columns.Add("epayerUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("ClaimPayerId", typeof(string)).AllowDBNull = true;
			table.Columns.Add("new_eReportRowUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("followUp", typeof(bool)).AllowDBNull = true;
			// This step runs last because it looks each key name up in table.Columns, which only
			// finds columns already added. Setting PrimaryKey also makes eReportRowUid unique, so
			// adding a second row with the same key throws a ConstraintException.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}

