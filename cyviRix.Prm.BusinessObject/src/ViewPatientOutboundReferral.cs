/*
 * Exposes one row of patient outbound referral data as a typed entity object over the Neo
 * framework, along with a relation collection type and a factory for fetching rows.
 * ViewPatientOutboundReferralBase wraps a DataRow and an ObjectContext. Scalar properties read
 * columns through GetRowValue, Null-suffixed variants turn DBNull into null, and relation
 * properties turn foreign-key columns into related entities from the same context. Most row access
 * runs inside Context.EntityObjectLock.PerformUsingReadLock, keyed by the entity map's table name.
 * The concrete ViewPatientOutboundReferral adds nothing to the base and cannot be constructed with
 * new outside its assembly or subclasses.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Holds every column accessor and all the relation logic. Scalar columns are getter-only, so
    /// the only writes offered here are the relation setters, and those go through
    /// SetRelatedObject.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPatientOutboundReferralBase : EntityObject<ViewPatientOutboundReferral>
    {
        /// <summary>
        /// Registers six named relations, each described by EntityMap.GetRelationInfo under the
        /// same name. These names match the relation properties below and the relation cases at the
        /// end of GetProperty, so adding or renaming a relation means keeping all three places in
        /// step.
        /// </summary>
        public ViewPatientOutboundReferralBase( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext )
            : base( aRow, aContext )
        {
            bool lTest = IsCreated;
            AddRelation( "Patient", EntityMap.GetRelationInfo( "Patient" ) );
            AddRelation( "ReferralTrackingStatus", EntityMap.GetRelationInfo( "ReferralTrackingStatus" ) );
            AddRelation( "ReferredToProvider", EntityMap.GetRelationInfo( "ReferredToProvider" ) );
            AddRelation( "ServiceSite", EntityMap.GetRelationInfo( "ServiceSite" ) );
            AddRelation( "ReferredByProvider", EntityMap.GetRelationInfo( "ReferredByProvider" ) );
            AddRelation( "ReferToSpecialty", EntityMap.GetRelationInfo( "ReferToSpecialty" ) );
        }
    
        /// <summary>
        /// Guid columns are read with GetRowValue and have no Null-suffixed companion. A caller
        /// that must tell a DBNull key from a stored value should first call IsDBNullValue with the
        /// column name.
        /// </summary>
        public virtual System.Guid ViewUid
        {
            get
            {
                return GetRowValue<System.Guid>( "ViewUid", false );
            }
        }
    
        public virtual System.Guid PatientProviderRelationshipUid
        {
            get
            {
                return GetRowValue<System.Guid>( "PatientProviderRelationshipUid", false );
            }
        }
    
        /// <summary>
        /// Raw key behind the Patient and PatientPreferred relations. Reading it only returns the
        /// Guid and does not resolve the related object.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return GetRowValue<System.Guid>( "PatientUid", false );
            }
        }
    
        /// <summary>
        /// Key column that ReferralTrackingStatus and its Preferred variant resolve.
        /// </summary>
        public virtual System.Guid ReferralTrackingStatusUid
        {
            get
            {
                return GetRowValue<System.Guid>( "ReferralTrackingStatusUid", false );
            }
        }
    
        public virtual System.Guid VisitUid
        {
            get
            {
                return GetRowValue<System.Guid>( "VisitUid", false );
            }
        }
    
        /// <summary>
        /// Key column that ReferredToProvider reads, matched to a provider's PersonUid.
        /// </summary>
        public virtual System.Guid ProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>( "ProviderUid", false );
            }
        }
    
        public virtual System.Guid ProviderCareTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>( "ProviderCareTypeUid", false );
            }
        }
    
        /// <summary>
        /// Key column that ServiceSite and ServiceSitePreferred resolve.
        /// </summary>
        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                return GetRowValue<System.Guid>( "ServiceSiteUid", false );
            }
        }
    
        /// <summary>
        /// Key column for ReferredByProvider, which resolves the same provider entity type as
        /// ReferredToProvider but from this column instead.
        /// </summary>
        public virtual System.Guid ReferredByProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>( "ReferredByProviderUid", false );
            }
        }
    
        /// <summary>
        /// Non-nullable read of the flag. DefinesRelationshipNull is the form that reports a DBNull
        /// column as null rather than as a bool.
        /// </summary>
        public virtual bool DefinesRelationship
        {
            get
            {
                return GetRowValue<System.Boolean>( "DefinesRelationship", false );
            }
        }
    
        /// <summary>
        /// Checks the raw column under the table's read lock and returns null for DBNull. Otherwise
        /// it delegates to DefinesRelationship, so both properties share one conversion path.
        /// </summary>
        public virtual Nullable<bool> DefinesRelationshipNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                object lVal = Row[ "DefinesRelationship" ];
                if( lVal == DBNull.Value )
                    return (Nullable<System.Boolean>)null;
                return DefinesRelationship ;
            });}
        }
    
        /// <summary>
        /// This column, Inactive and LastModifiedDate are the only ones read with GetRowValue's
        /// second argument set to true; every other column passes false.
        /// </summary>
        public virtual string DefinesRelationshipText
        {
            get
            {
                return GetRowValue<System.String>( "DefinesRelationshipText", true );
            }
        }
    
        /// <summary>
        /// NeoDate columns (VisitDate, RoleActiveFrom, RoleActiveUntil, CreatedDate) are returned
        /// as read. They do not get the local-time conversion applied to the DateTime columns.
        /// </summary>
        public virtual NeoDate VisitDate
        {
            get
            {
                return GetRowValue<Neo.Core.NeoDate>( "VisitDate", false );
            }
        }
    
        /// <summary>
        /// Converts the stored value with ToLocalTime only when it differs from DateTime.MinValue.
        /// MinValue is returned untouched so callers can still compare against that sentinel;
        /// shifting it by a positive offset would turn it into a later value that no longer
        /// matches. By the .NET rule, ToLocalTime treats a value whose Kind is Unspecified as UTC.
        /// </summary>
        public virtual DateTime AppointmentDate
        {
            get
            {
                DateTime lVal = GetRowValue<System.DateTime>( "AppointmentDate", false );
                if( lVal != DateTime.MinValue )
                    return lVal.ToLocalTime();
                return lVal;
            }
        }
    
        /// <summary>
        /// Same pattern as DefinesRelationshipNull: DBNull gives null, and any other value goes
        /// through AppointmentDate, so it arrives already in local time.
        /// </summary>
        public virtual Nullable<DateTime> AppointmentDateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                object lVal = Row[ "AppointmentDate" ];
                if( lVal == DBNull.Value )
                    return (Nullable<System.DateTime>)null;
                return AppointmentDate ;
            });}
        }
    
        public virtual string AppointmentNotes
        {
            get
            {
                return GetRowValue<System.String>( "AppointmentNotes", false );
            }
        }
    
        public virtual string Notes
        {
            get
            {
                return GetRowValue<System.String>( "Notes", false );
            }
        }
    
        /// <summary>
        /// IsComplete requires this column to be non-DBNull, so a complete row always has a stored
        /// Inactive value.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>( "Inactive", true );
            }
        }
    
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>( "LastModifiedByUid", false );
            }
        }
    
        /// <summary>
        /// Uses the same MinValue guard and local-time conversion as AppointmentDate but has no
        /// Null-suffixed companion. GetProperty returns null for it only when the raw column is
        /// DBNull.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime lVal = GetRowValue<System.DateTime>( "LastModifiedDate", true );
                if( lVal != DateTime.MinValue )
                    return lVal.ToLocalTime();
                return lVal;
            }
        }
    
        public virtual string PatientName
        {
            get
            {
                return GetRowValue<System.String>( "PatientName", false );
            }
        }
    
        public virtual string ReferToProviderName
        {
            get
            {
                return GetRowValue<System.String>( "ReferToProviderName", false );
            }
        }
    
        public virtual string ProviderRole
        {
            get
            {
                return GetRowValue<System.String>( "ProviderRole", false );
            }
        }
    
        public virtual NeoDate RoleActiveFrom
        {
            get
            {
                return GetRowValue<Neo.Core.NeoDate>( "RoleActiveFrom", false );
            }
        }
    
        public virtual NeoDate RoleActiveUntil
        {
            get
            {
                return GetRowValue<Neo.Core.NeoDate>( "RoleActiveUntil", false );
            }
        }
    
        public virtual string ServiceSiteName
        {
            get
            {
                return GetRowValue<System.String>( "ServiceSiteName", false );
            }
        }
    
        public virtual string ReferByProviderName
        {
            get
            {
                return GetRowValue<System.String>( "ReferByProviderName", false );
            }
        }
    
        public virtual string StatusName
        {
            get
            {
                return GetRowValue<System.String>( "StatusName", false );
            }
        }
    
        /// <summary>
        /// Same MinValue guard and ToLocalTime conversion as AppointmentDate.
        /// </summary>
        public virtual DateTime StatusLastModifiedDate
        {
            get
            {
                DateTime lVal = GetRowValue<System.DateTime>( "StatusLastModifiedDate", false );
                if( lVal != DateTime.MinValue )
                    return lVal.ToLocalTime();
                return lVal;
            }
        }
    
        /// <summary>
        /// DBNull gives null; any other value is routed through StatusLastModifiedDate and comes
        /// back in local time.
        /// </summary>
        public virtual Nullable<DateTime> StatusLastModifiedDateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                object lVal = Row[ "StatusLastModifiedDate" ];
                if( lVal == DBNull.Value )
                    return (Nullable<System.DateTime>)null;
                return StatusLastModifiedDate ;
            });}
        }
    
        /// <summary>
        /// Key column behind ReferToSpecialty, matched to a specialty's SpecialtyUid.
        /// </summary>
        public virtual System.Guid ReferToSpecialtyUid
        {
            get
            {
                return GetRowValue<System.Guid>( "ReferToSpecialtyUid", false );
            }
        }
    
        public virtual string ReferToSpecialtyName
        {
            get
            {
                return GetRowValue<System.String>( "ReferToSpecialtyName", false );
            }
        }
    
        public virtual System.Guid MedicalServicesProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>( "MedicalServicesProviderUid", false );
            }
        }
    
        public virtual string ReferredToMedicalServicesProviderName
        {
            get
            {
                return GetRowValue<System.String>( "ReferredToMedicalServicesProviderName", false );
            }
        }
    
        public virtual string DisplayName
        {
            get
            {
                return GetRowValue<System.String>( "DisplayName", false );
            }
        }
    
        public virtual NeoDate CreatedDate
        {
            get
            {
                return GetRowValue<Neo.Core.NeoDate>( "CreatedDate", false );
            }
        }
    
        public virtual string RequestingName
        {
            get
            {
                return GetRowValue<System.String>( "RequestingName", false );
            }
        }
    
        public virtual string OwnerName
        {
            get
            {
                return GetRowValue<System.String>( "OwnerName", false );
            }
        }
    
        public virtual System.Guid OwnerUid
        {
            get
            {
                return GetRowValue<System.Guid>( "OwnerUid", false );
            }
        }
    
        /// <summary>
        /// Reads the PatientUid key under the read lock, then resolves it through GetRelatedObject
        /// with the entity name ViewFindPatient after the lock is released. A DBNull key yields
        /// null without any lookup. The setter hands the object to SetRelatedObject, linking this
        /// row's PatientUid column to the related object's PersonUid column.
        /// </summary>
        public virtual ViewFindPatient Patient
        {
            get
            {
                object lVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row[ "PatientUid" ]; });
                if( lVal != DBNull.Value )
                    return (ViewFindPatient)GetRelatedObject( "ViewFindPatient", lVal );
                return null;
            }
            set
            {
                SetRelatedObject( value, "PatientUid", "PersonUid" );
            }
        }
    
        /// <summary>
        /// Differs from Patient in two ways. The whole lookup runs inside the read lock, and it
        /// loads through Context.GetObjectFromTable with LoadRules.Preferred rather than
        /// GetRelatedObject. Its setter is identical to Patient's.
        /// </summary>
        public virtual ViewFindPatient PatientPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                object lVal = Row[ "PatientUid" ];
                if( lVal != DBNull.Value )
                    return Context.GetObjectFromTable<ViewFindPatient>( lVal, ObjectContext.LoadRules.Preferred );
                return null;
            });}
            set
            {
                SetRelatedObject( value, "PatientUid", "PersonUid" );
            }
        }
    
        /// <summary>
        /// Here the local key column and the related object's key share the name
        /// ReferralTrackingStatusUid, as the setter shows. The getter reads the key under the lock
        /// and resolves it after.
        /// </summary>
        public virtual ListReferralTrackingStatus ReferralTrackingStatus
        {
            get
            {
                object lVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row[ "ReferralTrackingStatusUid" ]; });
                if( lVal != DBNull.Value )
                    return (ListReferralTrackingStatus)GetRelatedObject( "ListReferralTrackingStatus", lVal );
                return null;
            }
            set
            {
                SetRelatedObject( value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid" );
            }
        }
    
        /// <summary>
        /// Preferred-load variant of ReferralTrackingStatus. It looks up ListReferralTrackingStatus
        /// through the context inside the read lock, and a DBNull key gives null.
        /// </summary>
        public virtual ListReferralTrackingStatus ReferralTrackingStatusPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                object lVal = Row[ "ReferralTrackingStatusUid" ];
                if( lVal != DBNull.Value )
                    return Context.GetObjectFromTable<ListReferralTrackingStatus>( lVal, ObjectContext.LoadRules.Preferred );
                return null;
            });}
            set
            {
                SetRelatedObject( value, "ReferralTrackingStatusUid", "ReferralTrackingStatusUid" );
            }
        }
    
        /// <summary>
        /// Resolves the receiving provider from the ProviderUid column, matched to the
        /// provider's PersonUid. A DBNull key gives null.
        /// </summary>
        public virtual ViewProvider ReferredToProvider
        {
            // The key is read under the lock and the object is resolved after release, the same
            // split as Patient.
            get
            {
                object lVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row[ "ProviderUid" ]; });
                if( lVal != DBNull.Value )
                    return (ViewProvider)GetRelatedObject( "ViewProvider", lVal );
                return null;
            }
            set
            {
                SetRelatedObject( value, "ProviderUid", "PersonUid" );
            }
        }
    
        /// <summary>
        /// Preferred-load variant of ReferredToProvider, done entirely inside the read lock. Its
        /// setter writes the same ProviderUid-to-PersonUid link.
        /// </summary>
        public virtual ViewProvider ReferredToProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                object lVal = Row[ "ProviderUid" ];
                if( lVal != DBNull.Value )
                    return Context.GetObjectFromTable<ViewProvider>( lVal, ObjectContext.LoadRules.Preferred );
                return null;
            });}
            set
            {
                SetRelatedObject( value, "ProviderUid", "PersonUid" );
            }
        }
    
        /// <summary>
        /// Resolves ListServiceSite from ServiceSiteUid. The setter links columns of the same name
        /// on both sides.
        /// </summary>
        public virtual ListServiceSite ServiceSite
        {
            get
            {
                object lVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row[ "ServiceSiteUid" ]; });
                if( lVal != DBNull.Value )
                    return (ListServiceSite)GetRelatedObject( "ListServiceSite", lVal );
                return null;
            }
            set
            {
                SetRelatedObject( value, "ServiceSiteUid", "ServiceSiteUid" );
            }
        }
    
        /// <summary>
        /// Preferred-load variant of ServiceSite through Context.GetObjectFromTable inside the read
        /// lock.
        /// </summary>
        public virtual ListServiceSite ServiceSitePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                object lVal = Row[ "ServiceSiteUid" ];
                if( lVal != DBNull.Value )
                    return Context.GetObjectFromTable<ListServiceSite>( lVal, ObjectContext.LoadRules.Preferred );
                return null;
            });}
            set
            {
                SetRelatedObject( value, "ServiceSiteUid", "ServiceSiteUid" );
            }
        }
    
        /// <summary>
        /// Resolves the same ViewProvider entity type as ReferredToProvider but from the
        /// ReferredByProviderUid column, so one row can return two different providers. Both
        /// setters match against the provider's PersonUid.
        /// </summary>
        public virtual ViewProvider ReferredByProvider
        {
            get
            {
                object lVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row[ "ReferredByProviderUid" ]; });
                if( lVal != DBNull.Value )
                    return (ViewProvider)GetRelatedObject( "ViewProvider", lVal );
                return null;
            }
            set
            {
                SetRelatedObject( value, "ReferredByProviderUid", "PersonUid" );
            }
        }
    
        /// <summary>
        /// Preferred-load variant of ReferredByProvider. It reads ReferredByProviderUid and loads
        /// through the context inside the read lock.
        /// </summary>
        public virtual ViewProvider ReferredByProviderPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                object lVal = Row[ "ReferredByProviderUid" ];
                if( lVal != DBNull.Value )
                    return Context.GetObjectFromTable<ViewProvider>( lVal, ObjectContext.LoadRules.Preferred );
                return null;
            });}
            set
            {
                SetRelatedObject( value, "ReferredByProviderUid", "PersonUid" );
            }
        }
    
        /// <summary>
        /// Resolves ListSpecialty from ReferToSpecialtyUid. The setter maps that column to the
        /// specialty's SpecialtyUid.
        /// </summary>
        public virtual ListSpecialty ReferToSpecialty
        {
            get
            {
                object lVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row[ "ReferToSpecialtyUid" ]; });
                if( lVal != DBNull.Value )
                    return (ListSpecialty)GetRelatedObject( "ListSpecialty", lVal );
                return null;
            }
            set
            {
                SetRelatedObject( value, "ReferToSpecialtyUid", "SpecialtyUid" );
            }
        }
    
        /// <summary>
        /// Preferred-load variant of ReferToSpecialty, with the same null rule for a DBNull key.
        /// </summary>
        public virtual ListSpecialty ReferToSpecialtyPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                object lVal = Row[ "ReferToSpecialtyUid" ];
                if( lVal != DBNull.Value )
                    return Context.GetObjectFromTable<ListSpecialty>( lVal, ObjectContext.LoadRules.Preferred );
                return null;
            });}
            set
            {
                SetRelatedObject( value, "ReferToSpecialtyUid", "SpecialtyUid" );
            }
        }
    
        /// <summary>
        /// Answers from the raw row value under the read lock, for column names only. Relation
        /// names such as Patient, and any unknown name, fall through the switch and return false
        /// without reaching the base class. For example, IsDBNullValue("VisitUid") is true for a
        /// row whose VisitUid is DBNull, even though the VisitUid property still returns whatever
        /// GetRowValue yields.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() =>
            {
                switch( propName )
                {
                    case "ViewUid":
                        return Row[ "ViewUid" ] == DBNull.Value;
                    case "PatientProviderRelationshipUid":
                        return Row[ "PatientProviderRelationshipUid" ] == DBNull.Value;
                    case "PatientUid":
                        return Row[ "PatientUid" ] == DBNull.Value;
                    case "ReferralTrackingStatusUid":
                        return Row[ "ReferralTrackingStatusUid" ] == DBNull.Value;
                    case "VisitUid":
                        return Row[ "VisitUid" ] == DBNull.Value;
                    case "ProviderUid":
                        return Row[ "ProviderUid" ] == DBNull.Value;
                    case "ProviderCareTypeUid":
                        return Row[ "ProviderCareTypeUid" ] == DBNull.Value;
                    case "ServiceSiteUid":
                        return Row[ "ServiceSiteUid" ] == DBNull.Value;
                    case "ReferredByProviderUid":
                        return Row[ "ReferredByProviderUid" ] == DBNull.Value;
                    case "DefinesRelationship":
                        return Row[ "DefinesRelationship" ] == DBNull.Value;
                    case "DefinesRelationshipText":
                        return Row[ "DefinesRelationshipText" ] == DBNull.Value;
                    case "VisitDate":
                        return Row[ "VisitDate" ] == DBNull.Value;
                    case "AppointmentDate":
                        return Row[ "AppointmentDate" ] == DBNull.Value;
                    case "AppointmentNotes":
                        return Row[ "AppointmentNotes" ] == DBNull.Value;
                    case "Notes":
                        return Row[ "Notes" ] == DBNull.Value;
                    case "Inactive":
                        return Row[ "Inactive" ] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row[ "LastModifiedByUid" ] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row[ "LastModifiedDate" ] == DBNull.Value;
                    case "PatientName":
                        return Row[ "PatientName" ] == DBNull.Value;
                    case "ReferToProviderName":
                        return Row[ "ReferToProviderName" ] == DBNull.Value;
                    case "ProviderRole":
                        return Row[ "ProviderRole" ] == DBNull.Value;
                    case "RoleActiveFrom":
                        return Row[ "RoleActiveFrom" ] == DBNull.Value;
                    case "RoleActiveUntil":
                        return Row[ "RoleActiveUntil" ] == DBNull.Value;
                    case "ServiceSiteName":
                        return Row[ "ServiceSiteName" ] == DBNull.Value;
                    case "ReferByProviderName":
                        return Row[ "ReferByProviderName" ] == DBNull.Value;
                    case "StatusName":
                        return Row[ "StatusName" ] == DBNull.Value;
                    case "StatusLastModifiedDate":
                        return Row[ "StatusLastModifiedDate" ] == DBNull.Value;
                    case "ReferToSpecialtyUid":
                        return Row[ "ReferToSpecialtyUid" ] == DBNull.Value;
                    case "ReferToSpecialtyName":
                        return Row[ "ReferToSpecialtyName" ] == DBNull.Value;
                    case "MedicalServicesProviderUid":
                        return Row[ "MedicalServicesProviderUid" ] == DBNull.Value;
                    case "ReferredToMedicalServicesProviderName":
                        return Row[ "ReferredToMedicalServicesProviderName" ] == DBNull.Value;
                    case "DisplayName":
                        return Row[ "DisplayName" ] == DBNull.Value;
                    case "CreatedDate":
                        return Row[ "CreatedDate" ] == DBNull.Value;
                    case "RequestingName":
                        return Row[ "RequestingName" ] == DBNull.Value;
                    case "OwnerName":
                        return Row[ "OwnerName" ] == DBNull.Value;
                    case "OwnerUid":
                        return Row[ "OwnerUid" ] == DBNull.Value;
                }
    
                // Unmatched names, including misspellings, report false, which reads as "has a
                // value". A caller therefore cannot use this result to detect an unknown name.
                return false;
            });}
    
        /// <summary>
        /// A row counts as complete only when all four of these columns hold values:
        /// PatientProviderRelationshipUid, PatientUid, DefinesRelationshipText and Inactive. Any
        /// other column may be DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row[ "PatientProviderRelationshipUid" ] != DBNull.Value && Row[ "PatientUid" ] != DBNull.Value && Row[ "DefinesRelationshipText" ] != DBNull.Value && Row[ "Inactive" ] != DBNull.Value;
            }
        }
    
        /// <summary>
        /// Dispatches a property name to its typed getter and boxes the result. Guid columns come
        /// straight from their getters with no DBNull check, while every other column is checked
        /// first and yields null when DBNull. For example, a DBNull AppointmentDate gives null
        /// here, not DateTime.MinValue. The six relation names return the related object, and any
        /// other name goes to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch( propName )
            {
                case "ViewUid":
                    return this.ViewUid;
                case "PatientProviderRelationshipUid":
                    return this.PatientProviderRelationshipUid;
                case "PatientUid":
                    return this.PatientUid;
                case "ReferralTrackingStatusUid":
                    return this.ReferralTrackingStatusUid;
                case "VisitUid":
                    return this.VisitUid;
                case "ProviderUid":
                    return this.ProviderUid;
                case "ProviderCareTypeUid":
                    return this.ProviderCareTypeUid;
                case "ServiceSiteUid":
                    return this.ServiceSiteUid;
                case "ReferredByProviderUid":
                    return this.ReferredByProviderUid;
                // The row check comes first so the boxed result is null, rather than false, when
                // the column is DBNull.
                case "DefinesRelationship":
                    if( Row[ "DefinesRelationship" ] == DBNull.Value )
                        return null;
                    return DefinesRelationship;
                case "DefinesRelationshipText":
                    if( Row[ "DefinesRelationshipText" ] == DBNull.Value )
                        return null;
                    return DefinesRelationshipText;
                case "VisitDate":
                    if( Row[ "VisitDate" ] == DBNull.Value )
                        return null;
                    return VisitDate;
                // A non-DBNull value comes back already converted to local time, unless it equals
                // MinValue.
                case "AppointmentDate":
                    if( Row[ "AppointmentDate" ] == DBNull.Value )
                        return null;
                    return AppointmentDate;
                case "AppointmentNotes":
                    if( Row[ "AppointmentNotes" ] == DBNull.Value )
                        return null;
                    return AppointmentNotes;
                case "Notes":
                    if( Row[ "Notes" ] == DBNull.Value )
                        return null;
                    return Notes;
                case "Inactive":
                    if( Row[ "Inactive" ] == DBNull.Value )
                        return null;
                    return Inactive;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if( Row[ "LastModifiedDate" ] == DBNull.Value )
                        return null;
                    return LastModifiedDate;
                case "PatientName":
                    if( Row[ "PatientName" ] == DBNull.Value )
                        return null;
                    return PatientName;
                case "ReferToProviderName":
                    if( Row[ "ReferToProviderName" ] == DBNull.Value )
                        return null;
                    return ReferToProviderName;
                case "ProviderRole":
                    if( Row[ "ProviderRole" ] == DBNull.Value )
                        return null;
                    return ProviderRole;
                case "RoleActiveFrom":
                    if( Row[ "RoleActiveFrom" ] == DBNull.Value )
                        return null;
                    return RoleActiveFrom;
                case "RoleActiveUntil":
                    if( Row[ "RoleActiveUntil" ] == DBNull.Value )
                        return null;
                    return RoleActiveUntil;
                case "ServiceSiteName":
                    if( Row[ "ServiceSiteName" ] == DBNull.Value )
                        return null;
                    return ServiceSiteName;
                case "ReferByProviderName":
                    if( Row[ "ReferByProviderName" ] == DBNull.Value )
                        return null;
                    return ReferByProviderName;
                case "StatusName":
                    if( Row[ "StatusName" ] == DBNull.Value )
                        return null;
                    return StatusName;
                case "StatusLastModifiedDate":
                    if( Row[ "StatusLastModifiedDate" ] == DBNull.Value )
                        return null;
                    return StatusLastModifiedDate;
                case "ReferToSpecialtyUid":
                    return this.ReferToSpecialtyUid;
                case "ReferToSpecialtyName":
                    if( Row[ "ReferToSpecialtyName" ] == DBNull.Value )
                        return null;
                    return ReferToSpecialtyName;
                case "MedicalServicesProviderUid":
                    return this.MedicalServicesProviderUid;
                case "ReferredToMedicalServicesProviderName":
                    if( Row[ "ReferredToMedicalServicesProviderName" ] == DBNull.Value )
                        return null;
                    return ReferredToMedicalServicesProviderName;
                case "DisplayName":
                    if( Row[ "DisplayName" ] == DBNull.Value )
                        return null;
                    return DisplayName;
                case "CreatedDate":
                    if( Row[ "CreatedDate" ] == DBNull.Value )
                        return null;
                    return CreatedDate;
                case "RequestingName":
                    if( Row[ "RequestingName" ] == DBNull.Value )
                        return null;
                    return RequestingName;
                case "OwnerName":
                    if( Row[ "OwnerName" ] == DBNull.Value )
                        return null;
                    return OwnerName;
                case "OwnerUid":
                    return this.OwnerUid;
                // Relation names return the result of the relation getters, so a DBNull key gives
                // null here too.
                case "Patient":
                    return Patient;
                case "ReferralTrackingStatus":
                    return ReferralTrackingStatus;
                case "ReferredToProvider":
                    return ReferredToProvider;
                case "ServiceSite":
                    return ServiceSite;
                case "ReferredByProvider":
                    return ReferredByProvider;
                case "ReferToSpecialty":
                    return ReferToSpecialty;
            }
            // Names not handled above, including misspellings, are left to the base GetProperty.
            return base.GetProperty( propName );
        }
    }
    
    /// <summary>
    /// Wraps a named relation from an owning entity to rows of this type. Each list method asks
    /// EntityMapFactory for a new empty typed list and fills it with one of the base CopyToList
    /// calls, so every call returns a new list object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPatientOutboundReferralRelation : ObjectRelationBase<ViewPatientOutboundReferral>
    {
        public ViewPatientOutboundReferralRelation( Neo.Core.IEntityObject eo, string aRelation )
            : base( eo, aRelation )
        {
        }
    
        /// <summary>
        /// Also passes the System.Data.Rule values for update and delete on to the base relation.
        /// </summary>
        public ViewPatientOutboundReferralRelation( Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule )
            : base( eo, aRelation, updateRule, deleteRule )
        {
        }

        /// <summary>
        /// The new list is filled and made read-only in one base call, CopyToListAndMakeReadOnly.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> lList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientOutboundReferral>();
            CopyToListAndMakeReadOnly( lList );
            return lList;
        }
    
        /// <summary>
        /// The three sort overloads differ only in the key: one property name, several property
        /// names, or an IComparer, with the first two taking a SortDirection.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> GetSortedList( string propName, Neo.Core.SortDirection dir )
        {
            Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> lList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientOutboundReferral>();
            CopyToListAndSort( lList, propName, dir );
            return lList;
        }
    
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> GetSortedList( string[] propertyNames, Neo.Core.SortDirection dir )
        {
            Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> lList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientOutboundReferral>();
            CopyToListAndSort( lList, propertyNames, dir );
            return lList;
        }
    
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> GetSortedList( System.Collections.IComparer comparer )
        {
            Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> lList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientOutboundReferral>();
            CopyToListAndSort( lList, comparer );
            return lList;
        }

        /// <summary>
        /// Hides the base Find with new and casts its result to the typed list. The cast relies on
        /// the base result being that list type at run time.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> Find( string qualifierFormat, params object[] parameters )
        {
            return (Neo.Core.IEntityObjectList<ViewPatientOutboundReferral>)base.Find( qualifierFormat, parameters );
        }
    }

    /// <summary>
    /// Typed front over ObjectFactoryView for fetching rows of this view through its context, by
    /// Guid, qualifier or stored procedure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPatientOutboundReferralFactory : ObjectFactoryView<ViewPatientOutboundReferral>
    {
        public ViewPatientOutboundReferralFactory( Neo.Core.ObjectContext context )
            : base( context )
        {
        }
    
        /// <summary>
        /// Calls base.ReloadObject for the Guid key and returns its result.
        /// </summary>
        public ViewPatientOutboundReferral ReplaceObject( System.Guid arg0 )
        {
            return base.ReloadObject( arg0 );
        }
    
        /// <summary>
        /// Has the same name and argument as the base member it calls. The explicit base call is
        /// what keeps it from calling itself without end.
        /// </summary>
        public ViewPatientOutboundReferral FindObject( System.Guid arg0 )
        {
            return base.FindObject( arg0 );
        }

        /// <summary>
        /// Forwards a ready-built Qualifier to the base Find, with an explicit base call for the
        /// same reason as FindObject.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> Find( Qualifier q )
        {
            return base.Find( q );
        }
    
        /// <summary>
        /// Builds a Qualifier with Qualifier.Format from the format string and its parameters, then
        /// runs it through the base Find.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> Find( string qualifierFormat, params object[] parameters )
        {
            Neo.Core.Qualifier lQualifier = Qualifier.Format( qualifierFormat, parameters );
            return base.Find( lQualifier );
        }
    
        /// <summary>
        /// Runs the named stored procedure with the given arguments through
        /// base.FindStoredProcedure and casts the untyped result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> FetchEntityList( string sSPName, params object[] args )
        {
            return (Neo.Core.IEntityObjectList<ViewPatientOutboundReferral>)base.FindStoredProcedure( sSPName, args );
        }
    
        /// <summary>
        /// Returns every row the base FindAllObjects yields, cast to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewPatientOutboundReferral>)base.FindAllObjects();
        }
    
        /// <summary>
        /// Unlike the other finders, it goes to Context.ReplaceEntityList directly rather than
        /// through the factory base.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewPatientOutboundReferral> ReplaceEntityList( string sSPName, params object[] args )
        {
            return (Neo.Core.IEntityObjectList<ViewPatientOutboundReferral>)Context.ReplaceEntityList( sSPName, args );
        }
    }
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete entity type used as the generic argument throughout this file. It declares no
	/// members of its own, so all its behaviour comes from ViewPatientOutboundReferralBase.
	/// </summary>
	public class ViewPatientOutboundReferral : ViewPatientOutboundReferralBase
	{
		/// <summary>
		/// protected internal limits direct construction to this assembly and derived classes. The
		/// DataRow and ObjectContext are handed unchanged to the base constructor.
		/// </summary>
		protected internal ViewPatientOutboundReferral(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
