/*
 * Wraps one contraindication list row in a typed entity over a DataRow, with each column exposed
 * as a property through GetRowValue and SetRowValue. When the row is newly created, the
 * constructor fills the key and the non-null defaults under the table's write lock, then builds
 * and registers the ImmzCPII relation. GetProperty and SetProperty select a typed property by its
 * column-name string. Null writes become DBNull under the same write lock, except for the two Guid
 * columns, where null becomes Guid.Empty. IsDBNullValue checks the row under the read lock for
 * that table name.
 */
using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity for one contraindication row; reads and writes go through the context's per-table
    /// lock.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListImmzContraindicationBase : EntityObject<ListImmzContraindication>
    {
        /// <summary>
        /// Assigned once in the constructor and returned unchanged by the
        /// ImmzCPIIImmzContraindication property, so every caller of that property gets the same
        /// instance for this entity.
        /// </summary>
        private readonly ImmzCPIIRelation _ImmzCPIIImmzContraindication;

        /// <summary>
        /// The body runs after the base constructor and relies on what it set up: IsCreated,
        /// Context, emap and Row are all used before the relation is built.
        /// </summary>
        public ListImmzContraindicationBase( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        {
            // Defaults are filled only for newly created rows and only where the column is still
            // null, so a key or value set earlier is kept.
            if ( this.IsCreated )
            {
                // The lock is keyed by emap.TableName, the same key used by IsDBNullValue's read
                // lock and by every null write in SetProperty.
                Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                {
                    if ( Row[ "ImmzContraindicationUid" ] == System.DBNull.Value ) Row[ "ImmzContraindicationUid" ] = Guid.NewGuid();
                    // Fills the non-null columns checked by IsComplete, so a fresh object is
                    // complete without further assignments.
                    if ( Row[ "DisplayOrder" ] == System.DBNull.Value ) Row[ "DisplayOrder" ] = (System.Int16)0;
                    // The Int16 cast keeps the boxed value the same type that
                    // GetRowValue<System.Int16> reads back in the UserDefined getter; an
                    // unsuffixed literal would box as Int32.
                    if ( Row[ "UserDefined" ] == System.DBNull.Value ) Row[ "UserDefined" ] = (System.Int16)1;
                    if ( Row[ "Inactive" ] == System.DBNull.Value ) Row[ "Inactive" ] = false;
                    // Stored in UTC; the LastModifiedDate getter converts to local time on read.
                    if ( Row[ "LastModifiedDate" ] == System.DBNull.Value ) Row[ "LastModifiedDate" ] = DateTime.UtcNow;
                } );
            }

            // The relation is built and registered after the defaults so it sees the final key.
            this._ImmzCPIIImmzContraindication = new ImmzCPIIRelation( this,
                "ImmzCPIIImmzContraindication",
                System.Data.Rule.None, System.Data.Rule.None );
            // The name must match an entry in the map's relation table, as it is looked up there.
            this.AddRelation<ImmzCPII>( "ImmzCPIIImmzContraindication", EntityMap.GetRelationInfo( "ImmzCPIIImmzContraindication" ), this._ImmzCPIIImmzContraindication );
        }

        /// <summary>
        /// The key's getter passes false while its setter passes true, the same setter flag used
        /// for DisplayOrder, UserDefined, Inactive and LastModifiedDate.
        /// </summary>
        public virtual System.Guid ImmzContraindicationUid
        {
            get
            {
                return GetRowValue<System.Guid>( "ImmzContraindicationUid", false );
            }
            set
            {
                // Changing the key after construction does not rebuild
                // _ImmzCPIIImmzContraindication, which was created when the constructor ran.
                SetRowValue<System.Guid>( "ImmzContraindicationUid", value, true );
            }
        }

        /// <summary>
        /// Optional string columns pass false in both getter and setter; SetProperty writes DBNull
        /// itself for a null value and so never sends null through these setters.
        /// </summary>
        public virtual System.String ExternalID
        {
            get
            {
                return GetRowValue<System.String>( "ExternalID", false );
            }
            set
            {
                SetRowValue<System.String>( "ExternalID", value, false );
            }
        }
        public virtual System.String ConceptCode
        {
            get
            {
                return GetRowValue<System.String>( "ConceptCode", false );
            }
            set
            {
                SetRowValue<System.String>( "ConceptCode", value, false );
            }
        }
        public virtual System.String ConceptName
        {
            get
            {
                return GetRowValue<System.String>( "ConceptName", false );
            }
            set
            {
                SetRowValue<System.String>( "ConceptName", value, false );
            }
        }
        public virtual System.String Definition
        {
            get
            {
                return GetRowValue<System.String>( "Definition", false );
            }
            set
            {
                SetRowValue<System.String>( "Definition", value, false );
            }
        }
        public virtual System.String HL7Table0396Code
        {
            get
            {
                return GetRowValue<System.String>( "HL7Table0396Code", false );
            }
            set
            {
                SetRowValue<System.String>( "HL7Table0396Code", value, false );
            }
        }
        public virtual System.String V231_NIP004
        {
            get
            {
                return GetRowValue<System.String>( "V231_NIP004", false );
            }
            set
            {
                SetRowValue<System.String>( "V231_NIP004", value, false );
            }
        }
        public virtual System.Int16 DisplayOrder
        {
            get
            {
                // The true flag marks a non-null column, unlike the optional string columns.
                return GetRowValue<System.Int16>( "DisplayOrder", true );
            }
            set
            {
                SetRowValue<System.Int16>( "DisplayOrder", value, true );
            }
        }
        public virtual System.String Notes
        {
            get
            {
                return GetRowValue<System.String>( "Notes", false );
            }
            set
            {
                SetRowValue<System.String>( "Notes", value, false );
            }
        }
        /// <summary>
        /// Held as Int16 in code; a freshly created row starts at 1, while DisplayOrder starts at
        /// 0.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get
            {
                return GetRowValue<System.Int16>( "UserDefined", true );
            }
            set
            {
                SetRowValue<System.Int16>( "UserDefined", value, true );
            }
        }
        /// <summary>
        /// A freshly created row starts with Inactive set to false by the constructor.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>( "Inactive", true );
            }
            set
            {
                SetRowValue<System.Boolean>( "Inactive", value, true );
            }
        }
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                // Read with the optional flag, so a null row value comes back through
                // GetRowValue's null handling rather than DBNull.
                return GetRowValue<System.Guid>( "LastModifiedByUid", false );
            }
            set
            {
                SetRowValue<System.Guid>( "LastModifiedByUid", value, false );
            }
        }
        /// <summary>
        /// The row holds UTC; MinValue is passed through unchanged both ways so an unset date is
        /// not shifted by the time-zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime dt = GetRowValue<System.DateTime>( "LastModifiedDate", true );
                // ToLocalTime treats a value of Unspecified kind as UTC, so a value read from the
                // row without a kind is still moved to local time; at UTC+2 a stored 08:00 comes
                // back as 10:00.
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType is applied to a value that is already a DateTime, so it
                // yields the same date and time.
                DateTime dt = (System.DateTime)Convert.ChangeType( value, typeof( System.DateTime ) );
                // Example: a local 10:00 at UTC+2 is stored as 08:00.
                SetRowValue<System.DateTime>( "LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true );
            }
        }

        /// <summary>
        /// Never null once construction has finished, because the constructor always assigns the
        /// field before returning.
        /// </summary>
        public ImmzCPIIRelation ImmzCPIIImmzContraindication
        {
            get { return this._ImmzCPIIImmzContraindication; }
        }
        /// <summary>
        /// Whole switch runs under the read lock so the value cannot change mid-check; unknown
        /// names give false.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            // The delegate's bool result is returned as the method's result.
            return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate
            {
                switch ( propName )
                {
                    case "ImmzContraindicationUid":
                        return Row[ "ImmzContraindicationUid" ] == System.DBNull.Value;
                    case "ExternalID":
                        return Row[ "ExternalID" ] == System.DBNull.Value;
                    case "ConceptCode":
                        return Row[ "ConceptCode" ] == System.DBNull.Value;
                    case "ConceptName":
                        return Row[ "ConceptName" ] == System.DBNull.Value;
                    case "Definition":
                        return Row[ "Definition" ] == System.DBNull.Value;
                    case "HL7Table0396Code":
                        return Row[ "HL7Table0396Code" ] == System.DBNull.Value;
                    case "V231_NIP004":
                        return Row[ "V231_NIP004" ] == System.DBNull.Value;
                    case "DisplayOrder":
                        return Row[ "DisplayOrder" ] == System.DBNull.Value;
                    case "Notes":
                        return Row[ "Notes" ] == System.DBNull.Value;
                    case "UserDefined":
                        return Row[ "UserDefined" ] == System.DBNull.Value;
                    case "Inactive":
                        return Row[ "Inactive" ] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return Row[ "LastModifiedByUid" ] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return Row[ "LastModifiedDate" ] == System.DBNull.Value;
                }
                // Unlike GetProperty and SetProperty, names outside these thirteen columns do not
                // fall back to the base class; they just give false.
                return false;
            } );
        }

        public override bool IsComplete
        {
            get
            {
                // Only these four columns must be non-null; LastModifiedDate is not tested
                // although the schema requires it.
                return Row[ "ImmzContraindicationUid" ] != System.DBNull.Value && Row[ "DisplayOrder" ] != System.DBNull.Value && Row[ "UserDefined" ] != System.DBNull.Value && Row[ "Inactive" ] != System.DBNull.Value && true;
            }
        }

        /// <summary>
        /// Nullable columns return null instead of calling the typed getter, so a DBNull value-type
        /// column never reaches a conversion.
        /// </summary>
        public override object GetProperty( string propName )
        {
            // Value-type columns come back boxed with their column type, so DisplayOrder 3 returns
            // a boxed Int16 rather than an Int32.
            switch( propName )
            {
                case "ImmzContraindicationUid":
                    return this.ImmzContraindicationUid;
                case "ExternalID":
                    // The (object) cast on null gives both branches of the conditional the type
                    // object, so a string or a boxed value and null can share one expression.
                    return ( Row["ExternalID"] == System.DBNull.Value ? (object) null : this.ExternalID );

                case "ConceptCode":
                    return ( Row["ConceptCode"] == System.DBNull.Value ? (object) null : this.ConceptCode );
                case "ConceptName":
                    return ( Row["ConceptName"] == System.DBNull.Value ? (object) null : this.ConceptName );
                case "Definition":
                    return ( Row["Definition"] == System.DBNull.Value ? (object) null : this.Definition );
                case "HL7Table0396Code":
                    return ( Row["HL7Table0396Code"] == System.DBNull.Value ? (object) null : this.HL7Table0396Code );
                case "V231_NIP004":
                    return ( Row["V231_NIP004"] == System.DBNull.Value ? (object) null : this.V231_NIP004 );
                case "DisplayOrder":
                    return ( Row["DisplayOrder"] == System.DBNull.Value ? (object) null : this.DisplayOrder );
                case "Notes":
                    return ( Row["Notes"] == System.DBNull.Value ? (object) null : this.Notes );
                case "UserDefined":
                    return ( Row["UserDefined"] == System.DBNull.Value ? (object) null : this.UserDefined );
                case "Inactive":
                    return ( Row["Inactive"] == System.DBNull.Value ? (object) null : this.Inactive );
                case "LastModifiedByUid":
                    // No null check here, so a null LastModifiedByUid goes through the typed
                    // getter instead of returning null.
                    return this.LastModifiedByUid;
                // The result is the getter's local-time value, not the UTC value held in the row;
                // at UTC+2 a stored 08:00 is returned as 10:00.
                case "LastModifiedDate":
                    return ( Row["LastModifiedDate"] == System.DBNull.Value ? (object) null : this.LastModifiedDate );

                // Names that are not columns of this table go to the base class, whose answer this
                // switch does not inspect.
                default :
                    return base.GetProperty( propName );
            }
        }

        /// <summary>
        /// Non-null values are converted with Convert.ChangeType to the column's type and then
        /// passed to the typed setter. A value that cannot convert throws before anything is
        /// written, for example "abc" for DisplayOrder gives a FormatException.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
                case "ImmzContraindicationUid":
                    // A null key becomes Guid.Empty rather than DBNull.
                    this.ImmzContraindicationUid = (System.Guid)Convert.ChangeType( (value == null ? System.Guid.Empty : value), typeof( System.Guid ) );
                    break;
                case "ExternalID":
                    // Null writes DBNull directly under the write lock, bypassing the typed setter
                    // which takes no null.
                    if ( value == null )
                    {
                        // SetProperty does not use what PerformUsingWriteLock returns; the
                        // delegate returns the assignment's value only to fit the delegate form.
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "ExternalID" ] = System.DBNull.Value;
                        } );
                        // The break skips the typed setter, so the conversion below is only
                        // reached with a non-null value.
                        break;
                    }
                    this.ExternalID = (System.String)Convert.ChangeType( value, typeof( System.String ) );
                    break;

                case "ConceptCode":
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "ConceptCode" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    this.ConceptCode = (System.String)Convert.ChangeType( value, typeof( System.String ) );
                    break;
                case "ConceptName":
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "ConceptName" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    this.ConceptName = (System.String)Convert.ChangeType( value, typeof( System.String ) );
                    break;
                case "Definition":
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "Definition" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    this.Definition = (System.String)Convert.ChangeType( value, typeof( System.String ) );
                    break;
                case "HL7Table0396Code":
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "HL7Table0396Code" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    this.HL7Table0396Code = (System.String)Convert.ChangeType( value, typeof( System.String ) );
                    break;
                case "V231_NIP004":
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "V231_NIP004" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    this.V231_NIP004 = (System.String)Convert.ChangeType( value, typeof( System.String ) );
                    break;
                case "DisplayOrder":
                    // This null branch must come first for value-type columns, because
                    // Convert.ChangeType of null to Int16 throws instead of returning a value.
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "DisplayOrder" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    // Example: the string "7" becomes Int16 7, while an int 70000 is out of Int16
                    // range and Convert.ChangeType throws an OverflowException.
                    this.DisplayOrder = (System.Int16)Convert.ChangeType( value, typeof( System.Int16 ) );
                    break;
                case "Notes":
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "Notes" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    this.Notes = (System.String)Convert.ChangeType( value, typeof( System.String ) );
                    break;
                case "UserDefined":
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "UserDefined" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    // Any value within Int16 range converts here; a value such as 300 passes this
                    // conversion unchanged.
                    this.UserDefined = (System.Int16)Convert.ChangeType( value, typeof( System.Int16 ) );
                    break;
                case "Inactive":
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            return Row[ "Inactive" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    // Convert.ChangeType to Boolean turns an int 0 into false and any other int
                    // into true, accepts the strings "true" and "False", and throws a
                    // FormatException for the string "1".
                    this.Inactive = (System.Boolean)Convert.ChangeType( value, typeof( System.Boolean ) );
                    break;
                case "LastModifiedByUid":
                    // Null is stored as Guid.Empty, not DBNull, so IsDBNullValue reports false
                    // afterwards.
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType( (value == null ? System.Guid.Empty : value), typeof( System.Guid ) );
                    break;
                case "LastModifiedDate":
                    if ( value == null )
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                        {
                            // After this write, GetProperty returns null for LastModifiedDate and
                            // does not reach the typed getter.
                            return Row[ "LastModifiedDate" ] = System.DBNull.Value;
                        } );
                        break;
                    }
                    // Goes through the LastModifiedDate setter, so the value is moved to UTC
                    // before storage unless it equals DateTime.MinValue.
                    this.LastModifiedDate = (System.DateTime)Convert.ChangeType( value, typeof( System.DateTime ) );
                    break;

                default :
                    // Names that are not columns of this table are handed to the base class
                    // without any conversion or null handling.
                    base.SetProperty( propName, value );
                    break;
            }
        }
    }
}
