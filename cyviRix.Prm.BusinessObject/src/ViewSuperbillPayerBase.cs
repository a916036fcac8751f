/*
 * Wraps one row of the ViewSuperbillPayer view as a typed entity. Each property reads or writes
 * its own named column of the underlying DataRow, and FinancialCenter resolves a related object
 * from the FinancialCenterUid column. The constructor fetches the relation by the key
 * "FinancialCenter", so that key must match the one ViewSuperbillPayerMap.GetRelationInfos adds.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewSuperbillPayer: the columns and relations of ViewSuperbillPayer.</summary>
	public class ViewSuperbillPayerBase : EntityObject<ViewSuperbillPayer>
	{
		/// <summary>
		/// Registers the FinancialCenter relation before any property can be read, pairing the row
		/// with the RelationInfo the map built under the same name.
		/// </summary>
		public ViewSuperbillPayerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
		}
		/// <summary>
		/// SuperbillUid and InsuranceOrder pass true as the flag. They are the two columns
		/// ViewSuperbillPayerMap makes the composite primary key and marks non-nullable, and every
		/// other column in this class passes false.
		/// </summary>
		public virtual System.Guid SuperbillUid { get { return GetRowValue<System.Guid>("SuperbillUid", true); } set { SetRowValue<System.Guid>("SuperbillUid", value, true); } }
		public virtual int InsuranceOrder { get { return GetRowValue<int>("InsuranceOrder", true); } set { SetRowValue<int>("InsuranceOrder", value, true); } }
		public virtual System.Guid FinancialCenterUid { get { return GetRowValue<System.Guid>("FinancialCenterUid", false); } set { SetRowValue<System.Guid>("FinancialCenterUid", value, false); } }
		public virtual int Errors { get { return GetRowValue<int>("Errors", false); } set { SetRowValue<int>("Errors", value, false); } }
		public virtual int Warnings { get { return GetRowValue<int>("Warnings", false); } set { SetRowValue<int>("Warnings", value, false); } }
		public virtual System.Guid ClaimFormatTypeUid { get { return GetRowValue<System.Guid>("ClaimFormatTypeUid", false); } set { SetRowValue<System.Guid>("ClaimFormatTypeUid", value, false); } }
		public virtual bool ClaimFormatTypeIsPaper { get { return GetRowValue<bool>("ClaimFormatTypeIsPaper", false); } set { SetRowValue<bool>("ClaimFormatTypeIsPaper", value, false); } }
		/// <summary>
		/// Checks the column for DBNull before going through the bool getter, so an empty cell
		/// gives null while true and false come through unchanged. It has no setter, so writes go
		/// through ClaimFormatTypeIsPaper.
		/// </summary>
		public virtual bool? ClaimFormatTypeIsPaperNull { get { return IsDBNullValue("ClaimFormatTypeIsPaper") ? (bool?)null : ClaimFormatTypeIsPaper; } }
		public virtual System.Guid ClaimClearingHouseUid { get { return GetRowValue<System.Guid>("ClaimClearingHouseUid", false); } set { SetRowValue<System.Guid>("ClaimClearingHouseUid", value, false); } }
		public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } set { SetRowValue<string>("ExternalID", value, false); } }
		public virtual FinancialCenter FinancialCenter
		{
			// Passes the raw FinancialCenterUid value, read untyped, as the lookup key.
			get { return (FinancialCenter)GetRelatedObject("FinancialCenter", GetRowValue<object>("FinancialCenterUid")); }
			// Names FinancialCenterUid as both the local and the related column, the same pair the
			// map's RelationInfo declares.
			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
		}
	}
}
