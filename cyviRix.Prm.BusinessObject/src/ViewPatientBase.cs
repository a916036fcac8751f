namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

    /// -----------------------------------------------------------------------------
    /// <summary>
    ///     This module is the base class for the <see cref="ViewPatient" /> class,
    ///     which represents a row in the <c>ViewPatient</c> table.
    /// </summary>
    /// <remarks>
    /// 
    /// Genertated on 8/1/2022 4:30:50 PM
    /// </remarks>
    [ExcludeFromCodeCoverageAttribute()]
    public class ViewPatientBase : EntityObject<ViewPatient> {
        /// -----------------------------------------------------------------------------
        /// <summary>
        ///     Creates a new instance of the <c>ViewPatientBase<c> class.
        /// </summary>
        public ViewPatientBase(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // The result is discarded; only the read of IsCreated takes place.
            bool created = this.IsCreated;
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        ///        Gets the value of the <c>PersonUid</c> property.
        ///        This is the unique identifier
        /// </summary>
        /// <value>
        ///        This is the unique identifier
        /// </value>
        public virtual System.Guid PersonUid {
            get {
                // The row value is read as a Guid. PersonUid is the required key, so IsComplete
                // treats a DBNull here as an incomplete object.
                return this.GetRowValue<System.Guid>("PersonUid", false);
            }
        }
        
        /// -----------------------------------------------------------------------------
        /// <summary>
        ///        Gets the value of the <c>ExternalID</c> property.
        /// </summary>
        public virtual string ExternalID {
            get {
                return this.GetRowValue<string>("ExternalID", false);
            }
        }
        
        /// -----------------------------------------------------------------------------
        /// <summary>
        ///        Gets the value of the <c>MedicalRecordNumber</c> property.
        /// </summary>
        public virtual string MedicalRecordNumber {
            get {
                return this.GetRowValue<string>("MedicalRecordNumber", false);
            }
        }
        
        /// -----------------------------------------------------------------------------
        /// <summary>
        ///        Gets the value of the <c>SocialSecurityNumber</c> property.
        /// </summary>
        public virtual string SocialSecurityNumber {
            get {
                return this.GetRowValue<string>("SocialSecurityNumber", false);
            }
        }

        /// <summary>
        /// This is a helper method that determines whether the specified column in 
        /// the underlying data row that represents this object in the database 
        /// contains a null value.
        /// </summary>
        /// <param name="propName">
        /// The name of the property. This argument is always the value from the 
        /// <see cref="EntityMap.Columns"/> array. 
        /// </param>
        /// <returns>
        /// true, if the specified value is <see cref="DBNull.Value"/>.
        /// </returns>
        public override bool IsDBNullValue(string propName) {
            // The check runs under the context's read lock, keyed by the table name. A name not
            // listed below returns false rather than throwing.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, new Func<bool>(delegate {
                switch (propName)
                {
                    case "PersonUid" :
                        return System.DBNull.Value == Row["PersonUid"];
                    case "ExternalID" :
                        return System.DBNull.Value == Row["ExternalID"];
                    case "MedicalRecordNumber" :
                        return System.DBNull.Value == Row["MedicalRecordNumber"];
                    case "SocialSecurityNumber" :
                        return System.DBNull.Value == Row["SocialSecurityNumber"];
                    default :
                        return false;
                }
            }))
            ;
        }
        
        /// <summary>
        /// Completeness depends only on the required key; the three string columns may be null.
        /// </summary>
        public override bool IsComplete {
            get {
                if (System.DBNull.Value == Row["PersonUid"]) return false;
                return true;
            }
        }
        
        /// <summary>
        /// Used by the NeoObject framework to return the specified property, does none of the special processing of the generic GetProperty method.
        /// </summary>
        /// <param name="propName">
        /// The name of the property. This argument is always the value from the 
        /// <see cref="EntityMap.Columns"/> array. 
        /// </param>
        /// <returns>
        /// The specified property value.
        /// </returns>
        public override object GetProperty(string propName) {
            // Nullable string columns return null for DBNull before the typed getter is called.
            // PersonUid is returned without this check because it is required.
            switch (propName)
            {
                case "PersonUid" :
                    return this.PersonUid;
                case "ExternalID" :
                    if ((System.DBNull.Value == Row["ExternalID"])) {
                        return null;
                    }
                    return this.ExternalID;
                case "MedicalRecordNumber" :
                    if ((System.DBNull.Value == Row["MedicalRecordNumber"])) {
                        return null;
                    }
                    return this.MedicalRecordNumber;
                case "SocialSecurityNumber" :
                    if ((System.DBNull.Value == Row["SocialSecurityNumber"])) {
                        return null;
                    }
                    return this.SocialSecurityNumber;
                default :
                    return base.GetProperty(propName);
            }
        }
    }
}
