/*
 * Exposes one row of the ViewRPNVisit view as a read-only entity object. Each property reads its
 * column from the underlying DataRow through GetRowValue, and no setters are declared.
 * IsDBNullValue, IsComplete and GetProperty all address columns by the same string literals the
 * properties use, so renaming a column means changing it in each of these places. GetProperty lets
 * callers read by name. It turns a DBNull cell into null for every column except the Guid ones,
 * and it hands unknown names to the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlTypes;
using System.Data;
using System.Reflection;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EO Base class for ViewRPNVisit
	/// </summary>
	[ExcludeFromCodeCoverage]

	public class ViewRPNVisitBase : EntityObject<ViewRPNVisit>
	{
		/// <summary>
		/// Binds the entity to the DataRow that holds its column values and to the ObjectContext it
		/// belongs to; every property getter below reads from that row.
		/// </summary>
		public ViewRPNVisitBase(System.Data.DataRow aRow,ObjectContext aContext) : base(aRow,aContext)
		{
			if (this.IsCreated)
			{
			}
		}
		
		
				
		public virtual System.Guid VisitUid {
			get{ return GetRowValue<System.Guid>("VisitUid", false); }
		}
		
		public virtual System.Guid PatientUid {
			get{ return GetRowValue<System.Guid>("PatientUid", false); }
		}
		
		public virtual NeoDate VisitDate {
			get{ return GetRowValue<NeoDate>("VisitDate", false); }
		}
		
		public virtual System.Guid VisitTypeUid {
			get{ return GetRowValue<System.Guid>("VisitTypeUid", false); }
		}
		
		public virtual System.Guid BillingProviderUid {
			get{ return GetRowValue<System.Guid>("BillingProviderUid", false); }
		}
		
		public virtual string BillingProviderName {
			get{ return GetRowValue<string>("BillingProviderName", false); }
		}
		
		public virtual string Status {
			// Status and LastModifiedDate are the only properties here that pass true as the
			// second GetRowValue argument; all the others pass false.
			get{ return GetRowValue<string>("Status", true); }
		}
		
		public virtual System.Guid RenderingProviderUid {
			get{ return GetRowValue<System.Guid>("RenderingProviderUid", false); }
		}
		
		public virtual string RenderingProviderName {
			get{ return GetRowValue<string>("RenderingProviderName", false); }
		}
		
		public virtual string LastModifiedLogin {
			get{ return GetRowValue<string>("LastModifiedLogin", false); }
		}
		
		public virtual System.DateTime LastModifiedDate {
			// A DateTime.MinValue result is returned as is, and any other value goes through
			// ToLocalTime, which treats a Utc or Unspecified value as UTC. This matches the Utc
			// date-time behavior the map declares for this column. For example, 14:00 UTC read on
			// a machine at UTC+2 comes back as 16:00.
			get{ DateTime aVal = GetRowValue<DateTime>("LastModifiedDate", true); return (aVal == DateTime.MinValue) ? aVal : aVal.ToLocalTime(); }
		}
		
		public virtual string VisitNoteText {
			get{ return GetRowValue<string>("VisitNoteText", false); }
		}
		
		public virtual string DXComment {
			get{ return GetRowValue<string>("DXComment", false); }
		}
		
		public virtual string CosignStatus {
			get{ return GetRowValue<string>("CosignStatus", false); }
		}
		
		public virtual System.Guid PatientCaseUid {
			get{ return GetRowValue<System.Guid>("PatientCaseUid", false); }
		}
		
		public virtual string CaseName {
			get{ return GetRowValue<string>("CaseName", false); }
		}
		
		public virtual string VisitActionItem {
			get{ return GetRowValue<string>("VisitActionItem", false); }
		}
		

		/// <summary>
		/// Reads the row under the context's read lock for this view's table name and tests only
		/// the column named by propName. An unknown name fails every name test and reaches the last
		/// clause, whose name check also fails, so it yields false instead of throwing. Example:
		/// IsDBNullValue("Status") is true only when the Status cell holds DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
						// Each name test selects its own column check; the chain ends in && rather
						// than a ternary, so the final comparison also serves as the default
						// result of false.
						return propName == "VisitUid" ? base.Row["VisitUid"] == System.DBNull.Value : 
						propName == "PatientUid" ? base.Row["PatientUid"] == System.DBNull.Value : 
						propName == "VisitDate" ? base.Row["VisitDate"] == System.DBNull.Value : 
						propName == "VisitTypeUid" ? base.Row["VisitTypeUid"] == System.DBNull.Value : 
						propName == "BillingProviderUid" ? base.Row["BillingProviderUid"] == System.DBNull.Value : 
						propName == "BillingProviderName" ? base.Row["BillingProviderName"] == System.DBNull.Value : 
						propName == "Status" ? base.Row["Status"] == System.DBNull.Value : 
						propName == "RenderingProviderUid" ? base.Row["RenderingProviderUid"] == System.DBNull.Value : 
						propName == "RenderingProviderName" ? base.Row["RenderingProviderName"] == System.DBNull.Value : 
						propName == "LastModifiedLogin" ? base.Row["LastModifiedLogin"] == System.DBNull.Value : 
						propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value : 
						propName == "VisitNoteText" ? base.Row["VisitNoteText"] == System.DBNull.Value : 
						propName == "DXComment" ? base.Row["DXComment"] == System.DBNull.Value : 
						propName == "CosignStatus" ? base.Row["CosignStatus"] == System.DBNull.Value : 
						propName == "PatientCaseUid" ? base.Row["PatientCaseUid"] == System.DBNull.Value : 
						propName == "CaseName" ? base.Row["CaseName"] == System.DBNull.Value : 
						propName == "VisitActionItem" && base.Row["VisitActionItem"] == System.DBNull.Value;
}
		);
		}

		/// <summary>
		/// True only when VisitUid, PatientUid, VisitDate, BillingProviderUid and Status are all
		/// non-null. The other twelve columns may be DBNull, and the trailing true only closes the
		/// &amp;&amp; chain.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return  base.Row["VisitUid"] != System.DBNull.Value  && 
				base.Row["PatientUid"] != System.DBNull.Value  && 
				base.Row["VisitDate"] != System.DBNull.Value  && 
				base.Row["BillingProviderUid"] != System.DBNull.Value  && 
				base.Row["Status"] != System.DBNull.Value  && 
				true ;
			}
		}

		/// <summary>
		/// Returns a property by name as an object. For columns that can hold DBNull, the row is
		/// checked first so that null comes back instead of the typed getter's result. The six Guid
		/// properties skip that check and go straight to their getter, and names not listed are
		/// resolved by the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitUid":
					return this.VisitUid;
				case "PatientUid":
					return this.PatientUid;
				case "VisitDate":
					// VisitDate and LastModifiedDate are the only value-type properties checked
					// for DBNull first, so a missing date surfaces as null; the Guid cases have no
					// such check.
					if (base.Row["VisitDate"] == System.DBNull.Value) return null;
					return this.VisitDate;
				case "VisitTypeUid":
					return this.VisitTypeUid;
				case "BillingProviderUid":
					return this.BillingProviderUid;
				case "BillingProviderName":
					if (base.Row["BillingProviderName"] == System.DBNull.Value) return null;
					return this.BillingProviderName;
				case "Status":
					if (base.Row["Status"] == System.DBNull.Value) return null;
					return this.Status;
				case "RenderingProviderUid":
					return this.RenderingProviderUid;
				case "RenderingProviderName":
					if (base.Row["RenderingProviderName"] == System.DBNull.Value) return null;
					return this.RenderingProviderName;
				case "LastModifiedLogin":
					if (base.Row["LastModifiedLogin"] == System.DBNull.Value) return null;
					return this.LastModifiedLogin;
				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return this.LastModifiedDate;
				case "VisitNoteText":
					if (base.Row["VisitNoteText"] == System.DBNull.Value) return null;
					return this.VisitNoteText;
				case "DXComment":
					if (base.Row["DXComment"] == System.DBNull.Value) return null;
					return this.DXComment;
				case "CosignStatus":
					if (base.Row["CosignStatus"] == System.DBNull.Value) return null;
					return this.CosignStatus;
				case "PatientCaseUid":
					return this.PatientCaseUid;
				case "CaseName":
					if (base.Row["CaseName"] == System.DBNull.Value) return null;
					return this.CaseName;
				case "VisitActionItem":
					if (base.Row["VisitActionItem"] == System.DBNull.Value) return null;
					return this.VisitActionItem;
				// An unlisted name is not an error here; the base class decides what it returns.
				default: 
					return base.GetProperty(propName); 
			}
		}
	}
}
