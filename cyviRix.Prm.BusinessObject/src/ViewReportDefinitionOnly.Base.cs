namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// This is a BASE entity-class that represents the database table ViewReportDefinitionOnly.
	/// </summary>
	[ExcludeFromCodeCoverage]  
	public class ViewReportDefinitionOnlyBase : EntityObject<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> {
		///<summary>
		/// This is a constructor that create a new  instance of class ViewReportDefinitionOnly
		///</summary>
		public ViewReportDefinitionOnlyBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			// Nothing runs for a newly created entity; the check has an empty body.
			if (this.IsCreated) { }
		}

		/// <summary>
		/// Read-only; no setter is given, matching the view mapping.
		/// </summary>
		public virtual Guid ReportUid {
			get {
				return GetRowValue<Guid>("ReportUid", false);
			}
		}

		public virtual string ReportDefinition {
			get {
				return GetRowValue<string>("ReportDefinition", false);
			}
		}

		/// <summary>
		/// Reads the row under the context's read lock for this table so another thread cannot
		/// change it during the check. Unknown names report false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue (string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
				case "ReportUid": return (this.Row["ReportUid"] == DBNull.Value);
				case "ReportDefinition": return (this.Row["ReportDefinition"] == DBNull.Value);
				default: return false;
				}
			});
		}

		/// <summary>
		/// Complete means only that the key is loaded; ReportDefinition may still be DBNull.
		/// </summary>
		public override bool IsComplete {
			get {
				// If EO has a primary key, and its value is not DBNull, then EO is complete
				return !(Row["ReportUid"] == DBNull.Value);
			}
		}

		public override object GetProperty(string propName) {
			switch (propName) {
			case "ReportUid": return ReportUid;
			// A DBNull ReportDefinition comes back as null here instead of being read through the
			// typed getter.
			case "ReportDefinition": return (Row["ReportDefinition"] == DBNull.Value) ? null : ReportDefinition;
			}
			return base.GetProperty(propName);
		}
	} //ViewReportDefinitionOnly
} // cyviRix.Prm.BusinessObject
