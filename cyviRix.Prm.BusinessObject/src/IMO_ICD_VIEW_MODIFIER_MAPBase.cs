/*
 * Holds one row of the IMO_ICD_VIEW_MODIFIER_MAP table as a typed entity backed by a DataRow and
 * an ObjectContext. Typed properties read and write columns through GetRowValue/SetRowValue. The
 * "Null" properties and the string-keyed GetProperty/SetProperty turn DBNull into null and back,
 * and they do this inside the context's EntityObjectLock, keyed by emap.TableName. New rows get a
 * UTC LASTMODIFIEDDATE stamp, because IsComplete requires that column along with the key. Column
 * names here must match those listed in IMO_ICD_VIEW_MODIFIER_MAPMap.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Neo.Framework;
    using Neo.Core;


    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public  class IMO_ICD_VIEW_MODIFIER_MAPBase : EntityObject<IMO_ICD_VIEW_MODIFIER_MAP> 
    {
	#region EntityObject methods

	/// <summary>
	/// Only when IsCreated is true, and only if the row has no LASTMODIFIEDDATE yet, this stores
	/// DateTime.UtcNow under the write lock. A new row then satisfies IsComplete on that column
	/// without the caller setting it, and a date the caller already set is kept.
	/// </summary>
	public IMO_ICD_VIEW_MODIFIER_MAPBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {

        if ( IsCreated ) {
            Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
            delegate () {

                if ( Row["LASTMODIFIEDDATE"] == DBNull.Value )
                    Row["LASTMODIFIEDDATE"] = DateTime.UtcNow;

                });

	        }

        }

	
	#endregion
        
              
        
        /// <summary>
        /// This setter passes true to SetRowValue, as does the LASTMODIFIEDDATE setter. Those are
        /// the two columns that IsComplete and the map's IsRequired treat as mandatory; the other
        /// setters pass false.
        /// </summary>
        public virtual System.Guid ICD_MODIFIER_MAP_UID {
            get { return GetRowValue<System.Guid>("ICD_MODIFIER_MAP_UID"); }
            set { SetRowValue<System.Guid>("ICD_MODIFIER_MAP_UID", value, true); }
        }
        
              
        
        /// <summary>
        /// This getter reads through GetRowValue without a DBNull check. Use ICD_IMO_CODENull when
        /// the column may be empty.
        /// </summary>
        public virtual System.Int32 ICD_IMO_CODE {
            get { return GetRowValue<System.Int32>("ICD_IMO_CODE"); }
            set { SetRowValue<System.Int32>("ICD_IMO_CODE", value, false); }
        }
        
        /// <summary>
        /// The getter returns null when the cell is DBNull and otherwise defers to ICD_IMO_CODE,
        /// all inside the read lock. The setter writes DBNull for null and otherwise assigns
        /// through ICD_IMO_CODE, so setting 42 stores 42 and setting null clears the cell.
        /// </summary>
        public virtual System.Nullable<System.Int32> ICD_IMO_CODENull {
            get { return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>( emap.TableName, delegate() { object v = Row["ICD_IMO_CODE"]; if (v == DBNull.Value) return null; else return ICD_IMO_CODE; }  ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
                delegate () {
 if (value == null) Row["ICD_IMO_CODE"] = DBNull.Value; else ICD_IMO_CODE = value.Value; }
            );
	        }

        }
        
              
        
        public virtual System.Int32 ICD_MODIFIER_IMO_CODE {
            get { return GetRowValue<System.Int32>("ICD_MODIFIER_IMO_CODE"); }
            set { SetRowValue<System.Int32>("ICD_MODIFIER_IMO_CODE", value, false); }
        }
        
        /// <summary>
        /// Nullable view of the modifier code, built the same way: DBNull reads as null, and
        /// assigning null writes DBNull under the write lock.
        /// </summary>
        public virtual System.Nullable<System.Int32> ICD_MODIFIER_IMO_CODENull {
            get { return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>( emap.TableName, delegate() { object v = Row["ICD_MODIFIER_IMO_CODE"]; if (v == DBNull.Value) return null; else return ICD_MODIFIER_IMO_CODE; }  ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName,
                delegate () {
 if (value == null) Row["ICD_MODIFIER_IMO_CODE"] = DBNull.Value; else ICD_MODIFIER_IMO_CODE = value.Value; }
            );
	        }

        }
        
              
        
        public virtual System.Guid LASTMODIFIEDBYUID {
            get { return GetRowValue<System.Guid>("LASTMODIFIEDBYUID"); }
            set { SetRowValue<System.Guid>("LASTMODIFIEDBYUID", value, false); }
        }
        
              
        
        /// <summary>
        /// The setter stores value.DateTime rather than the NeoDate itself, because the map
        /// declares this column as System.DateTime in the DataTable.
        /// </summary>
        public virtual Neo.Core.NeoDate LASTMODIFIEDDATE {
            get { return GetRowValue<Neo.Core.NeoDate>("LASTMODIFIEDDATE"); }
            set { SetRowValue<Neo.Core.NeoDate>("LASTMODIFIEDDATE", value.DateTime, true); }
        }
        
                              
        
        /// <summary>
        /// Returns true only when propName is one of the five known columns and its cell is DBNull.
        /// Any other name returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate()
            {
                switch ( propName ) {
                    case "ICD_MODIFIER_MAP_UID" : return Row["ICD_MODIFIER_MAP_UID"] == DBNull.Value;
                    case "ICD_IMO_CODE" : return Row["ICD_IMO_CODE"] == DBNull.Value;
                    case "ICD_MODIFIER_IMO_CODE" : return Row["ICD_MODIFIER_IMO_CODE"] == DBNull.Value;
                    case "LASTMODIFIEDBYUID" : return Row["LASTMODIFIEDBYUID"] == DBNull.Value;
                    case "LASTMODIFIEDDATE" : return Row["LASTMODIFIEDDATE"] == DBNull.Value;
                }
                return false;
            }  );
        }
        
        /// <summary>
        /// Only the key and LASTMODIFIEDDATE must be present. Both code columns and
        /// LASTMODIFIEDBYUID may stay DBNull.
        /// </summary>
        public override bool IsComplete {
            get {
                if (Row["ICD_MODIFIER_MAP_UID"] == DBNull.Value) return false;
                if (Row["LASTMODIFIEDDATE"] == DBNull.Value) return false;

                return true;
            }
        }
                
        /// <summary>
        /// The nullable columns come back as a boxed null when DBNull, or as Int32?/NeoDate?
        /// otherwise. The two Guid columns go straight through their typed getters. Unknown names
        /// fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName) {
            switch ( propName ) {
                case "ICD_MODIFIER_MAP_UID" : return ICD_MODIFIER_MAP_UID; 
                case "ICD_IMO_CODE" : return Row["ICD_IMO_CODE"] == DBNull.Value ? (Int32?)null : ICD_IMO_CODE; 
                case "ICD_MODIFIER_IMO_CODE" : return Row["ICD_MODIFIER_IMO_CODE"] == DBNull.Value ? (Int32?)null : ICD_MODIFIER_IMO_CODE; 
                case "LASTMODIFIEDBYUID" : return LASTMODIFIEDBYUID; 
                case "LASTMODIFIEDDATE" : return Row["LASTMODIFIEDDATE"] == DBNull.Value ? (NeoDate?)null : LASTMODIFIEDDATE; 
            }

            return base.GetProperty( propName );

        }
        
        /// <summary>
        /// For the Guid columns, null becomes Guid.Empty, not DBNull. For the code and date
        /// columns, null writes DBNull under the write lock. Other values are converted, so the
        /// string "12" becomes 12 for ICD_IMO_CODE through Convert.ChangeType, and dates go through
        /// new NeoDate(value).
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch ( propName ) {
                case "ICD_MODIFIER_MAP_UID" : ICD_MODIFIER_MAP_UID = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "ICD_IMO_CODE" : if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row["ICD_IMO_CODE"] = DBNull.Value; } ); break; }  ICD_IMO_CODE = (Int32)Convert.ChangeType(value, typeof(Int32)); break;
                case "ICD_MODIFIER_IMO_CODE" : if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row["ICD_MODIFIER_IMO_CODE"] = DBNull.Value; } ); break; }  ICD_MODIFIER_IMO_CODE = (Int32)Convert.ChangeType(value, typeof(Int32)); break;
                case "LASTMODIFIEDBYUID" : LASTMODIFIEDBYUID = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "LASTMODIFIEDDATE" : if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row["LASTMODIFIEDDATE"] = DBNull.Value; } ); break; }  LASTMODIFIEDDATE =  new NeoDate(value); break;

                default: base.SetProperty( propName, value ); break;
            }
        }


    }
}
