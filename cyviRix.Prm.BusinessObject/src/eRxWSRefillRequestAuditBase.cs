/*
 * Wraps one DataRow of a refill request audit record in typed properties that read and write row
 * columns through GetRowValue and SetRowValue. When a row is newly created, the constructor fills
 * a Guid key and LastModifiedDate under the context's write lock for the table, then registers the
 * clinic center and prescriber relations for every instance. The two Guid foreign keys resolve to
 * ListeRxWSClinicCenter and ListeRxWSPrescriber objects in two ways: through GetRelatedObject, or
 * through GetObjectFromTable inside a read lock. GetProperty and SetProperty give access by name:
 * the string and date columns map between null and DBNull, and the Guid columns map null to
 * Guid.Empty. LastModifiedDate is stored as UTC and returned as local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	
	/// <summary>
	/// Base class for the audit entity, with the typed columns and navigation properties generated
	/// from the table.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class eRxWSRefillRequestAuditBase : EntityObject<eRxWSRefillRequestAudit>
	{
		/// <summary>
		/// Defaults are filled only for newly created rows; rows loaded from the database are left
		/// as they are. Both checks run inside one write lock on the table name, so no other locked
		/// access sees the row half filled.
		/// </summary>
		public eRxWSRefillRequestAuditBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            if (this.IsCreated)
			{
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
				{
					// eRxWSRefillRequestAuditUid is required. So set default when NULL

					if ((this.Row[ "eRxWSRefillRequestAuditUid" ] == DBNull.Value))
					{
						// Only a missing key is replaced, so a key already placed in the row by
						// the caller is kept.
						this.Row[ "eRxWSRefillRequestAuditUid" ] = System.Guid.NewGuid();
					}
					if ((this.Row[ "LastModifiedDate" ] == DBNull.Value))
					{
						// Stored in UTC, the same form the LastModifiedDate setter writes.
						this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				} ) ;
			}

			this.AddRelation( "eRxWSClinicCenter", this.EntityMap.GetRelationInfo( "eRxWSClinicCenter" ) );
			this.AddRelation( "eRxWSPrescriber", this.EntityMap.GetRelationInfo( "eRxWSPrescriber" ) );
		}

		public virtual System.Guid eRxWSRefillRequestAuditUid
		{
			get { return this.GetRowValue< Guid >( "eRxWSRefillRequestAuditUid", false ); }
			set { this.SetRowValue< Guid >( "eRxWSRefillRequestAuditUid", value, true ); }
		}

		public virtual System.Guid eRxWSClinicCenterUid
		{
			get { return this.GetRowValue< Guid >( "eRxWSClinicCenterUid", false ); }
			set { this.SetRowValue< Guid >( "eRxWSClinicCenterUid", value, true ); }
		}

		public virtual System.Guid eRxWSPrescriberUid
		{
			get { return this.GetRowValue< Guid >( "eRxWSPrescriberUid", false ); }
			set { this.SetRowValue< Guid >( "eRxWSPrescriberUid", value, true ); }
		}

		public virtual System.String RelatesToMessageID
		{
			get { return this.GetRowValue< String >( "RelatesToMessageID", true ); }
			set { this.SetRowValue< String >( "RelatesToMessageID", value, true ); }
		}

		public virtual System.String PharmacySegmentXML
		{
			get { return this.GetRowValue< String >( "PharmacySegmentXML", true ); }
			set { this.SetRowValue< String >( "PharmacySegmentXML", value, true ); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// The getter converts the stored UTC value to local time; a value of Unspecified kind
			// is treated as UTC by ToLocalTime. For example, 12:00 stored, read in a UTC+2 zone,
			// gives 14:00. DateTime.MinValue is passed through unchanged both ways so the sentinel
			// is not shifted.
			get { var dt = this.GetRowValue<DateTime>( "LastModifiedDate", true ) ; return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			set { var dt = ( System.DateTime ) Convert.ChangeType( value, typeof( System.DateTime ) );            this.SetRowValue< DateTime >( "LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true ); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue< Guid >( "LastModifiedByUid", false ); }
			set { this.SetRowValue< Guid >( "LastModifiedByUid", value, false ); }
		}

		/// <summary>
		/// The foreign key is read under the read lock, and the object is then resolved outside the
		/// lock through GetRelatedObject by table name. A DBNull key gives null, but Guid.Empty is
		/// not DBNull and is looked up.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenter
		{
            get
            {
                var foreignKey = this.Context.EntityObjectLock.PerformUsingReadLock( this.emap.TableName, () => this.Row["eRxWSClinicCenterUid"] );
                if ( foreignKey != DBNull.Value )
                {
    	            return ( ListeRxWSClinicCenter ) GetRelatedObject( "ListeRxWSClinicCenter", foreignKey );
                }

                return null;
            }

			set
			{
				SetRelatedObject( value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" );
			}
		}

		/// <summary>
		/// Same key as eRxWSClinicCenter, but the lookup goes through GetObjectFromTable and runs
		/// inside the read lock; the setter is identical.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock( this.emap.TableName, () =>
				{
                    var foreignKey = this.Row[ "eRxWSClinicCenterUid" ];
                    return foreignKey != DBNull.Value ? ( this.Context.GetObjectFromTable< ListeRxWSClinicCenter >( foreignKey ) ) : null;
				} ) ;
			}
			set
			{
				SetRelatedObject( value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid" );
			}
		}

		/// <summary>
		/// Same pattern as eRxWSClinicCenter, for the prescriber foreign key.
		/// </summary>
		public virtual ListeRxWSPrescriber eRxWSPrescriber
		{
            get
            {
                var foreignKey = this.Context.EntityObjectLock.PerformUsingReadLock( this.emap.TableName, () => this.Row["eRxWSPrescriberUid"] );
                if ( foreignKey != DBNull.Value )
                {
    	            return ( ListeRxWSPrescriber ) GetRelatedObject( "ListeRxWSPrescriber", foreignKey );
                }

                return null;
            }

			set
			{
				SetRelatedObject( value, "eRxWSPrescriberUid", "eRxWSPrescriberUid" );
			}
		}

		/// <summary>
		/// Same pattern as eRxWSClinicCenterPreferred, for the prescriber foreign key.
		/// </summary>
		public virtual ListeRxWSPrescriber eRxWSPrescriberPreferred
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock( this.emap.TableName, () =>
				{
                    var foreignKey = this.Row[ "eRxWSPrescriberUid" ];
                    return foreignKey != DBNull.Value ? ( this.Context.GetObjectFromTable< ListeRxWSPrescriber >( foreignKey ) ) : null;
				} ) ;
			}
			set
			{
				SetRelatedObject( value, "eRxWSPrescriberUid", "eRxWSPrescriberUid" );
			}
		}

        /// <summary>
        /// Unknown names, including the relation names, give false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock( this.emap.TableName, () =>
			{
                switch ( propName )
                {
					case "eRxWSRefillRequestAuditUid": return Row["eRxWSRefillRequestAuditUid"] == DBNull.Value;
					case "eRxWSClinicCenterUid": return Row["eRxWSClinicCenterUid"] == DBNull.Value;
					case "eRxWSPrescriberUid": return Row["eRxWSPrescriberUid"] == DBNull.Value;
					case "RelatesToMessageID": return Row["RelatesToMessageID"] == DBNull.Value;
					case "PharmacySegmentXML": return Row["PharmacySegmentXML"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                }

                return false;
			} ) ;
        }

        public override bool IsComplete
        {
            // Only these five columns are checked, so a row missing LastModifiedDate or
            // LastModifiedByUid still counts as complete.
            get { return Row["eRxWSRefillRequestAuditUid"] != DBNull.Value && Row["eRxWSClinicCenterUid"] != DBNull.Value && Row["eRxWSPrescriberUid"] != DBNull.Value && Row["RelatesToMessageID"] != DBNull.Value && Row["PharmacySegmentXML"] != DBNull.Value ; }
        }

        /// <summary>
        /// Nullable columns give null when the row holds DBNull; the Guid columns and the relations
        /// go through their typed getters. Unknown names are passed to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch (propName)
            {
                case "eRxWSRefillRequestAuditUid": return this.eRxWSRefillRequestAuditUid;
                case "eRxWSClinicCenterUid": return this.eRxWSClinicCenterUid;
                case "eRxWSPrescriberUid": return this.eRxWSPrescriberUid;
                case "RelatesToMessageID": return Row[ "RelatesToMessageID" ] == DBNull.Value ? null : this.RelatesToMessageID;
                case "PharmacySegmentXML": return Row[ "PharmacySegmentXML" ] == DBNull.Value ? null : this.PharmacySegmentXML;
                case "LastModifiedDate": return Row[ "LastModifiedDate" ] == DBNull.Value ? null : (object) this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "eRxWSClinicCenter": return this.eRxWSClinicCenter;
                case "eRxWSPrescriber": return this.eRxWSPrescriber;
            }

            return base.GetProperty( propName );
        }

        /// <summary>
        /// For the Guid columns a null value becomes Guid.Empty, so DBNull cannot be written to
        /// them through this path. For the string and date columns, null writes DBNull directly
        /// under the write lock. Unknown names go to the base class.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch (propName)
            {
                case "eRxWSRefillRequestAuditUid":
                    this.eRxWSRefillRequestAuditUid = ( (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid ) ) );
                    break;
                case "eRxWSClinicCenterUid":
                    this.eRxWSClinicCenterUid = ( (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid ) ) );
                    break;
                case "eRxWSPrescriberUid":
                    this.eRxWSPrescriberUid = ( (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid ) ) );
                    break;
                case "RelatesToMessageID":
                    if ( value == null )
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock( this.emap.TableName,
                            () => Row["RelatesToMessageID"] = DBNull.Value );
                    }
                    else
                    {
                        this.RelatesToMessageID = ( string ) Convert.ChangeType( value, typeof( string ) );
                    }
                    break;
                case "PharmacySegmentXML":
                    if ( value == null )
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock( this.emap.TableName,
                            () => Row["PharmacySegmentXML"] = DBNull.Value );
                    }
                    else
                    {
                        this.PharmacySegmentXML = ( string ) Convert.ChangeType( value, typeof( string ) );
                    }
                    break;
                case "LastModifiedDate":
                    if ( value == null )
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock( this.emap.TableName,
                            () => Row["LastModifiedDate"] = DBNull.Value );
                    }
                    else
                    {
                        // The value is converted to UTC here, and the setter calls ToUniversalTime
                        // again; that second call leaves a value of Utc kind unchanged, so the
                        // time is not shifted twice.
                        this.LastModifiedDate = ( ( System.DateTime ) Convert.ChangeType( value, typeof( System.DateTime ) ) ).ToUniversalTime();
                    }
                    break;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = ( (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof( System.Guid ) ) );
                    break;
              default:
                    base.SetProperty( propName, value );
                break;
            }
        }
    }
}
