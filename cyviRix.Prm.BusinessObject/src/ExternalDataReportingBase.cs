/*
 * Wraps one DataRow of the ExternalDataReporting table as a typed entity whose columns are reached
 * either through properties or through the name-based GetProperty and SetProperty. When a row is
 * created, a new Guid key and a UTC LastModifiedDate are filled in under the table's write lock,
 * if those columns are still DBNull. SetProperty's DBNull writes take the same table-name lock,
 * and IsDBNullValue reads under a matching read lock. LastModifiedDate is held in UTC in the row
 * and converted to local time by its property.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business object base class for ExternalDataReporting.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ExternalDataReportingBase : EntityObject<ExternalDataReporting>
	{
		/// <summary>
		/// Creates an instance from Neo.Framework.EntityObject that is wrapping aRow.
		/// </summary>
		public ExternalDataReportingBase(global::System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a created row gets defaults, and only for columns still DBNull, so a key set
			// before construction is kept.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// Each created row without a key gets its own Guid.NewGuid value.
					if (Row["ExternalDataReportingUid"] == global::System.DBNull.Value)
						Row["ExternalDataReportingUid"] = global::System.Guid.NewGuid();
							// Stored in UTC; the LastModifiedDate property converts it to local
							// time on read.
							if (Row["LastModifiedDate"] == global::System.DBNull.Value)
						Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
							});
			}
		}

		public virtual Guid ExternalDataReportingUid
		{
			get { return GetRowValue<global::System.Guid>("ExternalDataReportingUid", false); }
			set { SetRowValue<global::System.Guid>("ExternalDataReportingUid", value, true); }
		}
		public virtual Guid ReportInstanceUid
		{
			get { return GetRowValue<global::System.Guid>("ReportInstanceUid", false); }
			set { SetRowValue<global::System.Guid>("ReportInstanceUid", value, true); }
		}
		public virtual int InsertSequence
		{
			get { return GetRowValue<global::System.Int32>("InsertSequence", true); }
			set { SetRowValue<global::System.Int32>("InsertSequence", value, true); }
		}
		public virtual string XmlData
		{
			get { return GetRowValue<global::System.String>("XmlData", true); }
			set { SetRowValue<global::System.String>("XmlData", value, true); }
		}
		public virtual DateTime LastModifiedDate
		{
			// Returns the UTC row value in local time, except DateTime.MinValue, which comes back
			// unchanged; at UTC-5 a stored 15:00 reads as 10:00.
			get { DateTime value = GetRowValue<global::System.DateTime>("LastModifiedDate", true); return ((value == DateTime.MinValue) ? value : value.ToLocalTime()); }
			set {
				// Reverse of the getter: a local 10:00 at UTC-5 is stored as 15:00, and MinValue
				// is stored unshifted.
				DateTime localValue=(DateTime)Convert.ChangeType(value, typeof(DateTime));SetRowValue<global::System.DateTime>("LastModifiedDate", (localValue==DateTime.MinValue) ? localValue : localValue.ToUniversalTime(), true);
				}
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<global::System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<global::System.Guid>("LastModifiedByUid", value, false); }
		}

		public override bool IsDBNullValue(string propName)
		{
			// Evaluated under the table's read lock; a name outside these six columns yields
			// false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName)
				{
					case "ExternalDataReportingUid": return (Row["ExternalDataReportingUid"] == global::System.DBNull.Value);
					case "ReportInstanceUid": return (Row["ReportInstanceUid"] == global::System.DBNull.Value);
					case "InsertSequence": return (Row["InsertSequence"] == global::System.DBNull.Value);
					case "XmlData": return (Row["XmlData"] == global::System.DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == global::System.DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == global::System.DBNull.Value);
default: return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Completeness needs the key, ReportInstanceUid, InsertSequence and XmlData, while
				// LastModifiedDate and LastModifiedByUid are not checked.
				return (Row["ExternalDataReportingUid"] != global::System.DBNull.Value &&
					Row["ReportInstanceUid"] != global::System.DBNull.Value &&
					Row["InsertSequence"] != global::System.DBNull.Value &&
					Row["XmlData"] != global::System.DBNull.Value &&
				  true);
			}
		}

		/// <summary>
		/// Strongly typed get property accessor
		/// </summary>
		/// <param name="propName">The name of the property to get.</param>
		/// <returns>Value of the property or property relation.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The two Guid keys come from the typed getters without a DBNull check, whereas
				// InsertSequence, XmlData and LastModifiedDate give null for DBNull.
				case "ExternalDataReportingUid": return this.ExternalDataReportingUid;
				case "ReportInstanceUid": return this.ReportInstanceUid;
				case "InsertSequence": return (Row["InsertSequence"] == global::System.DBNull.Value) ? null : (object)this.InsertSequence;
				case "XmlData": return (Row["XmlData"] == global::System.DBNull.Value) ? null : (object)this.XmlData;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == global::System.DBNull.Value) ? null : (object)this.LastModifiedDate;
				// LastModifiedByUid also returns the getter's value directly; any unlisted name is
				// passed to the base class.
				case "LastModifiedByUid": return this.LastModifiedByUid;

				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Strongly typed set property accessor, do not call this publicly!
		/// </summary>
		/// <param name="propName">The name of the property to set, do not call this directly.</param>
		/// <param name="value">Value to set.</param>
		public override void SetProperty(string propName, object value)
		{
			// Null clears InsertSequence, XmlData or LastModifiedDate to DBNull under the write
			// lock, while the three Guid columns receive Guid.Empty instead.
			switch (propName)
			{
				case "ExternalDataReportingUid":
					this.ExternalDataReportingUid = (global::System.Guid)Convert.ChangeType(value == null ? (object)global::System.Guid.Empty : value, typeof(global::System.Guid));
					break;
				case "ReportInstanceUid":
					this.ReportInstanceUid = (global::System.Guid)Convert.ChangeType(value == null ? (object)global::System.Guid.Empty : value, typeof(global::System.Guid));
					break;
				case "InsertSequence":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["InsertSequence"] = global::System.DBNull.Value); });
					else
						this.InsertSequence = (global::System.Int32)Convert.ChangeType(value, typeof(global::System.Int32));
					break;
				case "XmlData":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["XmlData"] = global::System.DBNull.Value); });
					else
						this.XmlData = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return (object)(Row["LastModifiedDate"] = global::System.DBNull.Value); });
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (global::System.Guid)Convert.ChangeType(value == null ? (object)global::System.Guid.Empty : value, typeof(global::System.Guid));
					break;
default:
					// Unknown names go to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}

}
}
