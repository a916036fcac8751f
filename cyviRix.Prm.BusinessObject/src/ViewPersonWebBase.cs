/*
 * Gives typed, getter-only access to one row of a person view that also carries user, service site
 * and patient program columns, wrapping a DataRow held with an ObjectContext. Each accessor reads
 * its column through GetRowValue. GetProperty adds null handling on top, so a DBNull column comes
 * back as null instead of being read. IsDBNullValue makes its checks under the context's read
 * lock, keyed by the map's table name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPersonWebBase : EntityObject<ViewPersonWeb>
    {
        #region Constructors
        /// <summary>
        /// This constructor is used to create existing ViewPersonWeb Objects, do not call this constructor when
        ///  creating a new ViewPersonWeb Class, use the factory class instead.
        /// </summary>
        public ViewPersonWebBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			// do not remove this, it is there to force the static construction method to run
			bool forceStaticConstructor = IsCreated;
        }

        #endregion

        #region Accessors
        /// <summary>
        /// None of the seven columns can be set through this class, because every property has a
        /// getter only.
        /// </summary>
        public virtual System.Guid PersonUid
        {
            get { return GetRowValue<System.Guid>("PersonUid", false); }
        }
        public virtual System.String UserName
        {
            get { return GetRowValue<System.String>("UserName", false); }
        }
        public virtual System.String FullName
        {
            get { return GetRowValue<System.String>("FullName", false); }
        }
        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
        }
        public virtual System.String ServiceSiteName
        {
            get { return GetRowValue<System.String>("ServiceSiteName", false); }
        }
        public virtual System.Guid PatientProgramUid
        {
            get { return GetRowValue<System.Guid>("PatientProgramUid", false); }
        }
        public virtual System.String PatientProgramName
        {
            get { return GetRowValue<System.String>("PatientProgramName", false); }
        }

        #endregion


        /// <summary>
        /// Each check runs inside the context's read lock for this map's table. Names not listed
        /// return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                case "PersonUid" : return Row["PersonUid"] == DBNull.Value;
                case "UserName" : return Row["UserName"] == DBNull.Value;
                case "FullName" : return Row["FullName"] == DBNull.Value;
                case "ServiceSiteUid" : return Row["ServiceSiteUid"] == DBNull.Value;
                case "ServiceSiteName" : return Row["ServiceSiteName"] == DBNull.Value;
                case "PatientProgramUid" : return Row["PatientProgramUid"] == DBNull.Value;
                case "PatientProgramName" : return Row["PatientProgramName"] == DBNull.Value;
                default : return false;
                }
            });
        }

        /// <summary>
        /// A row counts as complete when PersonUid holds a value, and the other six columns are not
        /// checked. Unlike IsDBNullValue, this read takes no lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["PersonUid"] != DBNull.Value ;
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
			// PersonUid is returned without a DBNull check, so this case relies on that column
			// holding a value.
			case "PersonUid" : return this.PersonUid;
			case "UserName" : return Row["UserName"] == DBNull.Value ? null : this.UserName;
			case "FullName" : return Row["FullName"] == DBNull.Value ? null : this.FullName;
			// ServiceSiteUid and PatientProgramUid may be DBNull in the schema, so they are
			// checked for DBNull before being read.
			case "ServiceSiteUid" : return Row["ServiceSiteUid"] == DBNull.Value ? null : (object)this.ServiceSiteUid;
			case "ServiceSiteName" : return Row["ServiceSiteName"] == DBNull.Value ? null : this.ServiceSiteName;
			// The cast to object is needed because the conditional operator has no common type
			// between null and a Guid. As a result, a present value comes back boxed.
			case "PatientProgramUid" : return Row["PatientProgramUid"] == DBNull.Value ? null : (object)this.PatientProgramUid;
			case "PatientProgramName" : return Row["PatientProgramName"] == DBNull.Value ? null : this.PatientProgramName;
            // Names not handled here go to the base class.
            default : 	return base.GetProperty(propName);
            }
        }
    }
}
