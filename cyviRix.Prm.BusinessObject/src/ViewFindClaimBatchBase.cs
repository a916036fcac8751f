/*
 * Exposes one row of the ViewFindClaimBatch view as typed, read-only properties over the DataRow
 * that the base EntityObject holds. The plain getters read through GetRowValue by column name.
 * Both DateTime getters convert to local time unless the value is MinValue. Each ...Null getter
 * takes the context's read lock for emap.TableName, tests the raw cell for DBNull and only then
 * calls the matching plain getter. IsDBNullValue, IsComplete and GetProperty give name-based
 * access to the same columns. Every column string here must match the names that
 * ViewFindClaimBatchMap lists and adds to the table schema.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Read-only view of a claim batch row; dates come back in local time and nullable columns also
    /// have ...Null variants.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindClaimBatchBase : Neo.Framework.EntityObject<ViewFindClaimBatch> {
        /// <summary>
        /// Passes the row and context straight to the base class. Every property below indexes that
        /// row by column name, so it must already hold the view's columns; in ADO.NET a DataRow
        /// indexer throws for an unknown column name.
        /// </summary>
        public ViewFindClaimBatchBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            // The statement is empty, so the constructor does nothing beyond the base call.
            if (!this.IsCreated);
        }
        /// <summary>
        /// Claim Batch UID
        /// </summary>
        public virtual System.Guid ClaimBatchUid { get { return GetRowValue<System.Guid>("ClaimBatchUid",false); } }
        /// <summary>
        /// Claim date and time stamp
        /// </summary>
        public virtual System.DateTime ClaimDate { get { 
		// Read with the second argument true, unlike TransmissionDate, which passes false.
		System.DateTime ret = GetRowValue<System.DateTime>("ClaimDate",true);
		// MinValue is left as it is, since converting it to local time could shift it out of the
		// valid range in zones ahead of UTC.
		if(ret != DateTime.MinValue)
		{
			// ToLocalTime treats a value whose Kind is Utc or Unspecified as UTC and leaves a
			// Local value unchanged. For example, a UTC value of 12:00 read on a machine at UTC+2
			// comes back as 14:00.
			return ret.ToLocalTime();
		}
		// Only DateTime.MinValue reaches this line, so a MinValue from GetRowValue stays exactly
		// MinValue for callers instead of being shifted by the time zone.
		return ret; 
	} }
        /// <summary>
        /// total claims
        /// </summary>
        public virtual int ClaimCount { get { return GetRowValue<int>("ClaimCount",false); } }
        /// <summary>
        /// Gives null when the column is DBNull; ClaimCount is read only when a value is present.
        /// </summary>
        public virtual int? ClaimCountNull { get { 
			// The DBNull test and the read happen under one read lock, so both see the same row
			// state.
			return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => { var dbNullTest = Row["ClaimCount"];
                                                                                      // ClaimCount is called inside the lock only after
                                                                                      // the cell is known not to be DBNull. A stored 0
                                                                                      // therefore comes back as 0, not null, so a zero
                                                                                      // count stays distinct from a missing one.
                                                                                      return dbNullTest == DBNull.Value ? (int?)null : ClaimCount;
                                                         }); } }


        /// <summary>
        /// total amount
        /// </summary>
        public virtual decimal ClaimBatchAmount { get { return GetRowValue<decimal>("ClaimBatchAmount",false); } }
        /// <summary>
        /// Follows the same pattern as ClaimCountNull: a DBNull cell gives null, otherwise the
        /// value comes from ClaimBatchAmount, so a stored 0.00 is not confused with a missing
        /// amount.
        /// </summary>
        public virtual decimal? ClaimBatchAmountNull { get { 
			return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => { var dbNullTest = Row["ClaimBatchAmount"];
                                                                                      return dbNullTest == DBNull.Value ? (decimal?)null : ClaimBatchAmount;
                                                         }); } }


        /// <summary>
        /// Claiming UserUID foreign key to user table
        /// </summary>
        public virtual System.Guid ClaimingUserUid { get { return GetRowValue<System.Guid>("ClaimingUserUid",false); } }
        /// <summary>
        /// User generating the claim
        /// </summary>
        public virtual string CreatorFullName { get { return GetRowValue<string>("CreatorFullName",false); } }
        /// <summary>
        /// Name is read with the second GetRowValue argument true, as ClaimDate is. The map marks
        /// it required, and IsComplete checks it.
        /// </summary>
        public virtual string Name { get { return GetRowValue<string>("Name",true); } }
        /// <summary>
        /// Claim File UID
        /// </summary>
        public virtual System.Guid eClaimFileUid { get { return GetRowValue<System.Guid>("eClaimFileUid",false); } }
        /// <summary>
        /// ClaimFormatTypeUid is one of the four columns that IsComplete checks.
        /// ClaimFormatTypeName below is read from its own column of the row and is not looked up
        /// from this id.
        /// </summary>
        public virtual System.Guid ClaimFormatTypeUid { get { return GetRowValue<System.Guid>("ClaimFormatTypeUid",false); } }
        public virtual string ClaimFormatTypeName { get { return GetRowValue<string>("ClaimFormatTypeName",false); } }
        /// <summary>
        /// The map gives this column the type BIT. When the cell may be DBNull, use
        /// HasClaimFileDataNull, which returns null and skips this getter for such a cell.
        /// </summary>
        public virtual bool HasClaimFileData { get { return GetRowValue<bool>("HasClaimFileData",false); } }
        public virtual bool? HasClaimFileDataNull { get { 
			return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () => { var dbNullTest = Row["HasClaimFileData"];
                                                                                      return dbNullTest == DBNull.Value ? (bool?)null : HasClaimFileData;
                                                         }); } }


        /// <summary>
        /// Transmission Status (Disposition) UID
        /// </summary>
        public virtual System.Guid TransmissionStatusUid { get { return GetRowValue<System.Guid>("TransmissionStatusUid",false); } }
        /// <summary>
        /// Read straight from its own column, independently of TransmissionStatusUid.
        /// </summary>
        public virtual string TransmissionStatusName { get { return GetRowValue<string>("TransmissionStatusName",false); } }
        /// <summary>
        /// last transmission attempt timestamp
        /// </summary>
        public virtual System.DateTime TransmissionDate { get { 
		// Converted only when not MinValue; use TransmissionDateNull to tell a missing date from a
		// stored one.
		System.DateTime ret = GetRowValue<System.DateTime>("TransmissionDate",false);
		if(ret != DateTime.MinValue)
		{
			return ret.ToLocalTime();
		}
		return ret; 
	} }
        /// <summary>
        /// A DBNull cell gives null. Otherwise the value comes from TransmissionDate, so a non-null
        /// result is already in local time, or is MinValue unconverted.
        /// </summary>
        public virtual System.DateTime? TransmissionDateNull { get { 
			return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => { var dbNullTest = Row["TransmissionDate"];
                                                                                      return dbNullTest == DBNull.Value ? (System.DateTime?)null : TransmissionDate;
                                                         }); } }


        /// <summary>
        /// Unknown names answer false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // The whole switch runs inside the read lock for emap.TableName. Names must match
            // exactly, because a C# string switch compares ordinally; for example, "claimdate"
            // falls to the default case and gives false.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {switch (propName) {
                                                      // Each case reads the raw cell under the same column
                                                      // name, so a value of 0, false or an empty string
                                                      // counts as not null; only DBNull gives true.
                                                      case "ClaimBatchUid": { return Row["ClaimBatchUid"] == DBNull.Value; }
                                                      case "ClaimDate": { return Row["ClaimDate"] == DBNull.Value; }
                                                      case "ClaimCount": { return Row["ClaimCount"] == DBNull.Value; }
                                                      case "ClaimBatchAmount": { return Row["ClaimBatchAmount"] == DBNull.Value; }
                                                      case "ClaimingUserUid": { return Row["ClaimingUserUid"] == DBNull.Value; }
                                                      case "CreatorFullName": { return Row["CreatorFullName"] == DBNull.Value; }
                                                      case "Name": { return Row["Name"] == DBNull.Value; }
                                                      case "eClaimFileUid": { return Row["eClaimFileUid"] == DBNull.Value; }
                                                      case "ClaimFormatTypeUid": { return Row["ClaimFormatTypeUid"] == DBNull.Value; }
                                                      case "ClaimFormatTypeName": { return Row["ClaimFormatTypeName"] == DBNull.Value; }
                                                      case "HasClaimFileData": { return Row["HasClaimFileData"] == DBNull.Value; }
                                                      case "TransmissionStatusUid": { return Row["TransmissionStatusUid"] == DBNull.Value; }
                                                      case "TransmissionStatusName": { return Row["TransmissionStatusName"] == DBNull.Value; }
                                                      case "TransmissionDate": { return Row["TransmissionDate"] == DBNull.Value; }
                                                      default: { return false; }
                                                  } });
        }

        /// <summary>
        /// The four columns are written out here by hand and are not taken from the map's
        /// IsRequired. A column added to or removed from IsRequired must be changed here too. A
        /// DBNull in any one of the four makes the result false.
        /// </summary>
        public override bool IsComplete {
            // Complete means every IsRequired column holds a value; this reads the row without the
            // read lock that other getters use.
            get { return Row["ClaimBatchUid"] != DBNull.Value &&
                         Row["ClaimDate"] != DBNull.Value &&
                         Row["Name"] != DBNull.Value &&
                         Row["ClaimFormatTypeUid"] != DBNull.Value; }
        }

        /// <summary>
        /// Nullable columns return null for DBNull so callers get no default value; the Guid
        /// columns are returned without that check.
        /// </summary>
        public override object GetProperty(string propName) {switch(propName) {
															// Values are returned boxed as object. A caller that
															// unboxes a DateTime, int, decimal or bool case must
															// allow for null whenever the cell is DBNull.
															case "ClaimBatchUid":
                                                                {
                                                                    return ClaimBatchUid;
                                                                }
															case "ClaimDate":
                                                                {
                                                                    // The DBNull test runs before the getter, so a null
                                                                    // cell gives null and never reaches ToLocalTime; a
                                                                    // filled cell gives the local-time value.
                                                                    if (Row["ClaimDate"] == DBNull.Value) return null;
                                                                    return ClaimDate;
                                                                }
															case "ClaimCount":
                                                                {
                                                                    // Unlike ClaimCountNull, the DBNull tests in this
                                                                    // method run without taking the read lock.
                                                                    if (Row["ClaimCount"] == DBNull.Value) return null;
                                                                    return ClaimCount;
                                                                }
															case "ClaimBatchAmount":
                                                                {
                                                                    if (Row["ClaimBatchAmount"] == DBNull.Value) return null;
                                                                    return ClaimBatchAmount;
                                                                }
															case "ClaimingUserUid":
                                                                {
                                                                    return ClaimingUserUid;
                                                                }
															case "CreatorFullName":
                                                                {
                                                                    if (Row["CreatorFullName"] == DBNull.Value) return null;
                                                                    return CreatorFullName;
                                                                }
															case "Name":
                                                                {
                                                                    // Name is required in the map but still gets the
                                                                    // DBNull test, so a row for which IsComplete is
                                                                    // false can be asked for Name and gives null.
                                                                    if (Row["Name"] == DBNull.Value) return null;
                                                                    return Name;
                                                                }
															case "eClaimFileUid":
                                                                {
                                                                    return eClaimFileUid;
                                                                }
															case "ClaimFormatTypeUid":
                                                                {
                                                                    return ClaimFormatTypeUid;
                                                                }
															case "ClaimFormatTypeName":
                                                                {
                                                                    if (Row["ClaimFormatTypeName"] == DBNull.Value) return null;
                                                                    return ClaimFormatTypeName;
                                                                }
															case "HasClaimFileData":
                                                                {
                                                                    // The boxed result is a bool or null, so the caller
                                                                    // sees three states: true, false or missing.
                                                                    if (Row["HasClaimFileData"] == DBNull.Value) return null;
                                                                    return HasClaimFileData;
                                                                }
															case "TransmissionStatusUid":
                                                                {
                                                                    return TransmissionStatusUid;
                                                                }
															case "TransmissionStatusName":
                                                                {
                                                                    if (Row["TransmissionStatusName"] == DBNull.Value) return null;
                                                                    return TransmissionStatusName;
                                                                }
															case "TransmissionDate":
                                                                {
                                                                    // A filled cell goes through TransmissionDate, so
                                                                    // the result is in local time unless the stored
                                                                    // value is MinValue.
                                                                    if (Row["TransmissionDate"] == DBNull.Value) return null;
                                                                    return TransmissionDate;
                                                                }
															// Names not listed here are passed to the base
															// class.
															default: return base.GetProperty(propName);
															}
		}
	}

}
