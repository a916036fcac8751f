/*
 * Exposes each column of one care management review row as a typed, overridable property that
 * reads and writes the underlying DataRow through GetRowValue and SetRowValue by column name. The
 * boolean argument of each call is true exactly for the columns that
 * ViewPatientCareManagementReviewMap.WriteBasicSchema marks AllowDBNull = false, and false for the
 * six nullable ones. Each property name matches its column string, so renaming a column means
 * changing the string here together with the map's columns array and its schema.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewPatientCareManagementReview: the columns and relations of ViewPatientCareManagementReview.</summary>
	public class ViewPatientCareManagementReviewBase : EntityObject<ViewPatientCareManagementReview>
	{
		public ViewPatientCareManagementReviewBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		/// <summary>
		/// Not one of the key columns; rows are identified by PatientUid, CareTypeUid and LogMonth
		/// together.
		/// </summary>
		public virtual System.Guid PatientCareManagementUid { get { return GetRowValue<System.Guid>("PatientCareManagementUid", true); } set { SetRowValue<System.Guid>("PatientCareManagementUid", value, true); } }
		public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", true); } set { SetRowValue<System.Guid>("PatientUid", value, true); } }
		/// <summary>
		/// The flag is false here because the column allows nulls; the map's Provider relation
		/// pairs this value with Provider's PersonUid.
		/// </summary>
		public virtual System.Guid ProviderUid { get { return GetRowValue<System.Guid>("ProviderUid", false); } set { SetRowValue<System.Guid>("ProviderUid", value, false); } }
		public virtual System.Guid FinancialCenterUid { get { return GetRowValue<System.Guid>("FinancialCenterUid", true); } set { SetRowValue<System.Guid>("FinancialCenterUid", value, true); } }
		public virtual string CareType { get { return GetRowValue<string>("CareType", true); } set { SetRowValue<string>("CareType", value, true); } }
		public virtual System.Guid CareTypeUid { get { return GetRowValue<System.Guid>("CareTypeUid", true); } set { SetRowValue<System.Guid>("CareTypeUid", value, true); } }
		public virtual System.DateTime Deathdate { get { return GetRowValue<System.DateTime>("Deathdate", false); } set { SetRowValue<System.DateTime>("Deathdate", value, false); } }
		public virtual int ApprovedMinutes { get { return GetRowValue<int>("ApprovedMinutes", false); } set { SetRowValue<int>("ApprovedMinutes", value, false); } }
		public virtual int UnapprovedMinutes { get { return GetRowValue<int>("UnapprovedMinutes", false); } set { SetRowValue<int>("UnapprovedMinutes", value, false); } }
		public virtual bool IsComplex { get { return GetRowValue<bool>("IsComplex", true); } set { SetRowValue<bool>("IsComplex", value, true); } }
		public virtual bool IsCOCM { get { return GetRowValue<bool>("IsCOCM", true); } set { SetRowValue<bool>("IsCOCM", value, true); } }
		public virtual bool IsGeneral { get { return GetRowValue<bool>("IsGeneral", true); } set { SetRowValue<bool>("IsGeneral", value, true); } }
		/// <summary>
		/// LogMonth is the third key column, so a loaded table holds at most one row per patient,
		/// care type and LogMonth value.
		/// </summary>
		public virtual int LogMonth { get { return GetRowValue<int>("LogMonth", true); } set { SetRowValue<int>("LogMonth", value, true); } }
		public virtual System.DateTime LogDateBOM { get { return GetRowValue<System.DateTime>("LogDateBOM", false); } set { SetRowValue<System.DateTime>("LogDateBOM", value, false); } }
		public virtual System.DateTime LogDateEOM { get { return GetRowValue<System.DateTime>("LogDateEOM", false); } set { SetRowValue<System.DateTime>("LogDateEOM", value, false); } }
	}
}
