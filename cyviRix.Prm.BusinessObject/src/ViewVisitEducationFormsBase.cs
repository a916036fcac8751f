/*
 * Wraps one DataRow of the ViewVisitEducationForms view as a read-only entity with twelve getters.
 * PrintedDate converts the stored time to local time. PrintedDateNull adds a null check for the
 * same column. IsDBNullValue checks raw row values while holding the context's read lock for this
 * map's table. GetProperty returns null for DBNull in the string, date and byte-array columns.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ViewVisitEducationFormsBase : EntityObject<ViewVisitEducationForms>
	{
		public ViewVisitEducationFormsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The IsCreated branch has an empty body, so nothing runs beyond the base constructor.
			if (IsCreated) { }
		}
		public virtual Guid VisitEduFormUid => this.GetRowValue<Guid>("VisitEduFormUid");
		public virtual Guid VisitUid => this.GetRowValue<Guid>("VisitUid");
		public virtual Guid PatientUid => this.GetRowValue<Guid>("PatientUid");
		public virtual Guid RenderingProviderUid => this.GetRowValue<Guid>("RenderingProviderUid");
		public virtual string RenderingProvider => this.GetRowValue<string>("RenderingProvider");
		public virtual string Name => this.GetRowValue<string>("Name");
		public virtual string Notes => this.GetRowValue<string>("Notes");
		public virtual DateTime PrintedDate {
			get {
				// DateTime.MinValue is returned unconverted, so it cannot shift under ToLocalTime.
				// Other values are converted: Kind Utc or Unspecified is treated as UTC and moved
				// to the local zone, and Kind Local stays unchanged.
				var internalValue = this.GetRowValue<DateTime>("PrintedDate");
				return internalValue == DateTime.MinValue ? internalValue : internalValue.ToLocalTime();
			}
		}
		public virtual System.Nullable<DateTime> PrintedDateNull =>
		Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			var o = Row["PrintedDate"];
			if(o == DBNull.Value)
				return (System.Nullable<DateTime>)null;
			return PrintedDate;
		} );
		public virtual Guid EduFormUid => this.GetRowValue<Guid>("EduFormUid");
		public virtual Guid ReportUid => this.GetRowValue<Guid>("ReportUid");
		public virtual byte[] Data => this.GetRowValue<byte[]>("Data");
		public virtual string DataContentType => this.GetRowValue<string>("DataContentType");
		public override bool IsDBNullValue(string propName)
		{
			// Any name not listed returns false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "VisitEduFormUid":
						return Row["VisitEduFormUid"] == DBNull.Value;
					case "VisitUid":
						return Row["VisitUid"] == DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == DBNull.Value;
					case "RenderingProviderUid":
						return Row["RenderingProviderUid"] == DBNull.Value;
					case "RenderingProvider":
						return Row["RenderingProvider"] == DBNull.Value;
					case "Name":
						return Row["Name"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "PrintedDate":
						return Row["PrintedDate"] == DBNull.Value;
					case "EduFormUid":
						return Row["EduFormUid"] == DBNull.Value;
					case "ReportUid":
						return Row["ReportUid"] == DBNull.Value;
					case "Data":
						return Row["Data"] == DBNull.Value;
					case "DataContentType":
						return Row["DataContentType"] == DBNull.Value;
					default:
						return false;
				}
			} );
		}

		public override bool IsComplete
		{
			get
			{
				// Requires VisitEduFormUid, VisitUid and PatientUid to be non-null. The other
				// three Guid columns and all text, date and binary columns may be null.
				return 
					Row["VisitEduFormUid"] != DBNull.Value &&
					Row["VisitUid"] != DBNull.Value &&
					Row["PatientUid"] != DBNull.Value;
			}
		}
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The six Guid columns skip the DBNull check and return their getter's value
				// directly.
				case "VisitEduFormUid":
					return this.VisitEduFormUid;
				case "VisitUid":
					return this.VisitUid;
				case "PatientUid":
					return this.PatientUid;
				case "RenderingProviderUid":
					return this.RenderingProviderUid;
				case "RenderingProvider":
					if (this.Row["RenderingProvider"] == System.DBNull.Value) return null;
					return this.RenderingProvider;
				case "Name":
					if (this.Row["Name"] == System.DBNull.Value) return null;
					return this.Name;
				case "Notes":
					if (this.Row["Notes"] == System.DBNull.Value) return null;
					return this.Notes;
				case "PrintedDate":
					// A boxed local-time DateTime, or null when the column is DBNull.
					if (this.Row["PrintedDate"] == System.DBNull.Value) return null;
					return this.PrintedDate;
				case "EduFormUid":
					return this.EduFormUid;
				case "ReportUid":
					return this.ReportUid;
				case "Data":
					// Returns the byte array from the row's Data column, or null when it is
					// DBNull.
					if (this.Row["Data"] == System.DBNull.Value) return null;
					return this.Data;
				case "DataContentType":
					if (this.Row["DataContentType"] == System.DBNull.Value) return null;
					return this.DataContentType;
				default:
					// Names outside this view fall through to the base.
					return base.GetProperty(propName);
			}
		}
	}
}
