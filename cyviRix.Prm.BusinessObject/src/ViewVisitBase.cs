/*
 * Exposes one row of the ViewVisit view as a read-only entity whose properties read their columns
 * through GetRowValue. StartDateTime and EndDateTime are converted to local time on the way out,
 * and their Null-suffixed twins return null for an empty cell instead. IsDBNullValue and the
 * Null-suffixed getters read the row under the context's read lock, keyed by the emap table name;
 * IsComplete and GetProperty read it directly. A cell counts as empty when it holds DBNull.Value
 * or a null reference.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewVisitBase : Neo.Framework.EntityObject<ViewVisit>
    {
        public ViewVisitBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;
        }

        public virtual System.Guid VisitUid
        {
            get { return this.GetRowValue<System.Guid>("VisitUid", false); }
        }

        /// <summary>
        /// Read as a NeoDate, although the ViewVisitMap DataTable holds this column as DateTime.
        /// </summary>
        public virtual Neo.Core.NeoDate VisitDate
        {
            get { return this.GetRowValue<Neo.Core.NeoDate>("VisitDate", false); }
        }

        public virtual System.Guid PatientUid
        {
            get { return this.GetRowValue<System.Guid>("PatientUid", false); }
        }

        public virtual System.String PatientName
        {
            get { return this.GetRowValue<System.String>("PatientName", false); }
        }

        /// <summary>
        /// DateTime.MinValue is returned as it is, so it is never shifted by the local offset. Any
        /// other value goes through ToLocalTime, e.g. a UTC 12:00 on a machine at UTC+2 comes back
        /// as 14:00. ViewVisitMap marks this column with DateTimeBehavior.Utc.
        /// </summary>
        public virtual System.DateTime StartDateTime
        {
            get { System.DateTime d = this.GetRowValue<System.DateTime>("StartDateTime", false); if (d != System.DateTime.MinValue) d = d.ToLocalTime(); return d; }
        }

        /// <summary>
        /// Returns null when the raw cell is empty. Otherwise it calls StartDateTime, so the value
        /// is converted to local time in the same way. The cell is read inside the read lock, and
        /// the nested StartDateTime call reads it again.
        /// </summary>
        public virtual System.Nullable<System.DateTime> StartDateTimeNull
        {
            get
            {
                object value = null;
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    value = this.Row["StartDateTime"];
                    if (value == System.DBNull.Value || value == null)
                        return null;
                    return new System.Nullable<System.DateTime>(this.StartDateTime);
                });
            }
        }

        /// <summary>
        /// Same rule as StartDateTime: MinValue passes through unchanged, and any other value goes
        /// through ToLocalTime.
        /// </summary>
        public virtual System.DateTime EndDateTime
        {
            get { System.DateTime d = this.GetRowValue<System.DateTime>("EndDateTime", false); if (d != System.DateTime.MinValue) d = d.ToLocalTime(); return d; }
        }

        /// <summary>
        /// Same pattern as StartDateTimeNull, applied to EndDateTime.
        /// </summary>
        public virtual System.Nullable<System.DateTime> EndDateTimeNull
        {
            get
            {
                object value = null;
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    value = this.Row["EndDateTime"];
                    if (value == System.DBNull.Value || value == null)
                        return null;
                    return new System.Nullable<System.DateTime>(this.EndDateTime);
                });
            }
        }

        public virtual System.String Name
        {
            get { return this.GetRowValue<System.String>("Name", false); }
        }

        /// <summary>
        /// IsCompleted is the only getter in this class that passes true as the second GetRowValue
        /// argument.
        /// </summary>
        public virtual System.Boolean IsCompleted
        {
            get { return this.GetRowValue<System.Boolean>("IsCompleted", true); }
        }

        public virtual System.String Provider
        {
            get { return this.GetRowValue<System.String>("Provider", false); }
        }

        public virtual System.String RenderingProvider
        {
            get { return this.GetRowValue<System.String>("RenderingProvider", false); }
        }

        public virtual System.String ServiceSite
        {
            get { return this.GetRowValue<System.String>("ServiceSite", false); }
        }

        public virtual System.String FinancialCenter
        {
            get { return this.GetRowValue<System.String>("FinancialCenter", false); }
        }

        /// <summary>
        /// Checks one of the twelve names inside PerformUsingReadLock on emap.TableName. An unknown
        /// name returns false, so it cannot be told apart from a column that has a value.
        /// </summary>
        public override System.Boolean IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                switch (propName)
                {
                    case "VisitUid": return (this.Row["VisitUid"] == System.DBNull.Value || this.Row["VisitUid"] == null);
                    case "VisitDate": return (this.Row["VisitDate"] == System.DBNull.Value || this.Row["VisitDate"] == null);
                    case "PatientUid": return (this.Row["PatientUid"] == System.DBNull.Value || this.Row["PatientUid"] == null);
                    case "PatientName": return (this.Row["PatientName"] == System.DBNull.Value || this.Row["PatientName"] == null);
                    case "StartDateTime": return (this.Row["StartDateTime"] == System.DBNull.Value || this.Row["StartDateTime"] == null);
                    case "EndDateTime": return (this.Row["EndDateTime"] == System.DBNull.Value || this.Row["EndDateTime"] == null);
                    case "Name": return (this.Row["Name"] == System.DBNull.Value || this.Row["Name"] == null);
                    case "IsCompleted": return (this.Row["IsCompleted"] == System.DBNull.Value || this.Row["IsCompleted"] == null);
                    case "Provider": return (this.Row["Provider"] == System.DBNull.Value || this.Row["Provider"] == null);
                    case "RenderingProvider": return (this.Row["RenderingProvider"] == System.DBNull.Value || this.Row["RenderingProvider"] == null);
                    case "ServiceSite": return (this.Row["ServiceSite"] == System.DBNull.Value || this.Row["ServiceSite"] == null);
                    case "FinancialCenter": return (this.Row["FinancialCenter"] == System.DBNull.Value || this.Row["FinancialCenter"] == null);
                    default: return false;
                }
            });
        }

        /// <summary>
        /// Requires only VisitUid, VisitDate, PatientUid and IsCompleted, the four names
        /// ViewVisitMap.IsRequired reports; every other column may be empty. Evaluation stops at
        /// the first empty cell.
        /// </summary>
        public override System.Boolean IsComplete
        {
            get
            {
                return (this.Row["VisitUid"] != System.DBNull.Value && this.Row["VisitUid"] != null) && (this.Row["VisitDate"] != System.DBNull.Value && this.Row["VisitDate"] != null) && (this.Row["PatientUid"] != System.DBNull.Value && this.Row["PatientUid"] != null) && (this.Row["IsCompleted"] != System.DBNull.Value && this.Row["IsCompleted"] != null);
            }
        }

        /// <summary>
        /// VisitUid and PatientUid go straight to their getters with no empty-cell test, while the
        /// other ten columns return null when empty. StartDateTime and EndDateTime come back
        /// through their properties, so they are in local time. Unknown names fall through to
        /// base.GetProperty.
        /// </summary>
        public override System.Object GetProperty(System.String propName)
        {
            switch (propName)
            {
                case "VisitUid": return this.VisitUid;
                case "VisitDate": return (this.Row["VisitDate"] == System.DBNull.Value || this.Row["VisitDate"] == null) ? null : (object)this.VisitDate;
                case "PatientUid": return this.PatientUid;
                case "PatientName": return (this.Row["PatientName"] == System.DBNull.Value || this.Row["PatientName"] == null) ? null : (object)this.PatientName;
                case "StartDateTime": return (this.Row["StartDateTime"] == System.DBNull.Value || this.Row["StartDateTime"] == null) ? null : (object)this.StartDateTime;
                case "EndDateTime": return (this.Row["EndDateTime"] == System.DBNull.Value || this.Row["EndDateTime"] == null) ? null : (object)this.EndDateTime;
                case "Name": return (this.Row["Name"] == System.DBNull.Value || this.Row["Name"] == null) ? null : (object)this.Name;
                case "IsCompleted": return (this.Row["IsCompleted"] == System.DBNull.Value || this.Row["IsCompleted"] == null) ? null : (object)this.IsCompleted;
                case "Provider": return (this.Row["Provider"] == System.DBNull.Value || this.Row["Provider"] == null) ? null : (object)this.Provider;
                case "RenderingProvider": return (this.Row["RenderingProvider"] == System.DBNull.Value || this.Row["RenderingProvider"] == null) ? null : (object)this.RenderingProvider;
                case "ServiceSite": return (this.Row["ServiceSite"] == System.DBNull.Value || this.Row["ServiceSite"] == null) ? null : (object)this.ServiceSite;
                case "FinancialCenter": return (this.Row["FinancialCenter"] == System.DBNull.Value || this.Row["FinancialCenter"] == null) ? null : (object)this.FinancialCenter;
                default: return base.GetProperty(propName);
            }
        }
    }
}
