/*
 * Exposes each column of a RelDispensableRxCodes row as a typed virtual property that reads and
 * writes the row through GetRowValue and SetRowValue. The constructor fills in a Guid key for
 * newly created rows.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of RelDispensableRxCodes: the columns and relations of RelDispensableRxCodes.</summary>
	public class RelDispensableRxCodesBase : EntityObject<RelDispensableRxCodes>
	{
		public RelDispensableRxCodesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a created object whose key is still DBNull gets a new Guid; loaded rows and
			// keys set beforehand are kept.
			if (IsCreated && Row["RelDispensableRxCodesUid"] == DBNull.Value) Row["RelDispensableRxCodesUid"] = Guid.NewGuid();
		}
		/// <summary>
		/// Each getter and setter pass the same second argument: true for most value-type columns,
		/// false for the string columns.
		/// </summary>
		public virtual System.Guid RelDispensableRxCodesUid { get { return GetRowValue<System.Guid>("RelDispensableRxCodesUid", true); } set { SetRowValue<System.Guid>("RelDispensableRxCodesUid", value, true); } }
		public virtual System.Guid DispensableUid { get { return GetRowValue<System.Guid>("DispensableUid", true); } set { SetRowValue<System.Guid>("DispensableUid", value, true); } }
		/// <summary>
		/// RxNorm, RxNormQualifier and NDC are plain strings with no length check here.
		/// </summary>
		public virtual string RxNorm { get { return GetRowValue<string>("RxNorm", false); } set { SetRowValue<string>("RxNorm", value, false); } }
		public virtual string RxNormQualifier { get { return GetRowValue<string>("RxNormQualifier", false); } set { SetRowValue<string>("RxNormQualifier", value, false); } }
		public virtual string NDC { get { return GetRowValue<string>("NDC", false); } set { SetRowValue<string>("NDC", value, false); } }
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } set { SetRowValue<bool>("Inactive", value, true); } }
		public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true); } set { SetRowValue<short>("UserDefined", value, true); } }
		public virtual string Notes { get { return GetRowValue<string>("Notes", false); } set { SetRowValue<string>("Notes", value, false); } }
		/// <summary>
		/// Unlike the other Guid and value-type columns, LastModifiedByUid passes false.
		/// </summary>
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		public virtual System.DateTime LastModifiedDate { get { return GetRowValue<System.DateTime>("LastModifiedDate", true); } set { SetRowValue<System.DateTime>("LastModifiedDate", value, true); } }
	}
}
