/*
 * Wraps one DataRow of the ValidateUser view as an object whose typed getters read values out of
 * that row. The scalar getters go through GetRowValue. The Null-suffixed getters, IsDBNullValue
 * and GetProperty each test the row for DBNull first, so callers can tell a missing value apart
 * from a default. The Null-suffixed getters and IsDBNullValue run under the context's read lock,
 * keyed by the map's table name; GetProperty makes its DBNull checks outside that lock. The
 * constructor builds the UserPatientCenter relation and registers it with the base class, so the
 * relation exists for the whole life of the object.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Security.Principal;
    using Neo.Core;
    
    using Neo.Framework;

    /// <summary>
    /// Read-only view entity for validating a user; each property only reads the row, and none has
    /// a setter.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ValidateUserBase : EntityObject<ValidateUser> {
        
        /// <summary>
        /// The base constructor runs before this body, so EntityMap is already available when the
        /// body asks it for relation info.
        /// </summary>
        public ValidateUserBase(DataRow aRow, ObjectContext aContext) 
            : base(aRow, aContext) {

            // The relation must exist before AddRelation registers it under the same name used in
            // the map's relation info.
            _UserPatientCenter = new UserPatientCenterRelation(this, "UserPatientCenter", Rule.None, Rule.None);
            // Both the relation object and the map lookup use the string "UserPatientCenter", so
            // the registered info and the object refer to one relation.
            this.AddRelation<UserPatientCenter>( "UserPatientCenter", this.EntityMap.GetRelationInfo("UserPatientCenter"), _UserPatientCenter );
        }
                        
        /// <summary>
        /// Unlike the bool, short and int columns, the Guid columns have no Null-suffixed getter;
        /// IsDBNullValue("PersonUid") is the way to test this one for DBNull.
        /// </summary>
        public virtual System.Guid PersonUid {
            get { 
                return GetRowValue<System.Guid>("PersonUid", false);
            }
        }
        
        /// <summary>
        /// Returns a plain bool; to tell a DBNull value from false, use IsProviderUserNull or
        /// IsDBNullValue.
        /// </summary>
        public virtual bool IsProviderUser {
            get { 
                return GetRowValue<bool>("IsProviderUser", false);
            }

            }
        
        /// <summary>
        /// Distinguishes a database NULL from false; the plain IsProviderUser getter cannot,
        /// because it returns a non-nullable bool.
        /// </summary>
        public virtual bool? IsProviderUserNull {
            get { 
                // The DBNull check and the read happen under one read lock on the table, so the
                // row cannot change between them.
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object o = Row["IsProviderUser"];
                    if(o == DBNull.Value)
                        return (bool?)null;
                    // Once the value is known to be non-null, the plain getter is called, so the
                    // conversion stays in one place inside GetRowValue.
                    return IsProviderUser; //checked Cast returning nullable type does not work.
                    });
            }
        }
        
        /// <summary>
        /// A string column separate from IsProviderUser; it is read as text and not converted to
        /// bool.
        /// </summary>
        public virtual string IsProviderUserString {
            get { 
                return GetRowValue<string>("IsProviderUserString", false);
            }
        }
        
        public virtual System.Guid PermanentProviderSignatureUid {
            get { 
                return GetRowValue<System.Guid>("PermanentProviderSignatureUid", false);
            }
        }
        
        public virtual System.Guid TodayProviderSignatureUid {
            get { 
                return GetRowValue<System.Guid>("TodayProviderSignatureUid", false);
            }
        }
        
        /// <summary>
        /// Paired with SignatureTypeIDNull below, which returns null where this non-nullable getter
        /// cannot.
        /// </summary>
        public virtual short SignatureTypeID {
            get { 
                return GetRowValue<short>("SignatureTypeID", false);
            }

            }
        
        /// <summary>
        /// Same pattern as IsProviderUserNull: a row holding 2 gives 2, and a DBNull row gives
        /// null.
        /// </summary>
        public virtual short? SignatureTypeIDNull {
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object o = Row["SignatureTypeID"];
                    if(o == DBNull.Value)
                        return (short?)null;
                    return SignatureTypeID; //checked Cast returning nullable type does not work.
                    });
            }
        }
        
        /// <summary>
        /// The string columns have no Null-suffixed getter; GetProperty and IsDBNullValue are how
        /// DBNull is detected for them.
        /// </summary>
        public virtual string Name {
            get { 
                return GetRowValue<string>("Name", false);
            }
        }
        
        public virtual string InternalName {
            get { 
                return GetRowValue<string>("InternalName", false);
            }
        }
        
        public virtual string Login {
            get { 
                return GetRowValue<string>("Login", false);
            }
        }
        
        public virtual string ExternalID {
            get { 
                return GetRowValue<string>("ExternalID", false);
            }
        }
        
        public virtual System.Guid ClinicCenterUid {
            get { 
                return GetRowValue<System.Guid>("ClinicCenterUid", false);
            }
        }
        
        public virtual string ClinicCenter {
            get { 
                return GetRowValue<string>("ClinicCenter", false);
            }
        }
        
        /// <summary>
        /// Paired with UserPRMCountNull, which tells a DBNull count apart from a stored zero.
        /// </summary>
        public virtual int UserPRMCount {
            get { 
                return GetRowValue<int>("UserPRMCount", false);
            }

            }
        
        public virtual int? UserPRMCountNull {
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object o = Row["UserPRMCount"];
                    if(o == DBNull.Value)
                        return (int?)null;
                    return UserPRMCount; //checked Cast returning nullable type does not work.
                    });
            }
        }
        
        public virtual bool UserIsCacheUser {
            get { 
                return GetRowValue<bool>("UserIsCacheUser", false);
            }

            }
        
        public virtual bool? UserIsCacheUserNull {
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object o = Row["UserIsCacheUser"];
                    if(o == DBNull.Value)
                        return (bool?)null;
                    return UserIsCacheUser; //checked Cast returning nullable type does not work.
                    });
            }
        }
        
        public virtual bool IsReplicationDatabase {
            get { 
                return GetRowValue<bool>("IsReplicationDatabase", false);
            }

            }
        
        public virtual bool? IsReplicationDatabaseNull {
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object o = Row["IsReplicationDatabase"];
                    if(o == DBNull.Value)
                        return (bool?)null;
                    return IsReplicationDatabase; //checked Cast returning nullable type does not work.
                    });
            }
        }
        
        public virtual bool DralanoMobileLicense {
            get { 
                return GetRowValue<bool>("DralanoMobileLicense", false);
            }

            }
        
        public virtual bool? DralanoMobileLicenseNull {
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                    object o = Row["DralanoMobileLicense"];
                    if(o == DBNull.Value)
                        return (bool?)null;
                    return DralanoMobileLicense; //checked Cast returning nullable type does not work.
                    });
            }
        }
        
        public virtual string ReplicationContext {
            get { 
                return GetRowValue<string>("ReplicationContext", false);
            }
        }
        
        /// <summary>
        /// Hands out the instance built in the constructor, so every call returns the same relation
        /// object.
        /// </summary>
        public UserPatientCenterRelation UserPatientCenter { 
            get { 
                return _UserPatientCenter; 
            }
        }
        /// <summary>
        /// Readonly, so it is assigned only once, in the constructor, before AddRelation registers
        /// it.
        /// </summary>
        private readonly UserPatientCenterRelation _UserPatientCenter;

        /// <summary>
        /// Every check runs under the table's read lock; names not listed return false, not an
        /// error.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // For example, IsDBNullValue("Login") is true when the Login cell holds DBNull, and
            // IsDBNullValue("UserPatientCenter") is false because that name has no case.
            return this.Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                switch (propName) {
                    case "PersonUid": {
                            return (Row["PersonUid"] == DBNull.Value);
                        }
                    case "IsProviderUser": {
                            return (Row["IsProviderUser"] == DBNull.Value);
                        }
                    case "IsProviderUserString": {
                            return (Row["IsProviderUserString"] == DBNull.Value);
                        }
                    case "PermanentProviderSignatureUid": {
                            return (Row["PermanentProviderSignatureUid"] == DBNull.Value);
                        }
                    case "TodayProviderSignatureUid": {
                            return (Row["TodayProviderSignatureUid"] == DBNull.Value);
                        }
                    case "SignatureTypeID": {
                            return (Row["SignatureTypeID"] == DBNull.Value);
                        }
                    case "Name": {
                            return (Row["Name"] == DBNull.Value);
                        }
                    case "InternalName": {
                            return (Row["InternalName"] == DBNull.Value);
                        }
                    case "Login": {
                            return (Row["Login"] == DBNull.Value);
                        }
                    case "ExternalID": {
                            return (Row["ExternalID"] == DBNull.Value);
                        }
                    case "ClinicCenterUid": {
                            return (Row["ClinicCenterUid"] == DBNull.Value);
                        }
                    case "ClinicCenter": {
                            return (Row["ClinicCenter"] == DBNull.Value);
                        }
                    case "UserPRMCount": {
                            return (Row["UserPRMCount"] == DBNull.Value);
                        }
                    case "UserIsCacheUser": {
                            return (Row["UserIsCacheUser"] == DBNull.Value);
                        }
                    case "IsReplicationDatabase": {
                            return (Row["IsReplicationDatabase"] == DBNull.Value);
                        }
                    case "DralanoMobileLicense": {
                            return (Row["DralanoMobileLicense"] == DBNull.Value);
                        }
                    case "ReplicationContext": {
                            return (Row["ReplicationContext"] == DBNull.Value);
                        }
                default: {
                        return false;
                    }
                }
                });
            }

        /// <summary>
        /// A view row is always loaded in full, so the object never needs a further fetch to be
        /// complete.
        /// </summary>
        public override bool IsComplete {
            get {
                return true;
                }
            }

        /// <summary>
        /// Nullable columns map DBNull to null; the three Guid columns skip that check and go
        /// straight to their typed getters.
        /// </summary>
        public override object GetProperty(string propName) {
            // Each typed value is boxed as object: for example, an IsProviderUser of true returns
            // a boxed true, a DBNull cell returns null, and an unknown name goes to
            // base.GetProperty.
            switch (propName) {
                case "PersonUid": {
                        return this.PersonUid;
                    }
                case "IsProviderUser": {
                        // This reads Row directly rather than under the read lock the
                        // Null-suffixed getters take, so the check and the getter call below are
                        // two separate reads of the row.
                        if ((Row["IsProviderUser"] == DBNull.Value)) {
                            return null;
                        }
                        return this.IsProviderUser;
                    }
                case "IsProviderUserString": {
                        if ((Row["IsProviderUserString"] == DBNull.Value)) {
                            return null;
                        }
                        return this.IsProviderUserString;
                    }
                case "PermanentProviderSignatureUid": {
                        return this.PermanentProviderSignatureUid;
                    }
                case "TodayProviderSignatureUid": {
                        return this.TodayProviderSignatureUid;
                    }
                case "SignatureTypeID": {
                        if ((Row["SignatureTypeID"] == DBNull.Value)) {
                            return null;
                        }
                        return this.SignatureTypeID;
                    }
                case "Name": {
                        if ((Row["Name"] == DBNull.Value)) {
                            return null;
                        }
                        return this.Name;
                    }
                case "InternalName": {
                        if ((Row["InternalName"] == DBNull.Value)) {
                            return null;
                        }
                        return this.InternalName;
                    }
                case "Login": {
                        if ((Row["Login"] == DBNull.Value)) {
                            return null;
                        }
                        return this.Login;
                    }
                case "ExternalID": {
                        if ((Row["ExternalID"] == DBNull.Value)) {
                            return null;
                        }
                        return this.ExternalID;
                    }
                case "ClinicCenterUid": {
                        return this.ClinicCenterUid;
                    }
                case "ClinicCenter": {
                        if ((Row["ClinicCenter"] == DBNull.Value)) {
                            return null;
                        }
                        return this.ClinicCenter;
                    }
                case "UserPRMCount": {
                        if ((Row["UserPRMCount"] == DBNull.Value)) {
                            return null;
                        }
                        return this.UserPRMCount;
                    }
                case "UserIsCacheUser": {
                        if ((Row["UserIsCacheUser"] == DBNull.Value)) {
                            return null;
                        }
                        return this.UserIsCacheUser;
                    }
                case "IsReplicationDatabase": {
                        if ((Row["IsReplicationDatabase"] == DBNull.Value)) {
                            return null;
                        }
                        return this.IsReplicationDatabase;
                    }
                case "DralanoMobileLicense": {
                        if ((Row["DralanoMobileLicense"] == DBNull.Value)) {
                            return null;
                        }
                        return this.DralanoMobileLicense;
                    }
                case "ReplicationContext": {
                        if ((Row["ReplicationContext"] == DBNull.Value)) {
                            return null;
                        }
                        return this.ReplicationContext;
                    }
                default: {
                        // Names that match no column of this view fall through to the base class.
                        return base.GetProperty(propName);
                    }
                }
            }
    }
}
