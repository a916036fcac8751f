/*
 * Exposes one row of the ViewPatientCaseCSEduForm view as a read-only entity: each property getter
 * reads a column of the underlying DataRow through GetRowValue, and this class declares no
 * setters. IsDBNullValue, IsComplete and GetProperty each switch on the same seven column names.
 * Adding or renaming a column therefore means updating every switch here, as well as the arrays,
 * switches and WriteBasicSchema in the map.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;

    #region ViewPatientCaseCSEduFormBase
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewPatientCaseCSEduFormBase : EntityObject<ViewPatientCaseCSEduForm> {

        public virtual Guid VisitEduFormUid
        {
            get
            {
                return GetRowValue<Guid>("VisitEduFormUid", false);
            }
        }

        public virtual Guid EduFormUid
        {
            get
            {
                return GetRowValue<Guid>("EduFormUid", false);
            }
        }

        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
        }

        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
        }

        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime _value = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned unchanged so callers can still compare against it.
                // Any other value goes through ToLocalTime; for example, a value treated as UTC at
                // 14:00 reads 16:00 on a machine at UTC+2.
                return (_value == DateTime.MinValue) ? _value : _value.ToLocalTime();
            }
        }

        public virtual Guid VisitUid
        {
            get
            {
                return GetRowValue<Guid>("VisitUid", false);
            }
        }

        public virtual Guid PatientCaseUid
        {
            get
            {
                return GetRowValue<Guid>("PatientCaseUid", false);
            }
        }

        // Constructor
        public ViewPatientCaseCSEduFormBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            bool b = this.IsCreated;
        }

        public override bool IsDBNullValue(string propName)
        {
            // Runs the check under the context's read lock, keyed by this view's table name. Names
            // match case sensitively, so "name" or any unknown property yields false rather than
            // an error. A false result therefore cannot tell a missing property from a non-null
            // one.
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate {
                // Note, propName is case sensitive!
                switch(propName)
                {
                    case "VisitEduFormUid": return (base.Row["VisitEduFormUid"] == DBNull.Value);
                    case "EduFormUid": return (base.Row["EduFormUid"] == DBNull.Value);
                    case "Name": return (base.Row["Name"] == DBNull.Value);
                    case "Notes": return (base.Row["Notes"] == DBNull.Value);
                    case "LastModifiedDate": return (base.Row["LastModifiedDate"] == DBNull.Value);
                    case "VisitUid": return (base.Row["VisitUid"] == DBNull.Value);
                    case "PatientCaseUid": return (base.Row["PatientCaseUid"] == DBNull.Value);
                    default: return false;
                }
            });
        }

        public override bool IsComplete {
            get {
                // Reads the raw row directly, without the read lock. Only these four columns
                // count, so a row with DBNull in Notes, LastModifiedDate or PatientCaseUid is
                // still complete.
                if(base.Row["VisitEduFormUid"] == DBNull.Value) return false;
                if(base.Row["EduFormUid"] == DBNull.Value) return false;
                if(base.Row["Name"] == DBNull.Value) return false;
                if(base.Row["VisitUid"] == DBNull.Value) return false;

                return true;
            }
        }

        public override object GetProperty(string propName) {
            switch(propName)
            {
                case "VisitEduFormUid": return VisitEduFormUid;
                case "EduFormUid": return EduFormUid;
                // Nullable columns are tested for DBNull first, so the caller gets null instead of
                // the getter's result. The Guid columns go straight to their getters. Names not
                // listed fall through to the base implementation.
                case "Name": return (base.Row["Name"] == DBNull.Value) ? null : Name;
                case "Notes": return (base.Row["Notes"] == DBNull.Value) ? null : Notes;
                case "LastModifiedDate": return (base.Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
                case "VisitUid": return VisitUid;
                case "PatientCaseUid": return PatientCaseUid;
                default: {
                    return base.GetProperty(propName);
                }
            }
        }

    }
    #endregion
}
