/*
 * Wraps one DataRow of a table of decile bands as a typed entity. The row holds identifying
 * columns (a Guid key, a measure name and id, a second Guid and a year string), ten pairs of
 * decimal Low/High columns, and Inactive, LastModifiedDate, UserDefined and LastModifiedByUID.
 * Typed properties read and write through the base class's GetRowValue and SetRowValue, and most
 * columns also have a nullable companion that maps DBNull to null while holding the context's lock
 * for the table. The constructor fills defaults only on newly created rows. IsDBNullValue,
 * IsComplete, GetProperty and SetProperty give name-based access, and each lists the same columns,
 * so a new column needs a property and a case in every switch.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using Framework = Neo.Framework;
using Neo.Framework;
using Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The type argument is ListDecileCQM rather than this class. Every column accessor is virtual
	/// and the utility members are overrides, so a derived type can replace any of them. The
	/// attribute only keeps this class out of code-coverage results.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListDecileCQMBase : Neo.Framework.EntityObject<ListDecileCQM>
    {
        #region Constructors
        /// <summary>
        /// The base constructor runs before this body. The defaults below are written straight into
        /// Row rather than through the property setters, so SetRowValue is not called for them.
        /// </summary>
        public ListDecileCQMBase( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        {
            // Defaults are applied only to newly created rows. Rows loaded from the database keep
            // whatever they hold, DBNull included.
            if( this.IsCreated )
            {
                // All defaults are written under one write lock on the table, so other readers of
                // the table never see a half-initialised row.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    // Each default is written only when the column is still DBNull. A value the
                    // caller already put in the row, such as a preset key, is kept.
                    if( this.Row[ "DecileCQMUID" ] == System.DBNull.Value )
                    {
                        // A new row gets a fresh key here, so it satisfies the DecileCQMUID part
                        // of IsComplete without any action by the caller.
                        this.Row[ "DecileCQMUID" ] = Guid.NewGuid();
                    }
                    // New rows start active. Without this default, the nullable reader
                    // InactiveNull would report null rather than false.
                    if( this.Row[ "Inactive" ] == System.DBNull.Value )
                    {
                        // The explicit cast makes the boxed default a bool, the type the Inactive
                        // getter asks GetRowValue for.
                        this.Row[ "Inactive" ] = (bool)false;
                    }
                

                    // The timestamp is stored as UTC, matching the LastModifiedDate setter. The
                    // getter converts it back to local time on read.
                    if( this.Row[ "LastModifiedDate" ] == System.DBNull.Value )
                    {
                        // DateTime.UtcNow has Kind Utc, and the getter later calls ToLocalTime.
                        // For example, a row created at 10:00 UTC on a machine at UTC+1 reads back
                        // 11:00.
                        this.Row[ "LastModifiedDate" ] = DateTime.UtcNow;
                    }
                    // New rows start with UserDefined set to 0.
                    if( this.Row[ "UserDefined" ] == System.DBNull.Value )
                    {
                        // The cast makes the boxed default an Int16, the same type the UserDefined
                        // getter reads.
                        this.Row[ "UserDefined" ] = (short)0;
                    }


                    
                });
            }
        }
        #endregion
        
        #region CLR Properties

        
        /// <summary>
        /// Row key. The setter passes true to SetRowValue, as the other identifying fields
        /// (MeasureName, Measure_ID, CQMUID, CQMYear) do and the decile and audit fields do not.
        /// </summary>
        public virtual System.Guid DecileCQMUID
        {
            
            get { 
                // GetProperty returns this getter's result with no DBNull check, so for a DBNull
                // key a caller gets whatever GetRowValue<Guid> yields rather than null.
                return GetRowValue< System.Guid >( "DecileCQMUID" ); 
            }
            set { 
             
                // Assigning replaces the key the constructor generated for a new row. Nothing in
                // this class checks whether another row already uses the same value.
                SetRowValue( "DecileCQMUID", value, true);
            }
	        
        }
        
        public virtual string MeasureName
        {
            
            get { 
                // MeasureName is one of the five columns IsComplete requires. The getters for
                // MeasureName, Measure_ID and CQMYear, the three string columns, are the only
                // reads here that pass a second argument to GetRowValue.
                return GetRowValue< System.String >( "MeasureName" , true); 
            }
            set { 
                        
                // SetProperty reaches this setter only for non-null values, after converting them
                // to text. A null given to SetProperty writes DBNull without calling it.
                SetRowValue( "MeasureName", value, true);
            }
        
        }
        
        /// <summary>
        /// The underscore is part of the column name, and GetProperty and SetProperty switch on
        /// that exact spelling.
        /// </summary>
        public virtual string Measure_ID
        {
            
            get { 
                // Required by IsComplete. Clearing it with SetProperty("Measure_ID", null) writes
                // DBNull, which turns IsComplete false again.
                return GetRowValue< System.String >( "Measure_ID" , true); 
            }
            set { 
                        
                SetRowValue( "Measure_ID", value, true);
            }
        
        }
        
        public virtual System.Guid CQMUID
        {
            
            get { 
                // CQMUID gets no constructor default, so a new row stays incomplete until this
                // column is assigned.
                return GetRowValue< System.Guid >( "CQMUID" ); 
            }
            set { 
             
                // SetProperty maps null to Guid.Empty for this column. Clearing it by name
                // therefore stores an empty Guid, and IsComplete stays true.
                SetRowValue( "CQMUID", value, true);
            }
	        
        }
        
        /// <summary>
        /// The year is held as a string, not a number. SetProperty converts whatever it is given to
        /// text.
        /// </summary>
        public virtual string CQMYear
        {
            
            get { 
                // Like the other identifying columns, the year has no nullable companion, so a
                // DBNull year is detected only through IsDBNullValue or GetProperty.
                return GetRowValue< System.String >( "CQMYear" , true); 
            }
            set { 
                        
                // The text is stored as given. No format, length or range check is made here.
                SetRowValue( "CQMYear", value, true);
            }
        
        }
        
        /// <summary>
        /// Lower bound of decile 1. The ten Low/High pairs below all follow the same pattern;
        /// nothing in this class checks that Low is at most High or that the bands are in order.
        /// </summary>
        public virtual System.Decimal Decile1_Low
        {
            
            get { 
                // This getter has no null path. Callers that need to tell DBNull from a value use
                // Decile1_LowNull, IsDBNullValue or GetProperty.
                return GetRowValue<System.Decimal>( "Decile1_Low");
            }
            set { 
                // The nullable companion and SetProperty both end up here for non-null values. Any
                // change to how this column is written belongs in this setter.
                SetRowValue( "Decile1_Low", value);
            }
	        
        }

        /// <summary>
        /// Nullable view of the column. The getter returns null for DBNull, and the setter writes
        /// DBNull for null. A non-null value goes through the typed property, so it is stored
        /// exactly as the typed setter would store it.
        /// </summary>
        public virtual System.Decimal? Decile1_LowNull
        {
        
            get { 
                // The DBNull check and the typed read happen under one read lock, so the column
                // cannot change between the check and the read.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    // The raw column value is fetched so the check sees DBNull itself, which the
                    // decimal getter has no way to return.
                    var v = this.Row["Decile1_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile1_Low;

                });
            }
            set {
                // The write lock is held across the null check and whichever write follows.
                // Readers using the read lock on the same table name see either the old value or
                // the new one.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    // Null is written straight to the row because the decimal property cannot
                    // carry it.
                    if (value == null) {
                        this.Row["Decile1_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        // Example: Decile1_LowNull = 2.5m calls the typed setter with 2.5m, and
                        // reading Decile1_LowNull afterwards returns 2.5m.
                        this.Decile1_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        /// <summary>
        /// Decile1_Low and Decile1_High are separate columns. Setting one leaves the other
        /// untouched, so a band can have a High beside a DBNull Low.
        /// </summary>
        public virtual System.Decimal Decile1_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile1_High");
            }
            set { 
                SetRowValue( "Decile1_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile1_HighNull
        {
        
            get { 
                // Example: with 0.25 stored the result is 0.25m. With DBNull the result is null,
                // and the typed getter is not called at all.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile1_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile1_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        // Clearing writes DBNull straight to the row under the same write lock and
                        // skips Decile1_High's setter.
                        this.Row["Decile1_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile1_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        /// <summary>
        /// Each column name appears as a string literal in both accessors of the typed property and
        /// both accessors of its nullable companion. Renaming a column means changing all of them,
        /// together with the three switch statements below.
        /// </summary>
        public virtual System.Decimal Decile2_Low
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile2_Low");
            }
            set { 
                SetRowValue( "Decile2_Low", value);
            }
	        
        }

        public virtual System.Decimal? Decile2_LowNull
        {
        
            get { 
                // Reading Decile2_LowNull on a new row gives null unless the row already held a
                // value, because the constructor sets no decile column.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile2_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile2_Low;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        // Assigning null here, or passing null to SetProperty, is the only way
                        // this class clears the column back to DBNull. The typed setter cannot
                        // carry null.
                        this.Row["Decile2_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile2_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile2_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile2_High");
            }
            set { 
                SetRowValue( "Decile2_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile2_HighNull
        {
        
            get { 
                // Example: after Decile2_HighNull = 0.5m a later read gives 0.5m. After
                // Decile2_HighNull = null a later read gives null, and
                // IsDBNullValue("Decile2_High") becomes true.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile2_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile2_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile2_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile2_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        /// <summary>
        /// Being a non-nullable decimal, this property cannot express a missing bound. Code that
        /// reads it for a row that may hold DBNull should check IsDBNullValue("Decile3_Low") first.
        /// </summary>
        public virtual System.Decimal Decile3_Low
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile3_Low");
            }
            set { 
                SetRowValue( "Decile3_Low", value);
            }
	        
        }

        public virtual System.Decimal? Decile3_LowNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile3_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile3_Low;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    // Zero is a value, not null. Decile3_LowNull = 0m stores 0, and
                    // IsDBNullValue("Decile3_Low") turns false.
                    if (value == null) {
                        this.Row["Decile3_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile3_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile3_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile3_High");
            }
            set { 
                SetRowValue( "Decile3_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile3_HighNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile3_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile3_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    // Clearing one bound leaves its partner untouched. Decile3_HighNull = null
                    // keeps Decile3_Low as it was.
                    if (value == null) {
                        this.Row["Decile3_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile3_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile4_Low
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile4_Low");
            }
            set { 
                SetRowValue( "Decile4_Low", value);
            }
	        
        }

        public virtual System.Decimal? Decile4_LowNull
        {
        
            get { 
                // Example: after SetProperty("Decile4_Low", "1.75") under a culture that uses a
                // point as decimal separator, this returns 1.75m.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile4_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile4_Low;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile4_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile4_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile4_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile4_High");
            }
            set { 
                SetRowValue( "Decile4_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile4_HighNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile4_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile4_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile4_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile4_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        /// <summary>
        /// A read through this typed getter does no DBNull check. Only Decile5_LowNull, GetProperty
        /// and IsDBNullValue test for DBNull first.
        /// </summary>
        public virtual System.Decimal Decile5_Low
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile5_Low");
            }
            set { 
                SetRowValue( "Decile5_Low", value);
            }
	        
        }

        public virtual System.Decimal? Decile5_LowNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile5_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile5_Low;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile5_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        // Example: Decile5_LowNull = 10m writes 10m through the typed setter, and
                        // a later Decile5_LowNull read returns 10m.
                        this.Decile5_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile5_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile5_High");
            }
            set { 
                SetRowValue( "Decile5_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile5_HighNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile5_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile5_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile5_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile5_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile6_Low
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile6_Low");
            }
            set { 
                SetRowValue( "Decile6_Low", value);
            }
	        
        }

        public virtual System.Decimal? Decile6_LowNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile6_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile6_Low;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile6_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        // Casting the decimal? to decimal unwraps it. The cast cannot throw here
                        // because the null branch has already returned.
                        this.Decile6_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile6_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile6_High");
            }
            set { 
                SetRowValue( "Decile6_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile6_HighNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile6_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile6_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile6_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile6_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile7_Low
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile7_Low");
            }
            set { 
                SetRowValue( "Decile7_Low", value);
            }
	        
        }

        public virtual System.Decimal? Decile7_LowNull
        {
        
            get { 
                // This behaves like IsDBNullValue("Decile7_Low") followed by a typed read, except
                // that both steps happen under one read lock.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile7_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile7_Low;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile7_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile7_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile7_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile7_High");
            }
            set { 
                SetRowValue( "Decile7_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile7_HighNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile7_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile7_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        // Example: once Decile7_HighNull is set to null, both Decile7_HighNull and
                        // GetProperty("Decile7_High") return null.
                        this.Row["Decile7_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile7_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile8_Low
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile8_Low");
            }
            set { 
                SetRowValue( "Decile8_Low", value);
            }
	        
        }

        public virtual System.Decimal? Decile8_LowNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile8_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile8_Low;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile8_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        // Example: Decile8_LowNull = -1m is accepted and stored. No sign or range
                        // check is made on any band value.
                        this.Decile8_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile8_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile8_High");
            }
            set { 
                SetRowValue( "Decile8_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile8_HighNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile8_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile8_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile8_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile8_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile9_Low
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile9_Low");
            }
            set { 
                SetRowValue( "Decile9_Low", value);
            }
	        
        }

        public virtual System.Decimal? Decile9_LowNull
        {
        
            get { 
                // Example: a value of 0.999m survives the round trip unchanged, since the nullable
                // accessors only unwrap and rewrap the decimal.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile9_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile9_Low;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile9_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile9_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile9_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile9_High");
            }
            set { 
                SetRowValue( "Decile9_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile9_HighNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile9_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile9_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        // Setting null writes DBNull. IsComplete does not look at any decile
                        // column, so the row stays complete.
                        this.Row["Decile9_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile9_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile10_Low
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile10_Low");
            }
            set { 
                SetRowValue( "Decile10_Low", value);
            }
	        
        }

        public virtual System.Decimal? Decile10_LowNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile10_Low"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile10_Low;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile10_Low"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile10_Low = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        public virtual System.Decimal Decile10_High
        {
            
            get { 
                return GetRowValue<System.Decimal>( "Decile10_High");
            }
            set { 
                SetRowValue( "Decile10_High", value);
            }
	        
        }

        public virtual System.Decimal? Decile10_HighNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Decile10_High"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Decimal?)this.Decile10_High;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["Decile10_High"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Decile10_High = (System.Decimal)value;
                    }

  
                });
            }
	        
        }
        
        /// <summary>
        /// Constructor default is false for new rows. InactiveNull is the only way to tell a DBNull
        /// column apart from false.
        /// </summary>
        public virtual bool Inactive
        {
            
            get { 
                // A new row reads false here because of the constructor default. A loaded row
                // holding DBNull gives whatever GetRowValue<bool> yields, and only InactiveNull
                // reports it as null.
                return GetRowValue<System.Boolean>( "Inactive");
            }
            set { 
                SetRowValue( "Inactive", value);
            }
	        
        }

        public virtual bool? InactiveNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["Inactive"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Boolean?)this.Inactive;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        // InactiveNull = null undoes the constructor's false default. InactiveNull
                        // then reads null, and IsDBNullValue("Inactive") returns true.
                        this.Row["Inactive"] = System.DBNull.Value;
                        return;
                    } else {
                        this.Inactive = (System.Boolean)value;
                    }

  
                });
            }
	        
        }
        
        /// <summary>
        /// Stored in UTC and returned in local time. DateTime.MinValue is passed through
        /// unconverted both ways, so an unset value is never shifted by the time-zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            
            get {
                // Example: a stored 08:00 whose Kind is Utc or Unspecified reads back as 03:00 on
                // a machine at UTC-5, because ToLocalTime treats Unspecified as UTC.
                var dt = GetRowValue<System.DateTime>("LastModifiedDate");
                // Skipping conversion for MinValue keeps an unset value recognisable. Converting
                // it could shift it to a different value or fail to represent it.
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
            }
            // Example: assigning a Local 09:00 on a machine at UTC+3 stores 06:00, and the getter
            // returns 09:00 again.
            set {
                // Convert.ChangeType on a value that is already a DateTime returns it unchanged.
                // The cast only restores the static type.
                var dt = (System.DateTime) Convert.ChangeType(value, typeof (System.DateTime));
                // With Kind Local or Unspecified, ToUniversalTime applies the machine's offset. A
                // value whose Kind is already Utc is stored as is.
                SetRowValue( "LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime());
            }
	        
        }

        /// <summary>
        /// Returns null for a DBNull column. Otherwise it returns the local-time value from
        /// LastModifiedDate, so callers of this property never see the stored UTC.
        /// </summary>
        public virtual System.DateTime? LastModifiedDateNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["LastModifiedDate"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.DateTime?)this.LastModifiedDate;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        this.Row["LastModifiedDate"] = System.DBNull.Value;
                        return;
                    } else {
                        // Goes through LastModifiedDate so the UTC conversion and the MinValue
                        // rule apply here too.
                        this.LastModifiedDate = (System.DateTime)value;
                    }

  
                });
            }
	        
        }
        
        /// <summary>
        /// Defaults to 0 on new rows.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            
            get { 
                // The constructor default is 0, so a new row reads 0 here without any need for
                // UserDefinedNull.
                return GetRowValue<System.Int16>( "UserDefined");
            }
            set { 
                SetRowValue( "UserDefined", value);
            }
	        
        }

        public virtual System.Int16? UserDefinedNull
        {
        
            get { 
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                    var v = this.Row["UserDefined"];
                    if (v == System.DBNull.Value) { return null; }
                    return (System.Int16?)this.UserDefined;

                });
            }
            set {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

                    if (value == null) {
                        // Clearing to DBNull replaces the 0 default. UserDefinedNull then reads
                        // null, and IsDBNullValue("UserDefined") returns true.
                        this.Row["UserDefined"] = System.DBNull.Value;
                        return;
                    } else {
                        this.UserDefined = (System.Int16)value;
                    }

  
                });
            }
	        
        }
        
        /// <summary>
        /// Has no nullable companion. A DBNull column can only be detected through IsDBNullValue.
        /// </summary>
        public virtual System.Guid LastModifiedByUID
        {
            
            get { 
                // The constructor writes no default for this column, and GetProperty reads it with
                // no DBNull check. A new row's value therefore depends on what the row held when
                // it was wrapped.
                return GetRowValue< System.Guid >( "LastModifiedByUID" ); 
            }
            set { 
             
                // Unlike DecileCQMUID and CQMUID, this setter passes no third argument to
                // SetRowValue.
                SetRowValue( "LastModifiedByUID", value);
            }
	        
        }


        #endregion
        #region Utility Functions
        /// <summary>
        /// Tests to see if the value is a Null value in the database
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Answers for one column under a read lock on the table.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {

                // The property name is matched exactly and case-sensitively. Every label is also
                // the column name, so each case indexes Row with its own label.
                switch (propName) {
                    // Comparing with == against DBNull.Value is a reference check. It works
                    // because DBNull.Value is the only DBNull instance.
                    case "DecileCQMUID": return this.Row["DecileCQMUID"] == System.DBNull.Value;
                    case "MeasureName": return this.Row["MeasureName"] == System.DBNull.Value;
                    case "Measure_ID": return this.Row["Measure_ID"] == System.DBNull.Value;
                    case "CQMUID": return this.Row["CQMUID"] == System.DBNull.Value;
                    case "CQMYear": return this.Row["CQMYear"] == System.DBNull.Value;
                    case "Decile1_Low": return this.Row["Decile1_Low"] == System.DBNull.Value;
                    case "Decile1_High": return this.Row["Decile1_High"] == System.DBNull.Value;
                    case "Decile2_Low": return this.Row["Decile2_Low"] == System.DBNull.Value;
                    case "Decile2_High": return this.Row["Decile2_High"] == System.DBNull.Value;
                    case "Decile3_Low": return this.Row["Decile3_Low"] == System.DBNull.Value;
                    case "Decile3_High": return this.Row["Decile3_High"] == System.DBNull.Value;
                    case "Decile4_Low": return this.Row["Decile4_Low"] == System.DBNull.Value;
                    case "Decile4_High": return this.Row["Decile4_High"] == System.DBNull.Value;
                    case "Decile5_Low": return this.Row["Decile5_Low"] == System.DBNull.Value;
                    case "Decile5_High": return this.Row["Decile5_High"] == System.DBNull.Value;
                    case "Decile6_Low": return this.Row["Decile6_Low"] == System.DBNull.Value;
                    case "Decile6_High": return this.Row["Decile6_High"] == System.DBNull.Value;
                    case "Decile7_Low": return this.Row["Decile7_Low"] == System.DBNull.Value;
                    case "Decile7_High": return this.Row["Decile7_High"] == System.DBNull.Value;
                    case "Decile8_Low": return this.Row["Decile8_Low"] == System.DBNull.Value;
                    case "Decile8_High": return this.Row["Decile8_High"] == System.DBNull.Value;
                    case "Decile9_Low": return this.Row["Decile9_Low"] == System.DBNull.Value;
                    case "Decile9_High": return this.Row["Decile9_High"] == System.DBNull.Value;
                    case "Decile10_Low": return this.Row["Decile10_Low"] == System.DBNull.Value;
                    case "Decile10_High": return this.Row["Decile10_High"] == System.DBNull.Value;
                    case "Inactive": return this.Row["Inactive"] == System.DBNull.Value;
                    case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value;
                    case "UserDefined": return this.Row["UserDefined"] == System.DBNull.Value;
                    case "LastModifiedByUID": return this.Row["LastModifiedByUID"] == System.DBNull.Value;



                    // Names not listed here report false, so a misspelled name looks like a set
                    // value rather than raising an error.
                    default:
                        return false;
                }
                
            });
        }

        /// <summary>
        /// Are all required values of the current object set?
        /// </summary>
        public override bool IsComplete
        {
            // Example: a new row already has DecileCQMUID from the constructor, so it becomes
            // complete once MeasureName, Measure_ID, CQMUID and CQMYear are set. Setting CQMUID to
            // Guid.Empty counts as set.
            get
            {
                // Only the key, measure identity and year are required. Deciles, Inactive, the
                // audit fields and UserDefined may all be DBNull and the object still counts as
                // complete.
                return
                    this.Row[ "DecileCQMUID" ] != System.DBNull.Value && 
                    this.Row[ "MeasureName" ] != System.DBNull.Value && 
                    this.Row[ "Measure_ID" ] != System.DBNull.Value && 
                    this.Row[ "CQMUID" ] != System.DBNull.Value && 
                    this.Row[ "CQMYear" ] != System.DBNull.Value 
                    ;
            }
        }

        /// <summary>
        /// Boxed access by property name. Nullable columns return null for DBNull instead of going
        /// through the typed getter; unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Each case returns the value boxed as object, so a decimal column yields a boxed
            // decimal and Inactive a boxed bool. Names are matched case-sensitively, so
            // "measurename" goes to the base class.
            switch (propName)
            { 
            
            
                // The Guid columns (DecileCQMUID, CQMUID, LastModifiedByUID) have no DBNull check
                // here. They are read through the typed property whatever the row holds.
                case "DecileCQMUID":
                    return DecileCQMUID;
                        
                
            
                // The DBNull check comes first, so callers get null instead of whatever the typed
                // getter would produce for a missing value.
                case "MeasureName":
                    if (this.Row["MeasureName"] == System.DBNull.Value) { return null; }
                    return MeasureName;
                        
                
            
                case "Measure_ID":
                    if (this.Row["Measure_ID"] == System.DBNull.Value) { return null; }
                    return Measure_ID;
                        
                
            
                case "CQMUID":
                    // As with DecileCQMUID, a DBNull CQMUID is not turned into null here.
                    return CQMUID;
                        
                
            
                case "CQMYear":
                    if (this.Row["CQMYear"] == System.DBNull.Value) { return null; }
                    // The string comes back as stored. An empty year is returned as "", not null;
                    // only DBNull gives null.
                    return CQMYear;
                        
                
            
                case "Decile1_Low":
                    if (this.Row["Decile1_Low"] == System.DBNull.Value) { return null; }
                    // Example: DBNull gives null, and a stored 4.25 gives a boxed 4.25m from the
                    // typed getter.
                    return Decile1_Low;
                        
                
            
                case "Decile1_High":
                    if (this.Row["Decile1_High"] == System.DBNull.Value) { return null; }
                    return Decile1_High;
                        
                
            
                case "Decile2_Low":
                    if (this.Row["Decile2_Low"] == System.DBNull.Value) { return null; }
                    // A caller must unbox the result as decimal. Unboxing a boxed 0.35m straight
                    // to double throws InvalidCastException.
                    return Decile2_Low;
                        
                
            
                case "Decile2_High":
                    if (this.Row["Decile2_High"] == System.DBNull.Value) { return null; }
                    return Decile2_High;
                        
                
            
                case "Decile3_Low":
                    if (this.Row["Decile3_Low"] == System.DBNull.Value) { return null; }
                    return Decile3_Low;
                        
                
            
                case "Decile3_High":
                    if (this.Row["Decile3_High"] == System.DBNull.Value) { return null; }
                    return Decile3_High;
                        
                
            
                case "Decile4_Low":
                    if (this.Row["Decile4_Low"] == System.DBNull.Value) { return null; }
                    return Decile4_Low;
                        
                
            
                case "Decile4_High":
                    if (this.Row["Decile4_High"] == System.DBNull.Value) { return null; }
                    return Decile4_High;
                        
                
            
                case "Decile5_Low":
                    if (this.Row["Decile5_Low"] == System.DBNull.Value) { return null; }
                    // The check reads the row directly rather than going through Decile5_LowNull,
                    // but both give null for DBNull.
                    return Decile5_Low;
                        
                
            
                case "Decile5_High":
                    if (this.Row["Decile5_High"] == System.DBNull.Value) { return null; }
                    return Decile5_High;
                        
                
            
                case "Decile6_Low":
                    if (this.Row["Decile6_Low"] == System.DBNull.Value) { return null; }
                    return Decile6_Low;
                        
                
            
                case "Decile6_High":
                    if (this.Row["Decile6_High"] == System.DBNull.Value) { return null; }
                    return Decile6_High;
                        
                
            
                case "Decile7_Low":
                    if (this.Row["Decile7_Low"] == System.DBNull.Value) { return null; }
                    return Decile7_Low;
                        
                
            
                case "Decile7_High":
                    if (this.Row["Decile7_High"] == System.DBNull.Value) { return null; }
                    return Decile7_High;
                        
                
            
                case "Decile8_Low":
                    if (this.Row["Decile8_Low"] == System.DBNull.Value) { return null; }
                    return Decile8_Low;
                        
                
            
                case "Decile8_High":
                    if (this.Row["Decile8_High"] == System.DBNull.Value) { return null; }
                    return Decile8_High;
                        
                
            
                case "Decile9_Low":
                    if (this.Row["Decile9_Low"] == System.DBNull.Value) { return null; }
                    return Decile9_Low;
                        
                
            
                case "Decile9_High":
                    if (this.Row["Decile9_High"] == System.DBNull.Value) { return null; }
                    return Decile9_High;
                        
                
            
                case "Decile10_Low":
                    if (this.Row["Decile10_Low"] == System.DBNull.Value) { return null; }
                    return Decile10_Low;
                        
                
            
                case "Decile10_High":
                    if (this.Row["Decile10_High"] == System.DBNull.Value) { return null; }
                    return Decile10_High;
                        
                
            
                case "Inactive":
                    if (this.Row["Inactive"] == System.DBNull.Value) { return null; }
                    // A boxed bool comes back. A new row gives false because of the constructor
                    // default.
                    return Inactive;
                        
                
            
                // Returns the local-time value, as the LastModifiedDate property does.
                case "LastModifiedDate":
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value) { return null; }
                    return LastModifiedDate;
                        
                
            
                case "UserDefined":
                    if (this.Row["UserDefined"] == System.DBNull.Value) { return null; }
                    // The boxed value is an Int16, so a caller must unbox it as short before
                    // widening. Unboxing it directly as int throws InvalidCastException.
                    return UserDefined;
                        
                
            
                case "LastModifiedByUID":
                    // The result is a boxed Guid and never null, even when the column holds
                    // DBNull.
                    return LastModifiedByUID;
                        

                // Names not listed here are left to the base class.
                default:
                    // The base class decides what happens for names this switch does not list.
                    return base.GetProperty(propName);
            }
        
        }

        /// <summary>
        /// Boxed assignment by property name. For nullable columns, null writes DBNull under a
        /// write lock. Any other value goes through Convert.ChangeType and the typed setter, so a
        /// value that cannot be converted throws.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Each case converts before it assigns. A value that fails conversion throws before
            // any write and leaves the column as it was.
            switch (propName)
            { 
            
            // Only a value that is already a Guid gets through Convert.ChangeType here. A Guid's
            // text form is a string, and converting a string to Guid throws InvalidCastException.
            case "DecileCQMUID":

                    // Null becomes Guid.Empty, so this column is never set to DBNull through this
                    // path.
                    DecileCQMUID = (System.Guid) Convert.ChangeType(value==null ? System.Guid.Empty: value, typeof(System.Guid));

                    break;
                
            case "MeasureName":

                // Null is written as DBNull directly, because Convert.ChangeType(null,
                // typeof(string)) would give null rather than DBNull.
                if (value == null) {
                    // This DBNull write takes the table's write lock itself, as the nullable
                    // setters do, because it bypasses the typed setter.
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["MeasureName"] = System.DBNull.Value);
                    break;
                }

                    // Non-string values are converted to their string form. For example, the
                    // integer 42 is stored as "42".
                    MeasureName = (System.String) Convert.ChangeType(value, typeof(System.String));

                    break;
                
            case "Measure_ID":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Measure_ID"] = System.DBNull.Value);
                    break;
                }

                    // An empty string is stored as "" rather than DBNull, so IsComplete counts the
                    // column as set.
                    Measure_ID = (System.String) Convert.ChangeType(value, typeof(System.String));

                    break;
                
            case "CQMUID":

                    // As with DecileCQMUID, null becomes Guid.Empty rather than DBNull.
                    CQMUID = (System.Guid) Convert.ChangeType(value==null ? System.Guid.Empty: value, typeof(System.Guid));

                    break;
                
            case "CQMYear":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["CQMYear"] = System.DBNull.Value);
                    break;
                }

                    // Convert.ChangeType to string needs the value to be a string or to implement
                    // IConvertible. Any other object throws InvalidCastException rather than
                    // falling back to ToString.
                    CQMYear = (System.String) Convert.ChangeType(value, typeof(System.String));

                    break;
                
            case "Decile1_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile1_Low"] = System.DBNull.Value);
                    break;
                }

                    // Accepts any IConvertible value. For example, the string "12.5" or the double
                    // 12.5 both store 12.5m; text that does not parse throws a FormatException.
                    Decile1_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile1_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile1_High"] = System.DBNull.Value);
                    break;
                }

                    // Text is parsed with the current culture's number format, because
                    // Convert.ChangeType is called without a format provider.
                    Decile1_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile2_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile2_Low"] = System.DBNull.Value);
                    break;
                }

                    // Example: the double 0.1 converts to 0.1m, because Convert.ToDecimal(double)
                    // keeps at most 15 significant digits.
                    Decile2_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile2_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile2_High"] = System.DBNull.Value);
                    break;
                }

                    // Passing DBNull.Value instead of null throws InvalidCastException. Only null
                    // clears the column here.
                    Decile2_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile3_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile3_Low"] = System.DBNull.Value);
                    break;
                }

                    Decile3_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile3_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile3_High"] = System.DBNull.Value);
                    break;
                }

                    // Example: the bool true converts to 1m, and false converts to 0m.
                    Decile3_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile4_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile4_Low"] = System.DBNull.Value);
                    break;
                }

                    // Example: the string "abc" throws FormatException before the setter runs, so
                    // Decile4_Low keeps its previous value.
                    Decile4_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile4_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile4_High"] = System.DBNull.Value);
                    break;
                }

                    Decile4_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile5_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile5_Low"] = System.DBNull.Value);
                    break;
                }

                    Decile5_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile5_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile5_High"] = System.DBNull.Value);
                    break;
                }

                    Decile5_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile6_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile6_Low"] = System.DBNull.Value);
                    break;
                }

                    Decile6_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile6_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile6_High"] = System.DBNull.Value);
                    break;
                }

                    Decile6_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile7_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile7_Low"] = System.DBNull.Value);
                    break;
                }

                    Decile7_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile7_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile7_High"] = System.DBNull.Value);
                    break;
                }

                    Decile7_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile8_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile8_Low"] = System.DBNull.Value);
                    break;
                }

                    Decile8_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile8_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile8_High"] = System.DBNull.Value);
                    break;
                }

                    Decile8_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile9_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile9_Low"] = System.DBNull.Value);
                    break;
                }

                    Decile9_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile9_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile9_High"] = System.DBNull.Value);
                    break;
                }

                    Decile9_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile10_Low":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile10_Low"] = System.DBNull.Value);
                    break;
                }

                    Decile10_Low = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            case "Decile10_High":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Decile10_High"] = System.DBNull.Value);
                    break;
                }

                    // Decile10_High is the last band case. A new band column needs matching cases
                    // here, in GetProperty and in IsDBNullValue.
                    Decile10_High = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal));

                    break;
                
            // Example: the string "1" throws FormatException, because text must spell True or
            // False, matched without regard to case.
            case "Inactive":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = System.DBNull.Value);
                    break;
                }

                    // Convert.ToBoolean rules apply: the strings "True" and "False" are accepted,
                    // and any non-zero number becomes true.
                    Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));

                    break;
                
            case "LastModifiedDate":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
                    break;
                }

                    // A string is parsed with the current culture's date format. The
                    // LastModifiedDate setter then converts the result to UTC unless it is
                    // DateTime.MinValue.
                    LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));

                    break;
                
            // Example: a double such as 2.5 converts to 2, because Convert.ToInt16(double) rounds
            // halves to the nearest even number.
            case "UserDefined":

                if (value == null) {
                    this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = System.DBNull.Value);
                    break;
                }

                    // A value outside the Int16 range, such as 40000, throws an OverflowException
                    // instead of being truncated.
                    UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));

                    break;
                
            // As with the other Guid cases, only a value already of type Guid converts, and any
            // other non-null value throws InvalidCastException.
            case "LastModifiedByUID":

                    // Null becomes Guid.Empty, so this column cannot be cleared to DBNull through
                    // SetProperty.
                    LastModifiedByUID = (System.Guid) Convert.ChangeType(value==null ? System.Guid.Empty: value, typeof(System.Guid));

                    break;
                
                
                // Names not listed here are passed to the base class.
                default:
                    // Unknown names are left to base.SetProperty, and nothing in this class
                    // reports them.
                    base.SetProperty( propName, value );
                    break;
            }
        }
        #endregion

    }
}
