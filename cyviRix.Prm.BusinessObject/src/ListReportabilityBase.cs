/*
 * Wraps one DataRow of the ListReportability table as a typed entity. Every property reads and
 * writes its column through GetRowValue and SetRowValue, and LastModifiedDate is kept in UTC in
 * the row but shown in local time. The constructor fills defaults for a created row.
 * IsDBNullValue, IsComplete, GetProperty and SetProperty give name-based access to the same
 * columns. That name-based access treats DBNull as C# null for the columns that allow it.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListReportabilityBase : EntityObject<ListReportability>
    {
        public ListReportabilityBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            // Defaults apply only when IsCreated holds, and only to columns still DBNull, so
            // values already on the row are kept. They are written inside the context's write lock
            // for this table name.
            if ( IsCreated ) this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
            {
                if ( Row["ReportabilityUid"] == DBNull.Value ) Row["ReportabilityUid"] = Guid.NewGuid();
                if ( Row["UserDefined"] == DBNull.Value ) Row["UserDefined"] = 1;
                if ( Row["Inactive"] == DBNull.Value ) Row["Inactive"] = false;
                // The stored default is UtcNow, the same UTC form the LastModifiedDate setter
                // writes, so the getter shows it in local time like any other value.
                if ( Row["LastModifiedDate"] == DBNull.Value ) Row["LastModifiedDate"] = DateTime.UtcNow;
            } );
        }
    #region Columns
        #region ReportabilityUid
        /// <summary>
        /// Key column; it is the only entry in the map's PrimaryKeyColumns.
        /// </summary>
        public virtual System.Guid ReportabilityUid
        {
            get { return GetRowValue<Guid>( "ReportabilityUid", false ); }
            set { SetRowValue<Guid>( "ReportabilityUid", value, true ); }
        }
        #endregion
        #region ExternalID
        public virtual string ExternalID
        {
            get { return GetRowValue<string>( "ExternalID", false ); }
            set { SetRowValue<string>( "ExternalID", value, false ); }
        }
        #endregion
        #region Description
        public virtual System.String Description
        {
            get { return GetRowValue<String>( "Description", true ); }
            set { SetRowValue<String>( "Description", value, true ); }
        }
        #endregion
        #region ICD9Code
        public virtual string ICD9Code
        {
            get { return GetRowValue<string>( "ICD9Code", false ); }
            set { SetRowValue<string>( "ICD9Code", value, false ); }
        }
        #endregion
        #region ICD10Code
        public virtual string ICD10Code
        {
            get { return GetRowValue<string>( "ICD10Code", false ); }
            set { SetRowValue<string>( "ICD10Code", value, false ); }
        }
        #endregion
        #region UserDefined
        /// <summary>
        /// The column is TINYINT with precision 3 in the map, so expected values fit 0–255 even
        /// though the property is Int16.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<Int16>( "UserDefined", true ); }
            set { SetRowValue<Int16>( "UserDefined", value, true ); }
        }
        #endregion
        #region Inactive
        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<Boolean>( "Inactive", true ); }
            set { SetRowValue<Boolean>( "Inactive", value, true ); }
        }
        #endregion
        #region LastModifiedDate
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC. For example, 08:00 stored is read as 10:00 on a UTC+2
                // machine.
                DateTime result = GetRowValue<DateTime>( "LastModifiedDate", false );
                // DateTime.MinValue is the unset value and is passed through as is, because
                // shifting it to local time would move it off MinValue.
                if ( result != DateTime.MinValue )
                    return result.ToLocalTime();
                else
                    return result;
            }
            set
            {
                // Convert.ChangeType on a DateTime returns the same value; the unconverted result
                // is what the MinValue check compares.
                DateTime temp = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
                // A value of Kind Local or Unspecified is treated as local by ToUniversalTime. For
                // example, 10:00 on a UTC+2 machine is stored as 08:00. MinValue is stored
                // unchanged so that the getter's MinValue check still matches.
                SetRowValue<DateTime>( "LastModifiedDate", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), false );
            }
        }

        /// <summary>
        /// Nullable view of LastModifiedDate that tells a DBNull column (null) apart from a stored
        /// value.
        /// </summary>
        public virtual DateTime? LastModifiedDateNull
        {
            get
            {
                object tempvalue = null;
                return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>( emap.TableName, delegate
                {
                    // The raw row value is checked first. Reading through the typed getter alone
                    // would not show DBNull as null.
                    tempvalue = Row["LastModifiedDate"];
                    if ( tempvalue == DBNull.Value ) return null;
                    // Going through LastModifiedDate gives the same UTC-to-local conversion as the
                    // plain property.
                    return LastModifiedDate;
                } );
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate
                {
                    // Null clears the column to DBNull. Any other value goes through the
                    // LastModifiedDate setter, so it is stored as UTC.
                    if ( !value.HasValue ) Row["LastModifiedDate"] = DBNull.Value;
                    else LastModifiedDate = value.Value;
                } );
            }
        }
        #endregion
        #region LastModifiedByUid
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>( "LastModifiedByUid", false ); }
            set { SetRowValue<Guid>( "LastModifiedByUid", value, false ); }
        }
        #endregion

    #endregion
        /// <summary>
        /// Tests the raw row for DBNull under the table's read lock. A property name that matches
        /// no column returns false rather than throwing.
        /// </summary>
        public override System.Boolean IsDBNullValue(System.String propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, delegate
            {
                return propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value
                : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value
                : propName == "Inactive" ? Row["Inactive"] == DBNull.Value
                : propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value
                : propName == "ICD10Code" ? Row["ICD10Code"] == DBNull.Value
                : propName == "ICD9Code" ? Row["ICD9Code"] == DBNull.Value
                : propName == "Description" ? Row["Description"] == DBNull.Value
                : propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value
                : propName == "ReportabilityUid" ? Row["ReportabilityUid"] == DBNull.Value
                : false;
            } );
        }

        /// <summary>
        /// True only when the four columns the map marks required (ReportabilityUid, Description,
        /// UserDefined, Inactive) are all non-DBNull. The non-short-circuit &amp; evaluates all
        /// four checks.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                 (Row["ReportabilityUid"] != DBNull.Value)
                 & (Row["Description"] != DBNull.Value)
                 & (Row["UserDefined"] != DBNull.Value)
                 & (Row["Inactive"] != DBNull.Value);
            }
        }
        #region Get Property By Name / Set Property By Name
        /// <summary>
        /// Boxes the named column's value, or returns null where the column is DBNull. Names not
        /// listed here are handed to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch ( propName )
            {
                // The Guid columns have no DBNull check here and return whatever the typed getter
                // yields.
                case "ReportabilityUid": return this.ReportabilityUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
                case "Description": return Row["Description"] == DBNull.Value ? null : this.Description;
                case "ICD9Code": return Row["ICD9Code"] == DBNull.Value ? null : this.ICD9Code;
                case "ICD10Code": return Row["ICD10Code"] == DBNull.Value ? null : this.ICD10Code;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
                // Goes through the typed getter, so the date comes back in local time.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                default: return base.GetProperty( propName );
            }
        }

        /// <summary>
        /// Sets a column by name. A null value writes DBNull under the table's write lock, except
        /// for the two Guid columns, which get Guid.Empty instead. Other values are converted with
        /// Convert.ChangeType, so for example the string "1" becomes Int16 1 for UserDefined. A
        /// value that cannot be converted makes Convert.ChangeType throw.
        /// </summary>
        public override void SetProperty( string propName, object value )
        {
            switch ( propName )
            {
                // Null becomes Guid.Empty, so this key column is never set to DBNull through
                // SetProperty.
                case "ReportabilityUid": this.ReportabilityUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof( System.Guid ) ); break;
                case "ExternalID": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(
                emap.TableName, () => Row["ExternalID"] = DBNull.Value );
                else this.ExternalID = (System.String)Convert.ChangeType( value, typeof( System.String ) ); break;
                case "Description": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(
                emap.TableName, () => Row["Description"] = DBNull.Value );
                else this.Description = (System.String)Convert.ChangeType( value, typeof( System.String ) ); break;
                case "ICD9Code": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(
                emap.TableName, () => Row["ICD9Code"] = DBNull.Value );
                else this.ICD9Code = (System.String)Convert.ChangeType( value, typeof( System.String ) ); break;
                case "ICD10Code": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(
                emap.TableName, () => Row["ICD10Code"] = DBNull.Value );
                else this.ICD10Code = (System.String)Convert.ChangeType( value, typeof( System.String ) ); break;
                case "UserDefined": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(
                emap.TableName, () => Row["UserDefined"] = DBNull.Value );
                else this.UserDefined = (System.Int16)Convert.ChangeType( value, typeof( System.Int16 ) ); break;
                case "Inactive": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(
                emap.TableName, () => Row["Inactive"] = DBNull.Value );
                else this.Inactive = (System.Boolean)Convert.ChangeType( value, typeof( System.Boolean ) ); break;
                case "LastModifiedDate": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock(
                emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value );
                else this.LastModifiedDate =  (DateTime)Convert.ChangeType( value, typeof( System.DateTime ) ) ; break;
                // As with the key, null becomes Guid.Empty rather than DBNull, even though the map
                // lets this column hold DBNull.
                case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value, typeof( System.Guid ) ); break;
                // Unknown names are left to the base class.
                default: base.SetProperty( propName, value ); break;
            }
        }
        #endregion
    }
}
