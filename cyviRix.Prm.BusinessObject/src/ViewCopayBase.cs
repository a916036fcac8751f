/*
 * Exposes one row of the ViewCopay view as typed, read-only properties. Each typed getter reads
 * its column through GetRowValue, and exactly four of them (CopayStatus, PaymentAmount,
 * ARBatchName, IsCanceledStatus) pass true as the second argument. IsDBNullValue answers null
 * checks by property name inside a read lock keyed by the map's table name. IsComplete tests a
 * fixed set of columns for DBNull, and GetProperty boxes a value by name, giving null for DBNull
 * on its non-Guid columns and passing unknown names to the base class.
 */
#pragma warning disable

using Neo.Framework;
using Neo.Core;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Reflection.Emit;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Read-only entity over one row of the ViewCopay view; IsComplete below defines which of its
	/// columns must be present.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCopayBase : EntityObject<ViewCopay>
	{
		/// <summary>
		/// Hands the row and context to the base class, which supplies Row, Context and emap to
		/// every member below.
		/// </summary>
		public ViewCopayBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only reads IsCreated; the empty body keeps construction free of extra side effects.
			if (this.IsCreated) // statement to avoid compiler warning
			{
				// do nothing
			}
		}

		/// <summary>
		/// Guid columns go straight through GetRowValue with no DBNull test here or in GetProperty.
		/// </summary>
		public virtual Guid DepositUid { get { return GetRowValue<Guid>("DepositUid", false); } }
		public virtual Guid AppointmentUid { get { return GetRowValue<Guid>("AppointmentUid", false); } }
		/// <summary>
		/// Passes true, like the other columns listed in IsComplete, while optional columns pass
		/// false.
		/// </summary>
		public virtual string CopayStatus { get { return GetRowValue<string>("CopayStatus", true); } }
		public virtual string CopayType { get { return GetRowValue<string>("CopayType", false); } }
		public virtual string ReferenceNumber { get { return GetRowValue<string>("ReferenceNumber", false); } }
		/// <summary>
		/// PaymentAmount is read as decimal with the flag set to true, and IsComplete also requires
		/// it.
		/// </summary>
		public virtual decimal PaymentAmount { get { return GetRowValue<decimal>("PaymentAmount", true); } }
		public virtual Guid PersonUid { get { return GetRowValue<Guid>("PersonUid", false); } }
		public virtual string PersonName { get { return GetRowValue<string>("PersonName", false); } }
		public virtual Guid PaymentTypeUid { get { return GetRowValue<Guid>("PaymentTypeUid", false); } }
		public virtual string PaymentTypeName { get { return GetRowValue<string>("PaymentTypeName", false); } }
		public virtual Guid DepositMacroUid { get { return GetRowValue<Guid>("DepositMacroUid", false); } }
		public virtual string DepositMacroName { get { return GetRowValue<string>("DepositMacroName", false); } }
		/// <summary>
		/// PaymentDate is exposed as NeoDate, and GetProperty boxes that NeoDate rather than a
		/// DateTime.
		/// </summary>
		public virtual NeoDate PaymentDate { get { return GetRowValue<NeoDate>("PaymentDate", false); } }
		public virtual string Comment { get { return GetRowValue<string>("Comment", false); } }
		public virtual Guid ARBatchUid { get { return GetRowValue<Guid>("ARBatchUid", false); } }
		public virtual string ARBatchName { get { return GetRowValue<string>("ARBatchName", true); } }
		public virtual NeoDate GLDate { get { return GetRowValue<NeoDate>("GLDate", false); } }
		public virtual Guid PatientUid { get { return GetRowValue<Guid>("PatientUid", false); } }
		public virtual string PatientName { get { return GetRowValue<string>("PatientName", false); } }
		public virtual string ServiceSiteName { get { return GetRowValue<string>("ServiceSiteName", false); } }
		public virtual Guid ServiceSiteUid { get { return GetRowValue<Guid>("ServiceSiteUid", false); } }
		/// <summary>
		/// A bool column passing true; GetProperty returns null for it when the row holds DBNull,
		/// so a missing value is never reported as false there.
		/// </summary>
		public virtual bool IsCanceledStatus { get { return GetRowValue<bool>("IsCanceledStatus", true); } }

		/// <summary>
		/// Any name not listed yields false, so an unknown property reads as non-null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole comparison chain and the row read run inside a single PerformUsingReadLock
			// call, and its bool result is returned unchanged.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
			// The first name that matches decides the result, using case-sensitive string
			// equality; for example "PaymentDate" tests Row["PaymentDate"] against DBNull.Value,
			// while "paymentdate" matches nothing and yields false.
			return propName == "DepositUid" ? Row["DepositUid"] == DBNull.Value :
			propName == "AppointmentUid" ? Row["AppointmentUid"] == DBNull.Value :
			propName == "CopayStatus" ? Row["CopayStatus"] == DBNull.Value :
			propName == "CopayType" ? Row["CopayType"] == DBNull.Value :
			propName == "ReferenceNumber" ? Row["ReferenceNumber"] == DBNull.Value :
			propName == "PaymentAmount" ? Row["PaymentAmount"] == DBNull.Value :
			propName == "PersonUid" ? Row["PersonUid"] == DBNull.Value :
			propName == "PersonName" ? Row["PersonName"] == DBNull.Value :
			propName == "PaymentTypeUid" ? Row["PaymentTypeUid"] == DBNull.Value :
			propName == "PaymentTypeName" ? Row["PaymentTypeName"] == DBNull.Value :
			propName == "DepositMacroUid" ? Row["DepositMacroUid"] == DBNull.Value :
			propName == "DepositMacroName" ? Row["DepositMacroName"] == DBNull.Value :
			propName == "PaymentDate" ? Row["PaymentDate"] == DBNull.Value :
			propName == "Comment" ? Row["Comment"] == DBNull.Value :
			propName == "ARBatchUid" ? Row["ARBatchUid"] == DBNull.Value :
			propName == "ARBatchName" ? Row["ARBatchName"] == DBNull.Value :
			propName == "GLDate" ? Row["GLDate"] == DBNull.Value :
			propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
			propName == "PatientName" ? Row["PatientName"] == DBNull.Value :
			propName == "ServiceSiteName" ? Row["ServiceSiteName"] == DBNull.Value :
			propName == "ServiceSiteUid" ? Row["ServiceSiteUid"] == DBNull.Value :
			propName == "IsCanceledStatus" ? Row["IsCanceledStatus"] == DBNull.Value :
			false; });
		}

		/// <summary>
		/// The &amp;&amp; chain stops at the first DBNull column, so a row missing DepositUid is
		/// reported incomplete without reading the other nine columns.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				// Ten columns must be non-null for the row to count as complete; AppointmentUid,
				// PersonUid and the name columns are optional.
				return Row["DepositUid"] != DBNull.Value && Row["CopayStatus"] != DBNull.Value && Row["PaymentAmount"] != DBNull.Value && Row["PaymentTypeUid"] != DBNull.Value && Row["PaymentDate"] != DBNull.Value && Row["ARBatchUid"] != DBNull.Value && Row["ARBatchName"] != DBNull.Value && Row["GLDate"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["IsCanceledStatus"] != DBNull.Value ;
			}
		}

		/// <summary>
		/// Guid properties are returned without a DBNull check, so a null Guid column reaches the
		/// typed getter directly.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Cases match names exactly and cover the same twenty-two columns that IsDBNullValue
			// lists.
			switch(propName)
			{
			 // DepositUid is boxed directly from the typed getter.
			 case "DepositUid":
				 return DepositUid;
			 case "AppointmentUid":
				 return AppointmentUid;
			 case "CopayStatus":
				 // Non-Guid columns test for DBNull before calling the typed getter, so the result
				 // is either null or the boxed value; for example a PaymentAmount of 12.50 comes
				 // back as a boxed decimal 12.50.
				 return Row["CopayStatus"] == DBNull.Value ? null : (object)CopayStatus;
			 case "CopayType":
				 return Row["CopayType"] == DBNull.Value ? null : (object)CopayType;
			 case "ReferenceNumber":
				 return Row["ReferenceNumber"] == DBNull.Value ? null : (object)ReferenceNumber;
			 case "PaymentAmount":
				 return Row["PaymentAmount"] == DBNull.Value ? null : (object)PaymentAmount;
			 case "PersonUid":
				 return PersonUid;
			 case "PersonName":
				 return Row["PersonName"] == DBNull.Value ? null : (object)PersonName;
			 case "PaymentTypeUid":
				 return PaymentTypeUid;
			 case "PaymentTypeName":
				 return Row["PaymentTypeName"] == DBNull.Value ? null : (object)PaymentTypeName;
			 case "DepositMacroUid":
				 return DepositMacroUid;
			 case "DepositMacroName":
				 return Row["DepositMacroName"] == DBNull.Value ? null : (object)DepositMacroName;
			 case "PaymentDate":
				 // A DBNull PaymentDate yields null; otherwise the NeoDate from the getter is
				 // boxed.
				 return Row["PaymentDate"] == DBNull.Value ? null : (object)PaymentDate;
			 case "Comment":
				 return Row["Comment"] == DBNull.Value ? null : (object)Comment;
			 case "ARBatchUid":
				 return ARBatchUid;
			 case "ARBatchName":
				 return Row["ARBatchName"] == DBNull.Value ? null : (object)ARBatchName;
			 case "GLDate":
				 return Row["GLDate"] == DBNull.Value ? null : (object)GLDate;
			 case "PatientUid":
				 return PatientUid;
			 case "PatientName":
				 return Row["PatientName"] == DBNull.Value ? null : (object)PatientName;
			 case "ServiceSiteName":
				 return Row["ServiceSiteName"] == DBNull.Value ? null : (object)ServiceSiteName;
			 case "ServiceSiteUid":
				 return ServiceSiteUid;
			 case "IsCanceledStatus":
				 // Boxes the bool only when present, so callers can tell a missing flag from
				 // false.
				 return Row["IsCanceledStatus"] == DBNull.Value ? null : (object)IsCanceledStatus;
				// Names outside the twenty-two columns are not rejected here; the base class
				// decides what they return.
				default:
					return base.GetProperty(propName);
			}
		}
	}
	#pragma warning restore
}
