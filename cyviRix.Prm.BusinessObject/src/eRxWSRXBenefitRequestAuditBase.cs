/*
 * Wraps one DataRow of the eRxWSRXBenefitRequestAudit table as a typed entity, reading and writing
 * columns through GetRowValue and SetRowValue. Direct row access is guarded by the context's
 * EntityObjectLock, keyed by the map's table name, so every entity of this table shares one
 * reader/writer lock. Date columns are stored in UTC and shown in local time, with
 * DateTime.MinValue passed through unchanged. Foreign keys to the clinic center and prescriber can
 * be read as related objects, and the untyped GetProperty and SetProperty switches turn DBNull
 * into null and back.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base Entity object type representing a row in the eRxWSRXBenefitRequestAudit table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxWSRXBenefitRequestAuditBase: EntityObject<eRxWSRXBenefitRequestAudit>
    {

        /// <summary>
        /// Only newly created rows get defaults: a new Guid key and the current UTC time, each
        /// written only if the column is still DBNull, so values the caller already put in the row
        /// are kept. Both writes run under the table's write lock. The two relations are then
        /// registered for every instance, created or loaded, and their names must match the
        /// relation keys in the entity map.
        /// </summary>
        public eRxWSRXBenefitRequestAuditBase( DataRow aRow, ObjectContext aContext ):base( aRow, aContext )
        {
			if ( IsCreated )
			{
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
				{
					if ( Row[ "eRxWSRXBenefitRequestAuditUid" ] == DBNull.Value )
						Row[ "eRxWSRXBenefitRequestAuditUid" ] = Guid.NewGuid();
					if ( Row[ "LastModifiedDate" ] == DBNull.Value )
						Row[ "LastModifiedDate" ] = DateTime.UtcNow;
				} 	);
			}	
            AddRelation("eRxWSClinicCenter", base.EntityMap.GetRelationInfo("eRxWSClinicCenter"));
            AddRelation("eRxWSPrescriber", base.EntityMap.GetRelationInfo("eRxWSPrescriber"));
        }

        /// <summary>
		/// Type safe accessor for Column eRxWSRXBenefitRequestAuditUid in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.Guid eRxWSRXBenefitRequestAuditUid
        {
            get { return GetRowValue<System.Guid>( "eRxWSRXBenefitRequestAuditUid", /*isDBNullable*/false ); }
            set { SetRowValue<System.Guid>( "eRxWSRXBenefitRequestAuditUid", value, true ); }
        }

        /// <summary>
		/// Type safe accessor for Column eRxWSClinicCenterUid in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.Guid eRxWSClinicCenterUid
        {
            get { return GetRowValue<System.Guid>( "eRxWSClinicCenterUid", /*isDBNullable*/false ); }
            set { SetRowValue<System.Guid>( "eRxWSClinicCenterUid", value, true ); }
        }

        /// <summary>
		/// Type safe accessor for Column eRxWSPrescriberUid in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.Guid eRxWSPrescriberUid
        {
            get { return GetRowValue<System.Guid>( "eRxWSPrescriberUid", /*isDBNullable*/false ); }
            set { SetRowValue<System.Guid>( "eRxWSPrescriberUid", value, true ); }
        }

        /// <summary>
		/// Type safe accessor for Column PrescriberXML in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.String PrescriberXML
        {
            get { return GetRowValue<System.String>( "PrescriberXML", /*isDBNullable*/true ); }
            set { SetRowValue<System.String>( "PrescriberXML", value, true ); }
        }

        /// <summary>
		/// Type safe accessor for Column PatientXML in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.String PatientXML
        {
            get { return GetRowValue<System.String>( "PatientXML", /*isDBNullable*/true ); }
            set { SetRowValue<System.String>( "PatientXML", value, true ); }
        }

        /// <summary>
		/// Type safe accessor for Column RequestDate in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.DateTime RequestDate
        {
            get 
			{ 
				// The stored value is treated as UTC and converted to local time.
				// DateTime.MinValue is returned as is, so a missing date is not shifted by the
				// local offset.
				DateTime t = GetRowValue<DateTime>( "RequestDate", /*isDBNullable*/true ); 
				return t == DateTime.MinValue ? t : t.ToLocalTime();
			}
            set 
			{ 
				// ToUniversalTime treats a Local or Unspecified value as local: at UTC+2, 10:00 is
				// stored as 08:00, while a value whose Kind is already Utc is stored unchanged.
				DateTime t = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
				SetRowValue<DateTime>( "RequestDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true ); 
			}
        }

        /// <summary>
		/// Type safe accessor for Column RequestStatus in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.Int32 RequestStatus
        {
            get { return GetRowValue<System.Int32>( "RequestStatus", /*isDBNullable*/false ); }
            set { SetRowValue<System.Int32>( "RequestStatus", value, false ); }
        }

        /// <summary>
		/// Type safe accessor for Column RequestStatus in table eRxWSRXBenefitRequestAudit that accepts or returns null. 
		/// </summary>
        public virtual System.Int32? RequestStatusNull
        {
            // DBNull becomes null; otherwise the value is read through RequestStatus inside the
            // same read lock.
            get	
            { 
			    object v;
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
				{
					v = Row[ "RequestStatus" ];
					if ( v == DBNull.Value )
						return (System.Int32?)null;
					else
						return RequestStatus;
			    } );
			}
            set
            { 
				// Null writes DBNull straight to the row; any other value goes through the
				// RequestStatus setter.
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
				{
					if ( value == null )
						Row[ "RequestStatus" ] = DBNull.Value;
					else
						this.RequestStatus = ( System.Int32 )value;
				} );
			}
        }

        /// <summary>
		/// Type safe accessor for Column RequestStatusXML in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.String RequestStatusXML
        {
            get { return GetRowValue<System.String>( "RequestStatusXML", /*isDBNullable*/false ); }
            set { SetRowValue<System.String>( "RequestStatusXML", value, false ); }
        }

        /// <summary>
		/// Type safe accessor for Column LastModifiedDate in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get 
			{ 
				// Same local/UTC conversion as RequestDate: MinValue passes through in both
				// directions, and other values are shown in local time and stored in UTC.
				DateTime t = GetRowValue<DateTime>( "LastModifiedDate", /*isDBNullable*/true ); 
				return t == DateTime.MinValue ? t : t.ToLocalTime();
			}
            set 
			{ 
				DateTime t = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
				SetRowValue<DateTime>( "LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true ); 
			}
        }

        /// <summary>
		/// Type safe accessor for Column LastModifiedByUid in table eRxWSRXBenefitRequestAudit.
		/// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>( "LastModifiedByUid", /*isDBNullable*/false ); }
            set { SetRowValue<System.Guid>( "LastModifiedByUid", value, false ); }
        }


        /// <summary>
		/// Type safe accessor for <see cref="ListeRxWSClinicCenter"/> Relation eRxWSClinicCenter.
		/// </summary>
        public virtual ListeRxWSClinicCenter eRxWSClinicCenter
        {
            get 
			{
			    // Only the foreign-key read is done under the read lock; the related object is
			    // fetched after it is released. A DBNull key gives null instead of a lookup.
			    object uid = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
				{
					return Row[ "eRxWSClinicCenterUid" ];
				} );			 
				return ( uid == DBNull.Value ) ? null : ( ListeRxWSClinicCenter )GetRelatedObject( "ListeRxWSClinicCenter", uid ); 
			}
			set 
			{ 
				// Assigning an object copies its key into eRxWSClinicCenterUid through
				// SetRelatedObject.
				SetRelatedObject( value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" );
			}
        }

        /// <summary>
        /// Unlike eRxWSClinicCenter, this property loads through the context with LoadRules.Preferred,
        /// and the lookup runs inside the read lock.
        /// </summary>
        public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
        {
            get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
				{
					object uid = Row[ "eRxWSClinicCenterUid" ];
					return ( uid == DBNull.Value ) ? null : Context.GetObjectFromTable<ListeRxWSClinicCenter>( uid, ObjectContext.LoadRules.Preferred );
			    } );			 
			}
			set 
			{ 
				SetRelatedObject( value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" );
			}
        }

        /// <summary>
		/// Type safe accessor for <see cref="ListeRxWSPrescriber"/> Relation eRxWSPrescriber.
		/// </summary>
        public virtual ListeRxWSPrescriber eRxWSPrescriber
        {
            get 
			{
			    // Same pattern as eRxWSClinicCenter: the key is read under the lock, the object is
			    // fetched outside it, and DBNull gives null.
			    object uid = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
				{
					return Row[ "eRxWSPrescriberUid" ];
				} );			 
				return ( uid == DBNull.Value ) ? null : ( ListeRxWSPrescriber )GetRelatedObject( "ListeRxWSPrescriber", uid ); 
			}
			set 
			{ 
				SetRelatedObject( value, "eRxWSPrescriberUid", "eRxWSPrescriberUid" );
			}
        }

        /// <summary>
        /// Like eRxWSClinicCenterPreferred but for the prescriber: the key read and the context
        /// lookup with LoadRules.Preferred both run inside the read lock, and a DBNull key gives
        /// null.
        /// </summary>
        public virtual ListeRxWSPrescriber eRxWSPrescriberPreferred
        {
            get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
				{
					object uid = Row[ "eRxWSPrescriberUid" ];
					return ( uid == DBNull.Value ) ? null : Context.GetObjectFromTable<ListeRxWSPrescriber>( uid, ObjectContext.LoadRules.Preferred );
			    } );			 
			}
			set 
			{ 
				SetRelatedObject( value, "eRxWSPrescriberUid", "eRxWSPrescriberUid" );
			}
        }

        public override bool IsDBNullValue( string propName )
        {
			// Each known column is tested for DBNull under the read lock; any other name,
			// including the two relation names, gives false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () =>
			{
				switch ( propName )
				{
					case "eRxWSRXBenefitRequestAuditUid":
						return Row[ "eRxWSRXBenefitRequestAuditUid" ] == DBNull.Value;
					case "eRxWSClinicCenterUid":
						return Row[ "eRxWSClinicCenterUid" ] == DBNull.Value;
					case "eRxWSPrescriberUid":
						return Row[ "eRxWSPrescriberUid" ] == DBNull.Value;
					case "PrescriberXML":
						return Row[ "PrescriberXML" ] == DBNull.Value;
					case "PatientXML":
						return Row[ "PatientXML" ] == DBNull.Value;
					case "RequestDate":
						return Row[ "RequestDate" ] == DBNull.Value;
					case "RequestStatus":
						return Row[ "RequestStatus" ] == DBNull.Value;
					case "RequestStatusXML":
						return Row[ "RequestStatusXML" ] == DBNull.Value;
					case "LastModifiedDate":
						return Row[ "LastModifiedDate" ] == DBNull.Value;
					case "LastModifiedByUid":
						return Row[ "LastModifiedByUid" ] == DBNull.Value;
				}
			    return false;
			} );
        }

        /// <summary>
        /// Test for Null value in required columns.  This includes primary key columns and append-only columns.
        /// </summary>
        public override bool IsComplete
        {
            get { 
					// Only six columns are checked, so a row with a null RequestStatus,
					// RequestStatusXML, LastModifiedDate or LastModifiedByUid can still count as
					// complete.
					return Row["eRxWSRXBenefitRequestAuditUid"] != DBNull.Value &&
					Row["eRxWSClinicCenterUid"] != DBNull.Value &&
					Row["eRxWSPrescriberUid"] != DBNull.Value &&
					Row["PrescriberXML"] != DBNull.Value &&
					Row["PatientXML"] != DBNull.Value &&
					Row["RequestDate"] != DBNull.Value; 
				}
        }

		/// <summary>
		/// Guid columns are returned as they are. Nullable columns are checked for DBNull first and
		/// give null, and dates are boxed as DateTime? holding the local time from their getters.
		/// The two relation names return the related objects, and any other name is handled by the
		/// base class.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				case "eRxWSRXBenefitRequestAuditUid" : return this.eRxWSRXBenefitRequestAuditUid; 
				case "eRxWSClinicCenterUid" : return this.eRxWSClinicCenterUid; 
				case "eRxWSPrescriberUid" : return this.eRxWSPrescriberUid; 
				case "PrescriberXML" : return ( Row["PrescriberXML"] == DBNull.Value ) ? null : this.PrescriberXML;
				case "PatientXML" : return ( Row["PatientXML"] == DBNull.Value ) ? null : this.PatientXML;
				case "RequestDate" : return ( Row["RequestDate"] == DBNull.Value ) ? null : ( DateTime? )this.RequestDate;
				case "RequestStatus" : return ( Row["RequestStatus"] == DBNull.Value ) ? null : ( Int32? )this.RequestStatus;
				case "RequestStatusXML" : return ( Row["RequestStatusXML"] == DBNull.Value ) ? null : this.RequestStatusXML;
				case "LastModifiedDate" : return ( Row["LastModifiedDate"] == DBNull.Value ) ? null : ( DateTime? )this.LastModifiedDate;
				case "LastModifiedByUid" : return this.LastModifiedByUid; 
				case "eRxWSClinicCenter" : return this.eRxWSClinicCenter; 
				case "eRxWSPrescriber" : return this.eRxWSPrescriber; 
			}
			return base.GetProperty( propName );
		}

		public override void SetProperty( string propName, object value)
		{
			switch( propName )
			{
				// A null for a Guid column becomes Guid.Empty, not DBNull; this happens for the
				// key, both foreign keys and LastModifiedByUid.
				case "eRxWSRXBenefitRequestAuditUid": this.eRxWSRXBenefitRequestAuditUid = (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid ) ); break;
				case "eRxWSClinicCenterUid": this.eRxWSClinicCenterUid = (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid ) ); break;
				case "eRxWSPrescriberUid": this.eRxWSPrescriberUid = (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid ) ); break;
				// For nullable columns a null value writes DBNull under the write lock. Other
				// values are converted with Convert.ChangeType, so for RequestStatus the string
				// "42" becomes 42.
				case "PrescriberXML": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "PrescriberXML" ] = DBNull.Value ); else this.PrescriberXML = (System.String)Convert.ChangeType( value, typeof( System.String ) ); break;
				case "PatientXML": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "PatientXML" ] = DBNull.Value ); else this.PatientXML = (System.String)Convert.ChangeType( value, typeof( System.String ) ); break;
				// The value is made UTC here and again in the setter; the second call leaves a Utc
				// value alone, so a local 10:00 at UTC+2 is stored once as 08:00.
				case "RequestDate": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "RequestDate" ] = DBNull.Value ); else this.RequestDate = ( (DateTime)Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime(); break;
				case "RequestStatus": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "RequestStatus" ] = DBNull.Value ); else this.RequestStatus = (System.Int32)Convert.ChangeType( value, typeof( System.Int32 ) ); break;
				case "RequestStatusXML": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "RequestStatusXML" ] = DBNull.Value ); else this.RequestStatusXML = (System.String)Convert.ChangeType( value, typeof( System.String ) ); break;
				case "LastModifiedDate": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "LastModifiedDate" ] = DBNull.Value ); else this.LastModifiedDate = ( (DateTime)Convert.ChangeType( value, typeof( DateTime ) ) ).ToUniversalTime(); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid ) ); break;
				// Any other name, including the relation names that GetProperty handles, is passed
				// to the base class.
				default : 
					base.SetProperty( propName, value );
					break;
			}
		}
   }
}
